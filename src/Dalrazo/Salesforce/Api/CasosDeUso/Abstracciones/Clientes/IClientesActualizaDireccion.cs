using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Actualiza una dirección de un cliente.
/// </summary>
public interface IClientesActualizaDireccion
{
	/// <summary>
	/// Aplica las operaciones JSON Patch a la dirección del cliente de ese tipo.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, ClientesActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_operaciones);

	/// <summary>
	/// Tipo de dirección.
	/// </summary>
	public enum ClientesActualizaDirecciontipoParametro { Soc, Env, Fac, Pag, Cor }
}
