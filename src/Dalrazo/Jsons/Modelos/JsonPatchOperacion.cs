using System.Text.Json;
using System.Text.Json.Nodes;
using Dalrazo.CasosDeUso.Excepciones;

namespace Dalrazo.Jsons.Modelos;

/// <summary>
/// Operación JSON Patch (RFC 6902).
/// </summary>
public class JsonPatchOperacion
{
	/// <summary>
	/// Operación: add, remove, replace, move, copy o test.
	/// </summary>
	public string? Op { get; set; }

	/// <summary>
	/// Ruta del campo, como /campo.
	/// </summary>
	public string? Path { get; set; }

	/// <summary>
	/// Valor de la operación.
	/// </summary>
	public JsonElement? Value { get; set; }

	/// <summary>
	/// Ruta de origen de move y copy.
	/// </summary>
	public string? From { get; set; }

	/// <summary>
	/// Los cambios de las operaciones como un objeto campo → valor: replace y add dan el valor,
	/// remove da null. Cada ruta nombra uno de <paramref name="p_campos"/>, sin distinguir
	/// mayúsculas, y el cambio lleva el nombre tal como está en <paramref name="p_campos"/>.
	/// </summary>
	/// <exception cref="ParametrosIncorrectosException">Una ruta no nombra un campo, u otra operación.</exception>
	public static JsonObject Cambios(IEnumerable<JsonPatchOperacion> p_operaciones, IEnumerable<string> p_campos)
	{
		JsonObject v_cambios = [];
		foreach (JsonPatchOperacion v_operacion in p_operaciones)
		{
			string v_campo = p_campos.FirstOrDefault(p => string.Equals("/" + p, v_operacion.Path, StringComparison.OrdinalIgnoreCase))
				?? throw new ParametrosIncorrectosException($"Ruta desconocida: '{v_operacion.Path}'.");
			v_cambios[v_campo] = v_operacion.Op?.ToLowerInvariant() switch
			{
				"replace" or "add" => v_operacion.Value is JsonElement v_valor ? JsonNode.Parse(v_valor.GetRawText()) : null,
				"remove" => null,
				_ => throw new ParametrosIncorrectosException($"Operación no admitida: '{v_operacion.Op}'.")
			};
		}
		return v_cambios;
	}
}
