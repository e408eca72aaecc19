/*
 * Checks sales offers under /ofertas-venta/{grupo}/{emp_cod}. The tests cover creation with
 * numbered chapters and lines, reading the list and the ficha, revisions, adding, patching and
 * deleting lines with the amounts they change, and patching an address through the offer. Crea
 * sets up a fresh group each time: one customer with a FAC address and one offer made of three
 * lines in two chapters. That gives a known total of 20 + 5 + 3 = 28, which the other tests start
 * from.
 */
using System.Net;
using System.Text.Json;

namespace Dalrazo.Salesforce.Api.Tests;

[Collection(nameof(Entorno))]
public class OfertasVentaTests(Entorno p_entorno)
{
	private HttpClient Cliente => p_entorno.Cliente;

	/// <summary>
	/// The net amount is sent explicitly. Creation keeps it as given, and the totals below are sums
	/// of these values.
	/// </summary>
	private static object Linea(string p_articulo, decimal p_cantidad, decimal p_precio, decimal p_neto) => new
	{
		sf_ggofelin = "L-" + p_articulo, gaart_cod = p_articulo, c_uni1 = p_cantidad, pr_precio = p_precio, i_netoext = p_neto,
		ggofelcla = new Dictionary<string, string> { ["FAM"] = "X" },
	};

	/// <summary>
	/// A customer of a new group with its FAC address, and an offer for it with two chapters;
	/// answers the group, the offer route and the creation's answer.
	/// </summary>
	private async Task<(string grupo, string oferta, JsonElement creada)> Crea()
	{
		string v_grupo = Http.Nuevo();
		// A razón social unique to the group keeps this customer's addresses apart from those of
		// other tests.
		await Cliente.Crea($"/clientes/{v_grupo}?emp_cod=E1", new { sf_ggclipr = "001C", rsocial_cod = "RO" + v_grupo, ggclipr_nom = "Cliente" });
		await Cliente.Crea($"/clientes/{v_grupo}/1/direcciones?emp_cod=E1", new { tipo = "FAC", dir = "Factura 1" });
		// rsocdir_fac "1" expects the FAC address just created to be the first address of that new
		// razón social.
		var (v_ubicacion, v_creada) = await Cliente.Creado($"/ofertas-venta/{v_grupo}/E1", new
		{
			sf_quote = "Q1", ggofetip_cod = "OV", ggclipr_cod = 1, rsocdir_fac = "1", f_ofe = "2024-05-02",
			ggofeobs = new Dictionary<string, string> { ["NOTA"] = "Urgente" },
			capitulos = new[]
			{
				new { descrip = "Uno", lineas = new[] { Linea("A", 2, 10, 20), Linea("B", 1, 5, 5) } },
				new { descrip = "Dos", lineas = new[] { Linea("C", 3, 1, 3) } },
			},
		});
		// AbsolutePath keeps only the route of the offer from the location.
		return (v_grupo, new Uri(v_ubicacion).AbsolutePath, v_creada);
	}

	[Fact]
	public async Task Post_creates_the_offer_with_numbered_chapters_and_lines_and_its_total()
	{
		var (v_grupo, v_oferta, v_creada) = await Crea();

		// The offer is addressed by its type OV and number n_ofe, which starts at 1.
		Assert.Equal($"/ofertas-venta/{v_grupo}/E1/OV/1", v_oferta);
		Assert.Equal(1, v_creada.GetProperty("n_ofe").GetInt32());
		Assert.Equal(1, v_creada.GetProperty("n_revision").GetInt32());
		// 28 is the sum of the line nets: 20 + 5 in "Uno" and 3 in "Dos".
		Assert.Equal(28m, v_creada.GetProperty("i_ofeext").GetDecimal());
		var v_capitulos = v_creada.GetProperty("capitulos").EnumerateArray().ToArray();
		// Chapters are numbered in the order they are sent, and line numbers start again at 1 in
		// each chapter.
		Assert.Equal([1, 2], v_capitulos.Select(p => p.GetProperty("orden").GetInt32()));
		Assert.Equal([1, 2], v_capitulos[0].GetProperty("lineas").EnumerateArray().Select(p => p.GetProperty("n_lin").GetInt32()));
		Assert.Equal([1], v_capitulos[1].GetProperty("lineas").EnumerateArray().Select(p => p.GetProperty("n_lin").GetInt32()));
	}

	[Fact]
	public async Task Get_offer_list_and_ficha_read_back_the_offer()
	{
		var (v_grupo, v_oferta, _) = await Crea();

		JsonElement v_lista = await Cliente.Json(HttpMethod.Get, $"/ofertas-venta/{v_grupo}/E1");
		JsonElement v_ficha = await Cliente.Json(HttpMethod.Get, v_oferta);

		Assert.Equal("Q1", Assert.Single(v_lista.EnumerateArray()).GetProperty("sf_quote").GetString());
		Assert.Equal("2024-05-02", v_ficha.GetProperty("f_ofe").GetString());
		// The ficha shows the same 28 under i_linext.
		Assert.Equal(28m, v_ficha.GetProperty("i_linext").GetDecimal());
		Assert.Equal("001C", v_ficha.GetProperty("sf_ggclipr").GetString());
		// Observations are sent as a plain map, NOTA to text, but read back with each value
		// wrapped in an object under "comentario".
		Assert.Equal("Urgente", v_ficha.GetProperty("ggofeobs").GetProperty("NOTA").GetProperty("comentario").GetString());
	}

	[Fact]
	public async Task Revisions_are_listed_read_patched_and_deleted()
	{
		var (_, v_oferta, _) = await Crea();

		Assert.Equal(1, (await Cliente.Json(HttpMethod.Get, $"{v_oferta}/revisiones")).GetArrayLength());
		await Cliente.Json(HttpMethod.Patch, $"{v_oferta}/revisiones/1", Http.Parche("ggestado_cod", "ACEP"), HttpStatusCode.NoContent);
		JsonElement v_revision = await Cliente.Json(HttpMethod.Get, $"{v_oferta}/revisiones/1");
		Assert.Equal("ACEP", v_revision.GetProperty("ggestado_cod").GetString());
		Assert.Equal("Q1", v_revision.GetProperty("sf_quote").GetString());

		await Cliente.Json(HttpMethod.Delete, $"{v_oferta}/revisiones/1", p_estado: HttpStatusCode.NoContent);
		await Cliente.Json(HttpMethod.Get, $"{v_oferta}/revisiones/1", p_estado: HttpStatusCode.NotFound);
		// Once the revision is deleted, its lines are gone as well.
		await Cliente.Json(HttpMethod.Get, $"{v_oferta}/revisiones/1/capitulos/1/lineas/1", p_estado: HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task A_line_is_added_with_its_net_amount_then_patched_and_the_revision_follows()
	{
		var (_, v_oferta, _) = await Crea();
		string v_lineas = $"{v_oferta}/revisiones/1/capitulos/2/lineas";

		var (v_ubicacion, v_creada) = await Cliente.Creado(v_lineas, new { sf_ggofelin = "L-D", gaart_cod = "D", c_uni1 = 4, pr_precio = 25, pj_dtomed = 10 });

		Assert.Equal($"{v_lineas}/2", new Uri(v_ubicacion).AbsolutePath);
		Assert.Equal(2, v_creada.GetProperty("n_lin").GetInt32());
		Assert.Equal(90m, v_creada.GetProperty("i_netoext").GetDecimal());
		// The revision total follows the new line: 28 + 90 = 118.
		Assert.Equal(118m, (await Cliente.Json(HttpMethod.Get, $"{v_oferta}/revisiones/1")).GetProperty("i_ofeext").GetDecimal());
		await Cliente.Json(HttpMethod.Patch, $"{v_lineas}/2", Http.Parche("c_uni1", 2), HttpStatusCode.NoContent);
		JsonElement v_linea = await Cliente.Json(HttpMethod.Get, $"{v_lineas}/2");
		// Patching c_uni1 to 2 recalculates the line: 2 × 25 = 50 gross (i_brutoemp), less 10%
		// gives 45.
		Assert.Equal(45m, v_linea.GetProperty("i_netoext").GetDecimal());
		Assert.Equal(50m, v_linea.GetProperty("i_brutoemp").GetDecimal());
		Assert.Equal(["C", "D"], (await Cliente.Json(HttpMethod.Get, $"{v_lineas}?orden=n_lin")).EnumerateArray().Select(p => p.GetProperty("gaart_cod").GetString()));
	}

	[Fact]
	public async Task A_deleted_line_changes_the_revision_amount()
	{
		var (_, v_oferta, _) = await Crea();

		await Cliente.Json(HttpMethod.Delete, $"{v_oferta}/revisiones/1/capitulos/1/lineas/1", p_estado: HttpStatusCode.NoContent);

		Assert.Equal(8m, (await Cliente.Json(HttpMethod.Get, v_oferta)).GetProperty("i_ofeext").GetDecimal());
		await Cliente.Json(HttpMethod.Get, $"{v_oferta}/revisiones/1/capitulos/1/lineas/1", p_estado: HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task Patch_address_changes_the_customer_address_that_the_offer_names()
	{
		var (v_grupo, v_oferta, _) = await Crea();

		// A patch made through the offer changes the customer's FAC address itself. ENV was never
		// created, so it answers 404.
		await Cliente.Json(HttpMethod.Patch, $"{v_oferta}/revisiones/1/direcciones/FAC", Http.Parche("dir", "Factura 2"), HttpStatusCode.NoContent);

		Assert.Equal("Factura 2", (await Cliente.Json(HttpMethod.Get, $"/clientes/{v_grupo}/1/direcciones/FAC")).GetProperty("dir").GetString());
		await Cliente.Json(HttpMethod.Patch, $"{v_oferta}/revisiones/1/direcciones/ENV", Http.Parche("dir", "x"), HttpStatusCode.NotFound);
	}

	[Fact]
	public async Task A_route_number_that_is_not_a_number_is_400_and_a_missing_offer_404()
	{
		var (v_grupo, _, _) = await Crea();

		// "uno" cannot be read as a number, which gives 400, while offer 2 is a valid number that
		// does not exist, which gives 404.
		await Cliente.Json(HttpMethod.Get, $"/ofertas-venta/{v_grupo}/E1/OV/uno", p_estado: HttpStatusCode.BadRequest);
		await Cliente.Json(HttpMethod.Get, $"/ofertas-venta/{v_grupo}/E1/OV/2", p_estado: HttpStatusCode.NotFound);
	}
}
