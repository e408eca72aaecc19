/*
 * Converts the controller's address-type parameter into the use-case layer's type and then runs
 * the delete-address use case. Only Fac and Pag are accepted; any other value throws
 * ParametrosIncorrectosException before the use case is called.
 */
namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.CasosDeUso.Excepciones;

public class ProveedoresEliminaDirecciontipoParametroExtensiones
{
    public static IProveedoresEliminaDireccion.ProveedoresEliminaDirecciontipoParametro AModeloDeCasoDeUso(
        ProveedoresEliminaDirecciontipoParametro p_valor
        )
    {
        // Only two cases exist, so a value of this type outside Fac and Pag cannot be passed to
        // the use case.
        switch (p_valor)
        {
            case ProveedoresEliminaDirecciontipoParametro.Fac:
                return IProveedoresEliminaDireccion.ProveedoresEliminaDirecciontipoParametro.Fac;
            case ProveedoresEliminaDirecciontipoParametro.Pag:
                return IProveedoresEliminaDireccion.ProveedoresEliminaDirecciontipoParametro.Pag;
        }
        // Reached for any unmatched value, such as an integer cast into the enum.
        throw new ParametrosIncorrectosException();
    }
}
public static class ProveedoresEliminaDireccionExtensiones
{
    /// <summary>
    /// The conversion runs as an argument, so an unsupported type throws before p_casoDeUso.Ejecuta
    /// starts and nothing is deleted.
    /// </summary>
    public static void Ejecuta(
        this IProveedoresEliminaDireccion p_casoDeUso
        , string p_empgrupo_cod
        , string p_emp_cod
        , int p_ggclipr_cod
        , ProveedoresEliminaDirecciontipoParametro p_tipo
        )
    {
        p_casoDeUso.Ejecuta(p_empgrupo_cod, p_emp_cod, p_ggclipr_cod, ProveedoresEliminaDirecciontipoParametroExtensiones.AModeloDeCasoDeUso(p_tipo));
    }
}
