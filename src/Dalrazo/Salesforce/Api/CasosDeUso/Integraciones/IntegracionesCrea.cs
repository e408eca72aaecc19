/*
 * Sends each pending row of the integraciones table to Salesforce in n_sec order and records the
 * outcome on that row. Ejecuta does all of this on one connection and in one transaction. The rows
 * are read with a lock, each one is posted, and its estado, fecha and observaciones are updated
 * before the single commit. TextoDeError turns a failed response body into the text saved as
 * observaciones.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones;
using Dalrazo.Salesforce.Api.Integraciones.Configuracion;
using Dapper;
using Microsoft.Extensions.Options;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Integraciones;

/// <summary>
/// Envía los registros pendientes de la tabla integraciones a Salesforce, por orden de n_sec.
/// </summary>
public class IntegracionesCrea(NpgsqlDataSource p_bd, IHttpClientFactory p_clientes, IOptions<OpcionesSalesforce> p_opciones) : IIntegracionesCrea
{
	/// <inheritdoc/>
	public async Task<Integracion[]> Ejecuta()
	{
		await using NpgsqlConnection v_conexion = await p_bd.OpenConnectionAsync();
		await using NpgsqlTransaction v_transaccion = await v_conexion.BeginTransactionAsync();
		// "for update" locks the pending rows until the commit at the end. If any step throws
		// first, the commit is never reached and none of the estado updates persist.
		var v_pendientes = await v_conexion.QueryAsync<(long n_sec, string objeto, string datos)>(
			"select n_sec, objeto, datos::text from integraciones where estado = 'PEN' order by n_sec for update",
			transaction: v_transaccion);

		HttpClient v_cliente = p_clientes.CreateClient();
		// Trimming the trailing slash keeps the join to "/sobjects/" from doubling it. A null Url
		// gives an empty base, so the request path starts at "/sobjects".
		string v_url = p_opciones.Value.Url?.TrimEnd('/') ?? "";
		List<Integracion> v_procesadas = [];
		foreach (var (v_n_sec, v_objeto, v_datos) in v_pendientes)
		{
			// EscapeDataString keeps the objeto name as one path segment. A "/" inside it is sent
			// as "%2F".
			HttpResponseMessage v_respuesta = await v_cliente.PostAsync(
				$"{v_url}/sobjects/{Uri.EscapeDataString(v_objeto)}",
				new StringContent(v_datos, Encoding.UTF8, "application/json"));
			string v_texto = await v_respuesta.Content.ReadAsStringAsync();
			// Only 201 Created counts as Ok, and the new record's "id" becomes the observaciones.
			// Any other status, 200 included, is saved as Nok with the error text.
			Integracion v_integracion = v_respuesta.StatusCode == HttpStatusCode.Created
				? new(v_n_sec, Integracion.IntegracionEstado.Ok, DateTime.Now, JsonDocument.Parse(v_texto).RootElement.GetProperty("id").GetString())
				: new(v_n_sec, Integracion.IntegracionEstado.Nok, DateTime.Now, TextoDeError(v_texto));
			await v_conexion.ExecuteAsync(
				"update integraciones set estado = @estado, fecha = @fecha, observaciones = @observaciones where n_sec = @n_sec",
				new { estado = v_integracion.Estado.ToString().ToUpperInvariant(), fecha = v_integracion.Fecha, observaciones = v_integracion.Observaciones, n_sec = v_n_sec },
				v_transaccion);
			v_procesadas.Add(v_integracion);
		}
		await v_transaccion.CommitAsync();
		return [.. v_procesadas];
	}

	/// <summary>
	/// Los mensajes de la lista de errores de Salesforce, o el texto tal cual si no es esa lista.
	/// </summary>
	private static string TextoDeError(string p_texto)
	{
		try
		{
			using JsonDocument v_documento = JsonDocument.Parse(p_texto);
			// A body such as [{"message":"A"},{"message":"B"}] becomes "A; B".
			return string.Join("; ", v_documento.RootElement.EnumerateArray().Select(p => p.GetProperty("message").GetString()));
		}
		catch (Exception error) when (error is JsonException or InvalidOperationException or KeyNotFoundException)
		{
			// Invalid JSON, a root that is not an array, or an element without "message" all fall
			// back to the raw body.
			return p_texto;
		}
	}
}
