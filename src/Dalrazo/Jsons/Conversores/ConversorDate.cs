/*
 * Converts DateTime to and from JSON text as year-month-day, using the invariant culture. Time of
 * day is dropped on write, and Read throws a FormatException for text in any other shape.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Jsons.Conversores;

/// <summary>
/// Lee y escribe una fecha como yyyy-MM-dd.
/// </summary>
public class ConversorDate : JsonConverter<DateTime>
{
	/// <summary>
	/// Read and Write share this one pattern so that they agree. A value at 14:30 is written
	/// without its time and reads back at midnight.
	/// </summary>
	private const string FORMATO = "yyyy-MM-dd";

	/// <inheritdoc/>
	public override DateTime Read(ref Utf8JsonReader p_lector, Type p_tipo, JsonSerializerOptions p_opciones)
		=> DateTime.ParseExact(p_lector.GetString()!, FORMATO, CultureInfo.InvariantCulture);

	/// <inheritdoc/>
	public override void Write(Utf8JsonWriter p_escritor, DateTime p_valor, JsonSerializerOptions p_opciones)
		=> p_escritor.WriteStringValue(p_valor.ToString(FORMATO, CultureInfo.InvariantCulture));
}
