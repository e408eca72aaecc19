using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Devuelve las direcciones de un proveedor.
/// </summary>
public interface IProveedoresDameDirecciones
{
	/// <summary>
	/// Devuelve las direcciones del proveedor, filtradas, ordenadas y paginadas.
	/// </summary>
	IEnumerable<ProveedoresDameDireccionesRespuestaOkDireccion> Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Dirección del proveedor.
	/// </summary>
	public record ProveedoresDameDireccionesRespuestaOkDireccion(string? Sf_rsocdir, ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion Tipo, string Rsocdir_cod, string? Rscodir_nom, string? Dir, string? Cod_postal, string? Iso_cod, string? Provi_cod, string? Poblac_cod, string? Poblac_nom, string? Telefonos, string? Telefax, string? E_mail, string? Ggmenvio_cod)
	{
		/// <summary>
		/// Tipo de dirección.
		/// </summary>
		public enum TipoDireccion { Soc, Env, Fac, Pag, Cor }
	}
}
