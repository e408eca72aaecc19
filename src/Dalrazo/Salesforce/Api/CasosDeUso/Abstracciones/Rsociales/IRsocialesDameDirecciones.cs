using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

/// <summary>
/// Devuelve las direcciones de una razón social.
/// </summary>
public interface IRsocialesDameDirecciones
{
	/// <summary>
	/// Devuelve las direcciones de la razón social, filtradas, ordenadas y paginadas.
	/// </summary>
	IEnumerable<RsocialesDameDireccionesRespuestaOkDireccion> Ejecuta(string p_rsocial_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Dirección de una razón social.
	/// </summary>
	public record RsocialesDameDireccionesRespuestaOkDireccion(string? Sf_rsocdir, string Rsocdir_cod, string? Rscodir_nom, string? Dir, string? Cod_postal, string? Iso_cod, string? Provi_cod, string? Poblac_cod, string? Poblac_nom, string? Telefonos, string? Telefax, string? E_mail, string? Ggmenvio_cod);
}
