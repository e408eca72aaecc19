using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

namespace Dalrazo.Salesforce.Api.Controladores.Rsociales;

/// <summary>
/// Representa la petición contra la ruta RsocialesCreaDireccion.
/// </summary>
[DataContract(Name = "RsocialesCreaDireccionDireccion")]
public class RsocialesCreaDireccionDireccion
{
	/// <summary>
	/// Identificador en Salesforce.
	/// </summary>
	public string? Sf_rsocdir { get; set; }

	/// <summary>
	/// Nombre de la dirección.
	/// </summary>
	[MaxLength(40)]
	public string? Rscodir_nom { get; set; }

	/// <summary>
	/// Nombre de la calle.
	/// </summary>
	[MaxLength(80)]
	public string? Dir { get; set; }

	/// <summary>
	/// Código postal.
	/// </summary>
	[MaxLength(10)]
	public string? Cod_postal { get; set; }

	/// <summary>
	/// Código del país.
	/// </summary>
	[MaxLength(4)]
	public string? Iso_cod { get; set; }

	/// <summary>
	/// Código de la provincia.
	/// </summary>
	[MaxLength(4)]
	public string? Provi_cod { get; set; }

	/// <summary>
	/// Código de la población.
	/// </summary>
	[MaxLength(8)]
	public string? Poblac_cod { get; set; }

	/// <summary>
	/// Nombre de la población.
	/// </summary>
	[MaxLength(40)]
	public string? Poblac_nom { get; set; }

	/// <summary>
	/// Teléfonos.
	/// </summary>
	[MaxLength(25)]
	public string? Telefonos { get; set; }

	/// <summary>
	/// Fax.
	/// </summary>
	[MaxLength(25)]
	public string? Telefax { get; set; }

	/// <summary>
	/// Dirección de correo electrónico.
	/// </summary>
	[MaxLength(100)]
	public string? E_mail { get; set; }

	/// <summary>
	/// Código de grupo de envío.
	/// </summary>
	[MaxLength(4)]
	public string? Ggmenvio_cod { get; set; }
}

/// <summary>
/// Extensiones para crear la respuesta.
/// </summary>
public static class RsocialesCreaDireccionExtensiones
{
	/// <summary>
	/// Ejecuta el caso de uso.
	/// </summary>
	public static IRsocialesCreaDireccion.RsocialesCreaDireccionesRespuestaCreadoDireccion Ejecuta(this IRsocialesCreaDireccion p_casoDeUso, string p_rsocial_cod, RsocialesCreaDireccionDireccion p_peticion)
		=> p_casoDeUso.Ejecuta(
			p_rsocial_cod,
			p_peticion.Sf_rsocdir,
			p_peticion.Rscodir_nom,
			p_peticion.Dir,
			p_peticion.Cod_postal,
			p_peticion.Iso_cod,
			p_peticion.Provi_cod,
			p_peticion.Poblac_cod,
			p_peticion.Poblac_nom,
			p_peticion.Telefonos,
			p_peticion.Telefax,
			p_peticion.E_mail,
			p_peticion.Ggmenvio_cod);
}
