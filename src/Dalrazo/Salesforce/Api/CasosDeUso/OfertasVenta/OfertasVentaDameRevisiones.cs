using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Filtros;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Devuelve las revisiones de una oferta de venta.
/// </summary>
public class OfertasVentaDameRevisiones(NpgsqlDataSource p_bd) : IOfertasVentaDameRevisiones
{
	/// <inheritdoc/>
	public IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> Revisiones<IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision>(p_bd, OFERTA, new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe })
			.FiltraOrdenaYPagina(p_filtros, p_orden, p_pagina, p_elementos).ToArray();
}
