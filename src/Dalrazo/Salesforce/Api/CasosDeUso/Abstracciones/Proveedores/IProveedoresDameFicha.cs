namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Devuelve la ficha de un proveedor.
/// </summary>
public interface IProveedoresDameFicha
{
	/// <summary>
	/// Devuelve el proveedor.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El proveedor no existe.</exception>
	ProveedoresDameFichaRespuestaOkProveedor Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod);

	/// <summary>
	/// Proveedor.
	/// </summary>
	public record ProveedoresDameFichaRespuestaOkProveedor(string? Sf_ggclipr, int Ggclipr_cod, string? Ggclipr_nom, string Rsocial_cod, string? Web, string? Portes_pd, string? Albval_sn, string? Detaliva_sn, int Tipfactalb, int Gvfacnivel_cod, int? Ggcomfactu, int? N_copfactu, int? N_copfaccli, DateTime? F_alta, DateTime? F_baja, string? Ncodprove, string? Rsaarcon_cod, string? Log_n, string? Ggmenvio_cod, string? Ggvehiculo_cod, string? Monedas_cod, string? Ggestado_cod, int? Central_cod, string? Ggmceco_cod, string? Ggdeptartip_cod, string? Gatariftip_def, string? Idiomas_cod, int? Gvagente_cod, int Ggclipr_fac, string? Gaunitip_pr, string? Gaccurec_cod, string? Factutipo_cod, string? Ggalbtip_cod, string? Ggfacagrup_cod, string? Modo_firma_fact, string? Rsocial_nom, IDictionary<string, string>? Ggcliclasi, IDictionary<string, string>? Ggcliprobs);
}
