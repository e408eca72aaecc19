using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Devuelve las líneas de un capítulo de una revisión.
/// </summary>
public interface IOfertasVentaDameLineas
{
	/// <summary>
	/// Devuelve las líneas del capítulo, filtradas, ordenadas y paginadas.
	/// </summary>
	OfertasVentaDameLineasRespuestaOkLinea[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Línea de la oferta.
	/// </summary>
	public record OfertasVentaDameLineasRespuestaOkLinea(int N_lin, string? Descrip, decimal C_uni1, decimal Pr_precio, decimal I_netoext, decimal I_brutoemp, string Gaart_cod, string? Sf_ggofelin, IDictionary<string, string>? Ggofelcla, IDictionary<string, string>? Ggofelobs);
}
