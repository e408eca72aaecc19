namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Devuelve la ficha de un cliente.
/// </summary>
public interface IClientesDameFicha
{
	/// <summary>
	/// Devuelve el cliente.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El cliente no existe.</exception>
	ClientesDameFichaRespuestaOkCliente Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod);

	/// <summary>
	/// Cliente.
	/// </summary>
	public record ClientesDameFichaRespuestaOkCliente(string? Sf_ggclipr, int Ggclipr_cod, string? Ggclipr_nom, string? Rsocial_cod, string? Web, decimal? Riesgocon, string? Portes_pd, string? Albval_sn, string? Detaliva_sn, int Tipfactalb, int Gvfacnivel_cod, int? N_copfactu, int? N_copfaccli, DateTime? F_alta, DateTime? F_baja, string? Ncodprove, string? Ggmenvio_cod, string? Ggvehiculo_cod, string? Monedas_cod, string? Ggestado_cod, int? Central_cod, string? Gatariftip_def, string? Idiomas_cod, int? Gvagente_cod, int Ggclipr_fac, string? Gaunitip_pr, string? Factutipo_cod, string? Ggalbtip_cod, string? Ggfacagrup_cod, string? Modo_firma_fact, string? Rsocial_nom, ClientesDameFichaRespuestaOkCliente.CondicionCliente? Rsoccondi, IDictionary<string, string>? Ggcliclasi, IDictionary<string, string>? Ggcliprobs)
	{
		/// <summary>
		/// Condición de cobro del cliente.
		/// </summary>
		public record CondicionCliente(string? Descrip, string? Fpago_cod, int? Diapag1, int? Diapag2, int? Diapag3, string? Fin_mes_sn, int? Diapag4);
	}
}
