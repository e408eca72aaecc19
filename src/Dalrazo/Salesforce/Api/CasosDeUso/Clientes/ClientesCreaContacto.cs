using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Clientes;

/// <summary>
/// Crea un contacto de un cliente.
/// </summary>
public class ClientesCreaContacto(NpgsqlDataSource p_bd) : IClientesCreaContacto
{
	/// <inheritdoc/>
	public void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, string? p_sf_cod, string p_contactip_cod, string p_nombre, string? p_telefonos, string? p_telefax, string? p_e_mail, string? p_comentario, string? p_telefmovil, string? p_rsocdir_cod, IDictionary<string, string>? p_rsoccontacla)
		=> new TablasDeTerceros(p_bd, "clientes", TablaClientes.CAMPOS).CreaContacto(p_empgrupo_cod, p_ggclipr_cod, p_emp_cod, new { p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_sf_cod, p_contactip_cod, p_nombre, p_telefonos, p_telefax, p_e_mail, p_comentario, p_telefmovil, p_rsocdir_cod, p_rsoccontacla });
}
