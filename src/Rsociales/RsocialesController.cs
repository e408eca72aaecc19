/*
 * Serves HTTP endpoints that list, create, fetch and patch the addresses of a razón social
 * identified by rsocial_cod. Each public action first returns 400 when model validation has
 * failed, then hands the bound values to a private helper that runs the injected use case and,
 * where data is returned, converts the use-case model to this layer's response class through the
 * ModeloDeRespuesta extensions. Creation answers 201 and points to the new address through the
 * route name rsocialesDameDireccion, so that route's name and its two parameter names must stay in
 * step with the anonymous object built there.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Dalrazo.Api.Atributos;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Atributos;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

namespace Dalrazo.Salesforce.Api.Controladores.Rsociales;

/// <summary>
/// Controlador para la gestión de Razones sociales.
/// </summary>
[ApiController]
[ExtensionOpenApi("x-apigen-titulo", "Razones sociales")]
public class RsocialesController : ControllerBase
{
	/// <summary>
	/// Devuelve la lista de direcciones de una razón social.
	/// </summary>
	[Authorize]
	[Route("/rsociales/{rsocial_cod}/direcciones", Name = "rsocialesDameDirecciones")]
	[HttpGet]
	[Produces("application/json", "application/problem+json")]
	[ProducesResponseType(StatusCodes.Status200OK, Type = typeof(RsocialesDameDireccionesRespuestaOkDireccion[]))]
	[ValidacionDeModelo]
	public IActionResult AccionRsocialesDameDirecciones(
		[FromServices] IRsocialesDameDirecciones p_casoDeUso,
		[FromRoute(Name = "rsocial_cod"), Required] string p_rsocial_cod,
		[FromQuery(Name = "filtros")] string p_filtros,
		[FromQuery(Name = "orden")] string p_orden,
		[FromQuery(Name = "pagina")] int? p_pagina = 1,
		[FromQuery(Name = "elementos"), ElementosLimitados] int? p_elementos = null)
	{
		// Route values marked Required, the body and the ElementosLimitados check on elementos all
		// feed ModelState, so a failure here stops the request before the use case runs.
		if (!ModelState.IsValid)
			return BadRequest(ModelState);

		// The raw filtros and orden query strings become Filtros.Condicion and Filtros.Ordenacion
		// objects here; pagina is 1 when absent and elementos stays null.
		return RsocialesDameDirecciones(
			p_rsocial_cod,
			Filtros.Condicion.Crea(p_filtros),
			Filtros.Ordenacion.Crea(p_orden),
			p_pagina,
			p_elementos,
			p_casoDeUso);
	}

	private IActionResult RsocialesDameDirecciones(
		string p_rsocial_cod,
		Filtros.Condicion p_filtros,
		Filtros.Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos,
		IRsocialesDameDirecciones p_casoDeUso)
	{
		// Items keep the order the use case returns them in, and each one is copied field by field
		// into the response class; an empty result gives an empty JSON array with status 200.
		RsocialesDameDireccionesRespuestaOkDireccion[] direcciones = p_casoDeUso
			.Ejecuta(p_rsocial_cod, p_filtros, p_orden, p_pagina, p_elementos)
			.Select(p => p.ModeloDeRespuesta()).ToArray();
		return Ok(direcciones);
	}

	/// <summary>
	/// Crea una dirección en una razón social.
	/// </summary>
	[Authorize]
	[Route("/rsociales/{rsocial_cod}/direcciones", Name = "rsocialesCreaDireccion")]
	[HttpPost]
	[Consumes("application/json")]
	[Produces("application/json", "application/problem+json")]
	[ProducesResponseType(StatusCodes.Status201Created, Type = typeof(RsocialesCreaDireccionesRespuestaCreadoDireccion))]
	[ValidacionDeModelo]
	public IActionResult AccionRsocialesCreaDireccion(
		[FromServices] IRsocialesCreaDireccion p_casoDeUso,
		[FromRoute(Name = "rsocial_cod"), Required] string p_rsocial_cod,
		[FromBody, Required] RsocialesCreaDireccionDireccion p_peticion)
	{
		if (!ModelState.IsValid)
			return BadRequest(ModelState);

		return RsocialesCreaDireccion(p_rsocial_cod, p_peticion, p_casoDeUso);
	}

	private IActionResult RsocialesCreaDireccion(
		string p_rsocial_cod,
		RsocialesCreaDireccionDireccion p_peticion,
		IRsocialesCreaDireccion p_casoDeUso)
	{
		// The body is spread into separate arguments by RsocialesCreaDireccionExtensiones.Ejecuta;
		// only the new Rsocdir_cod comes back, and it serves both the Location header and the
		// response body.
		RsocialesCreaDireccionesRespuestaCreadoDireccion direccion = p_casoDeUso
			.Ejecuta(p_rsocial_cod, p_peticion)
			.ModeloDeRespuesta();

		// The Location header names the new address through the route rsocialesDameDireccion.
		return CreatedAtRoute(
			"rsocialesDameDireccion",
			new
			{
				rsocial_cod = p_rsocial_cod,
				rsocdir_cod = direccion.Rsocdir_cod
			},
			direccion);
	}

	/// <summary>
	/// Devuelve los datos de una dirección.
	/// </summary>
	[Authorize]
	[Route("/rsociales/{rsocial_cod}/direcciones/{rsocdir_cod}", Name = "rsocialesDameDireccion")]
	[HttpGet]
	[Produces("application/json", "application/problem+json")]
	[ProducesResponseType(StatusCodes.Status200OK, Type = typeof(RsocialesDameDireccionRespuestaOkDireccion))]
	[ValidacionDeModelo]
	public IActionResult AccionRsocialesDameDireccion(
		[FromServices] IRsocialesDameDireccion p_casoDeUso,
		[FromRoute(Name = "rsocial_cod"), Required] string p_rsocial_cod,
		[FromRoute(Name = "rsocdir_cod"), Required] string p_rsocdir_cod)
	{
		if (!ModelState.IsValid)
			return BadRequest(ModelState);

		return RsocialesDameDireccion(p_rsocial_cod, p_rsocdir_cod, p_casoDeUso);
	}

	private IActionResult RsocialesDameDireccion(string p_rsocial_cod, string p_rsocdir_cod, IRsocialesDameDireccion p_casoDeUso)
	{
		// Both codes pass straight to the use case, and its result is copied into the response
		// class before being sent with status 200.
		RsocialesDameDireccionRespuestaOkDireccion direccion = p_casoDeUso.Ejecuta(p_rsocial_cod, p_rsocdir_cod).ModeloDeRespuesta();
		return Ok(direccion);
	}

	/// <summary>
	/// Actualiza los datos de una dirección.
	/// </summary>
	[Authorize]
	[Route("/rsociales/{rsocial_cod}/direcciones/{rsocdir_cod}", Name = "rsocialesActualizaDireccion")]
	[HttpPatch]
	[Consumes("application/json")]
	[Produces("application/problem+json")]
	[ProducesResponseType(StatusCodes.Status204NoContent)]
	[ValidacionDeModelo]
	public IActionResult AccionRsocialesActualizaDireccion(
		[FromServices] IRsocialesActualizaDireccion p_casoDeUso,
		[FromRoute(Name = "rsocial_cod"), Required] string p_rsocial_cod,
		[FromRoute(Name = "rsocdir_cod"), Required] string p_rsocdir_cod,
		[FromBody, Required] JsonPatchOperacion[] p_peticion)
	{
		if (!ModelState.IsValid)
			return BadRequest(ModelState);

		return RsocialesActualizaDireccion(p_rsocial_cod, p_rsocdir_cod, p_peticion, p_casoDeUso);
	}

	private IActionResult RsocialesActualizaDireccion(
		string p_rsocial_cod,
		string p_rsocdir_cod,
		JsonPatchOperacion[] p_peticion,
		IRsocialesActualizaDireccion p_casoDeUso)
	{
		// The patch operations reach the use case unchanged; NoContent is only reached after
		// Ejecuta returns, so any exception it throws skips the 204.
		p_casoDeUso.Ejecuta(p_rsocial_cod, p_rsocdir_cod, p_peticion);
		return NoContent();
	}
}
