namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Elimina una dirección de un proveedor.
/// </summary>
public interface IProveedoresEliminaDireccion
{
	/// <summary>
	/// Quita al proveedor su dirección de ese tipo.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, ProveedoresEliminaDirecciontipoParametro p_tipo);

	/// <summary>
	/// Tipo de dirección que se puede quitar.
	/// </summary>
	public enum ProveedoresEliminaDirecciontipoParametro { Fac, Pag }}
