using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Devuelve una dirección de un proveedor.
/// </summary>
public class ProveedoresDameDireccion(NpgsqlDataSource p_bd) : IProveedoresDameDireccion
{
	/// <inheritdoc/>
	public IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, IProveedoresDameDireccion.Tipo p_tipo)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Direccion<IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion>(p_empgrupo_cod, p_ggclipr_cod, p_tipo.ToString().ToUpperInvariant());
}
