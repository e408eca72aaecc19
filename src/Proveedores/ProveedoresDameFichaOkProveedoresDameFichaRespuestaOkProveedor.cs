/*
 * Shapes the full record of one supplier returned by the use case into the API response.
 * DeModeloDeCasoDeUso copies the use-case model's values by position into the 37-parameter
 * constructor, which assigns each to an init-only property. A null input gives a null result. The
 * ModeloDeRespuesta extension in Extensiones forwards to this method, so that extension is the
 * normal way a record response is built.
 */
using Macross.Json.Extensions;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

/// <summary>
/// Respuesta a la obtención de una ficha de un proveedor.
/// </summary>
[DataContract(Name = "ProveedoresDameFichaRespuestaOkProveedor")]
public partial class ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor
{
    /// <summary>
    /// Sf_ggclipr is nullable in this response although the creation model marks it required;
    /// Rsocial_cod is the only reference-type property declared non-nullable.
    /// </summary>
    public string? Sf_ggclipr { get; init; }
    public string? Ggclipr_nom { get; init; }
    public string Rsocial_cod { get; init; }
    public string? Web { get; init; }
    public string? Portes_pd { get; init; }
    public string? Albval_sn { get; init; }
    public string? Detaliva_sn { get; init; }
    /// <summary>
    /// Tipfactalb, Gvfacnivel_cod and Ggclipr_fac are int? here, while the creation model declares
    /// them as int with a default of 0, so a record response can carry null where creation always
    /// sends a number.
    /// </summary>
    public int? Tipfactalb { get; init; }
    public int? Gvfacnivel_cod { get; init; }
    /// <summary>
    /// Ggcomfactu is one of the fields this record returns that the creation model does not accept,
    /// along with Rsaarcon_cod, Log_n, Ggmceco_cod, Ggdeptartip_cod and Gaccurec_cod.
    /// </summary>
    public int? Ggcomfactu { get; init; }
    public int? N_copfactu { get; init; }
    public int? N_copfaccli { get; init; }
    /// <summary>
    /// Dates pass through unchanged; nothing here converts time zones or strips the time part.
    /// </summary>
    public DateTime? F_alta { get; init; }
    public DateTime? F_baja { get; init; }
    public string? Ncodprove { get; init; }
    public string? Rsaarcon_cod { get; init; }
    public string? Log_n { get; init; }
    public string? Ggmenvio_cod { get; init; }
    public string? Ggvehiculo_cod { get; init; }
    public string? Monedas_cod { get; init; }
    public string? Ggestado_cod { get; init; }
    public int? Central_cod { get; init; }
    public string? Ggmceco_cod { get; init; }
    public string? Ggdeptartip_cod { get; init; }
    public string? Gatariftip_def { get; init; }
    public string? Idiomas_cod { get; init; }
    public int? Gvagente_cod { get; init; }
    public int? Ggclipr_fac { get; init; }
    public string? Gaunitip_pr { get; init; }
    public string? Gaccurec_cod { get; init; }
    public string? Factutipo_cod { get; init; }
    public string? Ggalbtip_cod { get; init; }
    public string? Ggfacagrup_cod { get; init; }
    public string? Modo_firma_fact { get; init; }
    public string? Rsocial_nom { get; init; }
    /// <summary>
    /// Both dictionaries are stored by reference, so the response shares the use-case model's
    /// dictionary instances instead of holding copies.
    /// </summary>
    public IDictionary<string, string>? Ggcliclasi { get; init; }
    public IDictionary<string, string>? Ggcliprobs { get; init; }

    /// <summary>
    /// Each parameter is assigned to the property of the same name in declaration order. With 37
    /// parameters, many of them of the same type, the compiler cannot catch two swapped strings or
    /// ints at a call site, so callers must follow this order exactly.
    /// </summary>
    public ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor
    (
    string? p_sf_ggclipr,
    string? p_ggclipr_nom,
    string p_rsocial_cod,
    string? p_web,
    string? p_portes_pd,
    string? p_albval_sn,
    string? p_detaliva_sn,
    int? p_tipfactalb,
    int? p_gvfacnivel_cod,
    int? p_ggcomfactu,
    int? p_n_copfactu,
    int? p_n_copfaccli,
    DateTime? p_f_alta,
    DateTime? p_f_baja,
    string? p_ncodprove,
    string? p_rsaarcon_cod,
    string? p_log_n,
    string? p_ggmenvio_cod,
    string? p_ggvehiculo_cod,
    string? p_monedas_cod,
    string? p_ggestado_cod,
    int? p_central_cod,
    string? p_ggmceco_cod,
    string? p_ggdeptartip_cod,
    string? p_gatariftip_def,
    string? p_idiomas_cod,
    int? p_gvagente_cod,
    int? p_ggclipr_fac,
    string? p_gaunitip_pr,
    string? p_gaccurec_cod,
    string? p_factutipo_cod,
    string? p_ggalbtip_cod,
    string? p_ggfacagrup_cod,
    string? p_modo_firma_fact,
    string? p_rsocial_nom,
    IDictionary<string, string>? p_ggcliclasi,
    IDictionary<string, string>? p_ggcliprobs
    )
    {
        Sf_ggclipr = p_sf_ggclipr;
        Ggclipr_nom = p_ggclipr_nom;
        Rsocial_cod = p_rsocial_cod;
        Web = p_web;
        Portes_pd = p_portes_pd;
        Albval_sn = p_albval_sn;
        Detaliva_sn = p_detaliva_sn;
        Tipfactalb = p_tipfactalb;
        Gvfacnivel_cod = p_gvfacnivel_cod;
        Ggcomfactu = p_ggcomfactu;
        N_copfactu = p_n_copfactu;
        N_copfaccli = p_n_copfaccli;
        F_alta = p_f_alta;
        F_baja = p_f_baja;
        Ncodprove = p_ncodprove;
        Rsaarcon_cod = p_rsaarcon_cod;
        Log_n = p_log_n;
        Ggmenvio_cod = p_ggmenvio_cod;
        Ggvehiculo_cod = p_ggvehiculo_cod;
        Monedas_cod = p_monedas_cod;
        Ggestado_cod = p_ggestado_cod;
        Central_cod = p_central_cod;
        Ggmceco_cod = p_ggmceco_cod;
        Ggdeptartip_cod = p_ggdeptartip_cod;
        Gatariftip_def = p_gatariftip_def;
        Idiomas_cod = p_idiomas_cod;
        Gvagente_cod = p_gvagente_cod;
        Ggclipr_fac = p_ggclipr_fac;
        Gaunitip_pr = p_gaunitip_pr;
        Gaccurec_cod = p_gaccurec_cod;
        Factutipo_cod = p_factutipo_cod;
        Ggalbtip_cod = p_ggalbtip_cod;
        Ggfacagrup_cod = p_ggfacagrup_cod;
        Modo_firma_fact = p_modo_firma_fact;
        Rsocial_nom = p_rsocial_nom;
        Ggcliclasi = p_ggcliclasi;
        Ggcliprobs = p_ggcliprobs;
    }

    /// <summary>
    /// The result is null when the use case gives no record, so the response built from it may be
    /// empty. Otherwise a new instance is built from every field of the use-case model.
    /// </summary>
    public static ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor? DeModeloDeCasoDeUso
    (
        IProveedoresDameFicha.ProveedoresDameFichaRespuestaOkProveedor? p_valor
    )
    {
        if (p_valor != null)
        {
            // Rsaarcon_cod from the use case goes into the sixteenth position, which fills
            // Rsaarcon_cod. Ggclipr_cod, which the constructor does not take, is set after it.
            return new ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor(
                p_valor.Sf_ggclipr,
                p_valor.Ggclipr_nom,
                p_valor.Rsocial_cod,
                p_valor.Web,
                p_valor.Portes_pd,
                p_valor.Albval_sn,
                p_valor.Detaliva_sn,
                p_valor.Tipfactalb,
                p_valor.Gvfacnivel_cod,
                p_valor.Ggcomfactu,
                p_valor.N_copfactu,
                p_valor.N_copfaccli,
                p_valor.F_alta,
                p_valor.F_baja,
                p_valor.Ncodprove,
                p_valor.Rsaarcon_cod,
                p_valor.Log_n,
                p_valor.Ggmenvio_cod,
                p_valor.Ggvehiculo_cod,
                p_valor.Monedas_cod,
                p_valor.Ggestado_cod,
                p_valor.Central_cod,
                p_valor.Ggmceco_cod,
                p_valor.Ggdeptartip_cod,
                p_valor.Gatariftip_def,
                p_valor.Idiomas_cod,
                p_valor.Gvagente_cod,
                p_valor.Ggclipr_fac,
                p_valor.Gaunitip_pr,
                p_valor.Gaccurec_cod,
                p_valor.Factutipo_cod,
                p_valor.Ggalbtip_cod,
                p_valor.Ggfacagrup_cod,
                p_valor.Modo_firma_fact,
                p_valor.Rsocial_nom,
                p_valor.Ggcliclasi,
                p_valor.Ggcliprobs
            )
            { Ggclipr_cod = p_valor.Ggclipr_cod };
        }
        else
        {
            // Null in gives null out, with no exception and no empty instance.
            return null;
        }
    }
}
