namespace Dalrazo.Api.Atributos;

/// <summary>
/// Extensión (x-...) que el documento OpenAPI lleva en cada operación del controlador.
/// </summary>
/// <param name="p_nombre">Nombre de la extensión.</param>
/// <param name="p_valor">Valor de la extensión.</param>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
public class ExtensionOpenApi(string p_nombre, string p_valor) : Attribute
{
	/// <summary>
	/// Nombre de la extensión.
	/// </summary>
	public string Nombre { get; } = p_nombre;

	/// <summary>
	/// Valor de la extensión.
	/// </summary>
	public string Valor { get; } = p_valor;
}
