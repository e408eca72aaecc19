using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.OfertasVenta;

/// <summary>
/// Las tablas de las ofertas de venta: ofertas (una fila por revisión), ofertas_capitulos y
/// ofertas_lineas.
/// </summary>
public static class TablasDeOfertas
{
	/// <summary>
	/// Condición de las filas de una oferta.
	/// </summary>
	public const string OFERTA = "empgrupo_cod = @p_empgrupo_cod and emp_cod = @p_emp_cod and ggofetip_cod = @p_ggofetip_cod and n_ofe = @p_n_ofe";

	/// <summary>
	/// Condición de las filas de una revisión.
	/// </summary>
	public const string REVISION = OFERTA + " and n_revision = @p_n_revision";

	/// <summary>
	/// Condición de las filas de un capítulo.
	/// </summary>
	public const string CAPITULO = REVISION + " and capitulo = @p_capitulo";

	/// <summary>
	/// Condición de una línea.
	/// </summary>
	public const string LINEA = CAPITULO + " and n_lin = @p_n_lin";

	/// <summary>
	/// Condición de la última revisión de cada oferta.
	/// </summary>
	public const string ULTIMA = "n_revision = (select max(r.n_revision) from ofertas r where (r.empgrupo_cod, r.emp_cod, r.ggofetip_cod, r.n_ofe) = (ofertas.empgrupo_cod, ofertas.emp_cod, ofertas.ggofetip_cod, ofertas.n_ofe))";

	/// <summary>
	/// Columnas de la revisión que da la petición de creación de la oferta.
	/// </summary>
	public static readonly string[] CAMPOS_REVISION = ["sf_quote", "sf_oportunidad", "ggclipr_cod", "rscodir_env", "rsocdir_fac", "f_ofe", "ggestado_cod", "su_ref_ofe", "ggestcampa_cod", "monedas_cod", "ggofeclasi", "ggofeobs"];

	/// <summary>
	/// Columnas que da la petición de creación de una línea.
	/// </summary>
	public static readonly string[] CAMPOS_LINEA = ["sf_ggofelin", "gaart_cod", "descrip", "gaalmnom_cod", "c_uni1", "pr_precio", "pj_dtomed", "obser", "f_entrprev", "ggofelcla", "ggofelobs"];

	/// <summary>
	/// Calcula los importes de una línea: el bruto es cantidad por precio y el neto, el bruto menos
	/// el descuento en porcentaje. Devuelve el neto.
	/// </summary>
	public const string IMPORTES = "update ofertas_lineas set i_brutoemp = c_uni1 * coalesce(pr_precio, 0), i_netoext = c_uni1 * coalesce(pr_precio, 0) * (1 - coalesce(pj_dtomed, 0) / 100) where " + LINEA + " returning i_netoext";

	/// <summary>
	/// Las revisiones que cumplen <paramref name="p_donde"/>, con la suma de los netos de sus
	/// líneas, el identificador en Salesforce de su cliente y cada observación como comentario.
	/// </summary>
	public static T[] Revisiones<T>(NpgsqlDataSource p_bd, string p_donde, object p_claves)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		return v_conexion.ConsultaJson<T>(
			"select to_jsonb(o) || jsonb_build_object('i_linext', t.total, 'i_ofeext', t.total, 'sf_ggclipr', c.sf_ggclipr, " +
			"'ggofeobs', (select jsonb_object_agg(key, jsonb_build_object('comentario', value #>> '{}')) from jsonb_each(o.ggofeobs))) " +
			$"from (select * from ofertas where {p_donde}) o " +
			"left join clientes c on (c.empgrupo_cod, c.ggclipr_cod) = (o.empgrupo_cod, o.ggclipr_cod) " +
			"cross join lateral (select coalesce(sum(l.i_netoext), 0) as total from ofertas_lineas l " +
			"where (l.empgrupo_cod, l.emp_cod, l.ggofetip_cod, l.n_ofe, l.n_revision) = (o.empgrupo_cod, o.emp_cod, o.ggofetip_cod, o.n_ofe, o.n_revision)) t " +
			"order by o.ggofetip_cod, o.n_ofe, o.n_revision",
			p_claves).ToArray();
	}

	/// <summary>
	/// Las líneas que cumplen <paramref name="p_donde"/>; un precio que falta vale 0.
	/// </summary>
	public static T[] Lineas<T>(NpgsqlDataSource p_bd, string p_donde, object p_claves)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		return v_conexion.ConsultaJson<T>(
			$"select to_jsonb(l) || jsonb_build_object('pr_precio', coalesce(l.pr_precio, 0)) from ofertas_lineas l where {p_donde} order by n_lin",
			p_claves).ToArray();
	}
}
