/*
 * Converts one offer summary from the use-case listing model into the API response type.
 * DeModeloDeCasoDeUso reads fourteen properties of the source and passes them positionally to the
 * constructor. The constructor stores each in an init-only property without validation. A null
 * source gives null instead of an exception.
 */
using System;
using System.Runtime.Serialization;

using Microsoft.AspNetCore.Mvc;

using Dalrazo.Core.Filtros.EnEspecificos;
using Dalrazo.Core.Api;
using Dalrazo.Core.Api.Abstracciones;
using Dalrazo.Core.CasosDeUso.AccesoADatos;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Core.Mvc;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

[DataContract(Name = "OfertasVentaDameListaRespuestaOkOferta")]
public class OfertasVentaDameListaRespuestaOkOferta
{
    public string Ggofetip_cod { get; init; }

    public int N_ofe { get; init; }

    /// <summary>
    /// F_ofe is a non-nullable DateTime while F_caducidad is nullable. An offer without an expiry
    /// date carries null there, but the offer date always has a value.
    /// </summary>
    public DateTime F_ofe { get; init; }

    public string Atte { get; init; }

    /// <summary>
    /// Both amounts are non-nullable decimals passed through unchanged; nothing here recomputes
    /// I_ofeext from I_linext.
    /// </summary>
    public decimal I_linext { get; init; }

    public decimal I_ofeext { get; init; }

    public string Monedas_cod { get; init; }

    public string Ggestado_cod { get; init; }

    public int N_revision { get; init; }

    public DateTime? F_caducidad { get; init; }

    public string Sf_quote { get; init; }

    public string Sf_ggclipr { get; init; }

    /// <summary>
    /// Dictionary properties keep the reference given to the constructor, so null stays null.
    /// </summary>
    public System.Collections.Generic.IDictionary<string, string> Ggofeclasi { get; init; }

    public System.Collections.Generic.IDictionary<string, string> Ggofeobs { get; init; }

    /// <summary>
    /// Parameter order must match the positional call in DeModeloDeCasoDeUso. Neighbouring
    /// parameters of the same type, such as Monedas_cod and Ggestado_cod or the two amounts, would
    /// swap silently if reordered.
    /// </summary>
    public OfertasVentaDameListaRespuestaOkOferta(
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
    /// Null input returns default, which is null for this class. Otherwise every source property is
    /// read once, in declaration order.
    /// </summary>
    public static OfertasVentaDameListaRespuestaOkOferta DeModeloDeCasoDeUso(
                IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta p_valor
                )
            => p_valor == null
                ? default
                : new OfertasVentaDameListaRespuestaOkOferta(p_valor.Ggofetip_cod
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
