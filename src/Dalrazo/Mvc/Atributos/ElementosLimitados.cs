using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Mvc.Atributos;

/// <summary>
/// Limita los elementos de una página a entre 1 y 1000.
/// </summary>
public class ElementosLimitados() : RangeAttribute(1, 1000);
