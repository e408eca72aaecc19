namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Crea un proveedor.
/// </summary>
public interface IProveedoresCrea
{
	/// <summary>
	/// Guarda el proveedor con un código nuevo.
	/// </summary>
	ProveedoresCreaRespuestaCreadoProveedor Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_sf_ggclipr, string? p_ggclipr_nom, string p_rsocial_cod, string? p_web, string? p_portes_pd, string? p_albval_sn, string? p_detaliva_sn, int p_tipfactalb, int p_gvfacnivel_cod, int? p_n_copfactu, int? p_n_copfaccli, DateTime? p_f_alta, DateTime? p_f_baja, string? p_ncodprove, string? p_ggmenvio_cod, string? p_ggvehiculo_cod, string? p_monedas_cod, string? p_ggestado_cod, int? p_central_cod, string? p_gatariftip_def, string? p_idiomas_cod, int? p_gvagente_cod, int p_ggclipr_fac, string? p_gaunitip_pr, string? p_factutipo_cod, string? p_ggalbtip_cod, string? p_ggfacagrup_cod, string? p_modo_firma_fact, string? p_rsocial_nom, IDictionary<string, string>? p_ggcliclasi, IDictionary<string, string>? p_ggcliprobs);

	/// <summary>
	/// Proveedor creado.
	/// </summary>
	public record ProveedoresCreaRespuestaCreadoProveedor(int Ggclipr_cod);
}
