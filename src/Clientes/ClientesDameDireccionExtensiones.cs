/*
 * Forwards an address query to the use case after translating the type through
 * ClientesDameDireccionTipoExtensiones, which throws ParametrosIncorrectosException for unmapped
 * values. The response is returned untranslated.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public static class ClientesDameDireccionExtensiones
{
    public static IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion Ejecuta(
        this IClientesDameDireccion p_casoDeUso,
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        ClientesDameDireccionTipo p_tipo
    ) => p_casoDeUso.Ejecuta(
        p_empgrupo_cod,
        p_ggclipr_cod,
        ClientesDameDireccionTipoExtensiones.AModeloDeCasoDeUso(p_tipo)
    );
}
