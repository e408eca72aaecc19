namespace Dalrazo.Bd.Utilidades;

/// <summary>
/// Datos de una alerta recibida de la base de datos.
/// </summary>
/// <param name="p_evento">Canal de la alerta.</param>
/// <param name="p_datos">Carga de la alerta.</param>
public class RecibidoEventArgs(string p_evento, string p_datos) : EventArgs
{
	/// <summary>
	/// Canal de la alerta.
	/// </summary>
	public string Evento { get; } = p_evento;

	/// <summary>
	/// Carga de la alerta.
	/// </summary>
	public string Datos { get; } = p_datos;
}
