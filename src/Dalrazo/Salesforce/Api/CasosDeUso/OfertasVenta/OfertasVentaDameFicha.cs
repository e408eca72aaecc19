using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Npgsql;
using static Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta.TablasDeOfertas;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Devuelve una oferta de venta: su última revisión.
/// </summary>
public class OfertasVentaDameFicha(NpgsqlDataSource p_bd) : IOfertasVentaDameFicha
{
	/// <inheritdoc/>
	public IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
		=> Revisiones<IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta>(p_bd, $"{OFERTA} and {ULTIMA}", new { p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe }).SingleOrDefault()
			?? throw new NoExisteException();
}
