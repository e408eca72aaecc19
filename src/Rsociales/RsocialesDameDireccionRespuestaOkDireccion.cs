using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

namespace Dalrazo.Salesforce.Api.Controladores.Rsociales;

/// <summary>
/// Representa la respuesta 200 de la ruta RsocialesDameDireccion
/// </summary>
[DataContract(Name = "RsocialesDameDireccionRespuestaOkDireccion")]
public class RsocialesDameDireccionRespuestaOkDireccion
{
	/// <summary>
	/// Constructor de la clase RsocialesDameDireccionRespuestaOkDireccion
	/// </summary>
	/// <param name="p_sf_rsocdir">Identificador en Salesforce.</param>
	/// <param name="p_rsocdir_cod">Identificador de la dirección.</param>
	/// <param name="p_rscodir_nom">Nombre de la dirección.</param>
	/// <param name="p_dir">Nombre de la calle.</param>
	/// <param name="p_cod_postal">Código postal.</param>
	/// <param name="p_iso_cod">Código del país.</param>
	/// <param name="p_provi_cod">Código de la provincia.</param>
	/// <param name="p_poblac_cod">Código de la población.</param>
	/// <param name="p_poblac_nom">Nombre de la población.</param>
	/// <param name="p_telefonos">Teléfonos.</param>
	/// <param name="p_telefax">Fax.</param>
	/// <param name="p_e_mail">Dirección de correo electrónico.</param>
	/// <param name="p_ggmenvio_cod">Código de grupo de envío.</param>
	public RsocialesDameDireccionRespuestaOkDireccion(
		string? p_sf_rsocdir,
		string p_rsocdir_cod,
		string? p_rscodir_nom,
		string? p_dir,
		string? p_cod_postal,
		string? p_iso_cod,
		string? p_provi_cod,
		string? p_poblac_cod,
		string? p_poblac_nom,
		string? p_telefonos,
		string? p_telefax,
		string? p_e_mail,
		string? p_ggmenvio_cod)
	{
		// Each value is stored exactly as received: nulls are kept, and no length or format check
		// is made. Rsocdir_cod is the only non-nullable member, but the compiler's nullable
		// analysis is the only thing guarding it; nothing checks it at runtime. Properties are
		// init-only, so the constructor and object initializers are the only places values can be
		// set. DeModeloDeCasoDeUso passes every argument by name, so a constructor parameter
		// renamed without updating that call stops compiling instead of silently swapping fields.
		// When a field is added, add it to the constructor, the property list and
		// DeModeloDeCasoDeUso together.
		Sf_rsocdir = p_sf_rsocdir;
		Rsocdir_cod = p_rsocdir_cod;
		Rscodir_nom = p_rscodir_nom;
		Dir = p_dir;
		Cod_postal = p_cod_postal;
		Iso_cod = p_iso_cod;
		Provi_cod = p_provi_cod;
		Poblac_cod = p_poblac_cod;
		Poblac_nom = p_poblac_nom;
		Telefonos = p_telefonos;
		Telefax = p_telefax;
		E_mail = p_e_mail;
		Ggmenvio_cod = p_ggmenvio_cod;
	}

	/// <summary>
	/// Identificador en Salesforce.
	/// </summary>
	public string? Sf_rsocdir { get; init; }

	/// <summary>
	/// Identificador de la dirección.
	/// </summary>
	public string Rsocdir_cod { get; init; }

	/// <summary>
	/// Nombre de la dirección.
	/// </summary>
	public string? Rscodir_nom { get; init; }

	/// <summary>
	/// Nombre de la calle.
	/// </summary>
	public string? Dir { get; init; }

	/// <summary>
	/// Código postal.
	/// </summary>
	public string? Cod_postal { get; init; }

	/// <summary>
	/// Código del país.
	/// </summary>
	public string? Iso_cod { get; init; }

	/// <summary>
	/// Código de la provincia.
	/// </summary>
	public string? Provi_cod { get; init; }

	/// <summary>
	/// Código de la población.
	/// </summary>
	public string? Poblac_cod { get; init; }

	/// <summary>
	/// Nombre de la población.
	/// </summary>
	public string? Poblac_nom { get; init; }

	/// <summary>
	/// Teléfonos.
	/// </summary>
	public string? Telefonos { get; init; }

	/// <summary>
	/// Fax.
	/// </summary>
	public string? Telefax { get; init; }

	/// <summary>
	/// Dirección de correo electrónico.
	/// </summary>
	public string? E_mail { get; init; }

	/// <summary>
	/// Código de grupo de envío.
	/// </summary>
	public string? Ggmenvio_cod { get; init; }

	/// <summary>
	/// Crea una instancia de la clase RsocialesDameDireccionRespuestaOkDireccion a partir de un modelo de caso de uso.
	/// </summary>
	/// <param name="p_valor">Modelo de caso de uso.</param>
	/// <returns>Instancia de la clase RsocialesDameDireccionRespuestaOkDireccion.</returns>
	public static RsocialesDameDireccionRespuestaOkDireccion? DeModeloDeCasoDeUso(IRsocialesDameDireccion.RsocialesDameDireccionRespuestaOkDireccion? p_valor)
		=> p_valor is not null
			? new(
				p_sf_rsocdir: p_valor.Sf_rsocdir,
				p_rsocdir_cod: p_valor.Rsocdir_cod,
				p_rscodir_nom: p_valor.Rscodir_nom,
				p_dir: p_valor.Dir,
				p_cod_postal: p_valor.Cod_postal,
				p_iso_cod: p_valor.Iso_cod,
				p_provi_cod: p_valor.Provi_cod,
				p_poblac_cod: p_valor.Poblac_cod,
				p_poblac_nom: p_valor.Poblac_nom,
				p_telefonos: p_valor.Telefonos,
				p_telefax: p_valor.Telefax,
				p_e_mail: p_valor.E_mail,
				p_ggmenvio_cod: p_valor.Ggmenvio_cod)
			: null;
}
