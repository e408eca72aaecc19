namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

    /// <summary>
    /// Extensiones para el caso de uso <see cref="IClientesEliminaDireccion"/>.
    /// </summary>
    public static class ClientesEliminaDireccionExtensiones
    {
        /// <summary>
        /// Ejecuta el caso de uso.
        /// </summary>
        /// <param name="p_casoDeUso">Caso de uso.</param>
        /// <param name="p_empgrupo_cod">Empresa grupo código.</param>
        /// <param name="p_emp_cod">Empresa código.</param>
        /// <param name="p_ggclipr_cod">Código GGCLIPR.</param>
        /// <param name="p_tipo">Tipo de dirección.</param>
        public static void Ejecuta(
            this IClientesEliminaDireccion p_casoDeUso,
            string p_empgrupo_cod,
            string p_emp_cod,
            int p_ggclipr_cod,
            ClientesEliminaDirecciontipoParametro p_tipo)
        {
            // The controller enum is converted to the use-case model, so the use case never
            // depends on the wire type. Only ENV, FAC, PAG and COR exist in this enum, so the
            // registered office address (SOC) cannot be requested for deletion here.
            p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, p_tipo.AModeloDeCasoDeUso());
        }
    }
}
