/*
 * Shapes the response for reading one Oferta.
 * OfertasVentaDameFichaOkOfertasVentaDameFichaRespuesta pairs a Mensaje with an optional Oferta,
 * and the Oferta class is built from the use-case IOfertasVentaDameFicha model by
 * DeModeloDeCasoDeUso. That converter copies every scalar in order and converts the nested
 * Observacion and Descuento arrays through their own DeModeloDeCasoDeUso methods. All properties
 * are init-only, so a built response is not changed afterwards.
 */
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using Dalrazo.Jsons.Conversores;
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;

    [DataContract(Name = "OfertasVentaDameFichaOkOfertasVentaDameFichaRespuesta")]
    public class OfertasVentaDameFichaOkOfertasVentaDameFichaRespuesta
    {
        [Required]
        public string Mensaje { get; init; }

        /// <summary>
        /// Nullable, so the response can carry a Mensaje with no Oferta. The Oferta converter
        /// returns null for a null use-case model, and that result can be stored here directly.
        /// </summary>
        public OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta? Oferta { get; init; }

        public OfertasVentaDameFichaOkOfertasVentaDameFichaRespuesta(string mensaje, OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta? oferta)
        {
            Mensaje = mensaje;
            Oferta = oferta;
        }
    }

    [DataContract(Name = "OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta")]
    public class OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta
    {
        [Required]
        public string Ggofetip_cod { get; init; }

        public int N_ofe { get; init; }

        /// <summary>
        /// N_last_rev is copied as given; nothing here derives it from a list of revisions.
        /// </summary>
        public int N_last_rev { get; init; }

        [JsonConverter(typeof(ConversorDate))]
        public DateTime F_ofe { get; init; }

        /// <summary>
        /// A non-nullable DateTime here, while the line responses declare F_entrprev as DateTime?;
        /// both go through ConversorDate.
        /// </summary>
        [JsonConverter(typeof(ConversorDate))]
        public DateTime F_entrprev { get; init; }

        public string? Su_ref_ofe { get; init; }

        public decimal Pj_iva { get; init; }

        public decimal P_iva { get; init; }

        public decimal I_ofeext { get; init; }

        public bool I_incidencia { get; init; }

        public string? Sf_quote { get; init; }

        public string? Sf_oportunidad { get; init; }

        /// <summary>
        /// The five numbered Ggofeclasi properties and the five Ggofeobs properties are fixed
        /// slots, whereas the creation request takes Ggofeclasi and Ggofeobs as dictionaries. This
        /// class does not convert between the two forms.
        /// </summary>
        public string? Ggofeclasi1 { get; init; }

        public string? Ggofeclasi2 { get; init; }

        public string? Ggofeclasi3 { get; init; }

        public string? Ggofeclasi4 { get; init; }

        public string? Ggofeclasi5 { get; init; }

        /// <summary>
        /// This Mensaje belongs to the Oferta and is separate from the Mensaje of the wrapping
        /// response.
        /// </summary>
        public string? Mensaje { get; init; }

        public string? Ggofeobs1 { get; init; }

        public string? Ggofeobs2 { get; init; }

        public string? Ggofeobs3 { get; init; }

        public string? Ggofeobs4 { get; init; }

        public string? Ggofeobs5 { get; init; }

        /// <summary>
        /// Marked [Required] while Descuentos is not, but the converter fills both arrays the same
        /// way.
        /// </summary>
        [Required]
        public Observacion[] Observaciones { get; init; }

        public Descuento[] Descuentos { get; init; }

        /// <summary>
        /// The parameters follow the property order, and DeModeloDeCasoDeUso passes them
        /// positionally. Adding a property means updating the constructor and that call together,
        /// keeping the many adjacent string? slots in step.
        /// </summary>
        public OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta(string ggofetip_cod, int n_ofe, int n_last_rev, DateTime f_ofe, DateTime f_entrprev, string? su_ref_ofe, decimal pj_iva, decimal p_iva, decimal i_ofeext, bool i_incidencia, string? sf_quote, string? sf_oportunidad, string? ggofeclasi1, string? ggofeclasi2, string? ggofeclasi3, string? ggofeclasi4, string? ggofeclasi5, string? mensaje, string? ggofeobs1, string? ggofeobs2, string? ggofeobs3, string? ggofeobs4, string? ggofeobs5, Observacion[] observaciones, Descuento[] descuentos)
        {
            Ggofetip_cod = ggofetip_cod;
            N_ofe = n_ofe;
            N_last_rev = n_last_rev;
            F_ofe = f_ofe;
            F_entrprev = f_entrprev;
            Su_ref_ofe = su_ref_ofe;
            Pj_iva = pj_iva;
            P_iva = p_iva;
            I_ofeext = i_ofeext;
            I_incidencia = i_incidencia;
            Sf_quote = sf_quote;
            Sf_oportunidad = sf_oportunidad;
            Ggofeclasi1 = ggofeclasi1;
            Ggofeclasi2 = ggofeclasi2;
            Ggofeclasi3 = ggofeclasi3;
            Ggofeclasi4 = ggofeclasi4;
            Ggofeclasi5 = ggofeclasi5;
            Mensaje = mensaje;
            Ggofeobs1 = ggofeobs1;
            Ggofeobs2 = ggofeobs2;
            Ggofeobs3 = ggofeobs3;
            Ggofeobs4 = ggofeobs4;
            Ggofeobs5 = ggofeobs5;
            Observaciones = observaciones;
            Descuentos = descuentos;
        }

        [DataContract(Name = "OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOfertaObservacion")]
        public class Observacion
        {
            public int Id { get; init; }

            [Required]
            public string Texto { get; init; }

            public Observacion(int id, string texto)
            {
                Id = id;
                Texto = texto;
            }

            /// <summary>
            /// Returns null for null; otherwise it copies Id and Texto.
            /// </summary>
            public static Observacion? DeModeloDeCasoDeUso(IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta.Observacion? p_valor)
            {
                if (p_valor != null)
                {
                    return new Observacion(p_valor.Id, p_valor.Texto);
                }
                else
                {
                    return null;
                }
            }
        }

        [DataContract(Name = "OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOfertaDescuento")]
        public class Descuento
        {
            public decimal Pdto { get; init; }

            public Descuento(decimal pdto)
            {
                Pdto = pdto;
            }

            /// <summary>
            /// Same null-to-null rule as Observacion, written as a conditional expression; the
            /// null! only silences the nullable warning.
            /// </summary>
            public static Descuento? DeModeloDeCasoDeUso(IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta.Descuento? p_valor)
            {
                return p_valor == null ? null! : new Descuento(p_valor.Pdto);
            }
        }

        /// <summary>
        /// Observaciones and Descuentos are enumerated without a null check, so both must be
        /// non-null on the use-case model or Select throws ArgumentNullException. Null entries
        /// inside them become null entries in the response arrays, which the trailing ! hides from
        /// the nullable checker. For example, two observations and no discounts give an
        /// Observaciones array of length 2 and an empty Descuentos array.
        /// </summary>
        public static OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta? DeModeloDeCasoDeUso(IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta? p_valor)
        {
            if (p_valor != null)
            {
                return new OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta
                (
                    p_valor.Ggofetip_cod,
                    p_valor.N_ofe,
                    p_valor.N_last_rev,
                    p_valor.F_ofe,
                    p_valor.F_entrprev,
                    p_valor.Su_ref_ofe,
                    p_valor.Pj_iva,
                    p_valor.P_iva,
                    p_valor.I_ofeext,
                    p_valor.I_incidencia,
                    p_valor.Sf_quote,
                    p_valor.Sf_oportunidad,
                    p_valor.Ggofeclasi1,
                    p_valor.Ggofeclasi2,
                    p_valor.Ggofeclasi3,
                    p_valor.Ggofeclasi4,
                    p_valor.Ggofeclasi5,
                    p_valor.Mensaje,
                    p_valor.Ggofeobs1,
                    p_valor.Ggofeobs2,
                    p_valor.Ggofeobs3,
                    p_valor.Ggofeobs4,
                    p_valor.Ggofeobs5,
                    p_valor.Observaciones.Select(p_valor_sub => OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta.Observacion.DeModeloDeCasoDeUso(p_valor_sub)).ToArray()!,
                    p_valor.Descuentos.Select(p_valor_sub => OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta.Descuento.DeModeloDeCasoDeUso(p_valor_sub)).ToArray()!
                );
            }
            else
            {
                return null;
            }
        }
    }
}
