using Microsoft.AspNetCore.Builder;

namespace Dalrazo.Inyecciones.Configuraciones;

/// <summary>
/// Da a los módulos acceso a la aplicación construida.
/// </summary>
/// <param name="p_aplicacion">Aplicación construida.</param>
public class ProveedorDeOpcionesDeConfiguracion(IApplicationBuilder p_aplicacion)
{
	/// <summary>
	/// Aplicación construida.
	/// </summary>
	public IApplicationBuilder Aplicacion { get; } = p_aplicacion;
}
