/*
 * Patches one offer line and recalculates its amounts in the same transaction, so the stored
 * amounts follow the patched quantity, price and discount.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Dalrazo.Jsons.Modelos;
using Dapper;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Actualiza una línea de una revisión y vuelve a calcular sus importes.
/// </summary>
public class OfertasVentaActualizaLinea(NpgsqlDataSource p_bd) : IOfertasVentaActualizaLinea
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, JsonPatchOperacion[] p_operaciones)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		// One key object serves both statements because LINEA and IMPORTES use the same parameter
		// names.
		var v_claves = new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin };
		v_conexion.ActualizaConParche("ofertas_lineas", CAMPOS_LINEA, LINEA, v_claves, p_operaciones, v_transaccion);
		// The recalculation must run after the patch to see the new values. With c_uni1 2,
		// pr_precio 10 and pj_dtomed 15, the gross is 20 and the net is 17.
		v_conexion.Execute(IMPORTES, v_claves, v_transaccion);
		v_transaccion.Commit();
	}
}
