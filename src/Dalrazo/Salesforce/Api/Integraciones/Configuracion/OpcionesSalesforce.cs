namespace Dalrazo.Salesforce.Api.Integraciones.Configuracion;

/// <summary>
/// Opciones de la integración con Salesforce (sección Salesforce).
/// </summary>
public class OpcionesSalesforce
{
	/// <summary>
	/// Evento de la base de datos que lanza la integración.
	/// </summary>
	public string? Evento { get; set; }

	/// <summary>
	/// Dirección base del API REST de Salesforce.
	/// </summary>
	public string? Url { get; set; }
}
