using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Devuelve los clientes de una empresa del grupo.
/// </summary>
public interface IClientesDameLista
{
	/// <summary>
	/// Devuelve los clientes de la empresa, filtrados, ordenados y paginados.
	/// </summary>
	IEnumerable<ClientesDameListaRespuestaOkCliente> Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Cliente.
	/// </summary>
	public record ClientesDameListaRespuestaOkCliente(string? Sf_ggclipr, int Ggclipr_cod, string? Ggclipr_nom, string? Rsocial_cod, string? Web, decimal? Riesgocon, string? Portes_pd, string? Albval_sn, string? Detaliva_sn, int Tipfactalb, int Gvfacnivel_cod, int? N_copfactu, int? N_copfaccli, DateTime? F_alta, DateTime? F_baja, string? Ncodprove, string? Ggmenvio_cod, string? Ggvehiculo_cod, string? Monedas_cod, string? Ggestado_cod, int? Central_cod, string? Gatariftip_def, string? Idiomas_cod, int? Gvagente_cod, int Ggclipr_fac, string? Gaunitip_pr, string? Factutipo_cod, string? Ggalbtip_cod, string? Ggfacagrup_cod, string? Modo_firma_fact, string? Rsocial_nom, ClientesDameListaRespuestaOkCliente.CondicionCliente? Rsoccondi, IDictionary<string, string>? Ggcliclasi, IDictionary<string, string>? Ggcliprobs)
	{
		/// <summary>
		/// Condición de cobro del cliente.
		/// </summary>
		public record CondicionCliente(string? Descrip, string? Fpago_cod, int? Diapag1, int? Diapag2, int? Diapag3, string? Fin_mes_sn, int? Diapag4);
	}
}
