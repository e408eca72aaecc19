using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Actualiza una línea de una revisión.
/// </summary>
public interface IOfertasVentaActualizaLinea
{
	/// <summary>
	/// Aplica las operaciones JSON Patch a la línea y vuelve a calcular sus importes.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La línea no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin, JsonPatchOperacion[] p_operaciones);
}
