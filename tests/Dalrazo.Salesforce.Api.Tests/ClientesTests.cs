/*
 * Drives the customer routes under /clientes/{grupo} through the shared authenticated client. The
 * tests cover creation, listing per emp_cod, JSON Patch, not-found cases, and the contactos and
 * direcciones sub-resources. Each test first calls Crea with a fresh random group, so customer
 * codes start at 1 and rows made by other tests in the shared database stay out of its listings.
 * The Http helpers assert each expected status code and return the parsed body or the Location
 * header.
 */
using System.Net;
using System.Text.Json;

namespace Dalrazo.Salesforce.Api.Tests;

/// <summary>
/// Every class in this collection shares one Entorno instance, meaning one database and one running
/// API, and xUnit runs these classes one after another.
/// </summary>
[Collection(nameof(Entorno))]
public class ClientesTests(Entorno p_entorno)
{
	private HttpClient Cliente => p_entorno.Cliente;

	/// <summary>
	/// Every new customer uses razón social "R1" unless told otherwise, so several customers can
	/// share one. The nested rsoccondi object and the ggcliclasi dictionary check that nested JSON
	/// is stored and read back.
	/// </summary>
	private static object Nuevo(string p_nombre, string p_rsocial = "R1") => new
	{
		sf_ggclipr = "001A",
		ggclipr_nom = p_nombre,
		rsocial_cod = p_rsocial,
		rsocial_nom = p_nombre + " S.A.",
		tipfactalb = 2,
		f_alta = "2024-03-01T00:00:00",
		rsoccondi = new { descrip = "90 DIAS", fpago_cod = "TR", diapag1 = 5 },
		ggcliclasi = new Dictionary<string, string> { ["ZONA"] = "NORTE" },
	};

	/// <summary>
	/// A customer of a new group, and its ficha route (with emp_cod).
	/// </summary>
	private async Task<(string grupo, string ficha)> Crea(string p_nombre = "Acme")
	{
		// The group is 10 hex characters from a new GUID, unique per call.
		string v_grupo = Http.Nuevo();
		string v_ubicacion = await Cliente.Crea($"/clientes/{v_grupo}?emp_cod=E1", Nuevo(p_nombre));
		// Resolving the Location header against a throwaway base works whether the server sends an
		// absolute or a relative URI. In both cases only path and query are kept, so emp_cod stays
		// in the result.
		return (v_grupo, new Uri(new Uri("http://x"), v_ubicacion).PathAndQuery);
	}

	[Fact]
	public async Task Post_creates_the_customer_and_its_location_reads_it()
	{
		var (v_grupo, v_ficha) = await Crea();

		// The first customer of a new group gets code 1, and its location repeats the emp_cod it
		// was created with.
		Assert.Equal($"/clientes/{v_grupo}/1?emp_cod=E1", v_ficha);
		JsonElement v_cliente = await Cliente.Json(HttpMethod.Get, v_ficha);
		Assert.Equal(1, v_cliente.GetProperty("ggclipr_cod").GetInt32());
		Assert.Equal("Acme", v_cliente.GetProperty("ggclipr_nom").GetString());
		Assert.Equal("Acme S.A.", v_cliente.GetProperty("rsocial_nom").GetString());
		Assert.Equal(2, v_cliente.GetProperty("tipfactalb").GetInt32());
		// Only the date part is compared, so the time format of the answer does not matter.
		Assert.StartsWith("2024-03-01", v_cliente.GetProperty("f_alta").GetString());
		Assert.Equal("TR", v_cliente.GetProperty("rsoccondi").GetProperty("fpago_cod").GetString());
		Assert.Equal(5, v_cliente.GetProperty("rsoccondi").GetProperty("diapag1").GetInt32());
		Assert.Equal("NORTE", v_cliente.GetProperty("ggcliclasi").GetProperty("ZONA").GetString());
	}

	[Fact]
	public async Task Get_list_gives_the_customers_of_its_emp_cod_only()
	{
		var (v_grupo, _) = await Crea("Uno");
		await Cliente.Crea($"/clientes/{v_grupo}?emp_cod=E1", Nuevo("Dos"));
		await Cliente.Crea($"/clientes/{v_grupo}?emp_cod=E2", Nuevo("Otra"));

		// "-ggclipr_cod" asks for descending code order, so "Dos" (code 2) comes before "Uno"
		// (code 1). "Otra" is left out because it belongs to E2.
		JsonElement v_lista = await Cliente.Json(HttpMethod.Get, $"/clientes/{v_grupo}?emp_cod=E1&orden=-ggclipr_cod");

		Assert.Equal(["Dos", "Uno"], v_lista.EnumerateArray().Select(p => p.GetProperty("ggclipr_nom").GetString()));
		JsonElement v_otra = await Cliente.Json(HttpMethod.Get, $"/clientes/{v_grupo}?emp_cod=E2");
		// The E2 customer gets code 3, not 1, because codes are counted per group across all
		// emp_cod values, while listings are filtered by emp_cod.
		Assert.Equal([3], v_otra.EnumerateArray().Select(p => p.GetProperty("ggclipr_cod").GetInt32()));
	}

	[Fact]
	public async Task Patch_changes_the_customer()
	{
		var (v_grupo, v_ficha) = await Crea();

		// One patch replaces a scalar, replaces the whole ggcliclasi dictionary and removes
		// rsoccondi. A successful patch answers 204 with no body.
		await Cliente.Json(HttpMethod.Patch, v_ficha, new object[]
		{
			new { op = "replace", path = "/web", value = "acme.es" },
			new { op = "replace", path = "/ggcliclasi", value = new Dictionary<string, string> { ["ZONA"] = "SUR" } },
			new { op = "remove", path = "/rsoccondi" },
		}, HttpStatusCode.NoContent);

		JsonElement v_cliente = await Cliente.Json(HttpMethod.Get, v_ficha);
		Assert.Equal("acme.es", v_cliente.GetProperty("web").GetString());
		Assert.Equal("SUR", v_cliente.GetProperty("ggcliclasi").GetProperty("ZONA").GetString());
		// The removed rsoccondi still appears in the answer, with a JSON null value; GetProperty
		// would throw if it were absent.
		Assert.Equal(JsonValueKind.Null, v_cliente.GetProperty("rsoccondi").ValueKind);
		Assert.Equal("Acme", v_cliente.GetProperty("ggclipr_nom").GetString());
		// The same code under another emp_cod is not found, so emp_cod is part of what identifies
		// the customer being patched.
		await Cliente.Json(HttpMethod.Patch, $"/clientes/{v_grupo}/1?emp_cod=E2", Http.Parche("web", "x"), HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task A_missing_customer_is_404()
	{
		var (v_grupo, _) = await Crea();

		// A code that does not exist, a wrong emp_cod, and a contact posted under a customer that
		// does not exist all answer 404.
		await Cliente.Json(HttpMethod.Get, $"/clientes/{v_grupo}/2?emp_cod=E1", p_estado: HttpStatusCode.NotFound);
		await Cliente.Json(HttpMethod.Get, $"/clientes/{v_grupo}/1?emp_cod=E2", p_estado: HttpStatusCode.NotFound);
		await Cliente.Json(HttpMethod.Post, $"/clientes/{v_grupo}/2/contactos?emp_cod=E1", new { sf_cod = "C", contactip_cod = "COM", nombre = "Ana" }, HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task Contacts_are_created_listed_read_patched_and_deleted()
	{
		var (v_grupo, _) = await Crea();
		string v_contactos = $"/clientes/{v_grupo}/1/contactos";
		string v_ubicacion = await Cliente.Crea($"{v_contactos}?emp_cod=E1",
			new { sf_cod = "003A", contactip_cod = "COM", nombre = "Ana", telefonos = "944", rsoccontacla = new Dictionary<string, string> { ["ROL"] = "JEFE" } });
		// A contact is addressed by its contactip_cod and nombre, here COM and Ana, and
		// AbsolutePath drops any query string from the location.
		Assert.Equal($"{v_contactos}/COM/Ana", new Uri(v_ubicacion).AbsolutePath);
		await Cliente.Crea($"{v_contactos}?emp_cod=E1", new { sf_cod = "003B", contactip_cod = "ADM", nombre = "Luis" });

		// The filter value "com" matches the stored "COM", and Luis (ADM) is left out. The listing
		// is read without emp_cod.
		JsonElement v_lista = await Cliente.Json(HttpMethod.Get, $"{v_contactos}?filtros=contactip_cod:com");
		Assert.Equal(["Ana"], v_lista.EnumerateArray().Select(p => p.GetProperty("nombre").GetString()));

		await Cliente.Json(HttpMethod.Patch, $"{v_contactos}/COM/Ana?emp_cod=E1", Http.Parche("telefonos", "600"), HttpStatusCode.NoContent);
		JsonElement v_contacto = await Cliente.Json(HttpMethod.Get, $"{v_contactos}/COM/Ana");
		Assert.Equal("600", v_contacto.GetProperty("telefonos").GetString());
		Assert.Equal("JEFE", v_contacto.GetProperty("rsoccontacla").GetProperty("ROL").GetString());

		await Cliente.Json(HttpMethod.Delete, $"{v_contactos}/COM/Ana?emp_cod=E1", p_estado: HttpStatusCode.NoContent);
		await Cliente.Json(HttpMethod.Get, $"{v_contactos}/COM/Ana", p_estado: HttpStatusCode.NotFound);
		// After Ana is deleted, only Luis remains in the list.
		Assert.Equal(1, (await Cliente.Json(HttpMethod.Get, v_contactos)).GetArrayLength());
	}

	[Fact]
	public async Task Post_address_links_an_address_of_the_razon_social_that_its_location_reads()
	{
		var (v_grupo, _) = await Crea();

		// The address is posted under the customer, but its answer carries an rsocdir_cod, which
		// is then used to read the same address under razón social R1.
		string v_ubicacion = await Cliente.Crea($"/clientes/{v_grupo}/1/direcciones?emp_cod=E1", new { tipo = "ENV", dir = "Muelle 3", poblac_nom = "Bilbao" });

		JsonElement v_direccion = await Cliente.Json(HttpMethod.Get, v_ubicacion);
		Assert.Equal("ENV", v_direccion.GetProperty("tipo").GetString());
		Assert.Equal("Muelle 3", v_direccion.GetProperty("dir").GetString());
		string v_rsocdir = v_direccion.GetProperty("rsocdir_cod").GetString()!;
		JsonElement v_deLaRsocial = await Cliente.Json(HttpMethod.Get, $"/rsociales/R1/direcciones/{v_rsocdir}");
		Assert.Equal("Muelle 3", v_deLaRsocial.GetProperty("dir").GetString());
	}

	[Fact]
	public async Task Addresses_are_listed_patched_and_deleted_by_tipo()
	{
		var (v_grupo, _) = await Crea();
		string v_direcciones = $"/clientes/{v_grupo}/1/direcciones";
		await Cliente.Crea($"{v_direcciones}?emp_cod=E1", new { tipo = "FAC", dir = "A" });
		await Cliente.Crea($"{v_direcciones}?emp_cod=E1", new { tipo = "ENV", dir = "B" });

		await Cliente.Json(HttpMethod.Patch, $"{v_direcciones}/FAC?emp_cod=E1", Http.Parche("dir", "C"), HttpStatusCode.NoContent);
		// Reading with "fac" finds the address created as "FAC", so the tipo in the route is
		// matched regardless of case.
		Assert.Equal("C", (await Cliente.Json(HttpMethod.Get, $"{v_direcciones}/fac")).GetProperty("dir").GetString());

		await Cliente.Json(HttpMethod.Delete, $"{v_direcciones}/FAC?emp_cod=E1", p_estado: HttpStatusCode.NoContent);
		JsonElement v_lista = await Cliente.Json(HttpMethod.Get, v_direcciones);
		// Deleting by tipo removes only the FAC address and leaves ENV.
		Assert.Equal(["ENV"], v_lista.EnumerateArray().Select(p => p.GetProperty("tipo").GetString()));
		await Cliente.Json(HttpMethod.Get, $"{v_direcciones}/FAC", p_estado: HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task An_address_tipo_that_the_route_does_not_accept_is_400()
	{
		var (v_grupo, _) = await Crea();

		// These routes accept FAC and ENV, and they reject PAG and SOC with 400 before any lookup
		// is made.
		await Cliente.Json(HttpMethod.Get, $"/clientes/{v_grupo}/1/direcciones/PAG", p_estado: HttpStatusCode.BadRequest);
		await Cliente.Json(HttpMethod.Delete, $"/clientes/{v_grupo}/1/direcciones/SOC?emp_cod=E1", p_estado: HttpStatusCode.BadRequest);
	}
}
