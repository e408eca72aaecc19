using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Salesforce.Api.CasosDeUso.Rsociales;
using Dapper;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso;

/// <summary>
/// Datos de clientes o proveedores: sus fichas en la tabla <c>p_tabla</c>, sus contactos en
/// <c>p_tabla_contactos</c> y el enlace de cada tipo de dirección con la dirección (rsocdir) de su
/// razón social en <c>p_tabla_direcciones</c>. La ficha es (empgrupo_cod, ggclipr_cod), guardada con
/// su emp_cod, y las rutas que dan emp_cod leen con él.
/// </summary>
/// <param name="p_bd">Base de datos.</param>
/// <param name="p_tabla">Tabla de las fichas.</param>
/// <param name="p_campos">Columnas que da la petición de creación de la ficha.</param>
public class TablasDeTerceros(NpgsqlDataSource p_bd, string p_tabla, string[] p_campos)
{
	private static readonly string[] CAMPOS_CONTACTO = ["sf_cod", "contactip_cod", "nombre", "telefonos", "telefax", "e_mail", "comentario", "telefmovil", "rsocdir_cod", "rsoccontacla"];
	private const string FICHA = "empgrupo_cod = @p_empgrupo_cod and ggclipr_cod = @p_ggclipr_cod";
	private const string CONTACTO = FICHA + " and contactip_cod = @p_contactip_cod and nombre = @p_nombre";
	private const string DIRECCION = FICHA + " and tipo = @p_tipo";

	/// <summary>
	/// Las fichas de la empresa, filtradas, ordenadas y paginadas.
	/// </summary>
	public IEnumerable<T> Lista<T>(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> Consulta<T>($"select to_jsonb(t) from {p_tabla} t where empgrupo_cod = @p_empgrupo_cod and emp_cod = @p_emp_cod order by ggclipr_cod", new { p_empgrupo_cod, p_emp_cod })
			.FiltraOrdenaYPagina(p_filtros, p_orden, p_pagina, p_elementos);

	/// <summary>
	/// La ficha.
	/// </summary>
	/// <exception cref="NoExisteException">No existe.</exception>
	public T Ficha<T>(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod)
		=> Consulta<T>($"select to_jsonb(t) from {p_tabla} t where {FICHA} and emp_cod = @p_emp_cod", new { p_empgrupo_cod, p_ggclipr_cod, p_emp_cod }).SingleOrDefault()
			?? throw new NoExisteException();

	/// <summary>
	/// Inserta la fila que <paramref name="p_fila"/> da para el código siguiente al mayor del grupo.
	/// </summary>
	/// <returns>El código de la ficha.</returns>
	public int Crea(string p_empgrupo_cod, Func<int, object> p_fila)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		int v_ggclipr_cod = v_conexion.ExecuteScalar<int>($"select coalesce(max(ggclipr_cod), 0) + 1 from {p_tabla} where empgrupo_cod = @p_empgrupo_cod", new { p_empgrupo_cod }, v_transaccion);
		v_conexion.InsertaJson(p_tabla, p_fila(v_ggclipr_cod), v_transaccion);
		v_transaccion.Commit();
		return v_ggclipr_cod;
	}

	/// <summary>
	/// Aplica las operaciones JSON Patch a la ficha.
	/// </summary>
	public void Actualiza(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_operaciones)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		v_conexion.ActualizaConParche(p_tabla, p_campos, $"{FICHA} and emp_cod = @p_emp_cod", new { p_empgrupo_cod, p_emp_cod, p_ggclipr_cod }, p_operaciones);
	}

	/// <summary>
	/// Los contactos de la ficha, filtrados, ordenados y paginados.
	/// </summary>
	public IEnumerable<T> Contactos<T>(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> Consulta<T>($"select to_jsonb(t) from {p_tabla}_contactos t where {FICHA} order by contactip_cod, nombre", new { p_empgrupo_cod, p_ggclipr_cod })
			.FiltraOrdenaYPagina(p_filtros, p_orden, p_pagina, p_elementos);

	/// <summary>
	/// El contacto.
	/// </summary>
	/// <exception cref="NoExisteException">No existe.</exception>
	public T Contacto<T>(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
		=> Consulta<T>($"select to_jsonb(t) from {p_tabla}_contactos t where {CONTACTO}", new { p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre }).SingleOrDefault()
			?? throw new NoExisteException();

	/// <summary>
	/// Inserta el contacto <paramref name="p_contacto"/> (sus claves y las columnas de
	/// <see cref="CAMPOS_CONTACTO"/>) en la ficha.
	/// </summary>
	/// <exception cref="NoExisteException">La ficha no existe.</exception>
	public void CreaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, object p_contacto)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		Existe(v_conexion, v_transaccion, p_empgrupo_cod, p_emp_cod, p_ggclipr_cod);
		v_conexion.InsertaJson($"{p_tabla}_contactos", p_contacto, v_transaccion);
		v_transaccion.Commit();
	}

	/// <summary>
	/// Aplica las operaciones JSON Patch al contacto.
	/// </summary>
	public void ActualizaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod, JsonPatchOperacion[] p_operaciones)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		v_conexion.ActualizaConParche($"{p_tabla}_contactos", CAMPOS_CONTACTO, $"{CONTACTO} and emp_cod = @p_emp_cod", new { p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod }, p_operaciones);
	}

	/// <summary>
	/// Elimina el contacto.
	/// </summary>
	/// <exception cref="NoExisteException">No existe.</exception>
	public void EliminaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod)
		=> Elimina($"{p_tabla}_contactos", $"{CONTACTO} and emp_cod = @p_emp_cod", new { p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod });

	/// <summary>
	/// Las direcciones de la ficha con su tipo, filtradas, ordenadas y paginadas.
	/// </summary>
	public IEnumerable<T> Direcciones<T>(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
		=> Consulta<T>($"{DIRECCIONES} where {FICHA} order by d.rsocdir_cod", new { p_empgrupo_cod, p_ggclipr_cod })
			.FiltraOrdenaYPagina(p_filtros, p_orden, p_pagina, p_elementos);

	/// <summary>
	/// La dirección de la ficha de ese tipo (SOC, ENV, FAC, PAG o COR).
	/// </summary>
	/// <exception cref="NoExisteException">No existe.</exception>
	public T Direccion<T>(string p_empgrupo_cod, int p_ggclipr_cod, string p_tipo)
		=> Consulta<T>($"{DIRECCIONES} where {DIRECCION}", new { p_empgrupo_cod, p_ggclipr_cod, p_tipo }).SingleOrDefault()
			?? throw new NoExisteException();

	/// <summary>
	/// Guarda la dirección <paramref name="p_direccion"/> (columnas de <see cref="TablaRsocdir.CAMPOS"/>)
	/// en la razón social de la ficha y la enlaza con la ficha bajo su tipo.
	/// </summary>
	/// <returns>El código de la dirección.</returns>
	/// <exception cref="NoExisteException">La ficha no existe.</exception>
	public string CreaDireccion(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, string p_tipo, object p_direccion)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		using NpgsqlTransaction v_transaccion = v_conexion.BeginTransaction();
		string v_rsocial_cod = Existe(v_conexion, v_transaccion, p_empgrupo_cod, p_emp_cod, p_ggclipr_cod);
		string v_rsocdir_cod = TablaRsocdir.Inserta(v_conexion, v_transaccion, v_rsocial_cod, p_direccion);
		v_conexion.Execute(
			$"insert into {p_tabla}_direcciones (empgrupo_cod, emp_cod, ggclipr_cod, tipo, rsocial_cod, rsocdir_cod) values (@p_empgrupo_cod, @p_emp_cod, @p_ggclipr_cod, @p_tipo, @v_rsocial_cod, @v_rsocdir_cod)",
			new { p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo, v_rsocial_cod, v_rsocdir_cod },
			v_transaccion);
		v_transaccion.Commit();
		return v_rsocdir_cod;
	}

	/// <summary>
	/// Aplica las operaciones JSON Patch a la dirección de la ficha de ese tipo; las rutas nombran
	/// los campos de la dirección que da su petición de creación.
	/// </summary>
	public void ActualizaDireccion(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, string p_tipo, JsonPatchOperacion[] p_operaciones)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		v_conexion.ActualizaConParche(
			"rsocdir",
			TablaRsocdir.CAMPOS[1..],
			$"(rsocial_cod, rsocdir_cod) = (select rsocial_cod, rsocdir_cod from {p_tabla}_direcciones where {DIRECCION} and emp_cod = @p_emp_cod)",
			new { p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo },
			p_operaciones);
	}

	/// <summary>
	/// Quita a la ficha su dirección de ese tipo.
	/// </summary>
	/// <exception cref="NoExisteException">No existe.</exception>
	public void EliminaDireccion(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, string p_tipo)
		=> Elimina($"{p_tabla}_direcciones", $"{DIRECCION} and emp_cod = @p_emp_cod", new { p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo });

	private string DIRECCIONES => $"select to_jsonb(r) || jsonb_build_object('tipo', d.tipo) from {p_tabla}_direcciones d join rsocdir r using (rsocial_cod, rsocdir_cod)";

	private IEnumerable<T> Consulta<T>(string p_sql, object p_parametros)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		return v_conexion.ConsultaJson<T>(p_sql, p_parametros);
	}

	private string Existe(NpgsqlConnection p_conexion, NpgsqlTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod)
		=> p_conexion.QuerySingleOrDefault<string>($"select coalesce(rsocial_cod, '') from {p_tabla} where {FICHA} and emp_cod = @p_emp_cod", new { p_empgrupo_cod, p_emp_cod, p_ggclipr_cod }, p_transaccion)
			?? throw new NoExisteException();

	private void Elimina(string p_tablaDeFilas, string p_donde, object p_claves)
	{
		using NpgsqlConnection v_conexion = p_bd.OpenConnection();
		v_conexion.Elimina(p_tablaDeFilas, p_donde, p_claves);
	}
}
