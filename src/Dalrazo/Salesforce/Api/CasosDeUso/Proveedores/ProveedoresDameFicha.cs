using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Devuelve la ficha de un proveedor.
/// </summary>
public class ProveedoresDameFicha(NpgsqlDataSource p_bd) : IProveedoresDameFicha
{
	/// <inheritdoc/>
	public IProveedoresDameFicha.ProveedoresDameFichaRespuestaOkProveedor Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Ficha<IProveedoresDameFicha.ProveedoresDameFichaRespuestaOkProveedor>(p_empgrupo_cod, p_ggclipr_cod, p_emp_cod);
}
