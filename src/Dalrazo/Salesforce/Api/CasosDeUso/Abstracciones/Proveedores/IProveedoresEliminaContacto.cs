namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Elimina un contacto de un proveedor.
/// </summary>
public interface IProveedoresEliminaContacto
{
	/// <summary>
	/// Elimina el contacto.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El contacto no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod);
}
