using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Npgsql;

namespace Dalrazo.Salesforce.Api.CasosDeUso.Proveedores;

/// <summary>
/// Crea una dirección de un proveedor.
/// </summary>
public class ProveedoresCreaDireccion(NpgsqlDataSource p_bd) : IProveedoresCreaDireccion
{
	/// <inheritdoc/>
	public IProveedoresCreaDireccion.ProveedoresCreaDireccionRespuestaCreadoDireccion Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, IProveedoresCreaDireccion.TipoDireccion p_tipo, string? p_rscodir_nom, string? p_dir, string? p_cod_postal, string? p_iso_cod, string? p_provi_cod, string? p_poblac_cod, string? p_poblac_nom, string? p_telefonos, string? p_telefax, string? p_e_mail, string? p_ggmenvio_cod)
		=> new(new TablasDeTerceros(p_bd, "proveedores", TablaProveedores.CAMPOS).CreaDireccion(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo.ToString().ToUpperInvariant(), new
		{
			sf_rsocdir = (string?)null, rscodir_nom = p_rscodir_nom, dir = p_dir, cod_postal = p_cod_postal, iso_cod = p_iso_cod, provi_cod = p_provi_cod,
			poblac_cod = p_poblac_cod, poblac_nom = p_poblac_nom, telefonos = p_telefonos, telefax = p_telefax, e_mail = p_e_mail, ggmenvio_cod = p_ggmenvio_cod
		}));
}
