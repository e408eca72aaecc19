using System.Reflection;
using System.Text.Json.Nodes;
using Microsoft.OpenApi;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Dalrazo.Api.Atributos;

/// <summary>
/// Lleva al documento OpenAPI las <see cref="ExtensionOpenApi"/> del controlador y de la acción.
/// </summary>
public class FiltroExtensionOpenApi : IOperationFilter
{
	/// <inheritdoc/>
	public void Apply(OpenApiOperation p_operacion, OperationFilterContext p_contexto)
	{
		foreach (ExtensionOpenApi v_extension in p_contexto.MethodInfo.DeclaringType!.GetCustomAttributes<ExtensionOpenApi>()
			.Concat(p_contexto.MethodInfo.GetCustomAttributes<ExtensionOpenApi>()))
		{
			p_operacion.Extensions ??= new Dictionary<string, IOpenApiExtension>();
			p_operacion.Extensions[v_extension.Nombre] = new JsonNodeExtension(JsonValue.Create(v_extension.Valor));
		}
	}
}
