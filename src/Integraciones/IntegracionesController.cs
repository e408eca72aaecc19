/*
 * Exposes an authorized POST endpoint that runs the injected use case, which takes no request
 * input, and returns its results as a JSON array with status 200. The action hands off to a
 * private helper. The helper awaits Ejecuta, traces and rethrows any failure, then converts each
 * result with ModeloDeRespuesta.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones;
using Dalrazo.Utilidades;


namespace Dalrazo.Salesforce.Api.Controladores.Integraciones;

[Microsoft.AspNetCore.Mvc.ApiController]
public class IntegracionesController: Microsoft.AspNetCore.Mvc.ControllerBase
{
  [Microsoft.AspNetCore.Mvc.HttpPost()]
  [Microsoft.AspNetCore.Mvc.Route("/integraciones", Name = nameof(integracionesCrea))]
  [Microsoft.AspNetCore.Mvc.Produces("application/json")]
  [Microsoft.AspNetCore.Mvc.ProducesResponseType
    (
      statusCode: Microsoft.AspNetCore.Http.StatusCodes.Status200OK
      ,type : typeof(IntegracionesCreaAceptadoIntegracion[])
    )]
  [Microsoft.AspNetCore.Authorization.Authorize]
  [Dalrazo.Mvc.Atributos.ValidacionDeModelo()]
  public async System.Threading.Tasks.Task<Microsoft.AspNetCore.Mvc.IActionResult> AccionIntegracionesCrea
  (
    [Microsoft.AspNetCore.Mvc.FromServices]
    IIntegracionesCrea p_casoDeUso
  )
  {
    if(false == ModelState.IsValid)
    {
    return BadRequest(ModelState);
    }

    return
      await 
        integracionesCrea
        (
          p_casoDeUso
        );
  }

  private async System.Threading.Tasks.Task<Microsoft.AspNetCore.Mvc.IActionResult> integracionesCrea
  (
    IIntegracionesCrea p_casoDeUso
  )
  {
    // The use case comes from dependency injection; a null here throws ArgumentNullException
    // before Ejecuta is reached.
    if(null==p_casoDeUso)
    {
      throw new System.ArgumentNullException(nameof(p_casoDeUso));
    }

    Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea.Integracion[] recurso;

    try
    {
      System.Diagnostics.Trace.WriteLine("IntegracionesCrea");
      recurso =
        await p_casoDeUso.Ejecuta
        (
          
        );
      System.Diagnostics.Trace.WriteLine("IntegracionesCrea (2)");
    }
    catch(System.Exception error)
    {
      error.Trazar();
      // Rethrows the same exception, keeping its stack trace, once it has been traced.
      throw;
    }
    System.Diagnostics.Trace.WriteLine("IntegracionesCrea (3)");
    // Mapping runs outside the try, so an exception here, such as one for an unknown Estado, skips
    // the trace above; a null element maps to a null entry, and an empty result gives an empty
    // JSON array.
    var respuesta =
      recurso
      .Select
      (
        p => p.ModeloDeRespuesta()
      )
      .ToArray();

    System.Diagnostics.Trace.WriteLine("IntegracionesCrea (4)");
    return 
            Ok
            (
              respuesta
            );
  }
}
