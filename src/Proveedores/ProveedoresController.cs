/*
 * Serves HTTP endpoints that read, create, patch and delete a company group's suppliers and their
 * contacts and addresses. Each endpoint has two parts. A public action binds the route, query and
 * body values and answers 400 when the model state is invalid. Otherwise it passes the values to a
 * private helper with the same name minus the Accion prefix. The helper calls Ejecuta on a
 * use-case interface injected per request through [FromServices], maps results with
 * ModeloDeRespuesta, and returns 200, 201 or 204; route names let the creation helpers build
 * Location headers.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Atributos;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Filtros;
using System.ComponentModel.DataAnnotations;
using System.Linq;

/// <summary>
/// Donde se situan las acciones del controlador de proveedores.
/// </summary>
namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

/// <summary>
/// Controlador con los servicios de proveedores.
/// </summary>
[ApiController]
public class ProveedoresController : ControllerBase
{
    /*  Atributos. */

    #region Atributos.

    // Vacío.

    #endregion

    /*  Acciones. */

    #region Acciones.

    /// <summary>
    /// Acción para 'GET proveedores/{empgrupo_cod}'
    /// </summary>
    [Authorize]
    [HttpGet]
    [Route("/proveedores/{empgrupo_cod}", Name = "proveedoresDameLista")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor[]))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresDameLista(
        [FromServices] IProveedoresDameLista p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [FromQuery(Name = "filtros")]
        string p_filtros,
        [FromQuery(Name = "orden")]
        string p_orden,
        [FromQuery(Name = "pagina")]
        int? p_pagina = 1,
        [ElementosLimitados]
        [FromQuery(Name = "elementos")]
        int? p_elementos = null
        )
    {
        // ModelState gathers every binding failure and [Required] check for this request, such as
        // a missing emp_cod or a pagina that isn't an integer. Any one of them stops the request
        // before the use case runs.
        if (!ModelState.IsValid)
        {
            // Returns 400 with the collected errors as the body, before p_casoDeUso is touched, so
            // an invalid request has no effect.
            return BadRequest(ModelState);
        }
        else
        {
            // Filter and order text become Condicion and Ordenacion objects here, so the helper
            // and the use case never see raw query strings. When the query omits pagina it binds
            // to its default of 1, and an absent elementos stays null.
            return ProveedoresDameLista(
                p_empgrupo_cod,
                p_emp_cod,
                Condicion.Crea(p_filtros),
                Ordenacion.Crea(p_orden),
                p_pagina,
                p_elementos,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Lists suppliers. The use case's sequence is mapped item by item to response models and
    /// returned with 200.
    /// </summary>
    private IActionResult ProveedoresDameLista(
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos,
        IProveedoresDameLista p_casoDeUso)
    {
        // Select is deferred, so ToArray is what forces the returned sequence and every
        // ModeloDeRespuesta call to run here, inside the action. An empty result becomes an empty
        // JSON array with 200, not a 404.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_emp_cod,
            p_filtros,
            p_orden,
            p_pagina,
            p_elementos)
            .Select(p => p.ModeloDeRespuesta())
            .ToArray();

        // Any exception from the use case or from the mapping is not caught in this controller, so
        // it propagates instead of reaching this return.
        return Ok(respuesta);
    }

    /// <summary>
    /// Acción para 'POST proveedores/{empgrupo_cod}'
    /// </summary>
    [Authorize]
    [HttpPost]
    [Route("/proveedores/{empgrupo_cod}", Name = "proveedoresCrea")]
    [Consumes("application/json")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(ProveedoresCreaRespuestaCreadoProveedor))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresCrea(
        [FromServices] IProveedoresCrea p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [Required]
        [FromBody]
        ProveedoresCreaProveedor p_peticion)
    {
        // The body must bind to ProveedoresCreaProveedor. A missing body fails [Required], and
        // malformed JSON is a binding error; both land in ModelState.
        if (!ModelState.IsValid)
        {
            // Nothing is created on this path, because the helper and its use case are never
            // called.
            return BadRequest(ModelState);
        }
        else
        {
            // Arguments go in the order empgrupo_cod, emp_cod, body. Both codes are strings, so
            // swapping them would still compile.
            return ProveedoresCrea(
                p_empgrupo_cod,
                p_emp_cod,
                p_peticion,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Creates a supplier and answers 201, carrying the mapped result as the body and a Location
    /// that points at the single-supplier read route.
    /// </summary>
    private IActionResult ProveedoresCrea(
        string p_empgrupo_cod,
        string p_emp_cod,
        ProveedoresCreaProveedor p_peticion,
        IProveedoresCrea p_casoDeUso)
    {
        // The supplier code used in the Location comes from the use case's result (Ggclipr_cod),
        // not from the request, so the header names the record as the use case returned it.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_emp_cod,
            p_peticion)
            .ModeloDeRespuesta();

        // The route values fill the "proveedoresDameFicha" template, so the Location header names
        // the new supplier's record; emp_cod, which that action requires, goes in the query string.
        return CreatedAtRoute(
            "proveedoresDameFicha",
            new
            {
                empgrupo_cod = p_empgrupo_cod,
                ggclipr_cod = respuesta.Ggclipr_cod,
                emp_cod = p_emp_cod,
            },
            respuesta);
    }

    /// <summary>
    /// Acción para 'GET proveedores/{empgrupo_cod}/{ggclipr_cod}'
    /// </summary>
    [Authorize]
    [HttpGet]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}", Name = "proveedoresDameFicha")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresDameFicha(
        [FromServices] IProveedoresDameFicha p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod)
    {
        // ggclipr_cod is bound as int, so a non-numeric segment such as "abc" is a binding error
        // that is caught here and never reaches the use case.
        if (!ModelState.IsValid)
        {
            // Returns 400 with the model-state errors.
            return BadRequest(ModelState);
        }
        else
        {
            // Ejecuta receives empgrupo_cod, ggclipr_cod and emp_cod in that order. The two codes
            // are both strings, so mixing them up would compile and silently pass the wrong
            // values.
            return ProveedoresDameFicha(
                p_empgrupo_cod,
                p_ggclipr_cod,
                p_emp_cod,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Reads one supplier and returns it with 200. This is the route that ProveedoresCrea names for
    /// its Location, so renaming "proveedoresDameFicha" breaks that header.
    /// </summary>
    private IActionResult ProveedoresDameFicha(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        string p_emp_cod,
        IProveedoresDameFicha p_casoDeUso)
    {
        // This helper only maps the single result it receives. How a supplier that doesn't exist
        // is reported is left to the use case.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_emp_cod)
            .ModeloDeRespuesta();

        // Returns 200 with the mapped record serialized as JSON.
        return Ok(respuesta);
    }

    /// <summary>
    /// Acción para 'PATCH proveedores/{empgrupo_cod}/{ggclipr_cod}'
    /// </summary>
    [Authorize]
    [HttpPatch]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}", Name = "proveedoresActualiza")]
    [Consumes("application/json")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresActualiza(
        [FromServices] IProveedoresActualiza p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [Required]
        [FromBody]
        JsonPatchOperacion[] p_peticion)
    {
        // The body is an array of JsonPatchOperacion. [Required] rejects a null body, but
        // RequiredAttribute does not check length, so an empty array passes and reaches the use
        // case.
        if (!ModelState.IsValid)
        {
            // Returns 400, so no patch operation is applied.
            return BadRequest(ModelState);
        }
        else
        {
            // Order matters here: group code, numeric supplier code, emp_cod, operations.
            return ProveedoresActualiza(
                p_empgrupo_cod,
                p_ggclipr_cod,
                p_emp_cod,
                p_peticion,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Applies the patch operations to one supplier through the use case and returns 204 with no
    /// body. Only the use case interprets the operations.
    /// </summary>
    private IActionResult ProveedoresActualiza(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        string p_emp_cod,
        JsonPatchOperacion[] p_peticion,
        IProveedoresActualiza p_casoDeUso)
    {
        // Ejecuta yields nothing to inspect, so success is assumed once the call returns. A
        // failure has to surface as an exception from the use case, which this controller does not
        // catch.
        p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_emp_cod,
            p_peticion);

        // Produces lists only problem+json because a successful reply here has no body.
        return NoContent();
    }

    /// <summary>
    /// Acción para 'GET proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos'
    /// </summary>
    [Authorize]
    [HttpGet]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos", Name = "proveedoresDameContactos")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ProveedoresDameContactosRespuestaOkContacto[]))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresDameContactos(
        [FromServices] IProveedoresDameContactos p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [FromQuery(Name = "filtros")]
        string p_filtros,
        [FromQuery(Name = "orden")]
        string p_orden,
        [FromQuery(Name = "pagina")]
        int? p_pagina = 1,
        [ElementosLimitados]
        [FromQuery(Name = "elementos")]
        int? p_elementos = null
        )
    {
        // Unlike the supplier list, this contact list takes no emp_cod: only the group code and
        // the supplier code scope it.
        if (!ModelState.IsValid)
        {
            // Returns 400 with the model-state errors.
            return BadRequest(ModelState);
        }
        else
        {
            // Paging follows the supplier list: pagina defaults to 1, and a null elementos is
            // passed through unchanged.
            return ProveedoresDameContactos(
                p_empgrupo_cod,
                p_ggclipr_cod,
                Condicion.Crea(p_filtros),
                Ordenacion.Crea(p_orden),
                p_pagina,
                p_elementos,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Lists one supplier's contacts, materialized and mapped the same way as the supplier list.
    /// </summary>
    private IActionResult ProveedoresDameContactos(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos,
        IProveedoresDameContactos p_casoDeUso)
    {
        // ToArray forces the whole sequence and its mapping here. No contacts gives an empty array
        // with 200.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_filtros,
            p_orden,
            p_pagina,
            p_elementos)
            .Select(p => p.ModeloDeRespuesta())
            .ToArray();

        // Returns 200 with the contact array.
        return Ok(respuesta);
    }

    /// <summary>
    /// Acción para 'POST proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos'
    /// </summary>
    [Authorize]
    [HttpPost]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos", Name = "proveedoresCreaContacto")]
    [Consumes("application/json")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status201Created)]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresCreaContacto(
        [FromServices] IProveedoresCreaContacto p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [Required]
        [FromBody]
        ProveedoresCreaContactoContacto p_peticion)
    {
        // The body's Contactip_cod and Nombre later become the contact's key segments in the
        // Location.
        if (!ModelState.IsValid)
        {
            // Returns 400, so no contact is created.
            return BadRequest(ModelState);
        }
        else
        {
            return ProveedoresCreaContacto(
                p_empgrupo_cod,
                p_ggclipr_cod,
                p_emp_cod,
                p_peticion,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Creates a contact and answers 201 with an empty body. The Location is built from request
    /// values because nothing from the use case is used.
    /// </summary>
    private IActionResult ProveedoresCreaContacto(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        string p_emp_cod,
        ProveedoresCreaContactoContacto p_peticion,
        IProveedoresCreaContacto p_casoDeUso)
    {
        // Only completion matters here; nothing from Ejecuta feeds the response. Contactip_cod and
        // Nombre must be non-empty for the "proveedoresDameContacto" template to match, or
        // generating the Location fails when the result executes.
        p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_emp_cod,
            p_peticion);

        // The Location header names the new contact by its type code and name.
        return CreatedAtRoute(
            "proveedoresDameContacto",
            new
            {
                empgrupo_cod = p_empgrupo_cod,
                ggclipr_cod = p_ggclipr_cod,
                contactip_cod = p_peticion.Contactip_cod,
                nombre = p_peticion.Nombre,
            },
            null);
    }

    /// <summary>
    /// Acción para 'GET proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}'
    /// </summary>
    [Authorize]
    [HttpGet]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}", Name = "proveedoresDameContacto")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ProveedoresDameContactoRespuestaOkContacto))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresDameContacto(
        [FromServices] IProveedoresDameContacto p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromRoute(Name = "contactip_cod")]
        string p_contactip_cod,
        [Required]
        [FromRoute(Name = "nombre")]
        string p_nombre)
    {
        // A contact is identified by four route segments: group, supplier, contactip_cod and
        // nombre. This read takes no emp_cod.
        if (!ModelState.IsValid)
        {
            // Returns 400 with the model-state errors.
            return BadRequest(ModelState);
        }
        else
        {
            // The two free-text keys follow the numeric supplier code, in the order the template
            // lists them.
            return ProveedoresDameContacto(
                p_empgrupo_cod,
                p_ggclipr_cod,
                p_contactip_cod,
                p_nombre,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Reads one contact. This is the target of the Location that ProveedoresCreaContacto produces.
    /// </summary>
    private IActionResult ProveedoresDameContacto(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        string p_contactip_cod,
        string p_nombre,
        IProveedoresDameContacto p_casoDeUso)
    {
        // Maps the single contact returned by the use case.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_contactip_cod,
            p_nombre)
            .ModeloDeRespuesta();

        // Returns 200 with the mapped contact.
        return Ok(respuesta);
    }

    /// <summary>
    /// Acción para 'PATCH proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}'
    /// </summary>
    [Authorize]
    [HttpPatch]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}", Name = "proveedoresActualizaContacto")]
    [Consumes("application/json")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresActualizaContacto(
        [FromServices] IProveedoresActualizaContacto p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromRoute(Name = "contactip_cod")]
        string p_contactip_cod,
        [Required]
        [FromRoute(Name = "nombre")]
        string p_nombre,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [Required]
        [FromBody]
        JsonPatchOperacion[] p_peticion)
    {
        // A contact patch requires emp_cod in the query, unlike a contact read. A missing or empty
        // value fails [Required] here.
        if (!ModelState.IsValid)
        {
            // Returns 400, so no operation is applied.
            return BadRequest(ModelState);
        }
        else
        {
            // contactip_cod, nombre and emp_cod are three strings in a row. Reordering any of them
            // still compiles and passes the wrong values without error.
            return ProveedoresActualizaContacto(
                p_empgrupo_cod,
                p_ggclipr_cod,
                p_contactip_cod,
                p_nombre,
                p_emp_cod,
                p_peticion,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Applies patch operations to one contact and returns 204.
    /// </summary>
    private IActionResult ProveedoresActualizaContacto(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        string p_contactip_cod,
        string p_nombre,
        string p_emp_cod,
        JsonPatchOperacion[] p_peticion,
        IProveedoresActualizaContacto p_casoDeUso)
    {
        // As with the supplier patch, an error has to come out as an exception from the use case;
        // there is no result to check.
        p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_contactip_cod,
            p_nombre,
            p_emp_cod,
            p_peticion);

        // Returns 204 with no body.
        return NoContent();
    }

    /// <summary>
    /// Acción para 'DELETE proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}'
    /// </summary>
    [Authorize]
    [HttpDelete]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}", Name = "proveedoresEliminaContacto")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresEliminaContacto(
        [FromServices] IProveedoresEliminaContacto p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromRoute(Name = "contactip_cod")]
        string p_contactip_cod,
        [Required]
        [FromRoute(Name = "nombre")]
        string p_nombre,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod)
    {
        // A contact delete takes no body, but it still requires emp_cod in the query.
        if (!ModelState.IsValid)
        {
            // Returns 400, so nothing is deleted.
            return BadRequest(ModelState);
        }
        else
        {
            // Keys are passed in the same order as the contact patch, minus the operations.
            return ProveedoresEliminaContacto(
                p_empgrupo_cod,
                p_ggclipr_cod,
                p_contactip_cod,
                p_nombre,
                p_emp_cod,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Deletes one contact through the use case and returns 204. How a contact that is already gone
    /// is treated is up to the use case.
    /// </summary>
    private IActionResult ProveedoresEliminaContacto(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        string p_contactip_cod,
        string p_nombre,
        string p_emp_cod,
        IProveedoresEliminaContacto p_casoDeUso)
    {
        // Success is assumed when this call returns without throwing.
        p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_contactip_cod,
            p_nombre,
            p_emp_cod);

        // Returns 204 with no body.
        return NoContent();
    }

    /// <summary>
    /// Acción para 'GET proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones'
    /// </summary>
    [Authorize]
    [HttpGet]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones", Name = "proveedoresDameDirecciones")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion[]))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresDameDirecciones(
        [FromServices] IProveedoresDameDirecciones p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [FromQuery(Name = "filtros")]
        string p_filtros,
        [FromQuery(Name = "orden")]
        string p_orden,
        [FromQuery(Name = "pagina")]
        int? p_pagina = 1,
        [ElementosLimitados]
        [FromQuery(Name = "elementos")]
        int? p_elementos = null
        )
    {
        // Lists a supplier's addresses with the same filter, order and paging parameters as the
        // contact list, and likewise with no emp_cod.
        if (!ModelState.IsValid)
        {
            // Returns 400 with the model-state errors.
            return BadRequest(ModelState);
        }
        else
        {
            // Filter and order text are parsed here, before the helper runs.
            return ProveedoresDameDirecciones(
                p_empgrupo_cod,
                p_ggclipr_cod,
                Condicion.Crea(p_filtros),
                Ordenacion.Crea(p_orden),
                p_pagina,
                p_elementos,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Lists one supplier's addresses, mapped item by item and answered with 200.
    /// </summary>
    private IActionResult ProveedoresDameDirecciones(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos,
        IProveedoresDameDirecciones p_casoDeUso)
    {
        // ToArray forces enumeration and mapping here. An empty result gives an empty array.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_filtros,
            p_orden,
            p_pagina,
            p_elementos)
            .Select(p => p.ModeloDeRespuesta())
            .ToArray();

        // Returns 200 with the address array.
        return Ok(respuesta);
    }

    /// <summary>
    /// Acción para 'POST proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones'
    /// </summary>
    [Authorize]
    [HttpPost]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones", Name = "proveedoresCreaDireccion")]
    [Consumes("application/json")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(ProveedoresCreaDireccionRespuestaCreadoDireccion))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresCreaDireccion(
        [FromServices] IProveedoresCreaDireccion p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromBody]
        ProveedoresCreaDireccionDireccion p_peticion)
    {
        // In the address actions, emp_cod comes before ggclipr_cod, and the helper keeps that
        // order; in the contact actions it comes last.
        if (!ModelState.IsValid)
        {
            // Returns 400, so no address is created.
            return BadRequest(ModelState);
        }
        else
        {
            // This order must match the helper's parameters, where the two string codes sit next
            // to each other.
            return ProveedoresCreaDireccion(
                p_empgrupo_cod,
                p_emp_cod,
                p_ggclipr_cod,
                p_peticion,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Creates an address and answers 201 with the mapped result as the body.
    /// </summary>
    private IActionResult ProveedoresCreaDireccion(
        string p_empgrupo_cod,
        string p_emp_cod,
        int p_ggclipr_cod,
        ProveedoresCreaDireccionDireccion p_peticion,
        IProveedoresCreaDireccion p_casoDeUso)
    {
        // Tipo is taken from the request body, not from the result, and fills the {tipo} segment
        // of the address read route.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_emp_cod,
            p_ggclipr_cod,
            p_peticion)
            .ModeloDeRespuesta();

        // The location names "proveedoresDameDireccion", which reads the address by its tipo and,
        // unlike the supplier record, takes no emp_cod.
        return CreatedAtRoute(
            "proveedoresDameDireccion",
            new
            {
                empgrupo_cod = p_empgrupo_cod,
                ggclipr_cod = p_ggclipr_cod,
                tipo = p_peticion.Tipo,
            },
            respuesta);
    }

    /// <summary>
    /// Acción para 'GET proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}'
    /// </summary>
    [Authorize]
    [HttpGet]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}", Name = "proveedoresDameDireccion")]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ProveedoresDameDireccionRespuestaOkDireccion))]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresDameDireccion(
        [FromServices] IProveedoresDameDireccion p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromRoute(Name = "tipo")]
        ProveedoresDameDireccionTipo p_tipo)
    {
        // tipo binds to ProveedoresDameDireccionTipo. A segment that can't be converted is a
        // binding error caught here.
        if (!ModelState.IsValid)
        {
            // Returns 400 with the model-state errors.
            return BadRequest(ModelState);
        }
        else
        {
            // The address is addressed by group, supplier and tipo only.
            return ProveedoresDameDireccion(
                p_empgrupo_cod,
                p_ggclipr_cod,
                p_tipo,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Reads one address by its tipo. This is the route that ProveedoresCreaDireccion names in its
    /// Location.
    /// </summary>
    private IActionResult ProveedoresDameDireccion(
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        ProveedoresDameDireccionTipo p_tipo,
        IProveedoresDameDireccion p_casoDeUso)
    {
        // Maps the single address returned by the use case.
        var respuesta = p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_ggclipr_cod,
            p_tipo)
            .ModeloDeRespuesta();

        // Returns 200 with the mapped address.
        return Ok(respuesta);
    }

    /// <summary>
    /// Acción para 'PATCH proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}'
    /// </summary>
    [Authorize]
    [HttpPatch]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}", Name = "proveedoresActualizaDireccion")]
    [Consumes("application/json")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresActualizaDireccion(
        [FromServices] IProveedoresActualizaDireccion p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromRoute(Name = "tipo")]
        ProveedoresActualizaDirecciontipoParametro p_tipo,
        [Required]
        [FromBody]
        JsonPatchOperacion[] p_peticion)
    {
        // The address read, patch and delete each bind tipo to a type of their own, so a change to
        // the accepted values has to be made in each of them.
        if (!ModelState.IsValid)
        {
            // Returns 400, so no operation is applied.
            return BadRequest(ModelState);
        }
        else
        {
            // emp_cod again comes before the supplier code, matching the helper below.
            return ProveedoresActualizaDireccion(
                p_empgrupo_cod,
                p_emp_cod,
                p_ggclipr_cod,
                p_tipo,
                p_peticion,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Applies patch operations to one address and returns 204.
    /// </summary>
    private IActionResult ProveedoresActualizaDireccion(
        string p_empgrupo_cod,
        string p_emp_cod,
        int p_ggclipr_cod,
        ProveedoresActualizaDirecciontipoParametro p_tipo,
        JsonPatchOperacion[] p_peticion,
        IProveedoresActualizaDireccion p_casoDeUso)
    {
        // Errors must arrive as exceptions from the use case; nothing returned here is checked.
        p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_emp_cod,
            p_ggclipr_cod,
            p_tipo,
            p_peticion);

        // Returns 204 with no body.
        return NoContent();
    }

    /// <summary>
    /// Acción para 'DELETE proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}'
    /// </summary>
    [Authorize]
    [HttpDelete]
    [Route("/proveedores/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}", Name = "proveedoresEliminaDireccion")]
    [Produces("application/problem+json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ValidacionDeModelo]
    public IActionResult AccionProveedoresEliminaDireccion(
        [FromServices] IProveedoresEliminaDireccion p_casoDeUso,
        [Required]
        [FromRoute(Name = "empgrupo_cod")]
        string p_empgrupo_cod,
        [Required]
        [FromQuery(Name = "emp_cod")]
        string p_emp_cod,
        [Required]
        [FromRoute(Name = "ggclipr_cod")]
        int p_ggclipr_cod,
        [Required]
        [FromRoute(Name = "tipo")]
        ProveedoresEliminaDirecciontipoParametro p_tipo)
    {
        // An address delete takes no body and requires emp_cod in the query.
        if (!ModelState.IsValid)
        {
            // Returns 400, so nothing is deleted.
            return BadRequest(ModelState);
        }
        else
        {
            // The same order as the address patch, minus the operations.
            return ProveedoresEliminaDireccion(
                p_empgrupo_cod,
                p_emp_cod,
                p_ggclipr_cod,
                p_tipo,
                p_casoDeUso);
        }
    }
    /// <summary>
    /// Deletes one address by its tipo through the use case and returns 204.
    /// </summary>
    private IActionResult ProveedoresEliminaDireccion(
        string p_empgrupo_cod,
        string p_emp_cod,
        int p_ggclipr_cod,
        ProveedoresEliminaDirecciontipoParametro p_tipo,
        IProveedoresEliminaDireccion p_casoDeUso)
    {
        // Success is assumed once this call returns without throwing.
        p_casoDeUso.Ejecuta(
            p_empgrupo_cod,
            p_emp_cod,
            p_ggclipr_cod,
            p_tipo);

        // Returns 204 with no body.
        return NoContent();
    }

    #endregion
}
