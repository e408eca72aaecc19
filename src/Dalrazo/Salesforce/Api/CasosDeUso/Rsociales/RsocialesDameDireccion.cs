/*
 * Reads one address of a razón social by both codes and throws NoExisteException when it is
 * absent.
 */
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;
using Dapper;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales.IRsocialesDameDireccion;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Rsociales;

/// <summary>
/// Devuelve una dirección de una razón social.
/// </summary>
public class RsocialesDameDireccion(NpgsqlDataSource p_bd) : IRsocialesDameDireccion
{
	/// <inheritdoc/>
	public RsocialesDameDireccionRespuestaOkDireccion Ejecuta(string p_rsocial_cod, string p_rsocdir_cod)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		// Zero rows give null and so raise the exception. Dapper's QuerySingleOrDefault throws if
		// the codes match more than one row. The columns of SELECCION follow the order of the
		// response model.
		return v_conexion.QuerySingleOrDefault<RsocialesDameDireccionRespuestaOkDireccion>(
			$"{TablaRsocdir.SELECCION} where rsocial_cod = @p_rsocial_cod and rsocdir_cod = @p_rsocdir_cod", new { p_rsocial_cod, p_rsocdir_cod })
			?? throw new NoExisteException();
	}
}
