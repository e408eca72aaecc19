using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Dalrazo.Mvc.Atributos;

/// <summary>
/// Responde 400 con los errores del modelo cuando los parámetros de la acción no son válidos.
/// </summary>
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
public class ValidacionDeModelo : ActionFilterAttribute
{
	/// <summary>
	/// Comprueba el estado del modelo antes de ejecutar la acción.
	/// </summary>
	public override void OnActionExecuting(ActionExecutingContext p_contexto)
	{
		if (!p_contexto.ModelState.IsValid)
			p_contexto.Result = new BadRequestObjectResult(p_contexto.ModelState);
	}
}
