using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Inyecciones.Configuraciones;

/// <summary>
/// Da a los módulos acceso a la colección de servicios de la aplicación.
/// </summary>
/// <param name="p_servicios">Colección de servicios de la aplicación.</param>
public class ProveedorDeOpcionesDeInyeccion(IServiceCollection p_servicios)
{
	/// <summary>
	/// Opciones para incluir servicios.
	/// </summary>
	public OpcionesDeServicios Servicios() => new(p_servicios);

	/// <summary>
	/// Opciones para actuar directamente sobre la colección de servicios.
	/// </summary>
	public OpcionesDeInyecciones Inyecciones() => new(p_servicios);

	/// <summary>
	/// Inclusión de servicios.
	/// </summary>
	public class OpcionesDeServicios(IServiceCollection p_servicios)
	{
		/// <summary>
		/// Incluye <typeparamref name="T"/> como servicio único.
		/// </summary>
		public OpcionesDeServicios IncluyeSingleton<T>() where T : class
		{
			p_servicios.AddSingleton<T>();
			return this;
		}
	}

	/// <summary>
	/// Acciones sobre la colección de servicios.
	/// </summary>
	public class OpcionesDeInyecciones(IServiceCollection p_servicios)
	{
		/// <summary>
		/// Aplica <paramref name="p_accion"/> a la colección de servicios.
		/// </summary>
		public OpcionesDeInyecciones Usa(Action<IServiceCollection> p_accion)
		{
			p_accion(p_servicios);
			return this;
		}
	}
}
