/*
 * Adapts the controller call that updates an address on an Oferta revision to the
 * IOfertasVentaActualizaDireccion use case. The tipo value is translated by
 * OfertasVentaActualizaDirecciontipoParametroExtensiones, which throws on unknown values, and the
 * patch operations are passed on unchanged.
 */
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
    using System.Linq;
    using Dalrazo.Jsons.Modelos;

    public static class OfertasVentaActualizaDireccionExtensiones
    {
        public static void Ejecuta(this IOfertasVentaActualizaDireccion p_casoDeUso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, OfertasVentaActualizaDirecciontipoParametro p_tipo, JsonPatchOperacion[] p_peticion)
        {
            p_casoDeUso.
                Ejecuta
                (
                    p_empgrupo_cod, 
                    p_emp_cod, 
                    p_ggofetip_cod, 
                    p_n_ofe, 
                    p_n_revision,
                    OfertasVentaActualizaDirecciontipoParametroExtensiones.AModeloDeCasoDeUso(p_tipo),
                    p_peticion.
                        Select
                        (
                            p_peticionSub => 
                            {
                                // Identity projection: each JsonPatchOperacion reference goes
                                // through as it is, and ToArray only puts them in a new array. A
                                // null p_peticion makes Select throw ArgumentNullException before
                                // the use case runs.
                                return p_peticionSub;
                            }
                        ).
                        ToArray()
                );
        }
    }
}
