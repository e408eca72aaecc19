/*
 * Shapes the response for reading one revision of an Oferta. The outer class pairs a Mensaje with
 * an optional revision. The revision class has the same fields as the ficha Oferta, with
 * N_revision in place of N_last_rev and without Descuentos, and is built from the use-case
 * IOfertasVentaDameRevision model by DeModeloDeCasoDeUso. That method converts each nested
 * Observacion through Observacion.DeModeloDeCasoDeUso. All properties are init-only.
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

    [DataContract(Name = "OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuesta")]
    public class OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuesta
    {
        [Required]
        public string Mensaje { get; init; }

        /// <summary>
        /// Nullable, so a Mensaje can be returned without a revision; the converter's null result
        /// fits here directly.
        /// </summary>
        public OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision? Revision { get; init; }

        public OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuesta(string mensaje, OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision? revision)
        {
            Mensaje = mensaje;
            Revision = revision;
        }
    }

    [DataContract(Name = "OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision")]
    public class OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision
    {
        [Required]
        public string Ggofetip_cod { get; init; }

        public int N_ofe { get; init; }

        /// <summary>
        /// N_revision identifies this specific revision and is copied from the use case as given.
        /// </summary>
        public int N_revision { get; init; }

        /// <summary>
        /// Both dates are non-nullable here and written through ConversorDate.
        /// </summary>
        [JsonConverter(typeof(ConversorDate))]
        public DateTime F_ofe { get; init; }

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
        /// Five numbered Ggofeclasi and five Ggofeobs slots, unlike the dictionaries used by the
        /// creation request.
        /// </summary>
        public string? Ggofeclasi1 { get; init; }

        public string? Ggofeclasi2 { get; init; }

        public string? Ggofeclasi3 { get; init; }

        public string? Ggofeclasi4 { get; init; }

        public string? Ggofeclasi5 { get; init; }

        /// <summary>
        /// Belongs to the revision and is separate from the Mensaje of the wrapping response.
        /// </summary>
        public string? Mensaje { get; init; }

        public string? Ggofeobs1 { get; init; }

        public string? Ggofeobs2 { get; init; }

        public string? Ggofeobs3 { get; init; }

        public string? Ggofeobs4 { get; init; }

        public string? Ggofeobs5 { get; init; }

        /// <summary>
        /// Required for validation; the converter fills it from the use-case revision.
        /// </summary>
        [Required]
        public Observacion[] Observaciones { get; init; }

        /// <summary>
        /// Parameter order matches the positional call in DeModeloDeCasoDeUso; adding a property
        /// means changing both together.
        /// </summary>
        public OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision(string ggofetip_cod, int n_ofe, int n_revision, DateTime f_ofe, DateTime f_entrprev, string? su_ref_ofe, decimal pj_iva, decimal p_iva, decimal i_ofeext, bool i_incidencia, string? sf_quote, string? sf_oportunidad, string? ggofeclasi1, string? ggofeclasi2, string? ggofeclasi3, string? ggofeclasi4, string? ggofeclasi5, string? mensaje, string? ggofeobs1, string? ggofeobs2, string? ggofeobs3, string? ggofeobs4, string? ggofeobs5, Observacion[] observaciones)
        {
            Ggofetip_cod = ggofetip_cod;
            N_ofe = n_ofe;
            N_revision = n_revision;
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
        }

        [DataContract(Name = "OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevisionObservacion")]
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
            /// Returns null for null, otherwise copies Id and Texto. The revision converter below
            /// uses it for each entry, and so does the ModeloDeRespuesta extension.
            /// </summary>
            public static Observacion? DeModeloDeCasoDeUso(IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision.Observacion? p_valor)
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

        /// <summary>
        /// Null gives null. Observaciones is enumerated without ?., so the use-case list must be
        /// non-null or Select throws ArgumentNullException. Entries go through
        /// Observacion.DeModeloDeCasoDeUso, so a null entry becomes a null element instead of
        /// throwing. For example, entries [A, null, B] give a three-element array whose middle
        /// element is null.
        /// </summary>
        public static OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision? DeModeloDeCasoDeUso(IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision? p_valor)
        {
            if (p_valor != null)
            {
                return new OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision
                (
                    p_valor.Ggofetip_cod,
                    p_valor.N_ofe,
                    p_valor.N_revision,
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
                    p_valor.Observaciones.Select(p_valor_Observaciones_sub => OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision.Observacion.DeModeloDeCasoDeUso(p_valor_Observaciones_sub)).ToArray()!
                );
            }
            else
            {
                return null;
            }
        }
    }
}
