using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace Dalrazo.Salesforce.Api.Tests;

/// <summary>
/// JSON calls to the program, asserting the status code that each answers.
/// </summary>
public static class Http
{
	public static async Task<JsonElement> Json(this HttpClient p_cliente, HttpMethod p_metodo, string p_ruta, object? p_cuerpo = null, HttpStatusCode p_estado = HttpStatusCode.OK)
		=> (await p_cliente.Envia(p_metodo, p_ruta, p_cuerpo, p_estado)).cuerpo;

	/// <summary>
	/// POSTs and returns the Location that the 201 names.
	/// </summary>
	public static async Task<string> Crea(this HttpClient p_cliente, string p_ruta, object p_cuerpo) => (await p_cliente.Creado(p_ruta, p_cuerpo)).ubicacion;

	/// <summary>
	/// POSTs and returns the Location that the 201 names, with the body that it answers.
	/// </summary>
	public static async Task<(string ubicacion, JsonElement cuerpo)> Creado(this HttpClient p_cliente, string p_ruta, object p_cuerpo)
	{
		var (v_ubicacion, v_cuerpo) = await p_cliente.Envia(HttpMethod.Post, p_ruta, p_cuerpo, HttpStatusCode.Created);
		return (v_ubicacion!.ToString(), v_cuerpo);
	}

	private static async Task<(Uri? ubicacion, JsonElement cuerpo)> Envia(this HttpClient p_cliente, HttpMethod p_metodo, string p_ruta, object? p_cuerpo, HttpStatusCode p_estado)
	{
		using HttpRequestMessage v_peticion = new(p_metodo, p_ruta) { Content = p_cuerpo is null ? null : JsonContent.Create(p_cuerpo) };
		using HttpResponseMessage v_respuesta = await p_cliente.SendAsync(v_peticion);
		string v_texto = await v_respuesta.Content.ReadAsStringAsync();
		Assert.True(p_estado == v_respuesta.StatusCode, $"{p_metodo} {p_ruta}: {(int)v_respuesta.StatusCode} {v_texto}");
		return (v_respuesta.Headers.Location, v_texto == "" ? default : JsonDocument.Parse(v_texto).RootElement.Clone());
	}

	public static object[] Parche(string p_campo, object? p_valor) => [new { op = "replace", path = "/" + p_campo, value = p_valor }];

	public static string Nuevo() => Guid.NewGuid().ToString("N")[..10];
}
