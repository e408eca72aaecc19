/*
 * Integration tests drive the address endpoints under /rsociales through the shared client of the
 * Entorno collection fixture: POST then read, listing with filters, ordering and paging, JSON
 * Patch updates, and error statuses. Each test works under its own key from Http.Nuevo, and the
 * Rsocial helper seeds the addresses it needs.
 */
using System.Net;
using System.Text.Json;

namespace Dalrazo.Salesforce.Api.Tests;

[Collection(nameof(Entorno))]
public class RsocialesTests(Entorno p_entorno)
{
	private HttpClient Cliente => p_entorno.Cliente;

	/// <summary>
	/// Posts one address per argument, in argument order, all in poblac_nom "Bilbao", so codes
	/// follow creation order: for "B", "C", "A" the code of C is 2.
	/// </summary>
	private async Task<string> Rsocial(params string[] p_dirs)
	{
		string v_rsocial = Http.Nuevo();
		foreach (string v_dir in p_dirs)
			await Cliente.Crea($"/rsociales/{v_rsocial}/direcciones", new { dir = v_dir, poblac_nom = "Bilbao" });
		return v_rsocial;
	}

	[Fact]
	public async Task Post_creates_the_address_and_its_location_reads_it()
	{
		string v_rsocial = Http.Nuevo();
		string v_ubicacion = await Cliente.Crea($"/rsociales/{v_rsocial}/direcciones", new { dir = "Gran Vía 1", e_mail = "a@b.es" });

		// The Location value is resolved against a placeholder base so only its path is compared,
		// whether the server sends it relative or absolute.
		Assert.Equal($"/rsociales/{v_rsocial}/direcciones/1", new Uri(new Uri("http://x"), v_ubicacion).AbsolutePath);
		JsonElement v_direccion = await Cliente.Json(HttpMethod.Get, v_ubicacion);
		Assert.Equal("1", v_direccion.GetProperty("rsocdir_cod").GetString());
		Assert.Equal("Gran Vía 1", v_direccion.GetProperty("dir").GetString());
		Assert.Equal("a@b.es", v_direccion.GetProperty("e_mail").GetString());
	}

	[Fact]
	public async Task Get_list_gives_the_addresses_of_the_razon_social()
	{
		string v_rsocial = await Rsocial("A", "B");
		// Seeds a second razón social, whose address must not appear in the first one's list.
		await Rsocial("C");

		JsonElement v_lista = await Cliente.Json(HttpMethod.Get, $"/rsociales/{v_rsocial}/direcciones");

		Assert.Equal(["A", "B"], v_lista.EnumerateArray().Select(p => p.GetProperty("dir").GetString()));
	}

	[Fact]
	public async Task Get_list_filters_orders_and_pages()
	{
		string v_rsocial = await Rsocial("B", "C", "A");

		// Trace: B, C and A all match the filter even with the field name and value in different
		// case; descending dir gives C, B, A; page 2 of size 2 holds only A.
		JsonElement v_pagina = await Cliente.Json(HttpMethod.Get, $"/rsociales/{v_rsocial}/direcciones?filtros=POBLAC_NOM:bilbao&orden=-dir&pagina=2&elementos=2");

		Assert.Equal(["A"], v_pagina.EnumerateArray().Select(p => p.GetProperty("dir").GetString()));
		// Only C contains "c", and it was created second, hence code "2".
		JsonElement v_filtrada = await Cliente.Json(HttpMethod.Get, $"/rsociales/{v_rsocial}/direcciones?filtros=dir:c,poblac_nom:Bilbao");
		Assert.Equal(["2"], v_filtrada.EnumerateArray().Select(p => p.GetProperty("rsocdir_cod").GetString()));
	}

	[Fact]
	public async Task Get_list_rejects_an_unknown_field_and_elementos_0()
	{
		string v_rsocial = await Rsocial("A");

		await Cliente.Json(HttpMethod.Get, $"/rsociales/{v_rsocial}/direcciones?filtros=nada:1", p_estado: HttpStatusCode.BadRequest);
		await Cliente.Json(HttpMethod.Get, $"/rsociales/{v_rsocial}/direcciones?elementos=0", p_estado: HttpStatusCode.BadRequest);
	}

	[Fact]
	public async Task Get_a_missing_address_is_404()
	{
		await Cliente.Json(HttpMethod.Get, $"/rsociales/{Http.Nuevo()}/direcciones/1", p_estado: HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task Patch_changes_the_named_fields_only()
	{
		string v_rsocial = await Rsocial("A");

		// "/Dir" differs in case from the field and still applies; remove leaves the field null.
		await Cliente.Json(HttpMethod.Patch, $"/rsociales/{v_rsocial}/direcciones/1",
			new object[] { new { op = "replace", path = "/Dir", value = "Z" }, new { op = "remove", path = "/poblac_nom" }, new { op = "add", path = "/telefonos", value = "944" } },
			HttpStatusCode.NoContent);

		JsonElement v_direccion = await Cliente.Json(HttpMethod.Get, $"/rsociales/{v_rsocial}/direcciones/1");
		Assert.Equal("Z", v_direccion.GetProperty("dir").GetString());
		Assert.Equal(JsonValueKind.Null, v_direccion.GetProperty("poblac_nom").ValueKind);
		Assert.Equal("944", v_direccion.GetProperty("telefonos").GetString());
	}

	[Fact]
	public async Task Patch_of_a_path_that_is_no_field_is_400()
	{
		string v_rsocial = await Rsocial("A");

		// rsocdir_cod is rejected as a patch path, while address 7 was never created and gives
		// 404.
		await Cliente.Json(HttpMethod.Patch, $"/rsociales/{v_rsocial}/direcciones/1", Http.Parche("rsocdir_cod", "9"), HttpStatusCode.BadRequest);
		await Cliente.Json(HttpMethod.Patch, $"/rsociales/{v_rsocial}/direcciones/7", Http.Parche("dir", "9"), HttpStatusCode.NotFound);
	}
}
