namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// La tabla proveedores.
/// </summary>
public static class TablaProveedores
{
	/// <summary>
	/// Columnas que da la petición de creación de un proveedor.
	/// </summary>
	public static readonly string[] CAMPOS =
	[
		"sf_ggclipr", "ggclipr_nom", "rsocial_cod", "web", "portes_pd", "albval_sn", "detaliva_sn", "tipfactalb", "gvfacnivel_cod", "n_copfactu", "n_copfaccli", "f_alta", "f_baja",
		"ncodprove", "ggmenvio_cod", "ggvehiculo_cod", "monedas_cod", "ggestado_cod", "central_cod", "gatariftip_def", "idiomas_cod", "gvagente_cod", "ggclipr_fac", "gaunitip_pr",
		"factutipo_cod", "ggalbtip_cod", "ggfacagrup_cod", "modo_firma_fact", "rsocial_nom", "ggcliclasi", "ggcliprobs"
	];
}
