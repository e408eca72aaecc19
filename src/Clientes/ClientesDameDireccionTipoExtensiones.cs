/*
 * Translates the query's address type into the use-case enum, matching by member name. Only Soc,
 * Fac and Env are handled; any other value reaches the default and throws
 * ParametrosIncorrectosException instead of returning.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.CasosDeUso.Excepciones;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public class ClientesDameDireccionTipoExtensiones
{
    public static IClientesDameDireccion.Tipo AModeloDeCasoDeUso(ClientesDameDireccionTipo p_valor)
    {
        switch (p_valor)
        {
            case ClientesDameDireccionTipo.Soc:
                return IClientesDameDireccion.Tipo.Soc;
            case ClientesDameDireccionTipo.Fac:
                return IClientesDameDireccion.Tipo.Fac;
            case ClientesDameDireccionTipo.Env:
                return IClientesDameDireccion.Tipo.Env;
            default:
                throw new ParametrosIncorrectosException();
        }
    }
}
