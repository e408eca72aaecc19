namespace Dalrazo.Bd.Utilidades;

/// <summary>
/// Datos de la suscripción a los eventos de la base de datos.
/// </summary>
/// <param name="p_eventos">Eventos escuchados.</param>
public class SubscritoEventArgs(string[] p_eventos) : EventArgs
{
	/// <summary>
	/// Eventos escuchados.
	/// </summary>
	public string[] Eventos { get; } = p_eventos;
}
