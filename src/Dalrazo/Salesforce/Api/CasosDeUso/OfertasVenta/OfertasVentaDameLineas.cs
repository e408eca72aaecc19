using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Filtros;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Devuelve las líneas de un capítulo de una revisión.
/// </summary>
public class OfertasVentaDameLineas(NpgsqlDataSource p_bd) : IOfertasVentaDameLineas
{
	/// <inheritdoc/>
	public IOfertasVentaDameLineas.OfertasVentaDameLineasRespuestaOkLinea[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> Lineas<IOfertasVentaDameLineas.OfertasVentaDameLineasRespuestaOkLinea>(p_bd, CAPITULO, new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo })
			.FiltraOrdenaYPagina(p_filtros, p_orden, p_pagina, p_elementos).ToArray();
}
