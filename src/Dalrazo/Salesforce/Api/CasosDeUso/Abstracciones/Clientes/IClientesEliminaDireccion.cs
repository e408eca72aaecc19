namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Elimina una dirección de un cliente.
/// </summary>
public interface IClientesEliminaDireccion
{
	/// <summary>
	/// Quita al cliente su dirección de ese tipo.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, ClientesEliminaDirecciontipoParametro p_tipo);

	/// <summary>
	/// Tipo de dirección que se puede quitar.
	/// </summary>
	public enum ClientesEliminaDirecciontipoParametro { Env, Fac, Pag, Cor }
}
