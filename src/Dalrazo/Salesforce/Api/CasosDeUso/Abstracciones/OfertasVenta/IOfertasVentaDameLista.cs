using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Devuelve las ofertas de venta de una empresa.
/// </summary>
public interface IOfertasVentaDameLista
{
	/// <summary>
	/// Devuelve las ofertas, cada una con su última revisión, filtradas, ordenadas y paginadas.
	/// </summary>
	OfertasVentaDameListaRespuestaOkOferta[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Oferta de venta.
	/// </summary>
	public record OfertasVentaDameListaRespuestaOkOferta(string Ggofetip_cod, int N_ofe, DateTime F_ofe, string? Atte, decimal I_linext, decimal I_ofeext, string? Monedas_cod, string? Ggestado_cod, int N_revision, DateTime? F_caducidad, string? Sf_quote, string? Sf_ggclipr, IDictionary<string, string>? Ggofeclasi, IDictionary<string, OfertasVentaDameListaRespuestaOkOferta.Observacion>? Ggofeobs)
	{
		/// <summary>
		/// Observación de la oferta.
		/// </summary>
		public record Observacion(string? Comentario, string? Incid_sn);
	}
}
