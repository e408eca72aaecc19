namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Devuelve una revisión de una oferta de venta.
/// </summary>
public interface IOfertasVentaDameRevision
{
	/// <summary>
	/// Devuelve la revisión.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La revisión no existe.</exception>
	OfertasVentaDameRevisionRespuestaOkRevision Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision);

	/// <summary>
	/// Revisión de la oferta.
	/// </summary>
	public record OfertasVentaDameRevisionRespuestaOkRevision(string Ggofetip_cod, int N_ofe, DateTime F_ofe, string? Atte, decimal I_linext, decimal I_ofeext, string? Monedas_cod, string? Ggestado_cod, int N_revision, DateTime? F_caducidad, string? Sf_quote, string? Sf_ggclipr, IDictionary<string, string>? Ggofeclasi, IDictionary<string, OfertasVentaDameRevisionRespuestaOkRevision.Observacion>? Ggofeobs)
	{
		/// <summary>
		/// Observación de la oferta.
		/// </summary>
		public record Observacion(string? Comentario, string? Incid_sn);
	}
}
