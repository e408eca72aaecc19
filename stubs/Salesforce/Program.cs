// Stand-in for Salesforce's REST API: not Salesforce. It serves only what the integration uses:
// POST {base}/sobjects/{objeto} stores a JSON object under a new id, GET {base}/sobjects/{objeto}/{id}
// returns it. Records live in memory while it runs.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Salesforce.Stub;

/// <summary>
/// Arranque del sustituto de Salesforce.
/// </summary>
public class Program
{
	/// <summary>
	/// Construye y ejecuta el sustituto.
	/// </summary>
	public static void Main(string[] args)
	{
		WebApplication v_aplicacion = WebApplication.CreateBuilder(args).Build();
		ConcurrentDictionary<string, JsonObject> v_registros = new();

		v_aplicacion.MapPost("/{**base}", async (string @base, HttpRequest p_peticion) =>
		{
			string[] v_partes = @base.TrimEnd('/').Split('/');
			if (v_partes.Length < 2 || v_partes[^2] != "sobjects")
				return Results.NotFound();
			JsonNode? v_cuerpo;
			try
			{
				v_cuerpo = await JsonNode.ParseAsync(p_peticion.Body);
			}
			catch (JsonException error)
			{
				return Results.BadRequest(new[] { new { message = error.Message, errorCode = "JSON_PARSER_ERROR" } });
			}
			if (v_cuerpo is not JsonObject v_objeto)
				return Results.BadRequest(new[] { new { message = $"The {v_partes[^1]} body must be a JSON object.", errorCode = "INVALID_TYPE" } });
			string v_id = Guid.NewGuid().ToString("N")[..18];
			v_registros[$"{v_partes[^1]}/{v_id}"] = v_objeto;
			return Results.Json(new { id = v_id, success = true, errors = Array.Empty<object>() }, statusCode: StatusCodes.Status201Created);
		});

		v_aplicacion.MapGet("/{**base}", (string @base) =>
		{
			string[] v_partes = @base.TrimEnd('/').Split('/');
			return v_partes.Length >= 3 && v_partes[^3] == "sobjects" && v_registros.TryGetValue($"{v_partes[^2]}/{v_partes[^1]}", out JsonObject? v_objeto)
				? Results.Json(v_objeto)
				: Results.NotFound();
		});

		v_aplicacion.Run();
	}
}
