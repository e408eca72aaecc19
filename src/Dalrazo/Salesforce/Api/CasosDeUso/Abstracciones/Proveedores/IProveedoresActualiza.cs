using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Actualiza un proveedor.
/// </summary>
public interface IProveedoresActualiza
{
	/// <summary>
	/// Aplica las operaciones JSON Patch al proveedor.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El proveedor no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, JsonPatchOperacion[] p_operaciones);
}
