using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Devuelve una revisión de una oferta de venta.
/// </summary>
public class OfertasVentaDameRevision(NpgsqlDataSource p_bd) : IOfertasVentaDameRevision
{
	/// <inheritdoc/>
	public IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
		=> Revisiones<IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision>(p_bd, REVISION, new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision }).SingleOrDefault()
			?? throw new NoExisteException();
}
