/*
 * Maps one sales-offer line from the use-case model into the API response type.
 * DeModeloDeCasoDeUso reads the ten source properties and hands them to the constructor in the
 * same order, which stores them in init-only properties. A null source line produces null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

[DataContract(Name = "OfertasVentaDameLineasRespuestaOkLinea")]
public class OfertasVentaDameLineasRespuestaOkLinea
{
    public int N_lin { get; init; }

    public string Descrip { get; init; }

    /// <summary>
    /// These four amounts are non-nullable decimals, so the response always carries a number for
    /// each.
    /// </summary>
    public decimal C_uni1 { get; init; }

    public decimal Pr_precio { get; init; }

    public decimal I_netoext { get; init; }

    public decimal I_brutoemp { get; init; }

    public string Gaart_cod { get; init; }

    public string Sf_ggofelin { get; init; }

    /// <summary>
    /// Both dictionaries are stored as the references received, so a null dictionary in the source
    /// stays null in the response.
    /// </summary>
    public System.Collections.Generic.IDictionary<string, string> Ggofelcla { get; init; }

    public System.Collections.Generic.IDictionary<string, string> Ggofelobs { get; init; }

    /// <summary>
    /// Parameters are positional, and several share the types decimal and string. A reorder not
    /// mirrored in DeModeloDeCasoDeUso would swap values without a compile error.
    /// </summary>
    public OfertasVentaDameLineasRespuestaOkLinea(
            int p_n_lin,
            string p_descrip,
            decimal p_c_uni1,
            decimal p_pr_precio,
            decimal p_i_netoext,
            decimal p_i_brutoemp,
            string p_gaart_cod,
            string p_sf_ggofelin,
            System.Collections.Generic.IDictionary<string, string> p_ggofelcla,
            System.Collections.Generic.IDictionary<string, string> p_ggofelobs
            )
        {
            N_lin = p_n_lin;
            Descrip = p_descrip;
            C_uni1 = p_c_uni1;
            Pr_precio = p_pr_precio;
            I_netoext = p_i_netoext;
            I_brutoemp = p_i_brutoemp;
            Gaart_cod = p_gaart_cod;
            Sf_ggofelin = p_sf_ggofelin;
            Ggofelcla = p_ggofelcla;
            Ggofelobs = p_ggofelobs;
        }

    public static OfertasVentaDameLineasRespuestaOkLinea DeModeloDeCasoDeUso(
                    IOfertasVentaDameLineas.OfertasVentaDameLineasRespuestaOkLinea
                        p_valor
                    )
        => p_valor == null
            ? default
            : new OfertasVentaDameLineasRespuestaOkLinea(p_valor.N_lin
                , p_valor.Descrip
                , p_valor.C_uni1
                , p_valor.Pr_precio
                , p_valor.I_netoext
                , p_valor.I_brutoemp
                , p_valor.Gaart_cod
                , p_valor.Sf_ggofelin
                , p_valor.Ggofelcla
                , p_valor.Ggofelobs
                );
}
