/*
 * Binds the request that creates an Oferta together with its Capitulos and their Lineas, and turns
 * it into the arguments of IOfertasVentaCrea. OfertasVentaCreaOferta is the outer body, with
 * Capitulo and Capitulo.Linea nested inside it. OfertasVentaCreaExtensiones.Ejecuta passes the
 * scalar fields positionally and converts each Capitulo through Capitulo.AModeloDeCasoDeUso, which
 * in turn converts each Linea through Linea.AModeloDeCasoDeUso. Data only flows from request to
 * use-case model here, and the use-case Oferta that comes back is returned unconverted.
 */
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using Dalrazo.Jsons.Conversores;
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;

    /// <summary>
    /// The Name fixes the data contract name, so renaming the C# class does not change it.
    /// </summary>
    [DataContract(Name = "OfertasVentaCreaOferta")]
    public class OfertasVentaCreaOferta
    {
        [Required]
        public string Sf_quote { get; set; } = null!;

        public string? Sf_oportunidad { get; set; }

        [Required]
        public string Ggofetip_cod { get; set; } = null!;

        [Required]
        public int Ggclipr_cod { get; set; }

        public string? Rscodir_env { get; set; }

        public string? Rsocdir_fac { get; set; }

        [JsonConverter(typeof(ConversorDate))]
        public DateTime F_ofe { get; set; }

        public string? Ggestado_cod { get; set; }

        public string? Su_ref_ofe { get; set; }

        /// <summary>
        /// Validation rejects a code longer than 10 characters, so an 11-character string fails.
        /// Null passes because MaxLength treats a missing value as valid.
        /// </summary>
        [MaxLength(10)]
        public string? Ggestcampa_cod { get; set; }

        public string? Monedas_cod { get; set; }

        /// <summary>
        /// Marked required for validation. Ejecuta enumerates it without a null check, so a null
        /// array reaching Ejecuta makes Select throw ArgumentNullException before the use case is
        /// called. An empty array is accepted and produces an empty Capitulo array.
        /// </summary>
        [Required]
        public Capitulo[] Capitulos { get; set; } = null!;

        /// <summary>
        /// Both dictionaries are passed to the use case as the same references; null stays null.
        /// </summary>
        public IDictionary<string, string?>? Ggofeclasi { get; set; }
        public IDictionary<string, string?>? Ggofeobs { get; set; }

        [DataContract(Name = "OfertasVentaCreaOfertaCapitulo")]
        public class Capitulo
        {
            [Required]
            public string Descrip { get; set; } = null!;

            [Required]
            public Linea[] Lineas { get; set; } = null!;

            /// <summary>
            /// Returns null for a null Capitulo. The ?. chain stops before Select, so a null Lineas
            /// array becomes null rather than an empty array. A present array is converted element
            /// by element in order, and a null Linea entry becomes a null entry in the result.
            /// </summary>
            public static IOfertasVentaCrea.Capitulo? AModeloDeCasoDeUso(Capitulo? p_valor)
            {
                if (p_valor != null)
                {
                    return new IOfertasVentaCrea.Capitulo
                    (
                        p_valor.Descrip,
                        p_valor.Lineas?.Select(p_valor_Lineas_sub => OfertasVentaCreaOferta.Capitulo.Linea.AModeloDeCasoDeUso(p_valor_Lineas_sub))?.ToArray()
                    );
                }
                else
                {
                    return null;
                }
            }

            [DataContract(Name = "OfertasVentaCreaOfertaCapituloLinea")]
            public class Linea
            {
                [Required]
                public string Sf_ggofelin { get; set; } = null!;

                [Required]
                public string Gaart_cod { get; set; } = null!;

                public string? Descrip { get; set; }

                public string? Gaalmnom_cod { get; set; }

                /// <summary>
                /// Non-nullable, so it keeps its default of 0 when the body leaves it out, while
                /// Pr_precio and Pj_dtomed stay null in that case.
                /// </summary>
                public decimal C_uni1 { get; set; }

                public decimal? Pr_precio { get; set; }

                public decimal? Pj_dtomed { get; set; }

                public decimal I_netoext { get; set; }

                public string? Obser { get; set; }

                [JsonConverter(typeof(ConversorDate))]
                public DateTime? F_entrprev { get; set; }

                public IDictionary<string, string?>? Ggofelcla { get; set; }
                
                public IDictionary<string, string?>? Ggofelobs { get; set; }

                /// <summary>
                /// Copies all twelve values positionally into the use-case Linea, and null gives
                /// null. I_netoext is a non-nullable decimal, so it is sent as 0 unless the body
                /// set it.
                /// </summary>
                public static IOfertasVentaCrea.Capitulo.Linea? AModeloDeCasoDeUso(Linea? p_valor)
                {
                    if (p_valor != null)
                    {
                        return new IOfertasVentaCrea.Capitulo.Linea
                        (
                            p_valor.Sf_ggofelin,
                            p_valor.Gaart_cod,
                            p_valor.Descrip,
                            p_valor.Gaalmnom_cod,
                            p_valor.C_uni1,
                            p_valor.Pr_precio,
                            p_valor.Pj_dtomed,
                            p_valor.I_netoext,
                            p_valor.Obser,     
                            p_valor.F_entrprev,
                            p_valor.Ggofelcla,
                            p_valor.Ggofelobs
                        );
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Lets a controller call the use case directly with the bound body. The result is the use-case
    /// Oferta, which Extensiones.ModeloDeRespuesta can convert into the response class.
    /// </summary>
    public static class OfertasVentaCreaExtensiones
    {
        public static IOfertasVentaCrea.Oferta Ejecuta(this IOfertasVentaCrea p_casoDeUso, string p_empgrupo_cod, string p_emp_cod, OfertasVentaCreaOferta p_peticion)
        {
            // ToArray materializes the converted Capitulos before the use case runs, so each
            // chapter is converted once and in request order.
            return
            p_casoDeUso.
            Ejecuta
            (
                p_empgrupo_cod, 
                p_emp_cod,
                p_peticion.Sf_quote,
                p_peticion.Sf_oportunidad,
                p_peticion.Ggofetip_cod,
                p_peticion.Ggclipr_cod,
                p_peticion.Rscodir_env,
                p_peticion.Rsocdir_fac,
                p_peticion.F_ofe,
                p_peticion.Ggestado_cod,
                p_peticion.Su_ref_ofe,
                p_peticion.Ggestcampa_cod,
                p_peticion.Monedas_cod,
                p_peticion.
                    Capitulos.
                    Select
                    (
                        p_peticion_Capitulos_sub => OfertasVentaCreaOferta.Capitulo.AModeloDeCasoDeUso(p_peticion_Capitulos_sub)
                    ).
                    ToArray(),
                p_peticion.Ggofeclasi,
                p_peticion.Ggofeobs
            );
        }
    }
}
