namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Devuelve una dirección de un proveedor.
/// </summary>
public interface IProveedoresDameDireccion
{
	/// <summary>
	/// Devuelve la dirección del proveedor de ese tipo.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	ProveedoresDameDireccionRespuestaOkDireccion Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Tipo p_tipo);

	/// <summary>
	/// Tipo de dirección que se puede pedir.
	/// </summary>
	public enum Tipo { Soc, Fac, Env }

	/// <summary>
	/// Dirección del proveedor.
	/// </summary>
	public record ProveedoresDameDireccionRespuestaOkDireccion(string? Sf_rsocdir, ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion Tipo, string Rsocdir_cod, string? Rscodir_nom, string? Dir, string? Cod_postal, string? Iso_cod, string? Provi_cod, string? Poblac_cod, string? Poblac_nom, string? Telefonos, string? Telefax, string? E_mail, string? Ggmenvio_cod)
	{
		/// <summary>
		/// Tipo de dirección.
		/// </summary>
		public enum TipoDireccion { Soc, Env, Fac, Pag, Cor }
	}
}
