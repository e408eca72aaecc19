using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Dalrazo.Mvc.Binders;

/// <summary>
/// Enlaza un texto de ruta o consulta con <typeparamref name="T"/> por el valor de su EnumMember o
/// por el nombre del miembro, sin distinguir mayúsculas. Otro texto es un error del modelo.
/// </summary>
public class EnumBinder<T> : IModelBinder where T : struct, Enum
{
	/// <inheritdoc/>
	public Task BindModelAsync(ModelBindingContext p_contexto)
	{
		string? v_texto = p_contexto.ValueProvider.GetValue(p_contexto.ModelName).FirstValue;
		if (v_texto is null)
			return Task.CompletedTask;
		p_contexto.ModelState.SetModelValue(p_contexto.ModelName, v_texto, v_texto);
		foreach (FieldInfo v_miembro in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
			if (string.Equals(v_miembro.Name, v_texto, StringComparison.OrdinalIgnoreCase)
				|| string.Equals(v_miembro.GetCustomAttribute<EnumMemberAttribute>()?.Value, v_texto, StringComparison.OrdinalIgnoreCase))
			{
				p_contexto.Result = ModelBindingResult.Success(v_miembro.GetValue(null));
				return Task.CompletedTask;
			}
		p_contexto.ModelState.AddModelError(p_contexto.ModelName, $"'{v_texto}' no es un valor de {typeof(T).Name}.");
		p_contexto.Result = ModelBindingResult.Failed();
		return Task.CompletedTask;
	}
}
