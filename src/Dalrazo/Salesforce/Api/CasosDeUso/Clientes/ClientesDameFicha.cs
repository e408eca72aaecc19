using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Devuelve la ficha de un cliente.
/// </summary>
public class ClientesDameFicha(NpgsqlDataSource p_bd) : IClientesDameFicha
{
	/// <inheritdoc/>
	public IClientesDameFicha.ClientesDameFichaRespuestaOkCliente Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).Ficha<IClientesDameFicha.ClientesDameFichaRespuestaOkCliente>(p_empgrupo_cod, p_ggclipr_cod, p_emp_cod);
}
