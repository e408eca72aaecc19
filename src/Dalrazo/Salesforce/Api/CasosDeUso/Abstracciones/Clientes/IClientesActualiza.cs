using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Actualiza un cliente.
/// </summary>
public interface IClientesActualiza
{
	/// <summary>
	/// Aplica las operaciones JSON Patch al cliente.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">El cliente no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, JsonPatchOperacion[] p_operaciones);
}
