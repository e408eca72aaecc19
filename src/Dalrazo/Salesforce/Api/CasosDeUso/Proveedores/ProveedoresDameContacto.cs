using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Devuelve un contacto de un proveedor.
/// </summary>
public class ProveedoresDameContacto(NpgsqlDataSource p_bd) : IProveedoresDameContacto
{
	/// <inheritdoc/>
	public IProveedoresDameContacto.ProveedoresDameContactoRespuestaOkContacto Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
		=> new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).Contacto<IProveedoresDameContacto.ProveedoresDameContactoRespuestaOkContacto>(p_empgrupo_cod, p_ggclipr_cod, p_contactip_cod, p_nombre);
}
