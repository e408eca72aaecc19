using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Elimina un contacto de un proveedor.
/// </summary>
public class ProveedoresEliminaContacto(NpgsqlDataSource p_bd) : IProveedoresEliminaContacto
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).EliminaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod);
}
