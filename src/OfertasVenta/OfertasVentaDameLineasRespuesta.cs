/*
 * Shapes the response for reading the Lineas of an Oferta revision: a Mensaje plus an array of
 * line objects, each built from the use-case IOfertasVentaDameLineas line by DeModeloDeCasoDeUso.
 * The line class has the same properties as the single-line DameLinea response but is a separate
 * type with its own data contract name, so the two can change apart. Nested Observacion objects
 * are created inside the line converter, and all properties are init-only.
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

    [DataContract(Name = "OfertasVentaDameLineasOkOfertasVentaDameLineasRespuesta")]
    public class OfertasVentaDameLineasOkOfertasVentaDameLineasRespuesta
    {
        [Required]
        public string Mensaje { get; init; }

        /// <summary>
        /// Stored as passed, with no null check in the constructor, so null and an empty array both
        /// reach the response unchanged.
        /// </summary>
        public OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea[] Lineas { get; init; }

        public OfertasVentaDameLineasOkOfertasVentaDameLineasRespuesta(string mensaje, OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea[] lineas)
        {
            Mensaje = mensaje;
            Lineas = lineas;
        }
    }

    [DataContract(Name = "OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea")]
    public class OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea
    {
        /// <summary>
        /// Orden and N_lin are copied separately from the use case. Nothing here sorts the lines,
        /// so the array keeps the order its caller built.
        /// </summary>
        public int Orden { get; init; }

        public int N_lin { get; init; }

        /// <summary>
        /// Same name as the identifier sent for each Linea in the creation requests; here it is
        /// only copied from the use-case line.
        /// </summary>
        [Required]
        public string Sf_ggofelin { get; init; }
        
        [Required]
        public string Ggofetip_cod { get; init; }
        
        /// <summary>
        /// Together with Ggofetip_cod and Capitulo, these match the parameters of the same names in
        /// OfertasVentaCreaLineaExtensiones.Ejecuta, so each element carries its own position and
        /// does not depend on the outer response.
        /// </summary>
        public int N_ofe { get; init; }
        
        public int N_revision { get; init; }
        
        public int Capitulo { get; init; }
        
        [Required]
        public string Gaart_cod { get; init; }
        
        public string? Descrip { get; init; }
        
        public string? Gaalmnom_cod { get; init; }
        
        public decimal C_uni1 { get; init; }
        
        public decimal? Pr_precio { get; init; }
        
        public decimal? Pj_dtomed { get; init; }
        
        /// <summary>
        /// Pj_iva and P_iva sit beside the three amounts. None of these values is recomputed from
        /// C_uni1 or Pr_precio here, and I_netoext, I_ivaext and I_brutoext are not checked against
        /// each other.
        /// </summary>
        public decimal Pj_iva { get; init; }
        
        public decimal P_iva { get; init; }
        
        public decimal I_netoext { get; init; }
        
        public decimal I_ivaext { get; init; }
        
        public decimal I_brutoext { get; init; }
        
        public string? Obser { get; init; }

        /// <summary>
        /// Nullable and written through ConversorDate, so a line without this date keeps null
        /// rather than a default DateTime.
        /// </summary>
        [JsonConverter(typeof(ConversorDate))]
        public DateTime? F_entrprev { get; init; }
        
        /// <summary>
        /// Fixed numbered slots for Ggofelcla and Ggofelobs, while the creation requests take these
        /// as dictionaries; no conversion between the two happens in this class.
        /// </summary>
        public string? Ggofelcla1 { get; init; }
        
        public string? Ggofelcla2 { get; init; }
        
        public string? Ggofelcla3 { get; init; }
        
        public string? Ggofelcla4 { get; init; }
        
        public string? Ggofelcla5 { get; init; }
        
        public string? Ggofelobs1 { get; init; }

        public string? Ggofelobs2 { get; init; }

        public string? Ggofelobs3 { get; init; }
        
        public string? Ggofelobs4 { get; init; }
        
        public string? Ggofelobs5 { get; init; }

        /// <summary>
        /// Required for validation; the converter leaves it null when the use-case line has no
        /// Observaciones.
        /// </summary>
        [Required]
        public Observacion[] Observaciones { get; init; }

        /// <summary>
        /// Same 31-parameter order as the DameLinea line, and DeModeloDeCasoDeUso below passes
        /// values positionally; keep both in step when adding a property.
        /// </summary>
        public OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea(int orden, int n_lin, string sf_ggofelin, string ggofetip_cod, int n_ofe, int n_revision, int capitulo, string gaart_cod, string? descrip, string? gaalmnom_cod, decimal c_uni1, decimal? pr_precio, decimal? pj_dtomed, decimal pj_iva, decimal p_iva, decimal i_netoext, decimal i_ivaext, decimal i_brutoext, string? obser, DateTime? f_entrprev, string? ggofelcla1, string? ggofelcla2, string? ggofelcla3, string? ggofelcla4, string? ggofelcla5, string? ggofelobs1, string? ggofelobs2, string? ggofelobs3, string? ggofelobs4, string? ggofelobs5, Observacion[] observaciones)
        {
            Orden = orden;
            N_lin = n_lin;
            Sf_ggofelin = sf_ggofelin;
            Ggofetip_cod = ggofetip_cod;
            N_ofe = n_ofe;
            N_revision = n_revision;
            Capitulo = capitulo;
            Gaart_cod = gaart_cod;
            Descrip = descrip;
            Gaalmnom_cod = gaalmnom_cod;
            C_uni1 = c_uni1;
            Pr_precio = pr_precio;
            Pj_dtomed = pj_dtomed;
            Pj_iva = pj_iva;
            P_iva = p_iva;
            I_netoext = i_netoext;
            I_ivaext = i_ivaext;
            I_brutoext = i_brutoext;
            Obser = obser;
            F_entrprev = f_entrprev;
            Ggofelcla1 = ggofelcla1;
            Ggofelcla2 = ggofelcla2;
            Ggofelcla3 = ggofelcla3;
            Ggofelcla4 = ggofelcla4;
            Ggofelcla5 = ggofelcla5;
            Ggofelobs1 = ggofelobs1;
            Ggofelobs2 = ggofelobs2;
            Ggofelobs3 = ggofelobs3;
            Ggofelobs4 = ggofelobs4;
            Ggofelobs5 = ggofelobs5;
            Observaciones = observaciones;
        }

        /// <summary>
        /// Has no converter method; the line converter creates these directly from Id and Texto.
        /// </summary>
        [DataContract(Name = "OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLineaObservacion")]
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
        }

        /// <summary>
        /// Null gives null. With the ?. chain, a null Observaciones on the use-case line yields
        /// null instead of throwing. Each present entry is dereferenced for Id and Texto and must
        /// be non-null. An array of three observations becomes three Observacion objects in the
        /// same order, and the trailing ! only quiets the nullable checker.
        /// </summary>
        public static OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea? DeModeloDeCasoDeUso(IOfertasVentaDameLineas.OfertasVentaDameLineasRespuestaOkLinea? p_valor)
        {
            if (p_valor != null)
            {
                return new OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea
                (
                    p_valor.Orden,
                    p_valor.N_lin,
                    p_valor.Sf_ggofelin,
                    p_valor.Ggofetip_cod,
                    p_valor.N_ofe,
                    p_valor.N_revision,
                    p_valor.Capitulo,
                    p_valor.Gaart_cod,
                    p_valor.Descrip,
                    p_valor.Gaalmnom_cod,
                    p_valor.C_uni1,
                    p_valor.Pr_precio,
                    p_valor.Pj_dtomed,
                    p_valor.Pj_iva,
                    p_valor.P_iva,
                    p_valor.I_netoext,
                    p_valor.I_ivaext,
                    p_valor.I_brutoext,
                    p_valor.Obser,
                    p_valor.F_entrprev,
                    p_valor.Ggofelcla1,
                    p_valor.Ggofelcla2,
                    p_valor.Ggofelcla3,
                    p_valor.Ggofelcla4,
                    p_valor.Ggofelcla5,
                    p_valor.Ggofelobs1,
                    p_valor.Ggofelobs2,
                    p_valor.Ggofelobs3,
                    p_valor.Ggofelobs4,
                    p_valor.Ggofelobs5,
                    p_valor.Observaciones?.Select(p_valor_Observaciones_sub => new OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea.Observacion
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
