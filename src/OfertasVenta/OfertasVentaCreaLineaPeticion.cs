/*
 * Receives the body for adding one Linea to a Capitulo of an existing Oferta revision and forwards
 * it to IOfertasVentaCreaLinea. OfertasVentaCreaLineaLinea is the bound request.
 * OfertasVentaCreaLineaExtensiones.Ejecuta spreads its properties, after the route values, into
 * the use case's positional arguments and returns the use-case Linea without converting it.
 */
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using Dalrazo.Jsons.Conversores;
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;

    [DataContract(Name = "OfertasVentaCreaLineaLinea")]
    public class OfertasVentaCreaLineaLinea
    {
        /// <summary>
        /// The null! initializer only silences nullable warnings, and the value stays null until
        /// binding sets it. [Required] is what makes validation reject a body that lacks it.
        /// </summary>
        [Required]
        public string Sf_ggofelin { get; set; } = null!;

        [Required]
        public string Gaart_cod { get; set; } = null!;

        public string? Descrip { get; set; }

        public string? Gaalmnom_cod { get; set; }

        public decimal C_uni1 { get; set; }

        public decimal? Pr_precio { get; set; }

        public decimal? Pj_dtomed { get; set; }

        public string? Obser { get; set; }

        [JsonConverter(typeof(ConversorDate))]
        public DateTime? F_entrprev { get; set; }

        /// <summary>
        /// Passed on as the same dictionary reference, with no check of keys or values here; a null
        /// dictionary reaches the use case as null.
        /// </summary>
        public IDictionary<string, string?>? Ggofelcla { get; set; }

        public IDictionary<string, string?>? Ggofelobs { get; set; }
    }

    public static class OfertasVentaCreaLineaExtensiones
    {
        public static IOfertasVentaCreaLinea.Linea Ejecuta(this IOfertasVentaCreaLinea p_casoDeUso, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, OfertasVentaCreaLineaLinea p_peticion)
        {
            // The argument order must match the use-case signature exactly, because many
            // neighbouring parameters share a type (string codes, decimal amounts) and a swap
            // would still compile.
            return
            p_casoDeUso.
            Ejecuta
            (
                p_empgrupo_cod, 
                p_emp_cod, 
                p_ggofetip_cod, 
                p_n_ofe, 
                p_n_revision,
                p_capitulo,
                p_peticion.Sf_ggofelin,
                p_peticion.Gaart_cod,
                p_peticion.Descrip,
                p_peticion.Gaalmnom_cod,
                p_peticion.C_uni1,
                p_peticion.Pr_precio,
                p_peticion.Pj_dtomed,
                p_peticion.Obser,
                p_peticion.F_entrprev,
                p_peticion.Ggofelcla,
                p_peticion.Ggofelobs
            );
        }
    }
}
