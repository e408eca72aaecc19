using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Modelos;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Actualiza un contacto de un cliente.
/// </summary>
public class ClientesActualizaContacto(NpgsqlDataSource p_bd) : IClientesActualizaContacto
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod, JsonPatchOperacion[] p_operaciones)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).ActualizaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod, p_operaciones);
}
