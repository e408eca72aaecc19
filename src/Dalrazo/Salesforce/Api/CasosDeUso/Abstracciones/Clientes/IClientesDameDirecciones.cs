using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Devuelve las direcciones de un cliente.
/// </summary>
public interface IClientesDameDirecciones
{
	/// <summary>
	/// Devuelve las direcciones del cliente, filtradas, ordenadas y paginadas.
	/// </summary>
	IEnumerable<ClientesDameDireccionesRespuestaOkDireccion> Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Dirección del cliente.
	/// </summary>
	public record ClientesDameDireccionesRespuestaOkDireccion(string? Sf_rsocdir, ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion Tipo, string Rsocdir_cod, string? Rscodir_nom, string? Dir, string? Cod_postal, string? Iso_cod, string? Provi_cod, string? Poblac_cod, string? Poblac_nom, string? Telefonos, string? Telefax, string? E_mail, string? Ggmenvio_cod)
	{
		/// <summary>
		/// Tipo de dirección.
		/// </summary>
		public enum TipoDireccion { Soc, Env, Fac, Pag, Cor }
	}
}
