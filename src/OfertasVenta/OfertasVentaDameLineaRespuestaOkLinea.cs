using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Contexto;
using Macross.Json.Extensions;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

/// <summary>
/// Detail of a single quote line; unlike the creation line, Pr_precio is not nullable here.
/// </summary>
[DataContract(Name="OfertasVentaDameLineaRespuestaOkLinea")]
public class OfertasVentaDameLineaRespuestaOkLinea
{
    /// <summary>
    /// Número de línea
    /// </summary>
    public int N_lin { get; init; }

    /// <summary>
    /// Descripción
    /// </summary>
    public string? Descrip { get; init; }

    /// <summary>
    /// % descuento medio
    /// </summary>
    public decimal? Pj_dtomed { get; init; }

    /// <summary>
    /// Cantidad
    /// </summary>
    public decimal C_uni1 { get; init; }

    /// <summary>
    /// Precio en moneda extranjera
    /// </summary>
    public decimal Pr_precio { get; init; }

    /// <summary>
    /// Importe neto en moneda extranjera
    /// </summary>
    public decimal I_netoext { get; init; }

    /// <summary>
    /// Importe bruto en moneda empresa sin descuento
    /// </summary>
    public decimal I_brutoemp { get; init; }

    /// <summary>
    /// Código de artículo
    /// </summary>
    public string? Gaart_cod { get; init; }

    /// <summary>
    /// id externo de la línea
    /// </summary>
    public string? Sf_ggofelin { get; init; }

    /// <summary>
    /// ggfaclclasi_cod
    /// </summary>
    public IDictionary<string,string>? Ggofelcla { get; init; }

    /// <summary>
    /// clave = código del tipo, valor = descripción del código
    /// </summary>
    public IDictionary<string,string>? Ggofelobs { get; init; }

    /// <summary>
    /// Assigns every argument unchanged; the classification and property dictionaries are kept by
    /// reference.
    /// </summary>
    public OfertasVentaDameLineaRespuestaOkLinea(int p_n_lin,string? p_descrip,decimal? p_pj_dtomed,decimal p_c_uni1,decimal p_pr_precio,decimal p_i_netoext,decimal p_i_brutoemp,string? p_gaart_cod,string? p_sf_ggofelin,IDictionary<string,string>? p_ggofelcla,IDictionary<string,string>? p_ggofelobs)
    {
        N_lin=p_n_lin;
        Descrip=p_descrip;
        Pj_dtomed=p_pj_dtomed;
        C_uni1=p_c_uni1;
        Pr_precio=p_pr_precio;
        I_netoext=p_i_netoext;
        I_brutoemp=p_i_brutoemp;
        Gaart_cod=p_gaart_cod;
        Sf_ggofelin=p_sf_ggofelin;
        Ggofelcla=p_ggofelcla;
        Ggofelobs=p_ggofelobs;
    }

    /// <summary>
    /// Returns null for null input; several positional decimal arguments sit next to each other, so
    /// swapping two of them compiles but corrupts the amounts.
    /// </summary>
    public static OfertasVentaDameLineaRespuestaOkLinea? DeModeloDeCasoDeUso(IOfertasVentaDameLinea.OfertasVentaDameLineaRespuestaOkLinea? p_valor)
    {
        return p_valor?.MapeaA(x=>new OfertasVentaDameLineaRespuestaOkLinea(
        x.N_lin,
        x.Descrip,
        x.Pj_dtomed,
        x.C_uni1,
        x.Pr_precio,
        x.I_netoext,
        x.I_brutoemp,
        x.Gaart_cod,
        x.Sf_ggofelin,
        x.Ggofelcla,
        x.Ggofelobs));
    }


}
