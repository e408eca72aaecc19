using Dalrazo.Inyecciones.Modelos;
using Dalrazo.Inyecciones.Configuraciones;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Dalrazo.Salesforce.Api.Servicios;
using Dalrazo.Salesforce.Api.CasosDeUso;

namespace Dalrazo.Salesforce.Api;

/// <summary>
/// Módulo de la API de Salesforce.
/// </summary>
public class Modulo : IModulo
{
	/// <summary>
	/// Configura los servicios para el módulo de Salesforce.
	/// </summary>
	/// <param name="p_opciones">Opciones de configuración de servicios.</param>
	/// <param name="p_configuracion">Configuración de la aplicación.</param>
	/// <param name="p_entorno">Entorno de ejecución.</param>
	public void ConfiguraServicios(ProveedorDeOpcionesDeInyeccion p_opciones, IConfiguration p_configuracion, string p_entorno)
	{
		// Registered as a singleton first so that the hosted service below and any class that
		// injects ServicioDeAlertasBD share one instance.
		p_opciones.Servicios().IncluyeSingleton<ServicioDeAlertasBD>();

		p_opciones.Inyecciones().Usa(p_servicios =>
		{
			// The factory resolves the singleton registered above. Calling
			// AddHostedService<ServicioDeAlertasBD>() directly would create a second, separate
			// instance, and that one would be the one receiving alerts.
			p_servicios.AddHostedService(p => p.GetRequiredService<ServicioDeAlertasBD>());
			p_servicios.IncluyeCasosDeUso(p_configuracion);
		});
	}

	/// <summary>
	/// Configura la aplicación para el módulo de Salesforce.
	/// </summary>
	/// <param name="p_opciones">Opciones de configuración de la aplicación.</param>
	/// <param name="p_entorno">Entorno de ejecución.</param>
	public void ConfiguraAplicacion(ProveedorDeOpcionesDeConfiguracion p_opciones, IHostEnvironment p_entorno)
	{
	}
}
