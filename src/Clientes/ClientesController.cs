/*
 * Exposes the HTTP endpoints for a group's clients and for each client's contacts and addresses:
 * list, create, read, patch and delete. Each public action gets route, query and body values bound
 * and validated by MVC and returns 400 when validation fails. Otherwise it hands the values to a
 * private helper, which calls the use case injected for that action and turns the result into a
 * response. List endpoints turn the raw filter and order strings into Condicion and Ordenacion
 * first. Create endpoints answer 201 with a Location built from read routes named in this same
 * class, so route names and their placeholder names must stay in step. The class has no fields, so
 * each request's data lives only in its parameters and the injected use case.
 */
namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
    using Dalrazo.Mvc.Atributos;
    using Dalrazo.Filtros;
    using Dalrazo.Jsons.Modelos;

    /// <summary>
    /// ApiController makes attribute routing mandatory on every action. Unless configuration
    /// suppresses it, it also answers invalid model state with a 400 before an action body runs.
    /// </summary>
    [ApiController]
    public class ClientesController : ControllerBase
    {
        /// <summary>
        /// Every action carries its own Authorize, so an action added without it would be reachable
        /// anonymously. The Name given here is the key CreatedAtRoute uses elsewhere to build
        /// links. pagina is 1 when the query omits it, and elementos stays null unless given.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}", Name = "clientesDameLista")]
        [HttpGet]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ClientesDameListaRespuestaOkCliente[]))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesDameLista(
            [FromServices] IClientesDameLista p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromQuery(Name = "filtros")] string p_filtros,
            [FromQuery(Name = "orden")] string p_orden,
            [FromQuery(Name = "pagina")] int? p_pagina = 1,
            [FromQuery(Name = "elementos"), ElementosLimitados] int? p_elementos = null)
        {
            // A request without emp_cod, or failing any other validation attribute, ends here with
            // 400. The response body is the dictionary of binding and validation errors.
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // filtros and orden come in as raw query text, null when absent. They are parsed here
            // so that the use case only ever receives Condicion and Ordenacion objects.
            return ClientesDameLista(p_empgrupo_cod, p_emp_cod, Condicion.Crea(p_filtros), Ordenacion.Crea(p_orden), p_pagina, p_elementos, p_casoDeUso);
        }

        /// <summary>
        /// This helper is private, so MVC never exposes it as an action. It runs only after the
        /// public action has checked model state. Any exception from Ejecuta propagates out of the
        /// action, because nothing here catches it.
        /// </summary>
        private IActionResult ClientesDameLista(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_filtros,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos,
            IClientesDameLista p_casoDeUso)
        {
            // Each item from the use case is mapped to its response model. ToArray forces the
            // sequence to run inside this method, so errors from lazy evaluation appear here
            // rather than during serialization.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_filtros, p_orden, p_pagina, p_elementos)
                .Select(p => p.ModeloDeRespuesta())
                .ToArray();

            // An empty result gives 200 with an empty JSON array, not 404.
            return Ok(respuesta);
        }

        /// <summary>
        /// This shares the list's template and is told apart by the POST verb. Because of Consumes,
        /// a body that is not application/json is refused before the action runs.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}", Name = "clientesCrea")]
        [HttpPost]
        [Consumes("application/json")]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(ClientesCreaRespuestaCreadoCliente))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesCrea(
            [FromServices] IClientesCrea p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromBody, Required] ClientesCreaCliente p_peticion)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesCrea(p_empgrupo_cod, p_emp_cod, p_peticion, p_casoDeUso);
        }

        private IActionResult ClientesCrea(string p_empgrupo_cod, string p_emp_cod, ClientesCreaCliente p_peticion, IClientesCrea p_casoDeUso)
        {
            // The request body carries no client code. The code of the new client is taken from
            // the response model that the use case's result produces.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_peticion).ModeloDeRespuesta();

            // The Location header is generated from the route named clientesDameFicha. emp_cod has
            // no placeholder in that template, so it is appended as a query value. For example,
            // group G1, code 42 and company E1 give /clientes/G1/42?emp_cod=E1. Renaming that
            // route or its placeholders makes link generation fail at run time.
            return CreatedAtRoute("clientesDameFicha", new
            {
                empgrupo_cod = p_empgrupo_cod,
                ggclipr_cod = respuesta.Ggclipr_cod,
                emp_cod = p_emp_cod
            }, respuesta);
        }

        /// <summary>
        /// ggclipr_cod is bound as int. The template has no constraint, so a non-numeric segment
        /// still reaches this action and fails as a model-state error, giving 400 rather than 404.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}", Name = "clientesDameFicha")]
        [HttpGet]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ClientesDameFichaOkClientesDameFichaRespuestaOkCliente))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesDameFicha(
            [FromServices] IClientesDameFicha p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesDameFicha(p_empgrupo_cod, p_ggclipr_cod, p_emp_cod, p_casoDeUso);
        }

        private IActionResult ClientesDameFicha(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, IClientesDameFicha p_casoDeUso)
        {
            // Arguments go in the order group, client code, company. Each use-case interface has
            // its own order, so helpers must match their interface and not a common pattern.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_emp_cod);

            return Ok(respuesta.ModeloDeRespuesta());
        }

        /// <summary>
        /// Success returns 204 with no body, so only problem+json is declared as a response type.
        /// The body is the full list of JsonPatchOperacion entries.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}", Name = "clientesActualiza")]
        [HttpPatch]
        [Consumes("application/json")]
        [Produces("application/problem+json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ValidacionDeModelo]
        public IActionResult AccionClientesActualiza(
            [FromServices] IClientesActualiza p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromBody, Required] JsonPatchOperacion[] p_peticion)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesActualiza(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_peticion, p_casoDeUso);
        }

        private IActionResult ClientesActualiza(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_peticion, IClientesActualiza p_casoDeUso)
        {
            // The whole operation array goes to the use case in one call. How the operations are
            // applied and validated is left entirely to it.
            p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_peticion);

            return NoContent();
        }

        /// <summary>
        /// Unlike the client list, this takes no emp_cod. Contacts are selected by group and client
        /// code, plus the usual filter, order and paging values.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/contactos", Name = "clientesDameContactos")]
        [HttpGet]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ClientesDameContactosRespuestaOkContacto[]))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesDameContactos(
            [FromServices] IClientesDameContactos p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromQuery(Name = "filtros")] string p_filtros,
            [FromQuery(Name = "orden")] string p_orden,
            [FromQuery(Name = "pagina")] int? p_pagina = 1,
            [FromQuery(Name = "elementos"), ElementosLimitados] int? p_elementos = null)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesDameContactos(p_empgrupo_cod, p_ggclipr_cod, Condicion.Crea(p_filtros), Ordenacion.Crea(p_orden), p_pagina, p_elementos, p_casoDeUso);
        }

        private IActionResult ClientesDameContactos(
            string p_empgrupo_cod,
            int p_ggclipr_cod,
            Condicion p_filtros,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos,
            IClientesDameContactos p_casoDeUso)
        {
            // The mapping is the same as for the client list. Materialising the array keeps the
            // use case's enumeration inside this request.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_filtros, p_orden, p_pagina, p_elementos)
                .Select(p => p.ModeloDeRespuesta())
                .ToArray();

            return Ok(respuesta);
        }

        /// <summary>
        /// The declared 201 has no body type because the helper sends a null body.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/contactos", Name = "clientesCreaContacto")]
        [HttpPost]
        [Consumes("application/json")]
        [Produces("application/problem+json")]
        [ProducesResponseType(StatusCodes.Status201Created)]
        [ValidacionDeModelo]
        public IActionResult AccionClientesCreaContacto(
            [FromServices] IClientesCreaContacto p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromBody, Required] ClientesCreaContactoContacto p_peticion)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesCreaContacto(p_empgrupo_cod, p_ggclipr_cod, p_emp_cod, p_peticion, p_casoDeUso);
        }

        private IActionResult ClientesCreaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, ClientesCreaContactoContacto p_peticion, IClientesCreaContacto p_casoDeUso)
        {
            // Any value Ejecuta returns is ignored. The contact's key for the Location header
            // comes from the request's own Contactip_cod and Nombre.
            p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_emp_cod, p_peticion);

            // The link points at clientesDameContacto. With group G1, client 42, contact type T
            // and name Ana it becomes /clientes/G1/42/contactos/T/Ana. Nombre is escaped as a path
            // segment, so a space becomes %20. emp_cod is not passed because the target route
            // takes none.
            return CreatedAtRoute("clientesDameContacto", new
            {
                empgrupo_cod = p_empgrupo_cod,
                ggclipr_cod = p_ggclipr_cod,
                contactip_cod = p_peticion.Contactip_cod,
                nombre = p_peticion.Nombre
            }, null);
        }

        /// <summary>
        /// A contact is found by four path values. The name is part of its address, and no emp_cod
        /// is needed to read it.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}", Name = "clientesDameContacto")]
        [HttpGet]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ClientesDameContactoRespuestaOkContacto))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesDameContacto(
            [FromServices] IClientesDameContacto p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromRoute(Name = "contactip_cod"), Required] string p_contactip_cod,
            [FromRoute(Name = "nombre"), Required] string p_nombre)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesDameContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_casoDeUso);
        }

        private IActionResult ClientesDameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, IClientesDameContacto p_casoDeUso)
        {
            // The contact returned by the use case is converted by ModeloDeRespuesta before it is
            // serialised.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre);

            return Ok(respuesta.ModeloDeRespuesta());
        }

        /// <summary>
        /// This uses the same template as the contact read and is told apart by PATCH. Unlike the
        /// read, it requires emp_cod in the query.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}", Name = "clientesActualizaContacto")]
        [HttpPatch]
        [Consumes("application/json")]
        [Produces("application/problem+json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ValidacionDeModelo]
        public IActionResult AccionClientesActualizaContacto(
            [FromServices] IClientesActualizaContacto p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromRoute(Name = "contactip_cod"), Required] string p_contactip_cod,
            [FromRoute(Name = "nombre"), Required] string p_nombre,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromBody, Required] JsonPatchOperacion[] p_peticion)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesActualizaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod, p_peticion, p_casoDeUso);
        }

        private IActionResult ClientesActualizaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod, JsonPatchOperacion[] p_peticion, IClientesActualizaContacto p_casoDeUso)
        {
            // Every path value, the company code and the full patch list reach the use case. The
            // controller itself changes nothing.
            p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod, p_peticion);

            return NoContent();
        }

        /// <summary>
        /// The DELETE on the contact template requires emp_cod and returns 204 with no body on
        /// success.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/contactos/{contactip_cod}/{nombre}", Name = "clientesEliminaContacto")]
        [HttpDelete]
        [Produces("application/problem+json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ValidacionDeModelo]
        public IActionResult AccionClientesEliminaContacto(
            [FromServices] IClientesEliminaContacto p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromRoute(Name = "contactip_cod"), Required] string p_contactip_cod,
            [FromRoute(Name = "nombre"), Required] string p_nombre,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesEliminaContacto(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod, p_casoDeUso);
        }

        private IActionResult ClientesEliminaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_emp_cod, IClientesEliminaContacto p_casoDeUso)
        {
            // The contact is identified in the same way as for read and patch, so a removed
            // contact's old URL is the one the read route would use.
            p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre, p_emp_cod);

            return NoContent();
        }

        /// <summary>
        /// The address list mirrors the contact list: no emp_cod, with filters, order, pagina
        /// defaulting to 1 and optional elementos.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/direcciones", Name = "clientesDameDirecciones")]
        [HttpGet]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ClientesDameDireccionesRespuestaOkDireccion[]))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesDameDirecciones(
            [FromServices] IClientesDameDirecciones p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromQuery(Name = "filtros")] string p_filtros,
            [FromQuery(Name = "orden")] string p_orden,
            [FromQuery(Name = "pagina")] int? p_pagina = 1,
            [FromQuery(Name = "elementos"), ElementosLimitados] int? p_elementos = null)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesDameDirecciones(p_empgrupo_cod, p_ggclipr_cod, Condicion.Crea(p_filtros), Ordenacion.Crea(p_orden), p_pagina, p_elementos, p_casoDeUso);
        }

        private IActionResult ClientesDameDirecciones(
            string p_empgrupo_cod,
            int p_ggclipr_cod,
            Condicion p_filtros,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos,
            IClientesDameDirecciones p_casoDeUso)
        {
            // Each address result is mapped through ModeloDeRespuesta and materialised before
            // being returned as 200.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_filtros, p_orden, p_pagina, p_elementos)
                .Select(p => p.ModeloDeRespuesta())
                .ToArray();

            return Ok(respuesta);
        }

        /// <summary>
        /// Creating an address requires emp_cod, although the read route it links to does not take
        /// it.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/direcciones", Name = "clientesCreaDireccion")]
        [HttpPost]
        [Consumes("application/json")]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status201Created, Type = typeof(ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesCreaDireccion(
            [FromServices] IClientesCreaDireccion p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromBody, Required] ClientesCreaDireccionDireccion p_peticion)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesCreaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_peticion, p_casoDeUso);
        }

        private IActionResult ClientesCreaDireccion(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, ClientesCreaDireccionDireccion p_peticion, IClientesCreaDireccion p_casoDeUso)
        {
            // The argument order is group, company, client, body, as IClientesCreaDireccion
            // expects. The mapped result becomes the 201 body.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_peticion).ModeloDeRespuesta();

            // The Location uses the request's Tipo as the {tipo} segment of clientesDameDireccion.
            // For group G1 and client 42 it becomes /clientes/G1/42/direcciones/ followed by
            // Tipo's route form. emp_cod is not included.
            return CreatedAtRoute("clientesDameDireccion", new
            {
                empgrupo_cod = p_empgrupo_cod,
                ggclipr_cod = p_ggclipr_cod,
                tipo = p_peticion.Tipo
            }, respuesta);
        }

        /// <summary>
        /// tipo binds to ClientesDameDireccionTipo. A segment that cannot convert to that type
        /// becomes a model-state error and then a 400.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}", Name = "clientesDameDireccion")]
        [HttpGet]
        [Produces("application/json", "application/problem+json")]
        [ProducesResponseType(StatusCodes.Status200OK, Type = typeof(ClientesDameDireccionRespuestaOkDireccion))]
        [ValidacionDeModelo]
        public IActionResult AccionClientesDameDireccion(
            [FromServices] IClientesDameDireccion p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromRoute(Name = "tipo"), Required] ClientesDameDireccionTipo p_tipo)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesDameDireccion(p_empgrupo_cod, p_ggclipr_cod, p_tipo, p_casoDeUso);
        }

        private IActionResult ClientesDameDireccion(string p_empgrupo_cod, int p_ggclipr_cod, ClientesDameDireccionTipo p_tipo, IClientesDameDireccion p_casoDeUso)
        {
            // The address is looked up by group, client and type only.
            var respuesta = p_casoDeUso.Ejecuta(p_empgrupo_cod, p_ggclipr_cod, p_tipo);

            // The result is mapped to its response model and returned as 200.
            return Ok(respuesta.ModeloDeRespuesta());
        }

        /// <summary>
        /// Each address action binds tipo to its own type. The same URL segment must therefore
        /// convert to all of these types for read, patch and delete to agree.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}", Name = "clientesActualizaDireccion")]
        [HttpPatch]
        [Consumes("application/json")]
        [Produces("application/problem+json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ValidacionDeModelo]
        public IActionResult AccionClientesActualizaDireccion(
            [FromServices] IClientesActualizaDireccion p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromRoute(Name = "tipo"), Required] ClientesActualizaDirecciontipoParametro p_tipo,
            [FromBody, Required] JsonPatchOperacion[] p_peticion)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesActualizaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo, p_peticion, p_casoDeUso);
        }

        private IActionResult ClientesActualizaDireccion(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, ClientesActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_peticion, IClientesActualizaDireccion p_casoDeUso)
        {
            // The patch list is forwarded whole, and the action answers 204 once Ejecuta returns
            // without throwing.
            p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo, p_peticion);

            return NoContent();
        }

        /// <summary>
        /// Deleting an address requires emp_cod, like its patch, while reading it does not.
        /// </summary>
        [Authorize]
        [Route("/clientes/{empgrupo_cod}/{ggclipr_cod}/direcciones/{tipo}", Name = "clientesEliminaDireccion")]
        [HttpDelete]
        [Produces("application/problem+json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ValidacionDeModelo]
        public IActionResult AccionClientesEliminaDireccion(
            [FromServices] IClientesEliminaDireccion p_casoDeUso,
            [FromRoute(Name = "empgrupo_cod"), Required] string p_empgrupo_cod,
            [FromQuery(Name = "emp_cod"), Required] string p_emp_cod,
            [FromRoute(Name = "ggclipr_cod"), Required] int p_ggclipr_cod,
            [FromRoute(Name = "tipo"), Required] ClientesEliminaDirecciontipoParametro p_tipo)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            return ClientesEliminaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo, p_casoDeUso);
        }

        private IActionResult ClientesEliminaDireccion(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, ClientesEliminaDirecciontipoParametro p_tipo, IClientesEliminaDireccion p_casoDeUso)
        {
            // The method returns 204 as soon as the use case returns. Whether the address existed
            // is only reflected if Ejecuta throws.
            p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo);

            return NoContent();
        }
    }
}
