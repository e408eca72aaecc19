namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Devuelve una línea de una revisión.
/// </summary>
public interface IOfertasVentaDameLinea
{
	/// <summary>
	/// Devuelve la línea.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La línea no existe.</exception>
	OfertasVentaDameLineaRespuestaOkLinea Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin);

	/// <summary>
	/// Línea de la oferta.
	/// </summary>
	public record OfertasVentaDameLineaRespuestaOkLinea(decimal? Pj_dtomed, int N_lin, string? Descrip, decimal C_uni1, decimal Pr_precio, decimal I_netoext, decimal I_brutoemp, string Gaart_cod, string? Sf_ggofelin, IDictionary<string, string>? Ggofelcla, IDictionary<string, string>? Ggofelobs);
}
