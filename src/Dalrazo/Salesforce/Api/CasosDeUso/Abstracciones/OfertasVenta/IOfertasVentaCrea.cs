namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Crea una oferta de venta.
/// </summary>
public interface IOfertasVentaCrea
{
	/// <summary>
	/// Guarda la oferta con un número nuevo, su primera revisión y sus capítulos y líneas numerados.
	/// </summary>
	Oferta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_sf_quote, string? p_sf_oportunidad, string p_ggofetip_cod, int p_ggclipr_cod, string? p_rscodir_env, string? p_rsocdir_fac, DateTime p_f_ofe, string? p_ggestado_cod, string? p_su_ref_ofe, string? p_ggestcampa_cod, string? p_monedas_cod, Capitulo?[] p_capitulos, IDictionary<string, string?>? p_ggofeclasi, IDictionary<string, string?>? p_ggofeobs);

	/// <summary>
	/// Capítulo pedido.
	/// </summary>
	public record Capitulo(string Descrip, Capitulo.Linea?[]? Lineas)
	{
		/// <summary>
		/// Línea pedida.
		/// </summary>
		public record Linea(string Sf_ggofelin, string Gaart_cod, string? Descrip, string? Gaalmnom_cod, decimal C_uni1, decimal? Pr_precio, decimal? Pj_dtomed, decimal I_netoext, string? Obser, DateTime? F_entrprev, IDictionary<string, string?>? Ggofelcla, IDictionary<string, string?>? Ggofelobs);
	}

	/// <summary>
	/// Oferta creada.
	/// </summary>
	public record Oferta(string Ggofetip_cod, int N_ofe, int N_revision, decimal I_ofeext, Oferta.Capitulo[] Capitulos)
	{
		/// <summary>
		/// Capítulo creado.
		/// </summary>
		public record Capitulo(int Orden, string Descrip, Capitulo.Linea[] Lineas)
		{
			/// <summary>
			/// Línea creada.
			/// </summary>
			public record Linea(int N_lin, string Gaart_cod, decimal C_uni1, decimal? Pr_precio, decimal? Pj_dtomed, decimal I_netoext);
		}
	}
}
