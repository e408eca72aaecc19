/*
 * Shapes one supplier row from the use case that lists suppliers into the API response.
 * DeModeloDeCasoDeUso passes 35 values by position to the constructor, which assigns each to an
 * init-only property in the same order, and then fills three further members through an object
 * initializer. A null input gives null. The ModeloDeRespuesta extension in Extensiones forwards to
 * this method for each row it converts.
 */
using Macross.Json.Extensions;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

/// <summary>
/// Respuesta a la obtención de una lista de proveedores que cumplen con los filtros o todos los proveedores.
/// </summary>
[DataContract(Name = "ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor")]
public partial class ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor
{
    /// <summary>
    /// Unlike the record response, the list row takes Ggclipr_cod as its first constructor argument
    /// and declares it as a non-nullable int.
    /// </summary>
    public int Ggclipr_cod { get; init; }
    public string? Ggclipr_nom { get; init; }
    public string Rsocial_cod { get; init; }
    public string? Web { get; init; }
    public string? Portes_pd { get; init; }
    public string? Albval_sn { get; init; }
    public string? Detaliva_sn { get; init; }
    public int? Tipfactalb { get; init; }
    /// <summary>
    /// Gvfacnivel_cod, Ggcomfactu and Ggclipr_fac are non-nullable ints in a list row, whereas the
    /// record response declares them as int?, so every row carries a number for them.
    /// </summary>
    public int Gvfacnivel_cod { get; init; }
    public int Ggcomfactu { get; init; }
    public int? N_copfactu { get; init; }
    public int? N_copfaccli { get; init; }
    public DateTime? F_alta { get; init; }
    public DateTime? F_baja { get; init; }
    public string? Ncodprove { get; init; }
    public string? Ggmenvio_cod { get; init; }
    public string? Ggvehiculo_cod { get; init; }
    public string? Monedas_cod { get; init; }
    public string? Ggestado_cod { get; init; }
    public int? Central_cod { get; init; }
    public string? Ggmceco_cod { get; init; }
    public string? Ggdeptartip_cod { get; init; }
    /// <summary>
    /// Gatariftip_def and Ggalbtip_cod are non-nullable strings here, while both the creation model
    /// and the record response declare them optional.
    /// </summary>
    public string Gatariftip_def { get; init; }
    public string? Idiomas_cod { get; init; }
    public int? Gvagente_cod { get; init; }
    public int Ggclipr_fac { get; init; }
    public string? Gaunitip_pr { get; init; }
    public string? Gaccurec_cod { get; init; }
    public string? Factutipo_cod { get; init; }
    /// <summary>
    /// Cliprefactu_cod and Propietario_cod appear only in the list row. Log_n and Rsaarcon_cod
    /// appear in the record response but not here.
    /// </summary>
    public string? Cliprefactu_cod { get; init; }
    public string? Propietario_cod { get; init; }
    public string Ggalbtip_cod { get; init; }
    public string? Ggfacagrup_cod { get; init; }
    public string? Modo_firma_fact { get; init; }
    public string? Rsocial_nom { get; init; }

    /// <summary>
    /// Each parameter is stored in the property of the same name in the listed order. Several
    /// neighbouring parameters share a type, so a call with swapped arguments would compile and
    /// mislabel values.
    /// </summary>
    public ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor
    (
    int p_ggclipr_cod,
    string? p_ggclipr_nom,
    string p_rsocial_cod,
    string? p_web,
    string? p_portes_pd,
    string? p_albval_sn,
    string? p_detaliva_sn,
    int? p_tipfactalb,
    int p_gvfacnivel_cod,
    int p_ggcomfactu,
    int? p_n_copfactu,
    int? p_n_copfaccli,
    DateTime? p_f_alta,
    DateTime? p_f_baja,
    string? p_ncodprove,
    string? p_ggmenvio_cod,
    string? p_ggvehiculo_cod,
    string? p_monedas_cod,
    string? p_ggestado_cod,
    int? p_central_cod,
    string? p_ggmceco_cod,
    string? p_ggdeptartip_cod,
    string p_gatariftip_def,
    string? p_idiomas_cod,
    int? p_gvagente_cod,
    int p_ggclipr_fac,
    string? p_gaunitip_pr,
    string? p_gaccurec_cod,
    string? p_factutipo_cod,
    string? p_cliprefactu_cod,
    string? p_propietario_cod,
    string p_ggalbtip_cod,
    string? p_ggfacagrup_cod,
    string? p_modo_firma_fact,
    string? p_rsocial_nom
    )
    {
        Ggclipr_cod = p_ggclipr_cod;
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
        Cliprefactu_cod = p_cliprefactu_cod;
        Propietario_cod = p_propietario_cod;
        Ggalbtip_cod = p_ggalbtip_cod;
        Ggfacagrup_cod = p_ggfacagrup_cod;
        Modo_firma_fact = p_modo_firma_fact;
        Rsocial_nom = p_rsocial_nom;
    }

    /// <summary>
    /// This returns null when the use case supplies no row. Otherwise it copies every listed field
    /// into a new instance.
    /// </summary>
    public static ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor? DeModeloDeCasoDeUso
    (
        IProveedoresDameLista.ProveedoresDameListaRespuestaOkProveedor? p_valor
    )
    {
        if (p_valor != null)
        {
            // The fields are passed in the constructor order, with Cliprefactu_cod and
            // Propietario_cod after Factutipo_cod; the members that the constructor does not take
            // are set after it.
            return new ProveedoresDameListaOkProveedoresDameListaRespuestaOkProveedor(
            p_valor.Ggclipr_cod,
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
            p_valor.Cliprefactu_cod,
            p_valor.Propietario_cod,
            p_valor.Ggalbtip_cod,
            p_valor.Ggfacagrup_cod,
            p_valor.Modo_firma_fact,
            p_valor.Rsocial_nom)
            { Sf_ggclipr = p_valor.Sf_ggclipr, Ggcliclasi = p_valor.Ggcliclasi, Ggcliprobs = p_valor.Ggcliprobs };
        }
        else
        {
            // A null row maps to null rather than to an empty row.
            return null;
        }
    }
}
