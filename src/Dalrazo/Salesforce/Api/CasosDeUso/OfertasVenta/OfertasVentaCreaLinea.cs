/*
 * Adds a line to an existing chapter of a revision. It numbers the line after the highest number
 * already in that chapter, calculates its amounts with IMPORTES, and returns the computed net. All
 * of this happens in one transaction.
 */
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Dapper;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Añade una línea a un capítulo de una revisión.
/// </summary>
public class OfertasVentaCreaLinea(NpgsqlDataSource p_bd) : IOfertasVentaCreaLinea
{
	/// <inheritdoc/>
	public IOfertasVentaCreaLinea.Linea Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, string p_sf_ggofelin, string p_gaart_cod, string? p_descrip, string? p_gaalmnom_cod, decimal p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, string? p_obser, DateTime? p_f_entrprev, IDictionary<string, string?>? p_ggofelcla, IDictionary<string, string?>? p_ggofelobs)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		var v_capitulo = new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo };
		// The chapter is checked first, so a line is never added to a chapter that does not exist.
		// If the chapter is missing, NoExisteException is thrown.
		if (0 == v_conexion.ExecuteScalar<int>($"select count(*) from ofertas_capitulos where {CAPITULO}", v_capitulo, v_transaccion))
			throw new NoExisteException();
		int v_n_lin = v_conexion.ExecuteScalar<int>($"select coalesce(max(n_lin), 0) + 1 from ofertas_lineas where {CAPITULO}", v_capitulo, v_transaccion);
		v_conexion.InsertaJson("ofertas_lineas", new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, v_n_lin, p_sf_ggofelin, p_gaart_cod, p_descrip, p_gaalmnom_cod, p_c_uni1, p_pr_precio, p_pj_dtomed, p_obser, p_f_entrprev, p_ggofelcla, p_ggofelobs }, v_transaccion);
		// IMPORTES selects by @p_n_lin, so the assigned number is passed under that name.
		var v_linea = new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin = v_n_lin };
		// With c_uni1 3, pr_precio 20 and pj_dtomed 10, IMPORTES stores a gross of 60 and returns
		// a net of 54.
		decimal v_i_netoext = v_conexion.ExecuteScalar<decimal>(IMPORTES, v_linea, v_transaccion);
		v_transaccion.Commit();
		// Every field of the response except the net echoes the request.
		return new(v_n_lin, p_gaart_cod, p_c_uni1, p_pr_precio, p_pj_dtomed, v_i_netoext);
	}
}
