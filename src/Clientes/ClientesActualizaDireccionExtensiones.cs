/*
 * Forwards an address update to the use case. The request's type enum is translated by
 * ClientesActualizaDirecciontipoParametroExtensiones, which throws ParametrosIncorrectosException
 * on an unmapped value. The patch operations are passed as a new array holding the same elements.
 */
using System.Linq;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public static class ClientesActualizaDireccionExtensiones
{
    public static void Ejecuta(
        this IClientesActualizaDireccion p_casoDeUso,
        string p_empgrupo_cod,
        string p_emp_cod,
        int p_ggclipr_cod,
        ClientesActualizaDirecciontipoParametro p_tipo,
        JsonPatchOperacion[] p_peticion
    ) => p_casoDeUso.Ejecuta(
        p_empgrupo_cod,
        p_emp_cod,
        p_ggclipr_cod,
        ClientesActualizaDirecciontipoParametroExtensiones.AModeloDeCasoDeUso(p_tipo),
        p_peticion
            .Select(p_peticionSub => p_peticionSub)
            .ToArray()
    );
}
