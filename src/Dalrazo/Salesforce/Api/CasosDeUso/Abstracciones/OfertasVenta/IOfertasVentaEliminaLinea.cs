namespace Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

/// <summary>
/// Elimina una línea de una revisión.
/// </summary>
public interface IOfertasVentaEliminaLinea
{
	/// <summary>
	/// Elimina la línea.
	/// </summary>
	/// <exception cref="Dalrazo.CasosDeUso.Excepciones.NoExisteException">La línea no existe.</exception>
	void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin);
}
