using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Crea un proveedor.
/// </summary>
public class ProveedoresCrea(NpgsqlDataSource p_bd) : IProveedoresCrea
{
	/// <inheritdoc/>
	public IProveedoresCrea.ProveedoresCreaRespuestaCreadoProveedor Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_sf_ggclipr, string? p_ggclipr_nom, string p_rsocial_cod, string? p_web, string? p_portes_pd, string? p_albval_sn, string? p_detaliva_sn, int p_tipfactalb, int p_gvfacnivel_cod, int? p_n_copfactu, int? p_n_copfaccli, DateTime? p_f_alta, DateTime? p_f_baja, string? p_ncodprove, string? p_ggmenvio_cod, string? p_ggvehiculo_cod, string? p_monedas_cod, string? p_ggestado_cod, int? p_central_cod, string? p_gatariftip_def, string? p_idiomas_cod, int? p_gvagente_cod, int p_ggclipr_fac, string? p_gaunitip_pr, string? p_factutipo_cod, string? p_ggalbtip_cod, string? p_ggfacagrup_cod, string? p_modo_firma_fact, string? p_rsocial_nom, IDictionary<string, string>? p_ggcliclasi, IDictionary<string, string>? p_ggcliprobs)
		=> new(new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Crea(p_empgrupo_cod, v_ggclipr_cod => new
		{
			p_empgrupo_cod, p_emp_cod, ggclipr_cod = v_ggclipr_cod, p_sf_ggclipr, p_ggclipr_nom, p_rsocial_cod, p_web, p_portes_pd, p_albval_sn, p_detaliva_sn, p_tipfactalb, p_gvfacnivel_cod,
			p_n_copfactu, p_n_copfaccli, p_f_alta, p_f_baja, p_ncodprove, p_ggmenvio_cod, p_ggvehiculo_cod, p_monedas_cod, p_ggestado_cod, p_central_cod, p_gatariftip_def, p_idiomas_cod,
			p_gvagente_cod, p_ggclipr_fac, p_gaunitip_pr, p_factutipo_cod, p_ggalbtip_cod, p_ggfacagrup_cod, p_modo_firma_fact, p_rsocial_nom, p_ggcliclasi, p_ggcliprobs
		}));
}
