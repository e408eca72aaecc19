using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

namespace Dalrazo.Salesforce.Api.Controladores.Rsociales;

/// <summary>
/// Representa la respuesta 201 de la ruta RsocialesCreaDireccion
/// </summary>
[DataContract(Name = "RsocialesCreaDireccionesRespuestaCreadoDireccion")]
public class RsocialesCreaDireccionesRespuestaCreadoDireccion
{
	/// <summary>
	/// Constructor de la clase RsocialesCreaDireccionesRespuestaCreadoDireccion.
	/// </summary>
	/// <param name="p_rsocdir_cod">Identificador de la dirección.</param>
	public RsocialesCreaDireccionesRespuestaCreadoDireccion(string p_rsocdir_cod)
		=> Rsocdir_cod = p_rsocdir_cod;

	/// <summary>
	/// Identificador de la dirección.
	/// </summary>
	public string Rsocdir_cod { get; init; }

	/// <summary>
	/// Crea una instancia de la clase RsocialesCreaDireccionesRespuestaCreadoDireccion a partir de un modelo de caso de uso.
	/// </summary>
	/// <param name="p_valor">Modelo de caso de uso.</param>
	/// <returns>Instancia de la clase RsocialesCreaDireccionesRespuestaCreadoDireccion.</returns>
	public static RsocialesCreaDireccionesRespuestaCreadoDireccion? DeModeloDeCasoDeUso(IRsocialesCreaDireccion.RsocialesCreaDireccionesRespuestaCreadoDireccion? p_valor)
		=> p_valor is not null
			? new(
				p_rsocdir_cod: p_valor.Rsocdir_cod)
			: null;
}
