namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones;

/// <summary>
/// Envía a Salesforce los registros de integración pendientes.
/// </summary>
public interface IIntegracionesCrea
{
	/// <summary>
	/// Envía cada registro pendiente y lo marca con el resultado.
	/// </summary>
	/// <returns>Los registros procesados.</returns>
	Task<Integracion[]> Ejecuta();

	/// <summary>
	/// Registro de integración procesado.
	/// </summary>
	/// <param name="N_sec">Número de secuencia.</param>
	/// <param name="Estado">Estado tras el envío.</param>
	/// <param name="Fecha">Fecha del envío.</param>
	/// <param name="Observaciones">Identificador en Salesforce, o el error.</param>
	public record Integracion(long N_sec, Integracion.IntegracionEstado Estado, DateTime? Fecha, string? Observaciones)
	{
		/// <summary>
		/// Estado de un registro de integración.
		/// </summary>
		public enum IntegracionEstado
		{
			/// <summary>Pendiente.</summary>
			Pen,
			/// <summary>Enviado.</summary>
			Ok,
			/// <summary>Rechazado.</summary>
			Nok
		}
	}
}
