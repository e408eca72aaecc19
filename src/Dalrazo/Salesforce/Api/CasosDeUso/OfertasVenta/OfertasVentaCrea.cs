/*
 * Creates an offer and writes its header, its chapters and their lines in one transaction. The
 * header is written as revision 1. It then returns the numbers it assigned and the lines' amounts.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Dapper;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Crea una oferta de venta con su primera revisión, sus capítulos y sus líneas.
/// </summary>
public class OfertasVentaCrea(NpgsqlDataSource p_bd) : IOfertasVentaCrea
{
	/// <inheritdoc/>
	public IOfertasVentaCrea.Oferta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_sf_quote, string? p_sf_oportunidad, string p_ggofetip_cod, int p_ggclipr_cod, string? p_rscodir_env, string? p_rsocdir_fac, DateTime p_f_ofe, string? p_ggestado_cod, string? p_su_ref_ofe, string? p_ggestcampa_cod, string? p_monedas_cod, IOfertasVentaCrea.Capitulo?[] p_capitulos, IDictionary<string, string?>? p_ggofeclasi, IDictionary<string, string?>? p_ggofeobs)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		// The next offer number is counted per group, company and offer type. With offers 1 to 7
		// it gives 8, and with none it gives 1.
		int v_n_ofe = v_conexion.ExecuteScalar<int>(
			"select coalesce(max(n_ofe), 0) + 1 from ofertas where empgrupo_cod = @p_empgrupo_cod and emp_cod = @p_emp_cod and ggofetip_cod = @p_ggofetip_cod",
			new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod },
			v_transaccion);
		// A new offer always starts at revision 1.
		const int v_n_revision = 1;
		v_conexion.InsertaJson("ofertas", new
		{
			p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, v_n_ofe, v_n_revision, p_sf_quote, p_sf_oportunidad, p_ggclipr_cod, p_rscodir_env, p_rsocdir_fac,
			p_f_ofe, p_ggestado_cod, p_su_ref_ofe, p_ggestcampa_cod, p_monedas_cod, p_ggofeclasi, p_ggofeobs
		}, v_transaccion);

		List<IOfertasVentaCrea.Oferta.Capitulo> v_capitulos = [];
		// Null chapters are skipped. Chapter codes come from the count of chapters already
		// written, so [A, null, B] gets codes 1 and 2.
		foreach (IOfertasVentaCrea.Capitulo v_capitulo in p_capitulos.OfType<IOfertasVentaCrea.Capitulo>())
		{
			int v_capitulo_cod = v_capitulos.Count + 1;
			v_conexion.InsertaJson("ofertas_capitulos", new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, v_n_ofe, v_n_revision, capitulo = v_capitulo_cod, v_capitulo.Descrip }, v_transaccion);
			List<IOfertasVentaCrea.Oferta.Capitulo.Linea> v_lineas = [];
			// A null Lineas list counts as empty, and null lines are skipped. Line numbers restart
			// at 1 in each chapter.
			foreach (IOfertasVentaCrea.Capitulo.Linea v_linea in (v_capitulo.Lineas ?? []).OfType<IOfertasVentaCrea.Capitulo.Linea>())
			{
				int v_n_lin = v_lineas.Count + 1;
				// Only i_brutoemp is computed here, with a missing price taken as 0. I_netoext is
				// stored as the caller sent it, because IMPORTES is not run on these lines.
				v_conexion.InsertaJson("ofertas_lineas", new
				{
					p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, v_n_ofe, v_n_revision, capitulo = v_capitulo_cod, v_n_lin, v_linea.Sf_ggofelin, v_linea.Gaart_cod, v_linea.Descrip, v_linea.Gaalmnom_cod,
					v_linea.C_uni1, v_linea.Pr_precio, v_linea.Pj_dtomed, i_brutoemp = v_linea.C_uni1 * (v_linea.Pr_precio ?? 0), v_linea.I_netoext, v_linea.Obser, v_linea.F_entrprev, v_linea.Ggofelcla, v_linea.Ggofelobs
				}, v_transaccion);
				v_lineas.Add(new(v_n_lin, v_linea.Gaart_cod, v_linea.C_uni1, v_linea.Pr_precio, v_linea.Pj_dtomed, v_linea.I_netoext));
			}
			v_capitulos.Add(new(v_capitulo_cod, v_capitulo.Descrip, [.. v_lineas]));
		}
		v_transaccion.Commit();
		// The total is the sum of the line nets over all chapters. For example, a chapter with
		// nets 10 and 5 and another with 7 give 22.
		return new(p_ggofetip_cod, v_n_ofe, v_n_revision, v_capitulos.Sum(p => p.Lineas.Sum(q => q.I_netoext)), [.. v_capitulos]);
	}
}
