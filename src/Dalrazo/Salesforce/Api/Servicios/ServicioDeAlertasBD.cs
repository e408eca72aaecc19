using Microsoft.Extensions.Options;
using Dalrazo.Bd.Utilidades;
using Dalrazo.Bd.Servicios;
using Dalrazo.Salesforce.Api.Integraciones.Configuracion;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;

namespace Dalrazo.Salesforce.Api.Servicios;

/// <summary>
/// Servicio de alertas de base de datos para Salesforce.
/// </summary>
public class ServicioDeAlertasBD : ServicioDeAlertasBDBase
{
	private readonly OpcionesSalesforce opciones;

	/// <summary>
	/// Constructor del servicio de alertas de base de datos.
	/// </summary>
	/// <param name="p_servicios">Proveedor de servicios.</param>
	/// <param name="p_opciones">Opciones de configuración.</param>
	public ServicioDeAlertasBD(IServiceProvider p_servicios, IOptions<OpcionesSalesforce> p_opciones) : base(p_servicios)
	{
		// Options are read once here, so configuration changes after startup are not seen by this
		// singleton.
		opciones = p_opciones.Value;
		// The event name is traced as configured, so a null value shows as empty even though
		// Eventos falls back to "SALESFORCE".
		Trace.WriteLine($"$ServicioDeAlertasBD - OpcionesSalesforce.Evento = {opciones.Evento}");
	}

	/// <summary>
	/// Eventos suscritos.
	/// </summary>
	protected override string[] Eventos => [opciones.Evento ?? "SALESFORCE"];

	/// <summary>
	/// Método llamado cuando se suscriben los eventos.
	/// </summary>
	/// <param name="p_servicios">Proveedor de servicios.</param>
	/// <param name="p_args">Argumentos de suscripción.</param>
	protected override Task SubscritoAsync(IServiceProvider p_servicios, SubscritoEventArgs p_args)
	{
		// Nothing needs to run on subscription; alerts are handled only in RecibidoAsync.
		return Task.CompletedTask;
	}

	/// <summary>
	/// Método llamado cuando se reciben eventos.
	/// </summary>
	/// <param name="p_servicios">Proveedor de servicios.</param>
	/// <param name="p_args">Argumentos de eventos recibidos.</param>
	protected override async Task RecibidoAsync(IServiceProvider p_servicios, RecibidoEventArgs p_args)
	{
		// Resolved on every alert from the provider passed in by the base class, not held in a
		// field. The integration therefore lives as long as that provider, not as long as this
		// singleton.
		IIntegracionesCrea integraciones = p_servicios.GetRequiredService<IIntegracionesCrea>();
		await integraciones.Ejecuta();
	}
}
