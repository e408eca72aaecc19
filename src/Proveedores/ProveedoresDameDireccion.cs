using Macross.Json.Extensions;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

/// <summary>
/// Permite realizar el mapeo de los valores de <see cref="ProveedoresDameDireccionTipo"/>.
/// </summary>
public class ProveedoresDameDireccionTipoExtensiones
{
    /// <summary>
    /// Metodo que cambia un parámetro de tipo <see cref="ProveedoresDameDireccionTipo"/> a <see cref="IProveedoresDameDireccion.Tipo"/>.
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
    public static IProveedoresDameDireccion.Tipo AModeloDeCasoDeUso
    (
        ProveedoresDameDireccionTipo p_valor
    )
    {
        // For reading, only SOC, FAC and ENV are mapped. This set differs from the one used for
        // updating, which is SOC, FAC and PAG.
        switch(p_valor)
        {
            case ProveedoresDameDireccionTipo.Soc:
                return IProveedoresDameDireccion.Tipo.Soc;
            case ProveedoresDameDireccionTipo.Fac:
                return IProveedoresDameDireccion.Tipo.Fac;
            case ProveedoresDameDireccionTipo.Env:
                return IProveedoresDameDireccion.Tipo.Env;
            // Any other type, PAG included, ends up as ParametrosIncorrectosException.
            default:
                throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException();
        }
    }
}

/// <summary>
/// Adapts the GET request for a single address. The use case receives only the group, the supplier
/// and the type.
/// </summary>
public static class ProveedoresDameDireccionExtensiones
{
    /// <summary>
    /// 019208: Devuelve la dirección de un proveedor a través de su ggclipr_cod.
    /// </summary>
    /// <remarks>
    ///<b>Ruta:</b>
    /// GET /api/{empgrupo_cod}/{emp_cod}/proveedores/{ggclipr_cod}/direccion/{tipo}
    ///
    ///<b>Descripción:</b>
    ///
    /// Devuelve la información de la dirección tipo <b>SOC</b>, <b>FAC</b> o <b>ENV</b> de un proveedor identificado por su ggclipr_cod.
    ///
    ///<b>Códigos respuesta:</b>
    ///
    /// 200 -> Retorno de datos.
    /// 
    /// 206 -> Retorno de datos parciales.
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
    /// <param name="p_tipo">
    /// Tipo de dirección que se desea obtener.
    /// </param>
    /// <exception cref="ArgumentNullException">
    /// Si el caso de uso indicado es null.
    /// </exception>
    /// <returns>
    /// La tarea creada.
    /// </returns>
    public static IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion Ejecuta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameDireccion p_casoDeUso
        ,
        string p_empgrupo_cod
        ,
        int p_ggclipr_cod
        ,
        ProveedoresDameDireccionTipo p_tipo
    )
    {
        // The type is mapped before the call, so an unsupported type never reaches the use case.
        return p_casoDeUso.Ejecuta
        (
            p_empgrupo_cod
            ,
            p_ggclipr_cod
            ,
            ProveedoresDameDireccionTipoExtensiones.AModeloDeCasoDeUso(p_tipo)
        );
    }
}
