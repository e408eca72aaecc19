using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Devuelve una dirección de un cliente.
/// </summary>
public class ClientesDameDireccion(NpgsqlDataSource p_bd) : IClientesDameDireccion
{
	/// <inheritdoc/>
	public IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, IClientesDameDireccion.Tipo p_tipo)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).Direccion<IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion>(p_empgrupo_cod, p_ggclipr_cod, p_tipo.ToString().ToUpperInvariant());
}
