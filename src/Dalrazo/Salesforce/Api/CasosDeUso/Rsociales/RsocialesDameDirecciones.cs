/*
 * Lists all addresses of a razón social, then filters, orders and pages them in memory.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Filtros;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;
using Dapper;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales.IRsocialesDameDirecciones;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Rsociales;

/// <summary>
/// Devuelve las direcciones de una razón social.
/// </summary>
public class RsocialesDameDirecciones(NpgsqlDataSource p_bd) : IRsocialesDameDirecciones
{
	/// <inheritdoc/>
	public IEnumerable<RsocialesDameDireccionesRespuestaOkDireccion> Ejecuta(string p_rsocial_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		// The SQL orders rsocdir_cod as text, so "10" comes before "2" unless p_orden reorders the
		// rows. ToArray runs the filtering and paging before the method returns and the connection
		// is disposed.
		return v_conexion.Query<RsocialesDameDireccionesRespuestaOkDireccion>($"{TablaRsocdir.SELECCION} where rsocial_cod = @p_rsocial_cod order by rsocdir_cod", new { p_rsocial_cod })
			.FiltraOrdenaYPagina(p_filtros, p_orden, p_pagina, p_elementos)
			.ToArray();
	}
}
