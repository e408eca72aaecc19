namespace Dalrazo.CasosDeUso.Contexto;

/// <summary>
/// Paso de un modelo de caso de uso a otro modelo.
/// </summary>
public static class ExtensionesDeMapeo
{
	/// <summary>
	/// El resultado de aplicar <paramref name="p_mapeo"/> a <paramref name="p_valor"/>.
	/// </summary>
	public static TResultado MapeaA<T, TResultado>(this T p_valor, Func<T, TResultado> p_mapeo)
		=> p_mapeo(p_valor);
}
