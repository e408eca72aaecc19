namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Devuelve un contacto de un proveedor.
/// </summary>
public interface IProveedoresDameContacto
{
	/// <summary>
	/// Devuelve el contacto.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El contacto no existe.</exception>
	ProveedoresDameContactoRespuestaOkContacto Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);

	/// <summary>
	/// Contacto del proveedor.
	/// </summary>
	public record ProveedoresDameContactoRespuestaOkContacto(string? Sf_cod, string Contactip_cod, string Nombre, string? Telefonos, string? Telefax, string? E_mail, string? Comentario, string? Telefmovil, string? Rsocdir_cod, IDictionary<string, string>? Rsoccontacla);
}
