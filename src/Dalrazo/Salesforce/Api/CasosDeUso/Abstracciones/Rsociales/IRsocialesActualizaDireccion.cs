using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

/// <summary>
/// Actualiza una dirección de una razón social.
/// </summary>
public interface IRsocialesActualizaDireccion
{
	/// <summary>
	/// Aplica las operaciones JSON Patch a la dirección.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	void Ejecuta(string p_rsocial_cod, string p_rsocdir_cod, JsonPatchOperacion[] p_operaciones);
}
