/*
 * Converts the use-case model of a client record into the API response shape for a client file.
 * DeModeloDeCasoDeUso on the outer class reads each property of the use-case object and passes it
 * positionally to the constructor. It hands the nested payment-condition object to
 * CondicionCliente.DeModeloDeCasoDeUso. At both levels a null input becomes a null output, not an
 * empty object. All properties are init-only, so an instance is fixed once built, apart from
 * object initializers.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Microsoft.AspNetCore.Mvc;

using System.Runtime.Serialization;
using Dalrazo.Core.CasosDeUso.AccesoADatos;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

/// <summary>
/// The contract name matches the class name; only the nested type below uses a prefixed name.
/// </summary>
[DataContract(Name = "ClientesDameFichaRespuestaOkCliente")]
public class ClientesDameFichaRespuestaOkCliente
{
    /// <summary>
    /// Nested payment-condition block. Its contract name is prefixed with the outer type name, so
    /// it differs from the bare name CondicionCliente.
    /// </summary>
    [DataContract(Name = "ClientesDameFichaRespuestaOkClienteCondicionCliente")]
    public class CondicionCliente
    {
        public string Descrip { get; init; }

        public string Fpago_cod { get; init; }

        /// <summary>
        /// The four Diapag values keep null when the source has none; nothing here substitutes
        /// zero.
        /// </summary>
        public int? Diapag1 { get; init; }

        public int? Diapag2 { get; init; }

        public int? Diapag3 { get; init; }

        public string Fin_mes_sn { get; init; }

        public int? Diapag4 { get; init; }

        /// <summary>
        /// Like the outer constructor, this one stores values without checks. Its parameter order
        /// must match the positional call in DeModeloDeCasoDeUso below.
        /// </summary>
        public CondicionCliente(
                string p_descrip,
                string p_fpago_cod,
                int? p_diapag1,
                int? p_diapag2,
                int? p_diapag3,
                string p_fin_mes_sn,
                int? p_diapag4
                )
        {
            Descrip = p_descrip;
            Fpago_cod = p_fpago_cod;
            Diapag1 = p_diapag1;
            Diapag2 = p_diapag2;
            Diapag3 = p_diapag3;
            Fin_mes_sn = p_fin_mes_sn;
            Diapag4 = p_diapag4;
        }

        /// <summary>
        /// Returns null for a null source, so a client without Rsoccondi exposes that property as
        /// null. Otherwise all seven values are passed in constructor order.
        /// </summary>
        public static CondicionCliente DeModeloDeCasoDeUso(IClientesDameFicha.ClientesDameFichaRespuestaOkCliente.CondicionCliente p_valor)
            => p_valor == null
                ? default
                : new CondicionCliente(p_valor.Descrip
                        , p_valor.Fpago_cod
                        , p_valor.Diapag1
                        , p_valor.Diapag2
                        , p_valor.Diapag3
                        , p_valor.Fin_mes_sn
                        , p_valor.Diapag4
                        );
    }

    /// <summary>
    /// Sf_ggclipr is the first constructor argument and is taken straight from the source, with no
    /// check for null or empty.
    /// </summary>
    public string Sf_ggclipr { get; init; }

    /// <summary>
    /// Ggclipr_cod, Tipfactalb, Gvfacnivel_cod and Ggclipr_fac are non-nullable ints, so the
    /// response always carries a number for each. The remaining numeric and date fields are
    /// nullable and can be null.
    /// </summary>
    public int Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    public string Rsocial_cod { get; init; }

    public string Web { get; init; }

    public decimal? Riesgocon { get; init; }

    public string Portes_pd { get; init; }

    public string Albval_sn { get; init; }

    public string Detaliva_sn { get; init; }

    public int Tipfactalb { get; init; }

    public int Gvfacnivel_cod { get; init; }

    public int? N_copfactu { get; init; }

    public int? N_copfaccli { get; init; }

    public DateTime? F_alta { get; init; }

    public DateTime? F_baja { get; init; }

    public string Ncodprove { get; init; }

    public string Ggmenvio_cod { get; init; }

    public string Ggvehiculo_cod { get; init; }

    public string Monedas_cod { get; init; }

    public string Ggestado_cod { get; init; }

    public int? Central_cod { get; init; }

    public string Gatariftip_def { get; init; }

    public string Idiomas_cod { get; init; }

    public int? Gvagente_cod { get; init; }

    public int Ggclipr_fac { get; init; }

    public string Gaunitip_pr { get; init; }

    public string Factutipo_cod { get; init; }

    public string Ggalbtip_cod { get; init; }

    public string Ggfacagrup_cod { get; init; }

    public string Modo_firma_fact { get; init; }

    public string Rsocial_nom { get; init; }

    /// <summary>
    /// Typed as the nested API class, not the use-case one; DeModeloDeCasoDeUso does that
    /// conversion before construction.
    /// </summary>
    public ClientesDameFichaRespuestaOkCliente.CondicionCliente Rsoccondi { get; init; }

    /// <summary>
    /// Holds the dictionary reference the constructor receives, as is, and a null dictionary stays
    /// null.
    /// </summary>
    public System.Collections.Generic.IDictionary<string, string> Ggcliclasi { get; init; }

    public System.Collections.Generic.IDictionary<string, string> Ggcliprobs { get; init; }

    /// <summary>
    /// Parameters are positional and many share the type string or int?. Reordering them without
    /// updating the call in DeModeloDeCasoDeUso would silently swap values instead of failing to
    /// compile.
    /// </summary>
    public ClientesDameFichaRespuestaOkCliente(
            string p_sf_ggclipr,
            int p_ggclipr_cod,
            string p_ggclipr_nom,
            string p_rsocial_cod,
            string p_web,
            decimal? p_riesgocon,
            string p_portes_pd,
            string p_albval_sn,
            string p_detaliva_sn,
            int p_tipfactalb,
            int p_gvfacnivel_cod,
            int? p_n_copfactu,
            int? p_n_copfaccli,
            DateTime? p_f_alta,
            DateTime? p_f_baja,
            string p_ncodprove,
            string p_ggmenvio_cod,
            string p_ggvehiculo_cod,
            string p_monedas_cod,
            string p_ggestado_cod,
            int? p_central_cod,
            string p_gatariftip_def,
            string p_idiomas_cod,
            int? p_gvagente_cod,
            int p_ggclipr_fac,
            string p_gaunitip_pr,
            string p_factutipo_cod,
            string p_ggalbtip_cod,
            string p_ggfacagrup_cod,
            string p_modo_firma_fact,
            string p_rsocial_nom,
            ClientesDameFichaRespuestaOkCliente.CondicionCliente p_rsoccondi,
            System.Collections.Generic.IDictionary<string, string> p_ggcliclasi,
            System.Collections.Generic.IDictionary<string, string> p_ggcliprobs
            )
        {
            // Each parameter is assigned to its property with no validation, trimming or
            // defaulting. Whatever the mapper passes, null strings included, is exposed as is.
            Sf_ggclipr = p_sf_ggclipr;
            Ggclipr_cod = p_ggclipr_cod;
            Ggclipr_nom = p_ggclipr_nom;
            Rsocial_cod = p_rsocial_cod;
            Web = p_web;
            Riesgocon = p_riesgocon;
            Portes_pd = p_portes_pd;
            Albval_sn = p_albval_sn;
            Detaliva_sn = p_detaliva_sn;
            Tipfactalb = p_tipfactalb;
            Gvfacnivel_cod = p_gvfacnivel_cod;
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
            Rsoccondi = p_rsoccondi;
            Ggcliclasi = p_ggcliclasi;
            Ggcliprobs = p_ggcliprobs;
        }

    /// <summary>
    /// A null use-case client gives null. Otherwise each property is read once and passed in the
    /// constructor's parameter order. Rsoccondi goes through the nested mapper, and the two
    /// dictionaries are passed by reference.
    /// </summary>
    public static ClientesDameFichaRespuestaOkCliente DeModeloDeCasoDeUso(IClientesDameFicha.ClientesDameFichaRespuestaOkCliente p_valor)
        => p_valor == null
            ? default
            : new ClientesDameFichaRespuestaOkCliente(p_valor.Sf_ggclipr
                , p_valor.Ggclipr_cod
                , p_valor.Ggclipr_nom
                , p_valor.Rsocial_cod
                , p_valor.Web
                , p_valor.Riesgocon
                , p_valor.Portes_pd
                , p_valor.Albval_sn
                , p_valor.Detaliva_sn
                , p_valor.Tipfactalb
                , p_valor.Gvfacnivel_cod
                , p_valor.N_copfactu
                , p_valor.N_copfaccli
                , p_valor.F_alta
                , p_valor.F_baja
                , p_valor.Ncodprove
                , p_valor.Ggmenvio_cod
                , p_valor.Ggvehiculo_cod
                , p_valor.Monedas_cod
                , p_valor.Ggestado_cod
                , p_valor.Central_cod
                , p_valor.Gatariftip_def
                , p_valor.Idiomas_cod
                , p_valor.Gvagente_cod
                , p_valor.Ggclipr_fac
                , p_valor.Gaunitip_pr
                , p_valor.Factutipo_cod
                , p_valor.Ggalbtip_cod
                , p_valor.Ggfacagrup_cod
                , p_valor.Modo_firma_fact
                , p_valor.Rsocial_nom
                , CondicionCliente.DeModeloDeCasoDeUso(p_valor.Rsoccondi)
                , p_valor.Ggcliclasi
                , p_valor.Ggcliprobs
                );
}
