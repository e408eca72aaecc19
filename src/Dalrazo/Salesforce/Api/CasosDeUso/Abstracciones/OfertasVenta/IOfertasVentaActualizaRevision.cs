using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Actualiza una revisión de una oferta de venta.
/// </summary>
public interface IOfertasVentaActualizaRevision
{
	/// <summary>
	/// Aplica las operaciones JSON Patch a la revisión.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La revisión no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, JsonPatchOperacion[] p_operaciones);
}
