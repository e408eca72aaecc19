using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Actualiza una dirección de un proveedor.
/// </summary>
public interface IProveedoresActualizaDireccion
{
	/// <summary>
	/// Aplica las operaciones JSON Patch a la dirección del proveedor de ese tipo.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, ProveedoresActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_operaciones);

	/// <summary>
	/// Tipo de dirección que se puede actualizar.
	/// </summary>
	public enum ProveedoresActualizaDirecciontipoParametro { Soc, Fac, Pag }}
