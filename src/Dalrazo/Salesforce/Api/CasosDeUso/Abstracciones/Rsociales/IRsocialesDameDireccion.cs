namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

/// <summary>
/// Devuelve una dirección de una razón social.
/// </summary>
public interface IRsocialesDameDireccion
{
	/// <summary>
	/// Devuelve la dirección.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	RsocialesDameDireccionRespuestaOkDireccion Ejecuta(string p_rsocial_cod, string p_rsocdir_cod);

	/// <summary>
	/// Dirección de una razón social.
	/// </summary>
	public record RsocialesDameDireccionRespuestaOkDireccion(string? Sf_rsocdir, string Rsocdir_cod, string? Rscodir_nom, string? Dir, string? Cod_postal, string? Iso_cod, string? Provi_cod, string? Poblac_cod, string? Poblac_nom, string? Telefonos, string? Telefax, string? E_mail, string? Ggmenvio_cod);
}
