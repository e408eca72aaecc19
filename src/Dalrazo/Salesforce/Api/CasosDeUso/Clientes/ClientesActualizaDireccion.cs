using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Modelos;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Actualiza una dirección de un cliente.
/// </summary>
public class ClientesActualizaDireccion(NpgsqlDataSource p_bd) : IClientesActualizaDireccion
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, IClientesActualizaDireccion.ClientesActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_operaciones)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).ActualizaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo.ToString().ToUpperInvariant(), p_operaciones);
}
