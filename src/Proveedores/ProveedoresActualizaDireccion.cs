using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

/// <summary>
/// Permite realizar el mapeo de los valores de <see cref="ProveedoresActualizaDirecciontipoParametro"/>.
/// </summary>
public class ProveedoresActualizaDirecciontipoParametroExtensiones
{
    /// <summary>
    /// Metodo que cambia un parámetro de tipo <see cref="ProveedoresActualizaDirecciontipoParametro"/> a <see cref="IProveedoresActualizaDireccion.ProveedoresActualizaDirecciontipoParametro"/>.
    /// </summary>
    /// <param name="p_valor">
    /// Parámetro a cambiar.
    /// </param>
    /// <returns>
    /// Valor que se obtiene del mapeo.
    /// </returns>
    /// <exception cref="Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException">
    /// Este error aparece cuando uno de los parámetros introducidos no cumple requisitos.
    /// </exception>
    public static IProveedoresActualizaDireccion.ProveedoresActualizaDirecciontipoParametro AModeloDeCasoDeUso
    (
        ProveedoresActualizaDirecciontipoParametro p_valor
    )
    {
        // Only SOC, FAC and PAG can be mapped for this endpoint. Any other value, such as an
        // undefined number cast to the enum, falls to the default branch.
        switch (p_valor)
        {
            case ProveedoresActualizaDirecciontipoParametro.Soc:
                return IProveedoresActualizaDireccion.ProveedoresActualizaDirecciontipoParametro.Soc;
            case ProveedoresActualizaDirecciontipoParametro.Fac:
                return IProveedoresActualizaDireccion.ProveedoresActualizaDirecciontipoParametro.Fac;
            case ProveedoresActualizaDirecciontipoParametro.Pag:
                return IProveedoresActualizaDireccion.ProveedoresActualizaDirecciontipoParametro.Pag;
            // An unknown address type becomes ParametrosIncorrectosException, which the remarks
            // list as a 400 response.
            default:
                throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException();
        }
    }
}

/// <summary>
/// Adapts the PUT request for a supplier address to the use case. It converts the route's address
/// type and passes the JSON Patch operations through.
/// </summary>
public static class ProveedoresActualizaDireccionExtensiones
{

    /// <summary>
    /// 019200: Actualiza Dirección indicada como SOC, FAC o PAG
    /// </summary>
    /// <remarks>
    ///<b>Ruta:</b>
    /// PUT: /api/{empgrupo_cod}/{emp_cod}/proveedores/{ggclipr_cod}/direccion/{tipo}
    ///
    ///<b>Descripción:</b>
    ///
    /// Actualiza la información de la dirección <b>SOC</b>, <b>FAC</b> o <b>PAG</b> de un proveedor identificado por su ggclipr_cod.
    ///
    ///<b>Códigos respuesta:</b>
    ///
    /// 200 -> Retorno de datos
    /// 
    /// 206 -> Retorno de datos parciales.
    /// 
    /// 400 -> Parámetros incorrectos.
    /// 
    /// 403 -> El emp_cod indicado no está permitido para el usuario actual.
    /// 
    /// 404 -> El proveedor indicado no existe.
    /// 
    /// 409 -> El Salesforce ID entregado ya está asociado a otro proveedor del sistema.
    /// 
    /// 422 -> Los datos entregados no superaron las validaciones.
    /// 
    /// 500 -> El caso de uso produjo una excepción no capturada.
    /// 
    /// 503 -> Circuit Breaker Abierto.
    /// </remarks>
    /// <param name="p_casoDeUso">
    /// Caso de uso de actualiza dirección.
    /// </param>
    /// <param name="p_empgrupo_cod">
    /// Código del grupo de empresa con el que se está trabajando.
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de la empresa con la que se está trabajando.
    /// </param>
    /// <param name="p_ggclipr_cod">
    /// Código del proveedor que se desea actualizar.
    /// </param>
    /// <param name="p_tipo">
    /// Tipo de dirección que se desea actualizar.
    /// </param>
    /// <param name="p_peticion">
    /// Datos que se desean actualizar.
    /// </param>
    /// <exception cref="ArgumentNullException">
    /// Si el caso de uso indicado es null.
    /// </exception>
    /// <returns>
    /// La tarea creada.
    /// </returns>
    public static void Ejecuta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresActualizaDireccion p_casoDeUso
        ,
        string p_empgrupo_cod
        ,
        string p_emp_cod
        ,
        int p_ggclipr_cod
        ,
        ProveedoresActualizaDirecciontipoParametro p_tipo
        ,
        JsonPatchOperacion[] p_peticion        
    )
    {
        // The address type is mapped before the use case runs, so an unmapped type throws and the
        // use case is never called.
        p_casoDeUso.Ejecuta
        (
            p_empgrupo_cod
            ,
            p_emp_cod
            ,
            p_ggclipr_cod
            ,
            ProveedoresActualizaDirecciontipoParametroExtensiones.AModeloDeCasoDeUso(p_tipo)
            ,
            p_peticion.Select
            (
                p_peticionSub =>
                {
                    // Each operation is passed on unchanged. The Select and ToArray only build a
                    // new array holding the same operation objects, in the same order.
                    return p_peticionSub;
                }
            )
            .ToArray()
        );
    }
}
