using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

/// <summary>
/// Request body for creating a customer. Required and MaxLength are checked by model validation
/// before the controller runs; the lengths presumably mirror the target system's columns.
/// </summary>
[DataContract(Name = "ClientesCreaCliente")]
public class ClientesCreaCliente
{
    // Datos administrativos.

    /// <example>
    /// F00
    /// </example>
    [Required]
    public string Sf_ggclipr { get; set; }


    /// <summary>
    /// Names are limited to 40 characters; longer values fail validation instead of being
    /// truncated.
    /// </summary>
    [MaxLength(40)]
    public string Ggclipr_nom { get; set; }


    [Required]
    [MaxLength(20)]
    public string Rsocial_cod { get; set; }


    [MaxLength(40)]
    public string Web { get; set; }


    /// <summary>
    /// Single-character flag fields; only the length is checked, not which letters are allowed.
    /// </summary>
    [MaxLength(1)]
    public string Portes_pd { get; set; }


    /// <example>
    /// N
    /// </example>
    [MaxLength(1)]
    public string Albval_sn { get; set; }


    [MaxLength(1)]
    public string Detaliva_sn { get; set; }


    /// <example>
    /// 0
    /// </example>
    public int Tipfactalb { get; set; }


    /// <example>
    /// 0
    /// </example>
    public int Gvfacnivel_cod { get; set; }


    /// <summary>
    /// Nullable counts and dates distinguish "not sent" from zero, unlike Tipfactalb and
    /// Gvfacnivel_cod, which default to 0 when omitted.
    /// </summary>
    public int? N_copfactu { get; set; }


    public int? N_copfaccli { get; set; }


    public DateTime? F_alta { get; set; }


    public DateTime? F_baja { get; set; }


    [MaxLength(15)]
    public string Ncodprove { get; set; }


    /// <summary>
    /// Código de la agencia de transporte.
    /// </summary>
    [MaxLength(4)]
    public string Ggmenvio_cod { get; set; }


    /// <summary>
    /// Código del vehiculo habitualmente utilizado para repartir.
    /// </summary>
    [MaxLength(10)]
    public string Ggvehiculo_cod { get; set; }


    [MaxLength(4)]
    public string Monedas_cod { get; set; }


    [MaxLength(4)]
    public string Ggestado_cod { get; set; }


    /// <example>
    /// 0
    /// </example>
    public int? Central_cod { get; set; }


    [MaxLength(4)]
    public string Gatariftip_def { get; set; }


    [MaxLength(4)]
    public string Idiomas_cod { get; set; }


    /// <example>
    /// 1000
    /// </example>
    public int? Gvagente_cod { get; set; }


    /// <example>
    /// 0
    /// </example>
    public int Ggclipr_fac { get; set; }


    [MaxLength(4)]
    public string Gaunitip_pr { get; set; }


    [MaxLength(6)]
    public string Factutipo_cod { get; set; }


    [MaxLength(8)]
    public string Ggalbtip_cod { get; set; }


    /// <example>
    /// BODEGONES
    /// </example>
    [MaxLength(10)]
    public string Ggfacagrup_cod { get; set; }


    [MaxLength(1)]
    public string Modo_firma_fact { get; set; }


    [MaxLength(40)]
    public string Rsocial_nom { get; set; }


    /// <summary>
    /// Optional; when absent, a null condition is passed to the use case.
    /// </summary>
    public CondicionCliente Rsoccondi { get; set; }


    /// <summary>
    /// Claves del cliente
    /// </summary>
    public IDictionary<string, string> Ggcliclasi { get; set; }


    /// <summary>
    /// Tipos de candidatos.
    /// </summary>
    public IDictionary<string, string> Ggcliprobs { get; set; }


    /// <summary>
    /// Payment condition nested in the customer. Its Required attributes only apply when the object
    /// is present in the request.
    /// </summary>
    [DataContract(Name = "ClientesCreaClienteCondicionCliente")]
    public class CondicionCliente
    {
        /// <summary>
        /// Nombre de la condiciones de cobro/pago

        /// </summary>
        /// <example>
        /// 90 DIAS F.FAC.
        /// </example>
        [Required]
        [MaxLength(40)]
        public string Descrip { get; set; }



        /// <summary>
        /// Forma de pago.
        /// </summary>
        [Required]
        [MaxLength(6)]
        public string Fpago_cod { get; set; }


        /// <summary>
        /// Día de pago (mes vencido). 
        /// </summary>
        /// <example>
        /// 65
        /// </example>
        public int? Diapag1 { get; set; }


        /// <summary>
        /// Día de pago 2S (mes vencido). 
        /// </summary>
        /// <example>
        /// 0
        /// </example>
        public int? Diapag2 { get; set; }


        /// <summary>
        /// Día de pago 3S (mes vencido). 
        /// </summary>
        /// <example>
        /// 0
        /// </example>
        public int? Diapag3 { get; set; }


        /// <summary>
        /// Fin de mes (vencido) S/N. 
        /// </summary>
        [MaxLength(1)]
        public string Fin_mes_sn { get; set; }


        /// <summary>
        /// Día de pago 4S (mes vencido). 
        /// </summary>
        /// <example>
        /// 0
        /// </example>
        public int? Diapag4 { get; set; }


        /// <summary>
        /// Null in gives null out, so a missing condition does not cause a NullReferenceException
        /// during mapping.
        /// </summary>
        public static IClientesCrea.CondicionCliente? AModeloDeCasoDeUso(CondicionCliente? p_valor)
            => p_valor is not null
                ? new IClientesCrea.CondicionCliente(
                    p_valor.Descrip,
                    p_valor.Fpago_cod,
                    p_valor.Diapag1,
                    p_valor.Diapag2,
                    p_valor.Diapag3,
                    p_valor.Fin_mes_sn,
                    p_valor.Diapag4
                )
                : null;
    }
}
