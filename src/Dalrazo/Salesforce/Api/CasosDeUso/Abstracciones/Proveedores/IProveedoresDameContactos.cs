using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Devuelve los contactos de un proveedor.
/// </summary>
public interface IProveedoresDameContactos
{
	/// <summary>
	/// Devuelve los contactos del proveedor, filtrados, ordenados y paginados.
	/// </summary>
	IEnumerable<ProveedoresDameContactosRespuestaOkContacto> Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Contacto del proveedor.
	/// </summary>
	public record ProveedoresDameContactosRespuestaOkContacto(string? Sf_cod, string Contactip_cod, string Nombre, string? Telefonos, string? Telefax, string? E_mail, string? Comentario, string? Telefmovil, string? Rsocdir_cod, IDictionary<string, string>? Rsoccontacla);
}
