using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Modelos;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Actualiza una dirección de un proveedor.
/// </summary>
public class ProveedoresActualizaDireccion(NpgsqlDataSource p_bd) : IProveedoresActualizaDireccion
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, IProveedoresActualizaDireccion.ProveedoresActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_operaciones)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).ActualizaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo.ToString().ToUpperInvariant(), p_operaciones);
}
