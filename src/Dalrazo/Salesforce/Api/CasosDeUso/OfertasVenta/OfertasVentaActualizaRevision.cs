/*
 * Patches the columns of one revision row of ofertas.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Dalrazo.Jsons.Modelos;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Actualiza una revisión de una oferta de venta.
/// </summary>
public class OfertasVentaActualizaRevision(NpgsqlDataSource p_bd) : IOfertasVentaActualizaRevision
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, JsonPatchOperacion[] p_operaciones)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		// Only the CAMPOS_REVISION columns can be patched. The row is picked by the full revision
		// key. No transaction is used, because there is a single statement.
		v_conexion.ActualizaConParche("ofertas", CAMPOS_REVISION, REVISION, new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision }, p_operaciones);
	}
}
