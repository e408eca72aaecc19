using Macross.Json.Extensions;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;




/// <summary>
/// Adapts the GET request for all of a supplier's addresses. It passes on only the group and the
/// supplier code.
/// </summary>
public static class ProveedoresDameDireccionesExtensiones
{

    /// <summary>
    /// 019209: Devuelve todas las direcciones de un proveedor a través de su ggclipr_cod.
    /// </summary>
    /// <remarks>
    ///<b>Ruta:</b>
    /// GET /api/{empgrupo_cod}/{emp_cod}/proveedores/{ggclipr_cod}/direccion
    ///
    ///<b>Descripción:</b>
    ///
    /// Devuelve la información de la dirección tipo <b>SOC</b>, <b>FAC</b> o <b>ENV</b> de un proveedor identificado por su ggclipr_cod.
    ///
    ///<b>Códigos respuesta:</b>
    ///
    /// 200 -> Retorno de datos. 
    /// 
    /// 400 -> Parámetros incorrectos.
    /// 
    /// 403 -> El emp_cod indicado no está permitido para el usuario actual.
    /// 
    /// 404 -> El proveedor indicado no existe.
    /// 
    /// 500 -> El caso de uso produjo una excepción no capturada.
    /// 
    /// 503 -> Circuit Breaker Abierto.
    /// </remarks>
    /// <param name="p_casoDeUso">
    /// Caso de uso de dame una dirección.
    /// </param>
    /// <param name="p_empgrupo_cod">
    /// Código del grupo de empresa con el que se está trabajando.
    /// </param>
    /// <param name="p_ggclipr_cod">
    /// Código del proveedor que se desea obtener.
    /// </param>
    /// <exception cref="ArgumentNullException">
    /// Si el caso de uso indicado es null.
    /// </exception>
    /// <returns>
    /// La tarea creada.
    /// </returns>
    public static IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion Ejecuta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameDirecciones p_casoDeUso
        ,
        string p_empgrupo_cod
        ,
        int p_ggclipr_cod
    )
    {
        // The use case result is returned as it is, with no mapping.
        return p_casoDeUso.Ejecuta
        (
            p_empgrupo_cod
            ,
            p_ggclipr_cod
        );
    }
}
