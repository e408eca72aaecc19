using System.Diagnostics;

namespace Dalrazo.Utilidades;

/// <summary>
/// Extensiones de las excepciones.
/// </summary>
public static class ExtensionesDeExcepcion
{
	/// <summary>
	/// Escribe la excepción, con su pila, en la traza.
	/// </summary>
	public static void Trazar(this Exception p_error)
		=> Trace.WriteLine(p_error.ToString());
}
