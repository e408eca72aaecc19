using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Elimina un contacto de un cliente.
/// </summary>
public class ClientesEliminaContacto(NpgsqlDataSource p_bd) : IClientesEliminaContacto
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).EliminaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod);
}
