namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

/// <summary>
/// Crea una dirección en una razón social.
/// </summary>
public interface IRsocialesCreaDireccion
{
	/// <summary>
	/// Guarda la dirección con un código nuevo.
	/// </summary>
	RsocialesCreaDireccionesRespuestaCreadoDireccion Ejecuta(string p_rsocial_cod, string? p_sf_rsocdir, string? p_rscodir_nom, string? p_dir, string? p_cod_postal, string? p_iso_cod, string? p_provi_cod, string? p_poblac_cod, string? p_poblac_nom, string? p_telefonos, string? p_telefax, string? p_e_mail, string? p_ggmenvio_cod);

	/// <summary>
	/// Dirección creada.
	/// </summary>
	/// <param name="Rsocdir_cod">Código de la dirección.</param>
	public record RsocialesCreaDireccionesRespuestaCreadoDireccion(string Rsocdir_cod);
}
