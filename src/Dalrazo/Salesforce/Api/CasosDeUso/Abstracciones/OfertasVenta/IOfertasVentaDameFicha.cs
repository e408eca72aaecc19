namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Devuelve una oferta de venta.
/// </summary>
public interface IOfertasVentaDameFicha
{
	/// <summary>
	/// Devuelve la oferta con su última revisión.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La oferta no existe.</exception>
	OfertasVentaDameFichaRespuestaOkOferta Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe);

	/// <summary>
	/// Oferta de venta.
	/// </summary>
	public record OfertasVentaDameFichaRespuestaOkOferta(string Ggofetip_cod, int N_ofe, DateTime F_ofe, string? Atte, decimal I_linext, decimal I_ofeext, string? Monedas_cod, string? Ggestado_cod, int N_revision, DateTime? F_caducidad, string? Sf_quote, string? Sf_ggclipr, IDictionary<string, string>? Ggofeclasi, IDictionary<string, OfertasVentaDameFichaRespuestaOkOferta.Observacion>? Ggofeobs, IDictionary<string, OfertasVentaDameFichaRespuestaOkOferta.Descuento>? Ggofedtoc)
	{
		/// <summary>
		/// Observación de la oferta.
		/// </summary>
		public record Observacion(string? Comentario, string? Incid_sn);

		/// <summary>
		/// Descuento de la oferta.
		/// </summary>
		public record Descuento(decimal Pji_valor, decimal I_baseext, decimal I_dtorext);
	}
}
