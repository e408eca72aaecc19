using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Contexto;
using Macross.Json.Extensions;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

/// <summary>
/// Supplier entry returned by the list endpoint; its fields mirror
/// ProveedoresDameFichaRespuestaOkProveedor, so a field added to one usually needs adding to the
/// other.
/// </summary>
[DataContract(Name="ProveedoresDameListaRespuestaOkProveedor")]
public class ProveedoresDameListaRespuestaOkProveedor
{
    /// <summary>
    /// Id externo del proveedor
    /// </summary>
    public string? Sf_ggclipr { get; init; }

    /// <summary>
    /// Codigo
    /// </summary>
    public int Ggclipr_cod { get; init; }

    /// <summary>
    /// Nombre
    /// </summary>
    public string? Ggclipr_nom { get; init; }

    /// <summary>
    /// Código de la razón social asociada
    /// </summary>
    public string? Rsocial_cod { get; init; }

    /// <summary>
    /// dirección de página web
    /// </summary>
    public string? Web { get; init; }

    /// <summary>
    /// Código de portes pagados
    /// </summary>
    public string? Portes_pd { get; init; }

    /// <summary>
    /// Albaranes valorados ( Si / No )
    /// </summary>
    public string? Albval_sn { get; init; }

    /// <summary>
    /// Detalla Iva en facturas ( Si / No )
    /// </summary>
    public string? Detaliva_sn { get; init; }

    /// <summary>
    /// Tipo de copias
    /// </summary>
    public int Tipfactalb { get; init; }

    /// <summary>
    /// Nivel de alerta de facturación
    /// </summary>
    public int Gvfacnivel_cod { get; init; }

    /// <summary>
    /// Número de copias de facturas
    /// </summary>
    public int? N_copfactu { get; init; }

    /// <summary>
    /// Número de copias
    /// </summary>
    public int? N_copfaccli { get; init; }

    /// <summary>
    /// Fecha de alta
    /// </summary>
    public DateTime? F_alta { get; init; }

    /// <summary>
    /// Fecha de última baja
    /// </summary>
    public DateTime? F_baja { get; init; }

    /// <summary>
    /// Cod. Proveedor en la plataforma
    /// </summary>
    public string? Ncodprove { get; init; }

    /// <summary>
    /// Código del modo de envío
    /// </summary>
    public string? Ggmenvio_cod { get; init; }

    /// <summary>
    /// código del tipo de vehículo
    /// </summary>
    public string? Ggvehiculo_cod { get; init; }

    /// <summary>
    /// código de la moneda
    /// </summary>
    public string? Monedas_cod { get; init; }

    /// <summary>
    /// Código del estado del cliente/proveedor
    /// </summary>
    public string? Ggestado_cod { get; init; }

    /// <summary>
    /// Código del centro
    /// </summary>
    public int? Central_cod { get; init; }

    /// <summary>
    /// código del tipo de tarifa
    /// </summary>
    public string? Gatariftip_def { get; init; }

    /// <summary>
    /// Código del idioma
    /// </summary>
    public string? Idiomas_cod { get; init; }

    /// <summary>
    /// Código de agente comercial
    /// </summary>
    public int? Gvagente_cod { get; init; }

    /// <summary>
    /// Código del cliente proveedor por defecto en conjunto (0-Facturado NO/Si 1-Facturadopor/Si )
    /// </summary>
    public int Ggclipr_fac { get; init; }

    /// <summary>
    /// Tipo de unidad (Un, Uv, Kg, Ml, Gr )
    /// </summary>
    public string? Gaunitip_pr { get; init; }

    /// <summary>
    /// Facturación segun Tipo de cliente ( Si / No )
    /// </summary>
    public string? Factutipo_cod { get; init; }

    /// <summary>
    /// Tipo albaran del cliente/proveedor      RENTAL| CARRITO | PREDETERMINADO
    /// </summary>
    public string? Ggalbtip_cod { get; init; }

    /// <summary>
    /// Agrupación de albaranes a facturar ( Si / No )
    /// </summary>
    public string? Ggfacagrup_cod { get; init; }

    /// <summary>
    /// Modo de firmar Las facturas. (Factura Electrónica / Facturae / Mandatorios tags Facturae)
    /// </summary>
    public string? Modo_firma_fact { get; init; }

    /// <summary>
    /// rsocial_nom
    /// </summary>
    public string? Rsocial_nom { get; init; }

    /// <summary>
    /// Clasificacion
    /// Para cada par clave-valor:
    /// (1) Clave = Código del tipo de clasificación
    /// (2) Valor = Código de la clasificación asociada a dicho tipo de clasificación
    /// </summary>
    public IDictionary<string,string>? Ggcliclasi { get; init; }

    /// <summary>
    /// Valores de las propiedades definidos para el elemento
    /// 
    /// Para cada par clave-valor:
    /// (1) Clave = Código de la propiedad
    /// (2) Valor = Valor que tiene asociado
    /// </summary>
    public IDictionary<string,string>? Ggcliprobs { get; init; }

    /// <summary>
    /// Stores every argument as given; the two dictionaries are assigned by reference, not copied.
    /// </summary>
    public ProveedoresDameListaRespuestaOkProveedor(string? p_sf_ggclipr,int p_ggclipr_cod,string? p_ggclipr_nom,string? p_rsocial_cod,string? p_web,string? p_portes_pd,string? p_albval_sn,string? p_detaliva_sn,int p_tipfactalb,int p_gvfacnivel_cod,int? p_n_copfactu,int? p_n_copfaccli,DateTime? p_f_alta,DateTime? p_f_baja,string? p_ncodprove,string? p_ggmenvio_cod,string? p_ggvehiculo_cod,string? p_monedas_cod,string? p_ggestado_cod,int? p_central_cod,string? p_gatariftip_def,string? p_idiomas_cod,int? p_gvagente_cod,int p_ggclipr_fac,string? p_gaunitip_pr,string? p_factutipo_cod,string? p_ggalbtip_cod,string? p_ggfacagrup_cod,string? p_modo_firma_fact,string? p_rsocial_nom,IDictionary<string,string>? p_ggcliclasi,IDictionary<string,string>? p_ggcliprobs)
    {
        Sf_ggclipr=p_sf_ggclipr;
        Ggclipr_cod=p_ggclipr_cod;
        Ggclipr_nom=p_ggclipr_nom;
        Rsocial_cod=p_rsocial_cod;
        Web=p_web;
        Portes_pd=p_portes_pd;
        Albval_sn=p_albval_sn;
        Detaliva_sn=p_detaliva_sn;
        Tipfactalb=p_tipfactalb;
        Gvfacnivel_cod=p_gvfacnivel_cod;
        N_copfactu=p_n_copfactu;
        N_copfaccli=p_n_copfaccli;
        F_alta=p_f_alta;
        F_baja=p_f_baja;
        Ncodprove=p_ncodprove;
        Ggmenvio_cod=p_ggmenvio_cod;
        Ggvehiculo_cod=p_ggvehiculo_cod;
        Monedas_cod=p_monedas_cod;
        Ggestado_cod=p_ggestado_cod;
        Central_cod=p_central_cod;
        Gatariftip_def=p_gatariftip_def;
        Idiomas_cod=p_idiomas_cod;
        Gvagente_cod=p_gvagente_cod;
        Ggclipr_fac=p_ggclipr_fac;
        Gaunitip_pr=p_gaunitip_pr;
        Factutipo_cod=p_factutipo_cod;
        Ggalbtip_cod=p_ggalbtip_cod;
        Ggfacagrup_cod=p_ggfacagrup_cod;
        Modo_firma_fact=p_modo_firma_fact;
        Rsocial_nom=p_rsocial_nom;
        Ggcliclasi=p_ggcliclasi;
        Ggcliprobs=p_ggcliprobs;
    }

    /// <summary>
    /// Returns null for a null input; otherwise maps each use-case list entry field by field
    /// through MapeaA.
    /// </summary>
    public static ProveedoresDameListaRespuestaOkProveedor? DeModeloDeCasoDeUso(IProveedoresDameLista.ProveedoresDameListaRespuestaOkProveedor? p_valor)
    {
        // The argument order must match the constructor exactly; swapping two string? or int?
        // fields still compiles.
        return p_valor?.MapeaA(x=>new ProveedoresDameListaRespuestaOkProveedor(
        x.Sf_ggclipr,
        x.Ggclipr_cod,
        x.Ggclipr_nom,
        x.Rsocial_cod,
        x.Web,
        x.Portes_pd,
        x.Albval_sn,
        x.Detaliva_sn,
        x.Tipfactalb,
        x.Gvfacnivel_cod,
        x.N_copfactu,
        x.N_copfaccli,
        x.F_alta,
        x.F_baja,
        x.Ncodprove,
        x.Ggmenvio_cod,
        x.Ggvehiculo_cod,
        x.Monedas_cod,
        x.Ggestado_cod,
        x.Central_cod,
        x.Gatariftip_def,
        x.Idiomas_cod,
        x.Gvagente_cod,
        x.Ggclipr_fac,
        x.Gaunitip_pr,
        x.Factutipo_cod,
        x.Ggalbtip_cod,
        x.Ggfacagrup_cod,
        x.Modo_firma_fact,
        x.Rsocial_nom,
        x.Ggcliclasi,
        x.Ggcliprobs));
    }


}
