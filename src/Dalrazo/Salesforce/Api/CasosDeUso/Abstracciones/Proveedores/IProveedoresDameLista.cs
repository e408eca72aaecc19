using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Devuelve los proveedores de una empresa del grupo.
/// </summary>
public interface IProveedoresDameLista
{
	/// <summary>
	/// Devuelve los proveedores de la empresa, filtrados, ordenados y paginados.
	/// </summary>
	IEnumerable<ProveedoresDameListaRespuestaOkProveedor> Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Proveedor.
	/// </summary>
	public record ProveedoresDameListaRespuestaOkProveedor(string? Sf_ggclipr, int Ggclipr_cod, string? Ggclipr_nom, string Rsocial_cod, string? Web, string? Portes_pd, string? Albval_sn, string? Detaliva_sn, int Tipfactalb, int Gvfacnivel_cod, int Ggcomfactu, int? N_copfactu, int? N_copfaccli, DateTime? F_alta, DateTime? F_baja, string? Ncodprove, string? Ggmenvio_cod, string? Ggvehiculo_cod, string? Monedas_cod, string? Ggestado_cod, int? Central_cod, string? Ggmceco_cod, string? Ggdeptartip_cod, string Gatariftip_def, string? Idiomas_cod, int? Gvagente_cod, int Ggclipr_fac, string? Gaunitip_pr, string? Gaccurec_cod, string? Factutipo_cod, string? Cliprefactu_cod, string? Propietario_cod, string Ggalbtip_cod, string? Ggfacagrup_cod, string? Modo_firma_fact, string? Rsocial_nom, IDictionary<string, string>? Ggcliclasi, IDictionary<string, string>? Ggcliprobs);
}
