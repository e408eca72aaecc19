using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Devuelve las revisiones de una oferta de venta.
/// </summary>
public interface IOfertasVentaDameRevisiones
{
	/// <summary>
	/// Devuelve las revisiones de la oferta, filtradas, ordenadas y paginadas.
	/// </summary>
	OfertasVentaDameRevisionesRespuestaOkRevision[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Revisión de la oferta.
	/// </summary>
	public record OfertasVentaDameRevisionesRespuestaOkRevision(string Ggofetip_cod, int N_ofe, DateTime F_ofe, string? Atte, decimal I_linext, decimal I_ofeext, string? Monedas_cod, string? Ggestado_cod, int N_revision, DateTime? F_caducidad, string? Sf_quote, string? Sf_ggclipr, IDictionary<string, string>? Ggofeclasi, IDictionary<string, OfertasVentaDameRevisionesRespuestaOkRevision.Observacion>? Ggofeobs)
	{
		/// <summary>
		/// Observación de la oferta.
		/// </summary>
		public record Observacion(string? Comentario, string? Incid_sn);
	}
}
