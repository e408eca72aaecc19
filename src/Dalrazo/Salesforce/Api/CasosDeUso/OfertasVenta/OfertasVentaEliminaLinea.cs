/*
 * Deletes one line of a revision by its full key.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Elimina una línea de una revisión.
/// </summary>
public class OfertasVentaEliminaLinea(NpgsqlDataSource p_bd) : IOfertasVentaEliminaLinea
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		// No totals need updating here, because Revisiones sums the line nets each time it reads.
		v_conexion.Elimina("ofertas_lineas", LINEA, new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin });
	}
}
