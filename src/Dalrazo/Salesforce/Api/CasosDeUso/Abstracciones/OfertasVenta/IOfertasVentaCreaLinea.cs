namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Añade una línea a un capítulo de una revisión.
/// </summary>
public interface IOfertasVentaCreaLinea
{
	/// <summary>
	/// Guarda la línea con el número siguiente del capítulo y su importe neto de cantidad, precio y descuento.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El capítulo no existe.</exception>
	Linea Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, string p_sf_ggofelin, string p_gaart_cod, string? p_descrip, string? p_gaalmnom_cod, decimal p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, string? p_obser, DateTime? p_f_entrprev, IDictionary<string, string?>? p_ggofelcla, IDictionary<string, string?>? p_ggofelobs);

	/// <summary>
	/// Línea creada.
	/// </summary>
	public record Linea(int N_lin, string Gaart_cod, decimal C_uni1, decimal? Pr_precio, decimal? Pj_dtomed, decimal I_netoext);
}
