/*
 * Flattens ClientesCreaCliente into the use case's long positional parameter list and returns the
 * response untranslated for Extensiones.ModeloDeRespuesta to convert. Rsoccondi goes through
 * CondicionCliente.AModeloDeCasoDeUso, which yields null when the body omits it. The two
 * dictionaries pass through as given.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public static class ClientesCreaExtensiones
{
    /// <summary>
    /// Arguments are positional, so a field added to either side must go in the same slot.
    /// Neighbours of equal type, such as N_copfactu and N_copfaccli or F_alta and F_baja, would
    /// swap without a compile error.
    /// </summary>
    public static IClientesCrea.ClientesCreaRespuestaCreadoCliente Ejecuta(
        this IClientesCrea p_casoDeUso,
        string p_empgrupo_cod,
        string p_emp_cod,
        ClientesCreaCliente p_peticion
    ) => p_casoDeUso.Ejecuta(
        p_empgrupo_cod,
        p_emp_cod,
        p_peticion.Sf_ggclipr,
        p_peticion.Ggclipr_nom,
        p_peticion.Rsocial_cod,
        p_peticion.Web,
        p_peticion.Portes_pd,
        p_peticion.Albval_sn,
        p_peticion.Detaliva_sn,
        p_peticion.Tipfactalb,
        p_peticion.Gvfacnivel_cod,
        p_peticion.N_copfactu,
        p_peticion.N_copfaccli,
        p_peticion.F_alta,
        p_peticion.F_baja,
        p_peticion.Ncodprove,
        p_peticion.Ggmenvio_cod,
        p_peticion.Ggvehiculo_cod,
        p_peticion.Monedas_cod,
        p_peticion.Ggestado_cod,
        p_peticion.Central_cod,
        p_peticion.Gatariftip_def,
        p_peticion.Idiomas_cod,
        p_peticion.Gvagente_cod,
        p_peticion.Ggclipr_fac,
        p_peticion.Gaunitip_pr,
        p_peticion.Factutipo_cod,
        p_peticion.Ggalbtip_cod,
        p_peticion.Ggfacagrup_cod,
        p_peticion.Modo_firma_fact,
        p_peticion.Rsocial_nom,
        ClientesCreaCliente.CondicionCliente.AModeloDeCasoDeUso(p_peticion.Rsoccondi),
        p_peticion.Ggcliclasi,
        p_peticion.Ggcliprobs
    );
}
