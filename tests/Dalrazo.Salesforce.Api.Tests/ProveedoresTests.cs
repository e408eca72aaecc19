/*
 * Drives the supplier routes under /proveedores/{grupo}: creation, listing per emp_cod, JSON
 * Patch, a missing supplier, and the contactos and direcciones sub-resources. Each test creates a
 * fresh random group through Crea, so the supplier gets code 1 and other tests' rows stay out.
 * Status codes are asserted inside the Http helpers.
 */
using System.Net;
using System.Text.Json;

namespace Dalrazo.Salesforce.Api.Tests;

[Collection(nameof(Entorno))]
public class ProveedoresTests(Entorno p_entorno)
{
	private HttpClient Cliente => p_entorno.Cliente;

	/// <summary>
	/// One supplier in a new group for E1, under razón social "R2", with a one-entry ggcliprobs
	/// dictionary.
	/// </summary>
	private async Task<(string grupo, string ficha)> Crea()
	{
		string v_grupo = Http.Nuevo();
		string v_ubicacion = await Cliente.Crea($"/proveedores/{v_grupo}?emp_cod=E1",
			new { sf_ggclipr = "001P", ggclipr_nom = "Suministros", rsocial_cod = "R2", ggcliprobs = new Dictionary<string, string> { ["TIPO"] = "A" } });
		// Resolving against a throwaway base gives path and query whether the Location is absolute
		// or relative.
		return (v_grupo, new Uri(new Uri("http://x"), v_ubicacion).PathAndQuery);
	}

	[Fact]
	public async Task Post_creates_the_supplier_and_its_location_reads_it()
	{
		var (v_grupo, v_ficha) = await Crea();

		Assert.Equal($"/proveedores/{v_grupo}/1?emp_cod=E1", v_ficha);
		JsonElement v_proveedor = await Cliente.Json(HttpMethod.Get, v_ficha);
		Assert.Equal(1, v_proveedor.GetProperty("ggclipr_cod").GetInt32());
		Assert.Equal("Suministros", v_proveedor.GetProperty("ggclipr_nom").GetString());
		// rsaarcon_cod is not sent, yet the answer includes it; only its presence is checked, not
		// its value.
		Assert.True(v_proveedor.TryGetProperty("rsaarcon_cod", out _));
		Assert.Equal("A", v_proveedor.GetProperty("ggcliprobs").GetProperty("TIPO").GetString());
	}

	[Fact]
	public async Task Get_list_gives_the_suppliers_of_the_emp_cod()
	{
		var (v_grupo, _) = await Crea();

		JsonElement v_lista = await Cliente.Json(HttpMethod.Get, $"/proveedores/{v_grupo}?emp_cod=E1");

		JsonElement v_proveedor = Assert.Single(v_lista.EnumerateArray());
		Assert.Equal("001P", v_proveedor.GetProperty("sf_ggclipr").GetString());
		Assert.Equal(1, v_proveedor.GetProperty("ggclipr_cod").GetInt32());
		// The supplier belongs to E1, so the E2 list of the same group is empty.
		Assert.Equal(0, (await Cliente.Json(HttpMethod.Get, $"/proveedores/{v_grupo}?emp_cod=E2")).GetArrayLength());
	}

	[Fact]
	public async Task Patch_changes_the_supplier()
	{
		var (_, v_ficha) = await Crea();

		// A numeric value is patched the same way as text.
		await Cliente.Json(HttpMethod.Patch, v_ficha, Http.Parche("ggclipr_fac", 7), HttpStatusCode.NoContent);

		Assert.Equal(7, (await Cliente.Json(HttpMethod.Get, v_ficha)).GetProperty("ggclipr_fac").GetInt32());
	}

	[Fact]
	public async Task A_missing_supplier_is_404()
	{
		var (v_grupo, _) = await Crea();

		// Code 9 never exists in a group that only has code 1.
		await Cliente.Json(HttpMethod.Get, $"/proveedores/{v_grupo}/9?emp_cod=E1", p_estado: HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task Contacts_are_created_listed_read_after_a_phone_patch_and_deleted()
	{
		var (v_grupo, _) = await Crea();
		string v_contactos = $"/proveedores/{v_grupo}/1/contactos";
		string v_ubicacion = await Cliente.Crea($"{v_contactos}?emp_cod=E1", new { sf_cod = "003P", contactip_cod = "COM", nombre = "Eva", telefonos = "944" });
		// Like customer contacts, a supplier contact is addressed by contactip_cod and nombre.
		Assert.Equal($"{v_contactos}/COM/Eva", new Uri(v_ubicacion).AbsolutePath);
		Assert.Equal(1, (await Cliente.Json(HttpMethod.Get, v_contactos)).GetArrayLength());

		await Cliente.Json(HttpMethod.Patch, $"{v_contactos}/COM/Eva?emp_cod=E1", Http.Parche("telefonos", "600"), HttpStatusCode.NoContent);
		Assert.Equal("600", (await Cliente.Json(HttpMethod.Get, $"{v_contactos}/COM/Eva")).GetProperty("telefonos").GetString());

		await Cliente.Json(HttpMethod.Delete, $"{v_contactos}/COM/Eva?emp_cod=E1", p_estado: HttpStatusCode.NoContent);
		Assert.Equal(0, (await Cliente.Json(HttpMethod.Get, v_contactos)).GetArrayLength());
	}

	[Fact]
	public async Task Addresses_are_created_read_listed_patched_and_deleted()
	{
		var (v_grupo, _) = await Crea();
		string v_direcciones = $"/proveedores/{v_grupo}/1/direcciones";

		string v_ubicacion = await Cliente.Crea($"{v_direcciones}?emp_cod=E1", new { tipo = "FAC", dir = "Puerto 1" });
		Assert.Equal("Puerto 1", (await Cliente.Json(HttpMethod.Get, v_ubicacion)).GetProperty("dir").GetString());
		await Cliente.Json(HttpMethod.Patch, $"{v_direcciones}/FAC?emp_cod=E1", Http.Parche("dir", "Puerto 2"), HttpStatusCode.NoContent);
		JsonElement v_lista = await Cliente.Json(HttpMethod.Get, v_direcciones);
		// The list reflects the patched dir.
		Assert.Equal(["Puerto 2"], v_lista.EnumerateArray().Select(p => p.GetProperty("dir").GetString()));

		await Cliente.Json(HttpMethod.Delete, $"{v_direcciones}/FAC?emp_cod=E1", p_estado: HttpStatusCode.NoContent);
		Assert.Equal(0, (await Cliente.Json(HttpMethod.Get, v_direcciones)).GetArrayLength());
	}

	[Fact]
	public async Task An_address_tipo_that_the_route_does_not_accept_is_400()
	{
		var (v_grupo, _) = await Crea();

		// Supplier address routes reject ENV with 400, while customer address routes accept it.
		await Cliente.Json(HttpMethod.Patch, $"/proveedores/{v_grupo}/1/direcciones/ENV?emp_cod=E1", Http.Parche("dir", "x"), HttpStatusCode.BadRequest);
	}
}
