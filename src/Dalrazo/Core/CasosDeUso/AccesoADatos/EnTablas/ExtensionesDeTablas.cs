using System.Data;
using System.Text.Json.Nodes;
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dapper;

namespace Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;

/// <summary>
/// Lecturas y escrituras comunes en las tablas de la base de datos.
/// </summary>
public static class ExtensionesDeTablas
{
	/// <summary>
	/// Las filas de <paramref name="p_sql"/>, que da una columna con cada fila en JSON, como modelos
	/// <typeparamref name="T"/>.
	/// </summary>
	public static IEnumerable<T> ConsultaJson<T>(this IDbConnection p_conexion, string p_sql, object? p_parametros = null, IDbTransaction? p_transaccion = null)
		=> p_conexion.Query<string>(p_sql, p_parametros, p_transaccion).Select(MaterializadorJson.Materializa<T>).ToArray();

	/// <summary>
	/// Inserta en <paramref name="p_tabla"/> la fila de los miembros de <paramref name="p_fila"/>;
	/// las columnas que no nombra toman su valor por defecto.
	/// </summary>
	public static void InsertaJson(this IDbConnection p_conexion, string p_tabla, object p_fila, IDbTransaction? p_transaccion = null)
	{
		string v_fila = MaterializadorJson.Serializa(p_fila);
		string v_columnas = string.Join(", ", JsonNode.Parse(v_fila)!.AsObject().Select(p => p.Key));
		p_conexion.Execute(
			$"insert into {p_tabla} ({v_columnas}) select {v_columnas} from jsonb_populate_record(null::{p_tabla}, @v_fila::jsonb)",
			new { v_fila },
			p_transaccion);
	}

	/// <summary>
	/// Aplica las operaciones JSON Patch a la fila de <paramref name="p_tabla"/> que cumple
	/// <paramref name="p_donde"/> (con los valores de <paramref name="p_claves"/>). Las rutas nombran
	/// columnas de <paramref name="p_campos"/>; las demás columnas guardan su valor.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException">Una operación no es admitida.</exception>
	/// <exception cref="NoExisteException">No hay fila que cumpla <paramref name="p_donde"/>.</exception>
	public static void ActualizaConParche(this IDbConnection p_conexion, string p_tabla, IReadOnlyList<string> p_campos, string p_donde, object p_claves, IEnumerable<JsonPatchOperacion> p_operaciones, IDbTransaction? p_transaccion = null)
	{
		DynamicParameters v_parametros = new(p_claves);
		v_parametros.Add("cambios", JsonPatchOperacion.Cambios(p_operaciones, p_campos).ToJsonString());
		string v_campos = string.Join(", ", p_campos);
		if (0 == p_conexion.Execute(
			$"update {p_tabla} t set ({v_campos}) = (select {v_campos} from jsonb_populate_record(t, @cambios::jsonb)) where {p_donde}",
			v_parametros,
			p_transaccion))
			throw new NoExisteException();
	}

	/// <summary>
	/// Elimina las filas de <paramref name="p_tabla"/> que cumplen <paramref name="p_donde"/> (con los
	/// valores de <paramref name="p_claves"/>).
	/// </summary>
	/// <exception cref="NoExisteException">No hay fila que cumpla <paramref name="p_donde"/>.</exception>
	public static void Elimina(this IDbConnection p_conexion, string p_tabla, string p_donde, object p_claves, IDbTransaction? p_transaccion = null)
	{
		if (0 == p_conexion.Execute($"delete from {p_tabla} where {p_donde}", p_claves, p_transaccion))
			throw new NoExisteException();
	}
}
