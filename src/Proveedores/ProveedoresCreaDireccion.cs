using Macross.Json.Extensions;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresCreaDireccion;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;



/// <summary>
/// Modelo de los datos de una dirección de un proveedor.
/// </summary>
[DataContract(Name = "ProveedoresCreaDireccionDireccion")]
public class ProveedoresCreaDireccionDireccion
{
    /// <summary>
    /// Tipo de binder para los códigos de los tipos de dirección.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<TipoDireccion>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "ProveedoresCreaDireccionDireccionTipoDireccion")]
    public enum TipoDireccion
    {
        /// <summary>
        /// Código de la dirección de domicilio social.
        /// </summary>
        [EnumMember(Value = "SOC")]
        Soc
        ,
        /// <summary>
        /// Código de la dirección de envío.
        /// </summary>
        [EnumMember(Value = "ENV")]
        Env
        ,
        /// <summary>
        /// Código de la dirección de facturación.
        /// </summary>
        [EnumMember(Value = "FAC")]
        Fac
        ,
        /// <summary>
        /// Código de la dirección de pago.
        /// </summary>
        [EnumMember(Value = "PAG")]
        Pag
        ,
        /// <summary>
        /// Código de la dirección correspondencia.
        /// </summary>
        [EnumMember(Value = "COR")]
        Cor
    }

    /// <summary>
    /// Permite realizar el mapeo de los valores de <see cref="TipoDireccion"/>.
    /// </summary>
    public class TipoDireccionExtensiones
    {
        /// <summary>
        /// Metodo que cambia un parámetro de tipo <see cref="TipoDireccion"/> a <see cref="IProveedoresCreaDireccion.TipoDireccion"/>.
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
        public static IProveedoresCreaDireccion.TipoDireccion AModeloDeCasoDeUso
        (
            ProveedoresCreaDireccionDireccion.TipoDireccion p_valor
        )
        {
            // All five address types that creation accepts are mapped one to one onto the use case
            // enum. A new member added to TipoDireccion needs its own case here, or it will throw.
            switch (p_valor)
            {
                case ProveedoresCreaDireccionDireccion.TipoDireccion.Soc:
                    return IProveedoresCreaDireccion.TipoDireccion.Soc;
                case ProveedoresCreaDireccionDireccion.TipoDireccion.Env:
                    return IProveedoresCreaDireccion.TipoDireccion.Env;
                case ProveedoresCreaDireccionDireccion.TipoDireccion.Fac:
                    return IProveedoresCreaDireccion.TipoDireccion.Fac;
                case ProveedoresCreaDireccionDireccion.TipoDireccion.Pag:
                    return IProveedoresCreaDireccion.TipoDireccion.Pag;
                case ProveedoresCreaDireccionDireccion.TipoDireccion.Cor:
                    return IProveedoresCreaDireccion.TipoDireccion.Cor;
                // Any value outside the enum, such as an undefined cast number, ends up as
                // ParametrosIncorrectosException, which means a 400 response.
                default:
                    throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException();
            }
        }
    }

    /// <summary>
    /// Tipo de la dirección.
    /// </summary>
    [Required]
    public required TipoDireccion Tipo { get; set; }

    /// <summary>
    /// Nombre asignado a la dirección.
    /// </summary>
    [MaxLength(40)]
    public string? Rscodir_nom { get; set; }

    /// <summary>
    /// Texto de la dirección.
    /// </summary>
    [MaxLength(80)]
    public string? Dir { get; set; }

    /// <summary>
    /// Código postal de la dirección.
    /// </summary>
    [MaxLength(10)]
    public string? Cod_postal { get; set; }

    /// <summary>
    /// Código ISO del país de la dirección.
    /// </summary>
    [MaxLength(4)]
    public string? Iso_cod { get; set; }

    /// <summary>
    /// Código de la provincia de la dirección.
    /// </summary>
    [MaxLength(4)]
    public string? Provi_cod { get; set; }

    /// <summary>
    /// Código de la población de la dirección.
    /// </summary>
    [MaxLength(8)]
    public string? Poblac_cod { get; set; }

    /// <summary>
    /// Nombre de la población asignada a la dirección.
    /// </summary>
    [MaxLength(40)]
    public string? Poblac_nom { get; set; }

    /// <summary>
    /// Teléfono de la dirección.
    /// </summary>
    [MaxLength(25)]
    public string? Telefonos { get; set; }

    /// <summary>
    /// Teléfono de Fax de la dirección.
    /// </summary>
    [MaxLength(25)]
    public string? Telefax { get; set; }

    /// <summary>
    /// Correo electrónico de la dirección.
    /// </summary>
    [MaxLength(100)]
    public string? E_mail { get; set; }

    /// <summary>
    /// Código del método de envío de la dirección.
    /// </summary>
    [MaxLength(4)]
    public string? Ggmenvio_cod { get; set; }

}

/// <summary>
/// Adapts the address creation request to the use case. The address type travels in the request
/// body, not in the route.
/// </summary>
public static class ProveedoresCreaDireccionExtensiones
{
    /// <summary>
    /// 019202: Crea una dirección de un proveedor a través de su ggclipr_cod.
    /// </summary>
    /// <remarks>
    ///<b>Ruta:</b>
    /// POST: /api/{empgrupo_cod}/{emp_cod}/proveedores/{ggclipr_cod}/direccion 
    ///
    ///<b>Códigos respuesta:</b>
    ///
    /// 201 -> Dirección de proveedor correctamente añadida. Recibe rscodir_cod de la dirección creada.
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
    /// Caso de uso de crea dirección.
    /// </param>
    /// <param name="p_empgrupo_cod">
    /// Código del grupo de empresa con el que se está trabajando.
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de la empresa con la que se está trabajando.
    /// </param>
    /// <param name="p_ggclipr_cod">
    /// Código del proveedor al que se desea añadir la dirección.
    /// </param>
    /// <param name="p_peticion">
    /// Datos de la dirección que se desea añadir.
    /// </param>
    /// <exception cref="ArgumentNullException">
    /// Si el caso de uso indicado es null.
    /// </exception>
    /// <returns>
    /// La tarea creada.
    /// </returns>
    public static IProveedoresCreaDireccion.ProveedoresCreaDireccionRespuestaCreadoDireccion Ejecuta
    (
        this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores.IProveedoresCreaDireccion p_casoDeUso
        ,
        string p_empgrupo_cod
        ,
        string p_emp_cod
        ,
        int p_ggclipr_cod
        ,
        ProveedoresCreaDireccionDireccion p_peticion
    )
    {
        // The body's Tipo is converted first, so an invalid type throws before any data reaches
        // the use case. The remaining fields follow the property order of the request model.
        var t_res = p_casoDeUso.Ejecuta
        (
            p_empgrupo_cod
            ,
            p_emp_cod
            ,
            p_ggclipr_cod
            ,
            ProveedoresCreaDireccionDireccion.TipoDireccionExtensiones.AModeloDeCasoDeUso(p_peticion.Tipo)
            ,
            p_peticion.Rscodir_nom
            ,
            p_peticion.Dir
            ,
            p_peticion.Cod_postal
            ,
            p_peticion.Iso_cod
            ,
            p_peticion.Provi_cod
            ,
            p_peticion.Poblac_cod
            ,
            p_peticion.Poblac_nom
            ,
            p_peticion.Telefonos
            ,
            p_peticion.Telefax
            ,
            p_peticion.E_mail
            ,
            p_peticion.Ggmenvio_cod
        );

        // Returns the use case model, which holds the code of the new address.
        return t_res;
        
    }

}

/// <summary>
/// Respuesta a la creación de una dirección de un proveedor.
/// </summary>
[DataContract(Name = "ProveedoresCreaDireccionRespuestaCreadoDireccion")]
public class ProveedoresCreaDireccionRespuestaCreadoDireccion
{

    /// <summary>
    /// Code of the address just created, which the 201 response sends back.
    /// </summary>
    public string Rsocdir_cod { get; init; }

    /// <summary>
    /// Sets the address code, which is read-only after construction.
    /// </summary>
    public ProveedoresCreaDireccionRespuestaCreadoDireccion
    (
        string p_rsocdir_cod
    )
    {
        Rsocdir_cod = p_rsocdir_cod;
    }

    /// <summary>
    /// Converts the use case result, returning null when it is given null.
    /// </summary>
    public static ProveedoresCreaDireccionRespuestaCreadoDireccion? DeModeloDeCasoDeUso
    (
        IProveedoresCreaDireccion.ProveedoresCreaDireccionRespuestaCreadoDireccion? p_valor
    )
    {
        // A null result from the use case is passed on as null.
        if (p_valor != null)
        {
            // Only the address code is copied.
            return new ProveedoresCreaDireccionRespuestaCreadoDireccion(p_valor.Rsocdir_cod);
        }
        else
        {
            // The caller must handle this null result.
            return null;
        }
    }
}
