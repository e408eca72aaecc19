/*
 * Translates the controller enum for the address tipo into the nested enum declared on
 * IOfertasVentaActualizaDireccion, member by member: Fac becomes Fac and Env becomes Env.
 */
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
    using Dalrazo.CasosDeUso.Excepciones;

    public class OfertasVentaActualizaDirecciontipoParametroExtensiones
    {
        public static IOfertasVentaActualizaDireccion.OfertasVentaActualizaDirecciontipoParametro AModeloDeCasoDeUso(OfertasVentaActualizaDirecciontipoParametro p_valor)
        {
            switch (p_valor)
            {
                case OfertasVentaActualizaDirecciontipoParametro.Fac: return IOfertasVentaActualizaDireccion.OfertasVentaActualizaDirecciontipoParametro.Fac;
                case OfertasVentaActualizaDirecciontipoParametro.Env: return IOfertasVentaActualizaDireccion.OfertasVentaActualizaDirecciontipoParametro.Env;
                // Any other value, such as an integer cast to the enum, throws
                // ParametrosIncorrectosException, so a new enum member needs its own case here.
                default: throw new ParametrosIncorrectosException();
            }
        }
    }
}
