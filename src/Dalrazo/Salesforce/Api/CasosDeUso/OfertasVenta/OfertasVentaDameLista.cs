using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Filtros;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Devuelve las ofertas de venta de una empresa.
/// </summary>
public class OfertasVentaDameLista(NpgsqlDataSource p_bd) : IOfertasVentaDameLista
{
	/// <inheritdoc/>
	public IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> Revisiones<IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta>(p_bd, $"empgrupo_cod = @p_empgrupo_cod and emp_cod = @p_emp_cod and {ULTIMA}", new { p_empgrupo_cod, p_emp_cod })
			.FiltraOrdenaYPagina(p_filtros, p_orden, p_pagina, p_elementos).ToArray();
}
