/*
 * Shapes the response for listing the revisions of an Oferta: a Mensaje plus an array of revision
 * objects built from the use-case IOfertasVentaDameRevisiones model. Each revision has the same
 * fields as the single-revision response but is a separate type with its own data contract name.
 * DeModeloDeCasoDeUso copies the scalars positionally and builds the nested Observacion objects
 * inline. The Observacion class also has its own converter for the ModeloDeRespuesta extension.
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

    [DataContract(Name = "OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuesta")]
    public class OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuesta
    {
        [Required]
        public string Mensaje { get; init; }

        /// <summary>
        /// Stored as passed; the constructor does not check for null or order the revisions.
        /// </summary>
        public OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision[] Revisiones { get; init; }

        public OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuesta(string mensaje, OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision[] revisiones)
        {
            Mensaje = mensaje;
            Revisiones = revisiones;
        }
    }

    [DataContract(Name = "OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision")]
    public class OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision
    {
        [Required]
        public string Ggofetip_cod { get; init; }

        public int N_ofe { get; init; }

        /// <summary>
        /// N_revision is copied per element, so each item in the array identifies its own revision.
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
        /// Fixed numbered Ggofeclasi and Ggofeobs slots, unlike the dictionaries of the creation
        /// request.
        /// </summary>
        public string? Ggofeclasi1 { get; init; }

        public string? Ggofeclasi2 { get; init; }

        public string? Ggofeclasi3 { get; init; }

        public string? Ggofeclasi4 { get; init; }

        public string? Ggofeclasi5 { get; init; }

        /// <summary>
        /// Belongs to each revision and is separate from the Mensaje of the wrapping response.
        /// </summary>
        public string? Mensaje { get; init; }

        public string? Ggofeobs1 { get; init; }

        public string? Ggofeobs2 { get; init; }

        public string? Ggofeobs3 { get; init; }

        public string? Ggofeobs4 { get; init; }

        public string? Ggofeobs5 { get; init; }

        /// <summary>
        /// Required for validation, but the converter leaves it null when the use-case revision has
        /// no Observaciones.
        /// </summary>
        [Required]
        public Observacion[] Observaciones { get; init; }

        /// <summary>
        /// Parameter order matches the positional call in DeModeloDeCasoDeUso; keep both in step
        /// when adding a property.
        /// </summary>
        public OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision(string ggofetip_cod, int n_ofe, int n_revision, DateTime f_ofe, DateTime f_entrprev, string? su_ref_ofe, decimal pj_iva, decimal p_iva, decimal i_ofeext, bool i_incidencia, string? sf_quote, string? sf_oportunidad, string? ggofeclasi1, string? ggofeclasi2, string? ggofeclasi3, string? ggofeclasi4, string? ggofeclasi5, string? mensaje, string? ggofeobs1, string? ggofeobs2, string? ggofeobs3, string? ggofeobs4, string? ggofeobs5, Observacion[] observaciones)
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

        [DataContract(Name = "OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevisionObservacion")]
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
            /// does not call it; it serves the ModeloDeRespuesta extension.
            /// </summary>
            public static Observacion? DeModeloDeCasoDeUso(IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision.Observacion? p_valor)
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
        /// Null gives null. The ?. on Observaciones short-circuits the chain, so a null list yields
        /// a null Observaciones instead of throwing, and an empty list yields an empty array. Each
        /// entry is read directly for Id and Texto, so entries must be non-null. Two use-case
        /// observations become two Observacion objects in the same order.
        /// </summary>
        public static OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision? DeModeloDeCasoDeUso(IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision? p_valor)
        {
            if (p_valor != null)
            {
                return new OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision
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
                    p_valor.Observaciones?.Select(p_valor_Observaciones_sub => new Observacion
                    (
                        p_valor_Observaciones_sub.Id,
                        p_valor_Observaciones_sub.Texto
                    )).ToArray()!
                );
            }
            else
            {
                return null;
            }
        }
    }
}
