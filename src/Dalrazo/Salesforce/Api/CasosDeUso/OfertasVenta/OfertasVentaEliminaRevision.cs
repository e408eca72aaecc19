/*
 * Deletes one revision together with its chapters and lines in one transaction, so either all
 * three go or none do.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Dapper;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Elimina una revisión de una oferta de venta con sus capítulos y líneas.
/// </summary>
public class OfertasVentaEliminaRevision(NpgsqlDataSource p_bd) : IOfertasVentaEliminaRevision
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		var v_claves = new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision };
		// Lines go first, then chapters, then the revision row. This order leaves no line or
		// chapter referring to a revision that is already gone.
		v_conexion.Execute($"delete from ofertas_lineas where {REVISION}", v_claves, v_transaccion);
		v_conexion.Execute($"delete from ofertas_capitulos where {REVISION}", v_claves, v_transaccion);
		// All three statements use the same REVISION condition and keys, so the other revisions of
		// the same offer are left as they are.
		v_conexion.Elimina("ofertas", REVISION, v_claves, v_transaccion);
		v_transaccion.Commit();
	}
}
