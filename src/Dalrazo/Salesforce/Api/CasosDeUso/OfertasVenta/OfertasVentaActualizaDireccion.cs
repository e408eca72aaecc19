/*
 * Applies a JSON patch to one rsocdir row: the address of the offer's client that the given
 * revision points to, as its invoice or its delivery address. The row is found through the
 * revision and the client, not by a code the caller passes.
 */
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Salesforce.Api.CasosDeUso.Rsociales;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Actualiza la dirección del cliente que una revisión nombra para un tipo (FAC o ENV).
/// </summary>
public class OfertasVentaActualizaDireccion(NpgsqlDataSource p_bd) : IOfertasVentaActualizaDireccion
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, IOfertasVentaActualizaDireccion.OfertasVentaActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_operaciones)
	{
		// Fac selects the rsocdir_fac column of the revision. Every other value selects
		// rscodir_env.
		string v_columna = p_tipo == IOfertasVentaActualizaDireccion.OfertasVentaActualizaDirecciontipoParametro.Fac ? "rsocdir_fac" : "rscodir_env";
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		// The row is the one whose rsocial_cod is the client's and whose rsocdir_cod is the
		// revision's chosen code. If the revision does not exist, the subquery has no row and
		// nothing matches. Every column of TablaRsocdir.CAMPOS except the first can be patched.
		v_conexion.ActualizaConParche(
			"rsocdir",
			TablaRsocdir.CAMPOS[1..],
			$"(rsocial_cod, rsocdir_cod) = (select c.rsocial_cod, o.{v_columna} from (select * from ofertas where {REVISION}) o join clientes c on (c.empgrupo_cod, c.ggclipr_cod) = (o.empgrupo_cod, o.ggclipr_cod))",
			new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision },
			p_operaciones);
	}
}
