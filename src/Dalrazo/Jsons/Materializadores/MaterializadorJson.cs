using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Jsons.Materializadores;

/// <summary>
/// Pasa filas de la base de datos en JSON a modelos, y modelos a filas en JSON: las columnas se
/// llaman como los miembros en minúsculas, sin el prefijo p_ de los parámetros ni el v_ de las variables.
/// </summary>
public static class MaterializadorJson
{
	private static readonly JsonSerializerOptions OPCIONES = new()
	{
		PropertyNameCaseInsensitive = true,
		PropertyNamingPolicy = new NombresDeColumna(),
		Converters = { new JsonStringEnumConverter() }
	};

	/// <summary>
	/// El modelo <typeparamref name="T"/> de la fila en JSON.
	/// </summary>
	public static T Materializa<T>(string p_fila) => JsonSerializer.Deserialize<T>(p_fila, OPCIONES)!;

	/// <summary>
	/// La fila en JSON de <paramref name="p_valor"/>.
	/// </summary>
	public static string Serializa(object p_valor) => JsonSerializer.Serialize(p_valor, OPCIONES);

	private class NombresDeColumna : JsonNamingPolicy
	{
		public override string ConvertName(string p_nombre)
			=> (p_nombre.StartsWith("p_") || p_nombre.StartsWith("v_") ? p_nombre[2..] : p_nombre).ToLowerInvariant();
	}
}
