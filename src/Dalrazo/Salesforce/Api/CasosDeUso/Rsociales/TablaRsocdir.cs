using System.Data;
using Dapper;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Rsociales;

/// <summary>
/// La tabla rsocdir: las direcciones de las razones sociales, también las de clientes y proveedores.
/// </summary>
public static class TablaRsocdir
{
	/// <summary>
	/// Columnas que da la petición de creación de una dirección.
	/// </summary>
	public static readonly string[] CAMPOS = ["sf_rsocdir", "rscodir_nom", "dir", "cod_postal", "iso_cod", "provi_cod", "poblac_cod", "poblac_nom", "telefonos", "telefax", "e_mail", "ggmenvio_cod"];

	/// <summary>
	/// Consulta de las direcciones, con las columnas en el orden de los modelos de respuesta.
	/// </summary>
	public const string SELECCION = "select sf_rsocdir, rsocdir_cod, rscodir_nom, dir, cod_postal, iso_cod, provi_cod, poblac_cod, poblac_nom, telefonos, telefax, e_mail, ggmenvio_cod from rsocdir";

	/// <summary>
	/// Inserta una dirección de la razón social con el código siguiente al mayor de las suyas.
	/// </summary>
	/// <param name="p_conexion">Conexión.</param>
	/// <param name="p_transaccion">Transacción.</param>
	/// <param name="p_rsocial_cod">Código de la razón social.</param>
	/// <param name="p_campos">Objeto con una propiedad por cada una de <see cref="CAMPOS"/>.</param>
	/// <returns>El código de la dirección.</returns>
	public static string Inserta(IDbConnection p_conexion, IDbTransaction p_transaccion, string p_rsocial_cod, object p_campos)
	{
		DynamicParameters v_parametros = new(p_campos);
		v_parametros.Add("rsocial_cod", p_rsocial_cod);
		return p_conexion.ExecuteScalar<string>(
			$"insert into rsocdir (rsocial_cod, rsocdir_cod, {string.Join(", ", CAMPOS)}) " +
			$"select @rsocial_cod, (coalesce(max(rsocdir_cod::int), 0) + 1)::text, {string.Join(", ", CAMPOS.Select(p => "@" + p))} " +
			"from rsocdir where rsocial_cod = @rsocial_cod returning rsocdir_cod",
			v_parametros,
			p_transaccion)!;
	}
}
