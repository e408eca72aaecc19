/*
 * Applies JSON Patch operations to one address row in rsocdir, found by its razón social code and
 * its own address code. Each call opens its own connection.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Rsociales;

/// <summary>
/// Actualiza una dirección de una razón social.
/// </summary>
public class RsocialesActualizaDireccion(NpgsqlDataSource p_bd) : IRsocialesActualizaDireccion
{
	/// <inheritdoc/>
	public void Ejecuta(string p_rsocial_cod, string p_rsocdir_cod, JsonPatchOperacion[] p_operaciones)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		// The column list is the whole of TablaRsocdir.CAMPOS, sf_rsocdir included, whereas
		// TablasDeTerceros.ActualizaDireccion passes CAMPOS[1..].
		v_conexion.ActualizaConParche("rsocdir", TablaRsocdir.CAMPOS, "rsocial_cod = @p_rsocial_cod and rsocdir_cod = @p_rsocdir_cod", new { p_rsocial_cod, p_rsocdir_cod }, p_operaciones);
	}
}
