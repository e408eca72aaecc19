using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Elimina una dirección de un proveedor.
/// </summary>
public class ProveedoresEliminaDireccion(NpgsqlDataSource p_bd) : IProveedoresEliminaDireccion
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, IProveedoresEliminaDireccion.ProveedoresEliminaDirecciontipoParametro p_tipo)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).EliminaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo.ToString().ToUpperInvariant());
}
