using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Devuelve una línea de una revisión.
/// </summary>
public class OfertasVentaDameLinea(NpgsqlDataSource p_bd) : IOfertasVentaDameLinea
{
	/// <inheritdoc/>
	public IOfertasVentaDameLinea.OfertasVentaDameLineaRespuestaOkLinea Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
		=> Lineas<IOfertasVentaDameLinea.OfertasVentaDameLineaRespuestaOkLinea>(p_bd, LINEA, new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin }).SingleOrDefault()
			?? throw new NoExisteException();
}
