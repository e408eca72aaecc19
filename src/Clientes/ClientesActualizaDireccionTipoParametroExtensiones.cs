/*
 * Maps the controller's address-type enum onto the use-case enum of the same name, member by
 * member for Soc, Env, Fac, Pag and Cor. The class is not static, so it is called through its type
 * name rather than as an extension.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.CasosDeUso.Excepciones;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public class ClientesActualizaDirecciontipoParametroExtensiones
{
    public static IClientesActualizaDireccion.ClientesActualizaDirecciontipoParametro AModeloDeCasoDeUso(ClientesActualizaDirecciontipoParametro p_valor)
    {
        // Matching is by member name, not numeric value, so reordering either enum keeps the
        // mapping right. A value outside the five, such as a cast integer, falls to the default
        // and throws.
        switch (p_valor)
        {
            case ClientesActualizaDirecciontipoParametro.Soc:
                return IClientesActualizaDireccion.ClientesActualizaDirecciontipoParametro.Soc;
            case ClientesActualizaDirecciontipoParametro.Env:
                return IClientesActualizaDireccion.ClientesActualizaDirecciontipoParametro.Env;
            case ClientesActualizaDirecciontipoParametro.Fac:
                return IClientesActualizaDireccion.ClientesActualizaDirecciontipoParametro.Fac;
            case ClientesActualizaDirecciontipoParametro.Pag:
                return IClientesActualizaDireccion.ClientesActualizaDirecciontipoParametro.Pag;
            case ClientesActualizaDirecciontipoParametro.Cor:
                return IClientesActualizaDireccion.ClientesActualizaDirecciontipoParametro.Cor;
            default:
                throw new ParametrosIncorrectosException();
        }
    }
}
