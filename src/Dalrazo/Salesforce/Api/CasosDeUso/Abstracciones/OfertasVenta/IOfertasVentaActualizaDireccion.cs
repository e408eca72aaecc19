using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Actualiza una dirección de una revisión de una oferta de venta.
/// </summary>
public interface IOfertasVentaActualizaDireccion
{
	/// <summary>
	/// Aplica las operaciones JSON Patch a la dirección del cliente que la revisión nombra para ese tipo.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La dirección no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, OfertasVentaActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_operaciones);

	/// <summary>
	/// Tipo de dirección de la oferta.
	/// </summary>
	public enum OfertasVentaActualizaDirecciontipoParametro { Fac, Env }
}
