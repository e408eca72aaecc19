using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Contexto;
using Macross.Json.Extensions;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

/// <summary>
/// Stand-alone quote line mapped from IOfertasVentaCreaLinea; its fields match
/// Oferta.Capitulo.Linea, but the two types are separate.
/// </summary>
[DataContract(Name="Linea")]
public class Linea
{
    /// <summary>
    /// Numero de linea
    /// </summary>
    public int N_lin { get; init; }

    /// <summary>
    /// Codigo del articulo
    /// </summary>
    public string? Gaart_cod { get; init; }

    /// <summary>
    /// Cantidad
    /// </summary>
    public decimal C_uni1 { get; init; }

    /// <summary>
    /// Precio del articulo en la moneda extranjera
    /// </summary>
    public decimal? Pr_precio { get; init; }

    /// <summary>
    /// Porcentaje del descuento medio
    /// </summary>
    public decimal? Pj_dtomed { get; init; }

    /// <summary>
    /// Importe neto en la moneda extranjera
    /// </summary>
    public decimal I_netoext { get; init; }

    public Linea(int p_n_lin,string? p_gaart_cod,decimal p_c_uni1,decimal? p_pr_precio,decimal? p_pj_dtomed,decimal p_i_netoext)
    {
        N_lin=p_n_lin;
        Gaart_cod=p_gaart_cod;
        C_uni1=p_c_uni1;
        Pr_precio=p_pr_precio;
        Pj_dtomed=p_pj_dtomed;
        I_netoext=p_i_netoext;
    }

    /// <summary>
    /// Returns null for null input; no amount is recalculated, so I_netoext is taken as given and
    /// not derived from C_uni1, Pr_precio or Pj_dtomed.
    /// </summary>
    public static Linea? DeModeloDeCasoDeUso(IOfertasVentaCreaLinea.Linea? p_valor)
    {
        return p_valor?.MapeaA(x=>new Linea(
        x.N_lin,
        x.Gaart_cod,
        x.C_uni1,
        x.Pr_precio,
        x.Pj_dtomed,
        x.I_netoext));
    }


}
