/*
 * Spreads the address body into the use case's positional parameters, converting Tipo through
 * TipoDireccionExtensiones, which throws ParametrosIncorrectosException for a value outside its
 * five members. The use-case response comes back untranslated; Extensiones.ModeloDeRespuesta turns
 * it into the API model.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public static class ClientesCreaDireccionExtensiones
{
    public static IClientesCreaDireccion.ClientesCreaDireccionRespuestaCreadoDireccion Ejecuta(
        this IClientesCreaDireccion p_casoDeUso,
        string p_empgrupo_cod,
        string p_emp_cod,
        int p_ggclipr_cod,
        ClientesCreaDireccionDireccion p_peticion
    ) => p_casoDeUso.Ejecuta(
        p_empgrupo_cod,
        p_emp_cod,
        p_ggclipr_cod,
        ClientesCreaDireccionDireccion.TipoDireccionExtensiones.AModeloDeCasoDeUso(p_peticion.Tipo),
        p_peticion.Rscodir_nom,
        p_peticion.Dir,
        p_peticion.Cod_postal,
        p_peticion.Iso_cod,
        p_peticion.Provi_cod,
        p_peticion.Poblac_cod,
        p_peticion.Poblac_nom,
        p_peticion.Telefonos,
        p_peticion.Telefax,
        p_peticion.E_mail,
        p_peticion.Ggmenvio_cod
    );
}
