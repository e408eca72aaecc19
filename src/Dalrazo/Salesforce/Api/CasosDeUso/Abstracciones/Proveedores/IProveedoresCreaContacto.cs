namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Crea un contacto de un proveedor.
/// </summary>
public interface IProveedoresCreaContacto
{
	/// <summary>
	/// Guarda el contacto del proveedor.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El proveedor no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, string p_sf_cod, string p_contactip_cod, string p_nombre, string? p_telefonos, string? p_telefax, string? p_e_mail, string? p_comentario, string? p_telefmovil, string? p_rsocdir_cod, IDictionary<string, string>? p_rsoccontacla);
}
