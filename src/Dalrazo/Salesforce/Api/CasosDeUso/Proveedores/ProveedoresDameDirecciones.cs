using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Filtros;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Devuelve las direcciones de un proveedor.
/// </summary>
public class ProveedoresDameDirecciones(NpgsqlDataSource p_bd) : IProveedoresDameDirecciones
{
	/// <inheritdoc/>
	public IEnumerable<IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion> Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Direcciones<IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion>(p_empgrupo_cod, p_ggclipr_cod, p_filtros, p_orden, p_pagina, p_elementos);
}
