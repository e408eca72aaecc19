using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Elimina una dirección de un cliente.
/// </summary>
public class ClientesEliminaDireccion(NpgsqlDataSource p_bd) : IClientesEliminaDireccion
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, IClientesEliminaDireccion.ClientesEliminaDirecciontipoParametro p_tipo)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).EliminaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo.ToString().ToUpperInvariant());
}
