using Dalrazo.Filtros;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Devuelve los contactos de un cliente.
/// </summary>
public interface IClientesDameContactos
{
	/// <summary>
	/// Devuelve los contactos del cliente, filtrados, ordenados y paginados.
	/// </summary>
	IEnumerable<ClientesDameContactosRespuestaOkContacto> Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

	/// <summary>
	/// Contacto del cliente.
	/// </summary>
	public record ClientesDameContactosRespuestaOkContacto(string? Sf_cod, string Contactip_cod, string Nombre, string? Telefonos, string? Telefax, string? E_mail, string? Comentario, string? Telefmovil, string? Rsocdir_cod, IDictionary<string, string>? Rsoccontacla);
}
