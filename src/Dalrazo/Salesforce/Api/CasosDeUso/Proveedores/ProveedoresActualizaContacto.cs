using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Modelos;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Actualiza un contacto de un proveedor.
/// </summary>
public class ProveedoresActualizaContacto(NpgsqlDataSource p_bd) : IProveedoresActualizaContacto
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod, JsonPatchOperacion[] p_operaciones)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).ActualizaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod, p_operaciones);
}
