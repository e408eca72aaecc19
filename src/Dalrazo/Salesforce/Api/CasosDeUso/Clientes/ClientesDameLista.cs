using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Filtros;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Devuelve los clientes de una empresa del grupo.
/// </summary>
public class ClientesDameLista(NpgsqlDataSource p_bd) : IClientesDameLista
{
	/// <inheritdoc/>
	public IEnumerable<IClientesDameLista.ClientesDameListaRespuestaOkCliente> Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).Lista<IClientesDameLista.ClientesDameListaRespuestaOkCliente>(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina, p_elementos);
}
