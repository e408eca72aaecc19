using Dalrazo.CasosDeUso.Excepciones;

namespace Dalrazo.Filtros;

/// <summary>
/// Condición de una lista: términos campo:valor que deben cumplirse todos.
/// </summary>
/// <param name="p_terminos">Términos de la condición.</param>
public class Condicion(IReadOnlyList<(string Campo, string Valor)> p_terminos)
{
	/// <summary>
	/// Términos de la condición; vacía si no hay condición.
	/// </summary>
	public IReadOnlyList<(string Campo, string Valor)> Terminos { get; } = p_terminos;

	/// <summary>
	/// Crea la condición del texto campo:valor[,campo:valor...]; sin texto, ninguna condición.
	/// </summary>
	/// <exception cref="ParametrosIncorrectosException">El texto está mal formado.</exception>
	public static Condicion Crea(string? p_texto)
		=> new(string.IsNullOrEmpty(p_texto)
			? []
			: p_texto.Split(',').Select(p => p.Split(':', 2) is [var v_campo, var v_valor] && v_campo.Trim() != ""
				? (v_campo.Trim(), v_valor)
				: throw new ParametrosIncorrectosException($"Filtro mal formado: '{p}'.")).ToArray());
}
