/*
 * Creates an address for a razón social inside one transaction and returns its new code.
 * TablaRsocdir.Inserta chooses that code.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales.IRsocialesCreaDireccion;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Rsociales;

/// <summary>
/// Crea una dirección en una razón social.
/// </summary>
public class RsocialesCreaDireccion(NpgsqlDataSource p_bd) : IRsocialesCreaDireccion
{
	/// <inheritdoc/>
	public RsocialesCreaDireccionesRespuestaCreadoDireccion Ejecuta(string p_rsocial_cod, string? p_sf_rsocdir, string? p_rscodir_nom, string? p_dir, string? p_cod_postal, string? p_iso_cod, string? p_provi_cod, string? p_poblac_cod, string? p_poblac_nom, string? p_telefonos, string? p_telefax, string? p_e_mail, string? p_ggmenvio_cod)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		// The property names must match TablaRsocdir.CAMPOS, because Inserta binds one @ parameter
		// per name. The new code is the highest numeric code plus one: codes 1 and 2 give "3", and
		// no codes give "1".
		string v_rsocdir_cod = TablaRsocdir.Inserta(v_conexion, v_transaccion, p_rsocial_cod, new
		{
			sf_rsocdir = p_sf_rsocdir, rscodir_nom = p_rscodir_nom, dir = p_dir, cod_postal = p_cod_postal, iso_cod = p_iso_cod, provi_cod = p_provi_cod,
			poblac_cod = p_poblac_cod, poblac_nom = p_poblac_nom, telefonos = p_telefonos, telefax = p_telefax, e_mail = p_e_mail, ggmenvio_cod = p_ggmenvio_cod
		});
		// If an exception comes before this commit, disposing the transaction rolls the insert
		// back and leaves no row.
		v_transaccion.Commit();
		return new(v_rsocdir_cod);
	}
}
