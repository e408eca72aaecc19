using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Modelos;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Actualiza un cliente.
/// </summary>
public class ClientesActualiza(NpgsqlDataSource p_bd) : IClientesActualiza
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_operaciones)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).Actualiza(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_operaciones);
}
