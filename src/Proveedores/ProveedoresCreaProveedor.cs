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
/// Modelo de los datos de un proveedor.
/// </summary>
[DataContract(Name = "ProveedoresCreaProveedor")]
public class ProveedoresCreaProveedor
{
    /// <summary>
    /// Salesforce Id.
    /// </summary>
    [Required]
    public required string Sf_ggclipr { get; set; }

    /// <summary>
    /// Nombre
    /// </summary>
    [MaxLength(40)]
    public string? Ggclipr_nom { get; set; }

    /// <summary>
    /// Código razón social.
    /// </summary>
    [Required]
    [MaxLength(20)]
    public required string Rsocial_cod { get; set; }

    /// <summary>
    /// Sitio web.
    /// </summary>
    [MaxLength(40)]
    public string? Web { get; set; }

    /// <summary>
    /// Portes pendientes/No. (P/N)
    /// </summary>
    [MaxLength(1)]
    public string? Portes_pd { get; set; }

    /// <summary>
    /// Albarán valorado/Generar para facturar.
    /// </summary>
    [MaxLength(1)]
    public string? Albval_sn { get; set; }

    /// <summary>
    /// Detallar IVA en comercial.
    /// </summary>
    [MaxLength(1)]
    public string? Detaliva_sn { get; set; }

    /// <summary>
    /// Tipo de factura de Albarán (0/2/3).(0-Una factura por albarán/Una única factura para el cliente en el periodo/Una única factura para el cliente).
    /// </summary>
    public int Tipfactalb { get; set; } = 0;

    /// <summary>
    /// Nivel de facturación de Servicios Varios.
    /// </summary>
    public int Gvfacnivel_cod { get; set; } = 0;

    /// <summary>
    /// Nº copias factura.
    /// </summary>
    public int? N_copfactu { get; set; }

    /// <summary>
    /// Nº copias facturas cliente.
    /// </summary>
    public int? N_copfaccli { get; set; }

    /// <summary>
    /// Fecha de alta.
    /// </summary>
    public DateTime? F_alta { get; set; }

    /// <summary>
    /// Fecha de baja.
    /// </summary>
    public DateTime? F_baja { get; set; }

    /// <summary>
    /// Nº proveedor del cliente.
    /// </summary>
    [MaxLength(15)]
    public string? Ncodprove { get; set; }

    /// <summary>
    /// Método de envío.
    /// </summary>
    [MaxLength(4)]
    public string? Ggmenvio_cod { get; set; }

    /// <summary>
    /// Vehículo para ruta de distribución.
    /// </summary>
    [MaxLength(10)]
    public string? Ggvehiculo_cod { get; set; }

    /// <summary>
    /// Moneda.
    /// </summary>
    [MaxLength(4)]
    public string? Monedas_cod { get; set; }

    /// <summary>
    /// Código comercial.
    /// </summary>
    [MaxLength(4)]
    public string? Ggestado_cod { get; set; }

    /// <summary>
    /// Código central.
    /// </summary>
    public int? Central_cod { get; set; }

    /// <summary>
    /// Código de la tarifa
    /// </summary>
    [MaxLength(4)]
    public string? Gatariftip_def { get; set; }

    /// <summary>
    /// Idioma
    /// </summary>
    [MaxLength(4)]
    public string? Idiomas_cod { get; set; }

    /// <summary>
    /// Código de agente.
    /// </summary>
    public int? Gvagente_cod { get; set; }

    /// <summary>
    /// Código del proveedor para facturación
    /// </summary>
    public int Ggclipr_fac { get; set; } = 0;

    /// <summary>
    /// Tipo de unidades en pedidos.
    /// </summary>
    [MaxLength(4)]
    public string? Gaunitip_pr { get; set; }

    /// <summary>
    /// Tipo de factura por defecto.
    /// </summary>
    [MaxLength(6)]
    public string? Factutipo_cod { get; set; }

    /// <summary>
    /// Tipo de albarán por defecto.
    /// </summary>
    [MaxLength(8)]
    public string? Ggalbtip_cod { get; set; }

    /// <summary>
    /// Código agrupación facturación.
    /// </summary>
    [MaxLength(10)]
    public string? Ggfacagrup_cod { get; set; }

    /// <summary>
    /// Modo para generar la firma digital de las facturas (Firma en medio físico o firma electrónica).
    /// </summary>
    [MaxLength(1)]
    public string? Modo_firma_fact { get; set; }

    /// <summary>
    /// Nombre de la razón social.
    /// </summary>
    [MaxLength(40)]
    public string? Rsocial_nom { get; set; }

    /// <summary>
    /// Datos adicionales del proveedor
    /// </summary>
    public IDictionary<string, string>? Ggcliclasi { get; set; }

    /// <summary>
    /// Problemas de comunicación del proveedor
    /// </summary>
    public IDictionary<string, string>? Ggcliprobs { get; set; }

}

/// <summary>
/// Flattens the supplier creation request into the positional arguments of the use case. The
/// argument order must match the use case signature exactly, because many arguments share the type
/// string and a swap would still compile.
/// </summary>
public static class ProveedoresCreaExtensiones
{
    /// <summary>
    /// 019201: Crea un proveedor a través de su salesforce id.
    /// </summary>
    /// <remarks>
    ///<b>Ruta:</b>
    /// POST /api/{empgrupo_cod}/{emp_cod}/proveedores
    /// 
    ///<b>Códigos respuesta:</b>
    /// 
    /// 201 -> Proveedor correctamente creado. Recibe ggclipr_cod del proveedor creado.
    /// 
    /// 400 -> Parámetros incorrectos.
    /// 
    /// 403 -> El emp_cod indicado no está permitido para el usuario actual.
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
    /// Caso de uso de crea proveedor.
    /// </param>
    /// <param name="p_empgrupo_cod">
    /// Código del grupo de empresa con el que se está trabajando.
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de la empresa con la que se está trabajando.
    /// </param>
    /// <param name="p_peticion">
    /// Datos que se desean insertar.
    /// </param>
    /// <exception cref="ArgumentNullException">
    /// Si el caso de uso indicado es null.
    /// </exception>
    /// <returns>
    /// La tarea creada.
    /// </returns>
    public static IProveedoresCrea.ProveedoresCreaRespuestaCreadoProveedor Ejecuta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresCrea p_casoDeUso
        ,
        string p_empgrupo_cod
        ,
        string p_emp_cod 
        ,
        ProveedoresCreaProveedor p_peticion
    )
    {
        // The arguments follow the property order of ProveedoresCreaProveedor. Sf_ggclipr and
        // Rsocial_cod are declared required, and the others may arrive as null. Tipfactalb,
        // Gvfacnivel_cod and Ggclipr_fac default to 0 when the request leaves them out.
        var t_res = p_casoDeUso.Ejecuta
        (
            p_empgrupo_cod
            ,
            p_emp_cod
            ,
            p_peticion.Sf_ggclipr
            ,
            p_peticion.Ggclipr_nom
            ,
            p_peticion.Rsocial_cod
            ,
            p_peticion.Web
            ,
            p_peticion.Portes_pd
            ,
            p_peticion.Albval_sn
            ,
            p_peticion.Detaliva_sn
            ,
            p_peticion.Tipfactalb
            ,
            p_peticion.Gvfacnivel_cod
            ,
            p_peticion.N_copfactu
            ,
            p_peticion.N_copfaccli
            ,
            p_peticion.F_alta
            ,
            p_peticion.F_baja
            ,
            p_peticion.Ncodprove
            ,
            p_peticion.Ggmenvio_cod
            ,
            p_peticion.Ggvehiculo_cod
            ,
            p_peticion.Monedas_cod
            ,
            p_peticion.Ggestado_cod
            ,
            p_peticion.Central_cod
            ,
            p_peticion.Gatariftip_def
            ,
            p_peticion.Idiomas_cod
            ,
            p_peticion.Gvagente_cod
            ,
            p_peticion.Ggclipr_fac
            ,
            p_peticion.Gaunitip_pr
            ,
            p_peticion.Factutipo_cod
            ,
            p_peticion.Ggalbtip_cod
            ,
            p_peticion.Ggfacagrup_cod
            ,
            p_peticion.Modo_firma_fact
            ,
            p_peticion.Rsocial_nom
            ,
            p_peticion.Ggcliclasi
            ,
            p_peticion.Ggcliprobs

        );

        // The use case model is returned as it is. A caller that needs the API shape converts it
        // with ModeloDeRespuesta.
        return t_res;

    }

}

/// <summary>
/// Respuesta a la creación de un proveedor.
/// </summary>
[DataContract(Name = "ProveedoresCreaRespuestaCreadoProveedor")]
public class ProveedoresCreaRespuestaCreadoProveedor
{

    /// <summary>
    /// Code of the supplier just created, which the 201 response sends back to the caller.
    /// </summary>
    public int Ggclipr_cod { get; init; }

    /// <summary>
    /// The value is set only here, since the property is init-only.
    /// </summary>
    public ProveedoresCreaRespuestaCreadoProveedor
    (
        int p_ggclipr_cod
    )
    {
        Ggclipr_cod = p_ggclipr_cod;
    }

    /// <summary>
    /// Converts the use case result into the API response model. It keeps the rule that null in
    /// gives null out.
    /// </summary>
    public static ProveedoresCreaRespuestaCreadoProveedor? DeModeloDeCasoDeUso
    (
        IProveedoresCrea.ProveedoresCreaRespuestaCreadoProveedor? p_valor
    )
    {
        // A null from the use case yields a null response instead of throwing.
        if (p_valor != null)
        {
            // Only the supplier code is copied, because it is the only field of the response.
            return new ProveedoresCreaRespuestaCreadoProveedor(p_valor.Ggclipr_cod);
        }
        else
        {
            // The caller must handle this null result.
            return null;
        }
    }
}


/// <summary>
/// Holds one ModeloDeRespuesta overload per use case result type. Overload resolution picks the
/// right API model from the static type of the value.
/// </summary>
public static class Extensiones
{
    /// <summary>
    /// Although the receiver is declared non-nullable, the result is nullable because
    /// DeModeloDeCasoDeUso returns null when it is given null.
    /// </summary>
    public static ProveedoresCreaRespuestaCreadoProveedor? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresCrea.ProveedoresCreaRespuestaCreadoProveedor p_valor
    )
    {
        // Delegates so that the null rule lives in one place.
        return ProveedoresCreaRespuestaCreadoProveedor.DeModeloDeCasoDeUso(p_valor);
    }

    /// <summary>
    /// Converts the result of creating an address.
    /// </summary>
    public static ProveedoresCreaDireccionRespuestaCreadoDireccion? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresCreaDireccion.ProveedoresCreaDireccionRespuestaCreadoDireccion p_valor
    )
    {
        // Delegates to the response class conversion, which returns null for null.
        return ProveedoresCreaDireccionRespuestaCreadoDireccion.DeModeloDeCasoDeUso(p_valor);
    }

    /// <summary>
    /// Converts a single contact.
    /// </summary>
    public static ProveedoresDameContactoRespuestaOkContacto? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameContacto.ProveedoresDameContactoRespuestaOkContacto p_valor
    )
    {
        // Delegates to the conversion of a single contact.
        return ProveedoresDameContactoRespuestaOkContacto.DeModeloDeCasoDeUso(p_valor);
    }

    /// <summary>
    /// Converts one item from the contact list.
    /// </summary>
    public static ProveedoresDameContactosRespuestaOkContacto? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameContactos.ProveedoresDameContactosRespuestaOkContacto p_valor
    )
    {
        // Delegates to the conversion of a contact list item.
        return ProveedoresDameContactosRespuestaOkContacto.DeModeloDeCasoDeUso(p_valor);
    }

    /// <summary>
    /// Converts a single address.
    /// </summary>
    public static ProveedoresDameDireccionRespuestaOkDireccion? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion p_valor
    )
    {
        // Delegates to the conversion of a single address.
        return ProveedoresDameDireccionRespuestaOkDireccion.DeModeloDeCasoDeUso(p_valor);
    }

    /// <summary>
    /// Converts the result of getting all addresses.
    /// </summary>
    public static ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion p_valor
    )
    {
        // Delegates to the conversion of the address list.
        return ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion.DeModeloDeCasoDeUso(p_valor);
    }

    /// <summary>
    /// Converts the supplier record.
    /// </summary>
    public static ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameFicha.ProveedoresDameFichaRespuestaOkProveedor p_valor
    )
    {
        // Delegates to the conversion of the supplier record.
        return ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor.DeModeloDeCasoDeUso(p_valor);
    }

    /// <summary>
    /// Converts one row of the supplier list.
    /// </summary>
    public static ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor? ModeloDeRespuesta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresDameLista.ProveedoresDameListaRespuestaOkProveedor p_valor
    )
    {
        // Delegates to the conversion of a supplier list row.
        return ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor.DeModeloDeCasoDeUso(p_valor);

    }
}
