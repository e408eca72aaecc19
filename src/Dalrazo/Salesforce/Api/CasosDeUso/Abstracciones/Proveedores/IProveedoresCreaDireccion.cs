namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Crea una dirección de un proveedor.
/// </summary>
public interface IProveedoresCreaDireccion
{
	/// <summary>
	/// Guarda la dirección en la razón social del proveedor y la enlaza con el proveedor bajo su tipo.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El proveedor no existe.</exception>
	ProveedoresCreaDireccionRespuestaCreadoDireccion Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, TipoDireccion p_tipo, string? p_rscodir_nom, string? p_dir, string? p_cod_postal, string? p_iso_cod, string? p_provi_cod, string? p_poblac_cod, string? p_poblac_nom, string? p_telefonos, string? p_telefax, string? p_e_mail, string? p_ggmenvio_cod);

	/// <summary>
	/// Tipo de dirección.
	/// </summary>
	public enum TipoDireccion { Soc, Env, Fac, Pag, Cor }

	/// <summary>
	/// Dirección creada.
	/// </summary>
	public record ProveedoresCreaDireccionRespuestaCreadoDireccion(string Rsocdir_cod);
}
