using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Filtros;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Devuelve los contactos de un cliente.
/// </summary>
public class ClientesDameContactos(NpgsqlDataSource p_bd) : IClientesDameContactos
{
	/// <inheritdoc/>
	public IEnumerable<IClientesDameContactos.ClientesDameContactosRespuestaOkContacto> Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).Contactos<IClientesDameContactos.ClientesDameContactosRespuestaOkContacto>(p_empgrupo_cod, p_ggclipr_cod, p_filtros, p_orden, p_pagina, p_elementos);
}
