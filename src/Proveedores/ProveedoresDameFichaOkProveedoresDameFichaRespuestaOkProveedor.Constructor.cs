/*
 * Builds the supplier record returned by the ficha operation from 32 positional values, one for
 * each property it sets. Every argument is assigned as given, with no checks or conversion, so
 * nullable counts, codes and dates stay null when the caller passes null. The class is partial,
 * and this part also declares the numeric supplier code.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;

public partial class ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor
{
    /// <summary>
    /// Declared as a non-nullable int, unlike the int? central and agent codes, so it always has a
    /// value; 0 appears when the caller passes 0.
    /// </summary>
    public int Ggclipr_cod { get; init; }
    /// <summary>
    /// Nearly all of the 32 parameters are strings or ints in a fixed order, so a call that swaps
    /// two of the same type still compiles and silently fills the wrong fields. Callers must follow
    /// this exact order.
    /// </summary>
    public ProveedoresDameFichaOkProveedoresDameFichaRespuestaOkProveedor(
        string p_sf_ggclipr
        , int p_ggclipr_cod
        , string p_ggclipr_nom
        , string p_rsocial_cod
        , string p_web
        , string p_portes_pd
        , string p_albval_sn
        , string p_detaliva_sn
        , int p_tipfactalb
        , int p_gvfacnivel_cod
        , int? p_n_copfactu
        , int? p_n_copfaccli
        , DateTime? p_f_alta
        , DateTime? p_f_baja
        , string p_ncodprove
        , string p_ggmenvio_cod
        , string p_ggvehiculo_cod
        , string p_monedas_cod
        , string p_ggestado_cod
        , int? p_central_cod
        , string p_gatariftip_def
        , string p_idiomas_cod
        , int? p_gvagente_cod
        , int p_ggclipr_fac
        , string p_gaunitip_pr
        , string p_factutipo_cod
        , string p_ggalbtip_cod
        , string p_ggfacagrup_cod
        , string p_modo_firma_fact
        , string p_rsocial_nom
        , IDictionary<string, string> p_ggcliclasi
        , IDictionary<string, string> p_ggcliprobs
        )
    {
        Sf_ggclipr = p_sf_ggclipr;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        Rsocial_cod = p_rsocial_cod;
        Web = p_web;
        Portes_pd = p_portes_pd;
        Albval_sn = p_albval_sn;
        Detaliva_sn = p_detaliva_sn;
        Tipfactalb = p_tipfactalb;
        Gvfacnivel_cod = p_gvfacnivel_cod;
        N_copfactu = p_n_copfactu;
        N_copfaccli = p_n_copfaccli;
        // The dates are DateTime?, so a supplier without a registration or removal date keeps null
        // here rather than a default date.
        F_alta = p_f_alta;
        F_baja = p_f_baja;
        Ncodprove = p_ncodprove;
        Ggmenvio_cod = p_ggmenvio_cod;
        Ggvehiculo_cod = p_ggvehiculo_cod;
        Monedas_cod = p_monedas_cod;
        Ggestado_cod = p_ggestado_cod;
        Central_cod = p_central_cod;
        Gatariftip_def = p_gatariftip_def;
        Idiomas_cod = p_idiomas_cod;
        Gvagente_cod = p_gvagente_cod;
        Ggclipr_fac = p_ggclipr_fac;
        Gaunitip_pr = p_gaunitip_pr;
        Factutipo_cod = p_factutipo_cod;
        Ggalbtip_cod = p_ggalbtip_cod;
        Ggfacagrup_cod = p_ggfacagrup_cod;
        Modo_firma_fact = p_modo_firma_fact;
        Rsocial_nom = p_rsocial_nom;
        // Both dictionaries are assigned as passed, including null, with no copy made here.
        Ggcliclasi = p_ggcliclasi;
        Ggcliprobs = p_ggcliprobs;
    }
}
