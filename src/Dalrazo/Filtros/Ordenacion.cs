using Dalrazo.CasosDeUso.Excepciones;

namespace Dalrazo.Filtros;

/// <summary>
/// Ordenación de una lista: campos por orden de prioridad, ascendentes o descendentes.
/// </summary>
/// <param name="p_criterios">Criterios de la ordenación.</param>
public class Ordenacion(IReadOnlyList<(string Campo, bool Descendente)> p_criterios)
{
	/// <summary>
	/// Criterios de la ordenación; vacía si no hay orden.
	/// </summary>
	public IReadOnlyList<(string Campo, bool Descendente)> Criterios { get; } = p_criterios;

	/// <summary>
	/// Crea la ordenación del texto campo[,-campo...]; un '-' delante ordena de forma descendente.
	/// Sin texto, ningún orden.
	/// </summary>
	/// <exception cref="ParametrosIncorrectosException">El texto está mal formado.</exception>
	public static Ordenacion Crea(string? p_texto)
		=> new(string.IsNullOrEmpty(p_texto)
			? []
			: p_texto.Split(',').Select(p => p.Trim().TrimStart('-') is var v_campo && v_campo != ""
				? (v_campo, p.Trim().StartsWith('-'))
				: throw new ParametrosIncorrectosException($"Orden mal formado: '{p}'.")).ToArray());
}
