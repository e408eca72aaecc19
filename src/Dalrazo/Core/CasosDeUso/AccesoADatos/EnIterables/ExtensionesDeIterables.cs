using System.Globalization;
using System.Reflection;
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Filtros;

namespace Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;

/// <summary>
/// Filtrado, ordenación y paginación en memoria de las filas de una lista.
/// </summary>
public static class ExtensionesDeIterables
{
	/// <summary>
	/// Filtra las filas por <paramref name="p_filtros"/>, las ordena por <paramref name="p_orden"/> y
	/// devuelve la página <paramref name="p_pagina"/> (desde 1) de <paramref name="p_elementos"/>
	/// filas, o todas si no se dan elementos. Los campos son propiedades de <typeparamref name="T"/>,
	/// sin distinguir mayúsculas.
	/// </summary>
	/// <exception cref="ParametrosIncorrectosException">Un campo no es de <typeparamref name="T"/>.</exception>
	public static IEnumerable<T> FiltraOrdenaYPagina<T>(this IEnumerable<T> p_filas, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
	{
		foreach (var (v_campo, v_valor) in p_filtros.Terminos)
		{
			PropertyInfo v_propiedad = Propiedad<T>(v_campo);
			p_filas = p_filas.Where(p => string.Equals(Texto(v_propiedad.GetValue(p)), v_valor, StringComparison.OrdinalIgnoreCase));
		}
		IOrderedEnumerable<T>? v_ordenadas = null;
		foreach (var (v_campo, v_descendente) in p_orden.Criterios)
		{
			PropertyInfo v_propiedad = Propiedad<T>(v_campo);
			Func<T, object?> v_clave = p => v_propiedad.GetValue(p);
			v_ordenadas = (v_ordenadas, v_descendente) switch
			{
				(null, false) => p_filas.OrderBy(v_clave),
				(null, true) => p_filas.OrderByDescending(v_clave),
				(_, false) => v_ordenadas.ThenBy(v_clave),
				(_, true) => v_ordenadas.ThenByDescending(v_clave)
			};
		}
		p_filas = v_ordenadas ?? p_filas;
		return p_elementos is int v_elementos
			? p_filas.Skip((Math.Max(p_pagina ?? 1, 1) - 1) * v_elementos).Take(v_elementos)
			: p_filas;
	}

	private static PropertyInfo Propiedad<T>(string p_campo)
		=> typeof(T).GetProperty(p_campo, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
			?? throw new ParametrosIncorrectosException($"Campo desconocido: '{p_campo}'.");

	private static string? Texto(object? p_valor)
		=> p_valor is DateTime v_fecha ? v_fecha.ToString("yyyy-MM-dd") : Convert.ToString(p_valor, CultureInfo.InvariantCulture);
}
