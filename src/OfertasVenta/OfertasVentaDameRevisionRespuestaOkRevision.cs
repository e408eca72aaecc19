/*
 * Builds the API response for a single offer revision from the use-case revision model.
 * DeModeloDeCasoDeUso reads the fourteen source properties and passes them in order to the
 * constructor. The constructor stores each in an init-only property with no checks. A null source
 * revision gives a null result.
 */
using System;

using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

using System.Runtime.Serialization;
using Dalrazo.Core.Filtros.EnEspecificos;
using Dalrazo.Core.Api;
using Dalrazo.Core.Api.Abstracciones;
using Dalrazo.Core.CasosDeUso.AccesoADatos;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Core.Mvc;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

[DataContract(Name = "OfertasVentaDameRevisionRespuestaOkRevision")]
public class OfertasVentaDameRevisionRespuestaOkRevision
{
    public string Ggofetip_cod { get; init; }

    public int N_ofe { get; init; }

    public DateTime F_ofe { get; init; }

    public string Atte { get; init; }

    public decimal I_linext { get; init; }

    public decimal I_ofeext { get; init; }

    public string Monedas_cod { get; init; }

    public string Ggestado_cod { get; init; }

    /// <summary>
    /// N_revision is a non-nullable int taken from the source as is; this type does not check it
    /// against N_ofe or any range.
    /// </summary>
    public int N_revision { get; init; }

    /// <summary>
    /// Among the date fields only the expiry date is nullable; F_ofe always holds a value.
    /// </summary>
    public DateTime? F_caducidad { get; init; }

    public string Sf_quote { get; init; }

    public string Sf_ggclipr { get; init; }

    /// <summary>
    /// Stored as the dictionary references the constructor receives, so null classifications or
    /// notes stay null.
    /// </summary>
    public System.Collections.Generic.IDictionary<string, string> Ggofeclasi { get; init; }

    public System.Collections.Generic.IDictionary<string, string> Ggofeobs { get; init; }

    /// <summary>
    /// Sf_quote and Sf_ggclipr, Monedas_cod and Ggestado_cod, and the two decimal amounts sit side
    /// by side with the same type. A reorder not repeated in DeModeloDeCasoDeUso still compiles and
    /// swaps them.
    /// </summary>
    public OfertasVentaDameRevisionRespuestaOkRevision(
            string p_ggofetip_cod,
            int p_n_ofe,
            DateTime p_f_ofe,
            string p_atte,
            decimal p_i_linext,
            decimal p_i_ofeext,
            string p_monedas_cod,
            string p_ggestado_cod,
            int p_n_revision,
            DateTime? p_f_caducidad,
            string p_sf_quote,
            string p_sf_ggclipr,
            System.Collections.Generic.IDictionary<string, string> p_ggofeclasi,
            System.Collections.Generic.IDictionary<string, string> p_ggofeobs
            )
        {
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
            F_ofe = p_f_ofe;
            Atte = p_atte;
            I_linext = p_i_linext;
            I_ofeext = p_i_ofeext;
            Monedas_cod = p_monedas_cod;
            Ggestado_cod = p_ggestado_cod;
            N_revision = p_n_revision;
            F_caducidad = p_f_caducidad;
            Sf_quote = p_sf_quote;
            Sf_ggclipr = p_sf_ggclipr;
            Ggofeclasi = p_ggofeclasi;
            Ggofeobs = p_ggofeobs;
        }

    /// <summary>
    /// Uses default for a null source, which for this reference type means null. Any other value is
    /// mapped field by field in constructor order.
    /// </summary>
    public static OfertasVentaDameRevisionRespuestaOkRevision DeModeloDeCasoDeUso(IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision p_valor)
        => p_valor == null
            ? default
            : new OfertasVentaDameRevisionRespuestaOkRevision(p_valor.Ggofetip_cod
                , p_valor.N_ofe
                , p_valor.F_ofe
                , p_valor.Atte
                , p_valor.I_linext
                , p_valor.I_ofeext
                , p_valor.Monedas_cod
                , p_valor.Ggestado_cod
                , p_valor.N_revision
                , p_valor.F_caducidad
                , p_valor.Sf_quote
                , p_valor.Sf_ggclipr
                , p_valor.Ggofeclasi
                , p_valor.Ggofeobs
                );
}
