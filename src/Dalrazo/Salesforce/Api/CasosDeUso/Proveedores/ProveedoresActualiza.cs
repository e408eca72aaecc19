using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Modelos;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Actualiza un proveedor.
/// </summary>
public class ProveedoresActualiza(NpgsqlDataSource p_bd) : IProveedoresActualiza
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, JsonPatchOperacion[] p_operaciones)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Actualiza(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_operaciones);
}
