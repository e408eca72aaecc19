using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Devuelve un contacto de un cliente.
/// </summary>
public class ClientesDameContacto(NpgsqlDataSource p_bd) : IClientesDameContacto
{
	/// <inheritdoc/>
	public IClientesDameContacto.ClientesDameContactoRespuestaOkContacto Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).Contacto<IClientesDameContacto.ClientesDameContactoRespuestaOkContacto>(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre);
}
