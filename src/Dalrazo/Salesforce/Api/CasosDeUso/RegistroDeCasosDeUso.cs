using Dalrazo.Salesforce.Api.Integraciones.Configuracion;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Salesforce.Api.CasosDeUso;

/// <summary>
/// Registro de los casos de uso de la API de Salesforce.
/// </summary>
public static class RegistroDeCasosDeUso
{
	private const string ABSTRACCIONES = "Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones";

	/// <summary>
	/// Incluye, por ámbito, cada caso de uso del ensamblado bajo su interfaz de Abstracciones, y
	/// las opciones de Salesforce de la sección Salesforce.
	/// </summary>
	public static IServiceCollection IncluyeCasosDeUso(this IServiceCollection p_servicios, IConfiguration p_configuracion)
	{
		foreach (Type v_tipo in typeof(RegistroDeCasosDeUso).Assembly.GetTypes().Where(p => p.IsClass && !p.IsAbstract))
			foreach (Type v_interfaz in v_tipo.GetInterfaces().Where(p => p.Namespace?.StartsWith(ABSTRACCIONES) == true))
				p_servicios.AddScoped(v_interfaz, v_tipo);
		p_servicios.AddHttpClient();
		return p_servicios.Configure<OpcionesSalesforce>(p_configuracion.GetSection("Salesforce"));
	}
}
