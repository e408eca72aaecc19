using Macross.Json.Extensions;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresCreaDireccion;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;



/// <summary>
/// Modelo de los datos de un contacto de un proveedor.
/// </summary>
[DataContract(Name = "ProveedoresCreaContactoContacto")]
public class ProveedoresCreaContactoContacto
{
    /// <summary>
    /// Salesforce Id.
    /// </summary>
    [Required]
    public required string Sf_cod { get; set; }

    /// <summary>
    /// Código: Tipo de contacto.
    /// </summary>
    [Required]
    [MaxLength(15)]
    public required string Contactip_cod { get; set; }

    /// <summary>
    /// Nombre del contacto.
    /// </summary>
    [Required]
    [MaxLength(40)]
    public required string Nombre { get; set; }

    /// <summary>
    /// Teléfonos del contacto.
    /// </summary>
    [MaxLength(25)]
    public string? Telefonos { get; set; }

    /// <summary>
    /// Teléfono FAX del contacto.
    /// </summary>
    [MaxLength(25)]
    public string? Telefax { get; set; }

    /// <summary>
    /// Correo electrónico del contacto.
    /// </summary>
    [MaxLength(100)]
    public string? E_mail { get; set; }

    /// <summary>
    /// Comentario asociado al contacto.
    /// </summary>
    [MaxLength(400)]
    public string? Comentario { get; set; }

    /// <summary>
    /// Teléfono Móvil del contacto.
    /// </summary>
    [MaxLength(25)]
    public string? Telefmovil { get; set; }
    /// <summary>
    /// Dirección de Socio mercantil a la que está asociado en contacto
    /// </summary>
    [MaxLength(15)]
    public string? Rsocdir_cod { get; set; }

    /// <summary>
    /// Datos adicionales del contacto de un cliente
    /// </summary>
    public IDictionary<string, string>? Rsoccontacla { get; set; }

}

/// <summary>
/// Adapts the contact creation request to the use case. Unlike the other endpoints, the supplier
/// code comes before emp_cod here, and the arguments must keep that order.
/// </summary>
public static class ProveedoresCreaContactoExtensiones
{
    /// <summary>
    /// 019204: Crea un contacto de un proveedor a través de su Salesforce Id y de su ggclipr_cod.
    /// </summary>
    /// <remarks>
    ///<b>Ruta:</b>
    /// POST: /api/{empgrupo_cod}/{emp_cod}/proveedores/{ggclipr_cod}/contacto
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
    /// 422 -> Los datos entregados no superaron las validaciones.
    /// 
    /// 500 -> El caso de uso produjo una excepción no capturada.
    /// 
    /// 503 -> Circuit Breaker Abierto.
    /// </remarks>
    /// <param name="p_casoDeUso">
    /// Caso de uso de crea contacto.
    /// </param>
    /// <param name="p_empgrupo_cod">
    /// Código del grupo de empresa con el que se está trabajando.
    /// </param>
    /// <param name="p_ggclipr_cod">
    /// Código del proveedor al que se desea añadir el contacto.
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de la empresa con la que se está trabajando.
    /// </param>
    /// <param name="p_peticion">
    /// Datos del contacto que se desea añadir.
    /// </param>
    /// <exception cref="ArgumentNullException">
    /// Si el caso de uso indicado es null.
    /// </exception>
    /// <returns>
    /// La tarea creada.
    /// </returns>
    public static void Ejecuta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresCreaContacto p_casoDeUso
        ,
        string p_empgrupo_cod
        ,
        int p_ggclipr_cod
        ,
        string p_emp_cod
        ,
        ProveedoresCreaContactoContacto p_peticion
    )
    {
        // The order is empgrupo_cod, ggclipr_cod, emp_cod and then the contact fields. Sf_cod,
        // Contactip_cod and Nombre are required, and the rest may be null.
        p_casoDeUso.Ejecuta
        (
            p_empgrupo_cod
            ,
            p_ggclipr_cod
            ,
            p_emp_cod
            ,
            p_peticion.Sf_cod
            ,
            p_peticion.Contactip_cod
            ,
            p_peticion.Nombre
            ,
            p_peticion.Telefonos
            ,
            p_peticion.Telefax
            ,
            p_peticion.E_mail
            ,
            p_peticion.Comentario
            ,
            p_peticion.Telefmovil
            ,
            p_peticion.Rsocdir_cod
            ,
            p_peticion.Rsoccontacla
        );
    }
}
