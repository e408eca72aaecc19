/*
 * Exposes sales offers over HTTP, scoped by a group code and a company code, as a tree of routes:
 * offers, their revisions, the lines inside a chapter of a revision, and the addresses of a
 * revision by type. Each public action binds route, query and body values, returns 400 with the
 * model state if binding or validation failed, and otherwise passes the values to a private method
 * of the same name. The private method runs a use case injected for that request and maps the
 * result through ModeloDeRespuesta into the response model. Reads return 200, creations return 201
 * with a Location header built from a named route, and updates and deletions return 204. The class
 * keeps no fields, so no state is shared between requests.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Api.Atributos;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Atributos;
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta {
  /// <summary>
  /// With [ApiController], ASP.NET Core normally answers invalid model state with a 400 before an
  /// action runs, unless that filter is suppressed in configuration; the explicit ModelState checks
  /// in every action cover the case where it is.
  /// </summary>
  [ApiController]
  [ExtensionOpenApi("x-apigen-titulo", "Ofertas de venta")]
  public class OfertasVentaController : ControllerBase {
    /// <summary>
    /// Lists offers and shares its route template with the POST at the creation action, so only the
    /// HTTP verb tells the two apart. pagina defaults to 1 when the query omits it, and elementos
    /// stays null unless given, which leaves the page size to the use case.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}", Name = "ofertasVentaDameLista")]
    [HttpGet]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta[]))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaDameLista([FromServices] IOfertasVentaDameLista p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromQuery(Name = "filtros")] string p_filtros, [FromQuery(Name = "orden")] string p_orden, [FromQuery(Name = "pagina")] int? p_pagina = 1, [FromQuery(Name = "elementos")][ElementosLimitados] int? p_elementos = null) {
      // Reached when a required route value is missing or a value cannot be converted, for example
      // a non-numeric pagina. The 400 body carries the per-key errors, and the use case never
      // runs.
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      // The raw filtros and orden query text is turned into Condicion and Ordenacion objects here,
      // so the private method and the use case only ever see parsed objects.
      return OfertasVentaDameLista(p_empgrupo_cod, p_emp_cod, Dalrazo.Filtros.Condicion.Crea(p_filtros), Dalrazo.Filtros.Ordenacion.Crea(p_orden), p_pagina, p_elementos, p_casoDeUso);
    }
    /// <summary>
    /// The use case returns an array of its own result type, and each element is mapped separately;
    /// an empty array still gives 200 with an empty JSON array, not 404.
    /// </summary>
    private IActionResult OfertasVentaDameLista(string p_empgrupo_cod, string p_emp_cod, Dalrazo.Filtros.Condicion p_filtros, Dalrazo.Filtros.Ordenacion p_orden, int? p_pagina, int? p_elementos, IOfertasVentaDameLista p_casoDeUso) {
      IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta[] v_resultados = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina, p_elementos);
      return Ok(v_resultados.Select(v_resultado_sub => v_resultado_sub.ModeloDeRespuesta()).ToArray());
    }

    /// <summary>
    /// Creates an offer. The body must be present because of [Required], and the response
    /// advertises 201 with the created offer as its body.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}", Name = "ofertasVentaCrea")]
    [HttpPost]
    [Consumes("application/json")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(OfertasVentaCreaCreadoOferta))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaCrea([FromServices] IOfertasVentaCrea p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromBody][Required] OfertasVentaCreaOferta p_peticion) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaCrea(p_empgrupo_cod, p_emp_cod, p_peticion, p_casoDeUso);
    }
    /// <summary>
    /// Creation goes through the static OfertasVentaCreaExtensiones.Ejecuta helper rather than a
    /// method on the interface, and its result is mapped before the new keys are read. The
    /// anonymous object's property names must match the parameters of the ofertasVentaDameFicha
    /// template; for example, group "G1", company "E1", Ggofetip_cod "T" and N_ofe 42 give a
    /// Location of /ofertas-venta/G1/E1/T/42.
    /// </summary>
    private IActionResult OfertasVentaCrea(string p_empgrupo_cod, string p_emp_cod, OfertasVentaCreaOferta p_peticion, IOfertasVentaCrea p_casoDeUso) {
      OfertasVentaCreaCreadoOferta v_resultado = OfertasVentaCreaExtensiones.Ejecuta(p_casoDeUso, p_empgrupo_cod, p_emp_cod, p_peticion).ModeloDeRespuesta();
      // The Location header names the new offer, whose number is known only from the result.
      return CreatedAtRoute("ofertasVentaDameFicha", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = v_resultado.Ggofetip_cod, n_ofe = v_resultado.N_ofe }, v_resultado);
    }

    /// <summary>
    /// Reads one offer. This route's name is what the creation action uses for its Location header,
    /// so renaming it or changing its parameters breaks that link. n_ofe is bound as int, so a
    /// segment such as "abc" fails binding.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}", Name = "ofertasVentaDameFicha")]
    [HttpGet]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaDameFicha([FromServices] IOfertasVentaDameFicha p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaDameFicha(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_casoDeUso);
    }
    /// <summary>
    /// Passes the four keys to the use case in route order and maps the single result.
    /// </summary>
    private IActionResult OfertasVentaDameFicha(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, IOfertasVentaDameFicha p_casoDeUso) {
      IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta v_resultado = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe);
      return Ok(v_resultado.ModeloDeRespuesta());
    }

    /// <summary>
    /// Lists the revisions of one offer, with the same filter, order and paging parameters and
    /// defaults as the offer list.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones", Name = "ofertasVentaDameRevisiones")]
    [HttpGet]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision[]))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaDameRevisiones([FromServices] IOfertasVentaDameRevisiones p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromQuery(Name = "filtros")] string p_filtros, [FromQuery(Name = "orden")] string p_orden, [FromQuery(Name = "pagina")] int? p_pagina = 1, [FromQuery(Name = "elementos")][ElementosLimitados] int? p_elementos = null) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      // As in the offer list, the query text is parsed before the private call, and pagina arrives
      // as 1 when omitted.
      return OfertasVentaDameRevisiones(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, Dalrazo.Filtros.Condicion.Crea(p_filtros), Dalrazo.Filtros.Ordenacion.Crea(p_orden), p_pagina, p_elementos, p_casoDeUso);
    }
    /// <summary>
    /// Each revision result is mapped one by one into the array that becomes the JSON body.
    /// </summary>
    private IActionResult OfertasVentaDameRevisiones(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, Dalrazo.Filtros.Condicion p_filtros, Dalrazo.Filtros.Ordenacion p_orden, int? p_pagina, int? p_elementos, IOfertasVentaDameRevisiones p_casoDeUso) {
      IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision[] v_resultados = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_filtros, p_orden, p_pagina, p_elementos);
      return Ok(v_resultados.Select(v_resultado_sub => v_resultado_sub.ModeloDeRespuesta()).ToArray());
    }

    /// <summary>
    /// Reads one revision. The same template serves GET, PATCH and DELETE in the three actions that
    /// follow, and each has a route name of its own.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}", Name = "ofertasVentaDameRevision")]
    [HttpGet]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaDameRevision([FromServices] IOfertasVentaDameRevision p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaDameRevision(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_casoDeUso);
    }
    private IActionResult OfertasVentaDameRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, IOfertasVentaDameRevision p_casoDeUso) {
      IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision v_resultado = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision);
      return Ok(v_resultado.ModeloDeRespuesta());
    }

    /// <summary>
    /// Applies a JSON Patch document to a revision. Only problem+json is declared as output,
    /// because success returns 204 with no body.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}", Name = "ofertasVentaActualizaRevision")]
    [HttpPatch]
    [Consumes("application/json")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaActualizaRevision([FromServices] IOfertasVentaActualizaRevision p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision, [FromBody][Required] JsonPatchOperacion[] p_peticion) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaActualizaRevision(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_peticion, p_casoDeUso);
    }
    /// <summary>
    /// Nothing here inspects an outcome, so this always returns 204 once Ejecuta comes back; any
    /// failure has to show up as an exception from the use case.
    /// </summary>
    private IActionResult OfertasVentaActualizaRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, JsonPatchOperacion[] p_peticion, IOfertasVentaActualizaRevision p_casoDeUso) {
      p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_peticion);
      return NoContent();
    }

    /// <summary>
    /// Deletes a revision; it takes no body, and on success it also answers 204.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}", Name = "ofertasVentaEliminaRevision")]
    [HttpDelete]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaEliminaRevision([FromServices] IOfertasVentaEliminaRevision p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaEliminaRevision(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_casoDeUso);
    }
    /// <summary>
    /// As with the patch, the only result is 204 after Ejecuta returns normally.
    /// </summary>
    private IActionResult OfertasVentaEliminaRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, IOfertasVentaEliminaRevision p_casoDeUso) {
      p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision);
      return NoContent();
    }

    /// <summary>
    /// Lists the lines of one chapter within a revision. capitulo is an int route segment, and
    /// filtering, ordering and paging work as in the other lists.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}/capitulos/{capitulo}/lineas", Name = "ofertasVentaDameLineas")]
    [HttpGet]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea[]))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaDameLineas([FromServices] IOfertasVentaDameLineas p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision, [FromRoute(Name = "capitulo")][Required] int p_capitulo, [FromQuery(Name = "filtros")] string p_filtros, [FromQuery(Name = "orden")] string p_orden, [FromQuery(Name = "pagina")] int? p_pagina = 1, [FromQuery(Name = "elementos")][ElementosLimitados] int? p_elementos = null) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      // Here six route keys come before the parsed filter and order, and the argument order must
      // match the private method's parameter order.
      return OfertasVentaDameLineas(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, Dalrazo.Filtros.Condicion.Crea(p_filtros), Dalrazo.Filtros.Ordenacion.Crea(p_orden), p_pagina, p_elementos, p_casoDeUso);
    }
    /// <summary>
    /// The use case receives all six keys plus the paging values, and each returned line is mapped
    /// into the response array.
    /// </summary>
    private IActionResult OfertasVentaDameLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Dalrazo.Filtros.Condicion p_filtros, Dalrazo.Filtros.Ordenacion p_orden, int? p_pagina, int? p_elementos, IOfertasVentaDameLineas p_casoDeUso) {
      IOfertasVentaDameLineas.OfertasVentaDameLineasRespuestaOkLinea[] v_resultados = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_filtros, p_orden, p_pagina, p_elementos);
      return Ok(v_resultados.Select(v_resultado_sub => v_resultado_sub.ModeloDeRespuesta()).ToArray());
    }

    /// <summary>
    /// Creates a line in a chapter. Its success body is OfertasVentaCreaLineaCreadoLinea, and the
    /// Location header points at ofertasVentaDameLinea.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}/capitulos/{capitulo}/lineas", Name = "ofertasVentaCreaLinea")]
    [HttpPost]
    [Consumes("application/json")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(OfertasVentaCreaLineaCreadoLinea))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaCreaLinea([FromServices] IOfertasVentaCreaLinea p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision, [FromRoute(Name = "capitulo")][Required] int p_capitulo, [FromBody][Required] OfertasVentaCreaLineaLinea p_peticion) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaCreaLinea(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_peticion, p_casoDeUso);
    }
    /// <summary>
    /// Unlike offer creation, only n_lin comes from the result, and the other six route values are
    /// reused from the request. For example, a POST to
    /// /ofertas-venta/G1/E1/T/42/revisiones/1/capitulos/3/lineas that yields N_lin 7 gives a
    /// Location ending in /capitulos/3/lineas/7.
    /// </summary>
    private IActionResult OfertasVentaCreaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, OfertasVentaCreaLineaLinea p_peticion, IOfertasVentaCreaLinea p_casoDeUso) {
      OfertasVentaCreaLineaCreadoLinea v_resultado = OfertasVentaCreaLineaExtensiones.Ejecuta(p_casoDeUso, p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_peticion).ModeloDeRespuesta();
      return CreatedAtRoute("ofertasVentaDameLinea", new { empgrupo_cod = p_empgrupo_cod, emp_cod = p_emp_cod, ggofetip_cod = p_ggofetip_cod, n_ofe = p_n_ofe, n_revision = p_n_revision, capitulo = p_capitulo, n_lin = v_resultado.N_lin }, v_resultado);
    }

    /// <summary>
    /// Reads one line. This route name is the target of the line creation's Location header, so its
    /// parameter names must stay in step with that anonymous object.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}/capitulos/{capitulo}/lineas/{n_lin}", Name = "ofertasVentaDameLinea")]
    [HttpGet]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea))]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaDameLinea([FromServices] IOfertasVentaDameLinea p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision, [FromRoute(Name = "capitulo")][Required] int p_capitulo, [FromRoute(Name = "n_lin")][Required] int p_n_lin) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaDameLinea(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin, p_casoDeUso);
    }
    /// <summary>
    /// All seven keys go to the use case, and the single result is mapped before the 200.
    /// </summary>
    private IActionResult OfertasVentaDameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, IOfertasVentaDameLinea p_casoDeUso) {
      IOfertasVentaDameLinea.OfertasVentaDameLineaRespuestaOkLinea v_resultado = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin);
      return Ok(v_resultado.ModeloDeRespuesta());
    }

    /// <summary>
    /// Patches one line with an array of JSON Patch operations. It shares its template with the
    /// read and delete actions, told apart only by verb.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}/capitulos/{capitulo}/lineas/{n_lin}", Name = "ofertasVentaActualizaLinea")]
    [HttpPatch]
    [Consumes("application/json")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaActualizaLinea([FromServices] IOfertasVentaActualizaLinea p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision, [FromRoute(Name = "capitulo")][Required] int p_capitulo, [FromRoute(Name = "n_lin")][Required] int p_n_lin, [FromBody][Required] JsonPatchOperacion[] p_peticion) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaActualizaLinea(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin, p_peticion, p_casoDeUso);
    }
    /// <summary>
    /// The result of Ejecuta is not used, and on a normal return the response is always 204.
    /// </summary>
    private IActionResult OfertasVentaActualizaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, JsonPatchOperacion[] p_peticion, IOfertasVentaActualizaLinea p_casoDeUso) {
      p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin, p_peticion);
      return NoContent();
    }

    /// <summary>
    /// Deletes one line, addressed by the full seven-part key and with no body.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}/capitulos/{capitulo}/lineas/{n_lin}", Name = "ofertasVentaEliminaLinea")]
    [HttpDelete]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaEliminaLinea([FromServices] IOfertasVentaEliminaLinea p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision, [FromRoute(Name = "capitulo")][Required] int p_capitulo, [FromRoute(Name = "n_lin")][Required] int p_n_lin) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaEliminaLinea(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin, p_casoDeUso);
    }
    /// <summary>
    /// It returns 204 once the use case finishes without throwing.
    /// </summary>
    private IActionResult OfertasVentaEliminaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, IOfertasVentaEliminaLinea p_casoDeUso) {
      p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin);
      return NoContent();
    }

    /// <summary>
    /// Patches the address of a revision selected by tipo. tipo is bound to
    /// OfertasVentaActualizaDirecciontipoParametro rather than a string, so a segment that cannot
    /// be converted fails binding and gets the 400 below.
    /// </summary>
    [Authorize]
    [Route("/ofertas-venta/{empgrupo_cod}/{emp_cod}/{ggofetip_cod}/{n_ofe}/revisiones/{n_revision}/direcciones/{tipo}", Name = "ofertasVentaActualizaDireccion")]
    [HttpPatch]
    [Consumes("application/json")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionOfertasVentaActualizaDireccion([FromServices] IOfertasVentaActualizaDireccion p_casoDeUso, [FromRoute(Name = "empgrupo_cod")][Required] string p_empgrupo_cod, [FromRoute(Name = "emp_cod")][Required] string p_emp_cod, [FromRoute(Name = "ggofetip_cod")][Required] string p_ggofetip_cod, [FromRoute(Name = "n_ofe")][Required] int p_n_ofe, [FromRoute(Name = "n_revision")][Required] int p_n_revision, [FromRoute(Name = "tipo")][Required] OfertasVentaActualizaDirecciontipoParametro p_tipo, [FromBody][Required] JsonPatchOperacion[] p_peticion) {
      if (!ModelState.IsValid) {
        return BadRequest(ModelState);
      }

      return OfertasVentaActualizaDireccion(p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_tipo, p_peticion, p_casoDeUso);
    }
    /// <summary>
    /// Like the two creation actions, this calls a static Extensiones helper instead of the
    /// interface method directly, and the converted tipo is passed along with the patch operations.
    /// It ends with 204 and no body.
    /// </summary>
    private IActionResult OfertasVentaActualizaDireccion(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, OfertasVentaActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_peticion, IOfertasVentaActualizaDireccion p_casoDeUso) {
      OfertasVentaActualizaDireccionExtensiones.Ejecuta(p_casoDeUso, p_empgrupo_cod, p_emp_cod, p_ggofetip_cod, p_n_ofe, p_n_revision, p_tipo, p_peticion);
      return NoContent();
    }
  }
}
