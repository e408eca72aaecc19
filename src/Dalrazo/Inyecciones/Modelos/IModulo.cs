using Dalrazo.Inyecciones.Configuraciones;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace Dalrazo.Inyecciones.Modelos;

/// <summary>
/// Módulo que configura sus servicios y su parte de la aplicación al arrancar.
/// </summary>
public interface IModulo
{
	/// <summary>
	/// Configura los servicios del módulo, antes de construir la aplicación.
	/// </summary>
	/// <param name="p_opciones">Opciones de configuración de servicios.</param>
	/// <param name="p_configuracion">Configuración de la aplicación.</param>
	/// <param name="p_entorno">Nombre del entorno de ejecución.</param>
	void ConfiguraServicios(ProveedorDeOpcionesDeInyeccion p_opciones, IConfiguration p_configuracion, string p_entorno);

	/// <summary>
	/// Configura la aplicación del módulo, una vez construida.
	/// </summary>
	/// <param name="p_opciones">Opciones de configuración de la aplicación.</param>
	/// <param name="p_entorno">Entorno de ejecución.</param>
	void ConfiguraAplicacion(ProveedorDeOpcionesDeConfiguracion p_opciones, IHostEnvironment p_entorno);
}
