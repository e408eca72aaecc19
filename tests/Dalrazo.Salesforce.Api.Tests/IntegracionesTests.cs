/*
 * Checks the integration queue, first by inserting rows straight into the integraciones table and
 * then running a push. A push can come from POST /integraciones or from a NOTIFY on the SALESFORCE
 * channel. Each pushed row is sent to the Salesforce stub and marked OK, with the returned id in
 * observaciones, or NOK, with the error message. Results are checked in the POST answer, in the
 * table and in the stub. The file also checks that a call without a token gets 401 and that the
 * Swagger document carries the expected routes, extension and schema name.
 */
using System.Net;
using System.Text.Json;
using Dapper;

namespace Dalrazo.Salesforce.Api.Tests;

[Collection(nameof(Entorno))]
public class IntegracionesTests(Entorno p_entorno)
{
	/// <summary>
	/// Inserts a row for object Account with the given text cast to jsonb and returns its n_sec.
	/// Text that is not valid JSON would fail at the cast.
	/// </summary>
	private async Task<long> Pendiente(string p_datos)
	{
		await using var v_conexion = await p_entorno.Bd.OpenConnectionAsync();
		return await v_conexion.ExecuteScalarAsync<long>(
			"insert into integraciones (objeto, datos) values ('Account', @datos::jsonb) returning n_sec", new { datos = p_datos });
	}

	/// <summary>
	/// Reads estado and observaciones from the table directly, without going through the API.
	/// </summary>
	private async Task<(string estado, string? observaciones)> Fila(long p_n_sec)
	{
		await using var v_conexion = await p_entorno.Bd.OpenConnectionAsync();
		return await v_conexion.QuerySingleAsync<(string, string?)>(
			"select estado, observaciones from integraciones where n_sec = @p_n_sec", new { p_n_sec });
	}

	[Fact]
	public async Task Post_integraciones_sends_pending_rows_and_marks_them()
	{
		long v_ok = await Pendiente("""{"Name": "Acme"}""");
		// "[1, 2]" is valid JSON but not an object, so the stub answers 400 INVALID_TYPE and the
		// row must end as NOK.
		long v_nok = await Pendiente("[1, 2]");

		var v_respuesta = await p_entorno.Cliente.PostAsync("/integraciones", null);

		Assert.Equal(HttpStatusCode.OK, v_respuesta.StatusCode);
		// Rows are keyed by n_sec because the answer can also hold pending rows left by other
		// tests.
		var v_filas = JsonDocument.Parse(await v_respuesta.Content.ReadAsStringAsync()).RootElement
			.EnumerateArray().ToDictionary(p => p.GetProperty("n_sec").GetInt64());
		Assert.Equal("OK", v_filas[v_ok].GetProperty("estado").GetString());
		Assert.NotEqual(JsonValueKind.Null, v_filas[v_ok].GetProperty("fecha").ValueKind);
		// For an OK row, observaciones holds the id that the stub returned on creation.
		string v_id = v_filas[v_ok].GetProperty("observaciones").GetString()!;
		Assert.Equal("NOK", v_filas[v_nok].GetProperty("estado").GetString());
		Assert.Contains("must be a JSON object", v_filas[v_nok].GetProperty("observaciones").GetString());

		Assert.Equal(("OK", v_id), await Fila(v_ok));
		Assert.Equal("NOK", (await Fila(v_nok)).estado);
		// The stub stores objects under the same path prefix that Salesforce:Url gives the API.
		var v_guardado = await p_entorno.Salesforce.CreateClient().GetStringAsync($"/services/data/v60.0/sobjects/Account/{v_id}");
		Assert.Equal("Acme", JsonDocument.Parse(v_guardado).RootElement.GetProperty("Name").GetString());
	}

	[Fact]
	public async Task Post_integraciones_without_token_is_401()
	{
		// A new client from the factory has no Authorization header.
		var v_respuesta = await p_entorno.Api.CreateClient().PostAsync("/integraciones", null);

		Assert.Equal(HttpStatusCode.Unauthorized, v_respuesta.StatusCode);
	}

	[Fact]
	public async Task Notify_salesforce_pushes_pending_rows()
	{
		long v_n_sec = await Pendiente("""{"Name": "Alerta"}""");

		await using (var v_conexion = await p_entorno.Bd.OpenConnectionAsync())
			await v_conexion.ExecuteAsync("""NOTIFY "SALESFORCE" """);

		// The NOTIFY is handled asynchronously, so the row is polled every 100 ms for up to 20 s.
		// After that the final assertion reports whatever state the row has.
		var v_limite = DateTime.UtcNow.AddSeconds(20);
		while ((await Fila(v_n_sec)).estado == "PEN" && DateTime.UtcNow < v_limite)
			await Task.Delay(100);
		Assert.Equal("OK", (await Fila(v_n_sec)).estado);
	}

	[Fact]
	public async Task Swagger_document_lists_the_routes()
	{
		var v_documento = JsonDocument.Parse(await p_entorno.Cliente.GetStringAsync("/swagger/v1/swagger.json")).RootElement;

		Assert.True(v_documento.GetProperty("paths").TryGetProperty("/integraciones", out _));
		// The x-apigen-titulo extension comes from FiltroExtensionOpenApi.
		Assert.Equal("Razones sociales", v_documento.GetProperty("paths").GetProperty("/rsociales/{rsocial_cod}/direcciones").GetProperty("get").GetProperty("x-apigen-titulo").GetString());
		// The schema id checked here comes from the CustomSchemaIds rule.
		Assert.True(v_documento.GetProperty("components").GetProperty("schemas").TryGetProperty("IntegracionesCreaAceptadoIntegracion", out _));
	}
}
