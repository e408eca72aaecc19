using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Contexto;
using Macross.Json.Extensions;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

/// <summary>
/// Quote record; Ggofetip_cod is the only string declared non-nullable, and F_ofe always has a
/// value.
/// </summary>
[DataContract(Name="OfertasVentaDameFichaRespuestaOkOferta")]
public class OfertasVentaDameFichaRespuestaOkOferta
{
    /// <summary>
    /// Código del tipo de oferta
    /// </summary>
    public string Ggofetip_cod { get; init; }

    /// <summary>
    /// Número de oferta
    /// </summary>
    public int N_ofe { get; init; }

    /// <summary>
    /// Fecha de oferta
    /// </summary>
    public DateTime F_ofe { get; init; }

    /// <summary>
    /// Atención de persona
    /// </summary>
    public string? Atte { get; init; }

    /// <summary>
    /// Importe líneas en moneda extranjera
    /// </summary>
    public decimal I_linext { get; init; }

    /// <summary>
    /// Importe IVA factura en moneda extranjera
    /// </summary>
    public decimal I_ofeext { get; init; }

    /// <summary>
    /// Código de la moneda
    /// </summary>
    public string? Monedas_cod { get; init; }

    /// <summary>
    /// Código del estado de la oferta
    /// </summary>
    public string? Ggestado_cod { get; init; }

    /// <summary>
    /// Número de la revisión de la Oferta
    /// </summary>
    public int N_revision { get; init; }

    /// <summary>
    /// Fecha de caducidad
    /// </summary>
    public DateTime? F_caducidad { get; init; }

    /// <summary>
    /// Id externo de cotización
    /// </summary>
    public string? Sf_quote { get; init; }

    /// <summary>
    /// Id externo del proveedor relacionado
    /// </summary>
    public string? Sf_ggclipr { get; init; }

    /// <summary>
    /// ggclasi_cod
    /// </summary>
    public IDictionary<string,string>? Ggofeclasi { get; init; }

    /// <summary>
    /// clave = código del tipo, valor = descripción del código
    /// </summary>
    public IDictionary<string,string>? Ggofeprobs { get; init; }

    /// <summary>
    /// Does not check p_ggofetip_cod for null, so the non-nullable annotation is not enforced at
    /// runtime.
    /// </summary>
    public OfertasVentaDameFichaRespuestaOkOferta(string p_ggofetip_cod,int p_n_ofe,DateTime p_f_ofe,string? p_atte,decimal p_i_linext,decimal p_i_ofeext,string? p_monedas_cod,string? p_ggestado_cod,int p_n_revision,DateTime? p_f_caducidad,string? p_sf_quote,string? p_sf_ggclipr,IDictionary<string,string>? p_ggofeclasi,IDictionary<string,string>? p_ggofeprobs)
    {
        Ggofetip_cod=p_ggofetip_cod;
        N_ofe=p_n_ofe;
        F_ofe=p_f_ofe;
        Atte=p_atte;
        I_linext=p_i_linext;
        I_ofeext=p_i_ofeext;
        Monedas_cod=p_monedas_cod;
        Ggestado_cod=p_ggestado_cod;
        N_revision=p_n_revision;
        F_caducidad=p_f_caducidad;
        Sf_quote=p_sf_quote;
        Sf_ggclipr=p_sf_ggclipr;
        Ggofeclasi=p_ggofeclasi;
        Ggofeprobs=p_ggofeprobs;
    }

    /// <summary>
    /// Returns null for null input; otherwise copies the fields unchanged, and the dictionaries are
    /// shared by reference.
    /// </summary>
    public static OfertasVentaDameFichaRespuestaOkOferta? DeModeloDeCasoDeUso(IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta? p_valor)
    {
        // Amounts I_linext and I_ofeext are passed through as given, not recomputed from the
        // lines.
        return p_valor?.MapeaA(x=>new OfertasVentaDameFichaRespuestaOkOferta(
        x.Ggofetip_cod,
        x.N_ofe,
        x.F_ofe,
        x.Atte,
        x.I_linext,
        x.I_ofeext,
        x.Monedas_cod,
        x.Ggestado_cod,
        x.N_revision,
        x.F_caducidad,
        x.Sf_quote,
        x.Sf_ggclipr,
        x.Ggofeclasi,
        x.Ggofeprobs));
    }


}
