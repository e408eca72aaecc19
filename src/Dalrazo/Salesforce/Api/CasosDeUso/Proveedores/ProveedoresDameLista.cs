using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Filtros;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Devuelve los proveedores de una empresa del grupo.
/// </summary>
public class ProveedoresDameLista(NpgsqlDataSource p_bd) : IProveedoresDameLista
{
	/// <inheritdoc/>
	public IEnumerable<IProveedoresDameLista.ProveedoresDameListaRespuestaOkProveedor> Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Lista<IProveedoresDameLista.ProveedoresDameListaRespuestaOkProveedor>(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina, p_elementos);
}
