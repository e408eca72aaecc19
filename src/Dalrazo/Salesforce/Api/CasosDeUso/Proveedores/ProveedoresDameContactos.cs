using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Filtros;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Devuelve los contactos de un proveedor.
/// </summary>
public class ProveedoresDameContactos(NpgsqlDataSource p_bd) : IProveedoresDameContactos
{
	/// <inheritdoc/>
	public IEnumerable<IProveedoresDameContactos.ProveedoresDameContactosRespuestaOkContacto> Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Contactos<IProveedoresDameContactos.ProveedoresDameContactosRespuestaOkContacto>(p_empgrupo_cod, p_ggclipr_cod, p_filtros, p_orden, p_pagina, p_elementos);
}
