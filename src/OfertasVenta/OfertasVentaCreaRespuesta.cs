/*
 * Builds the response for a newly created Oferta from the use-case IOfertasVentaCrea.Oferta, and
 * gathers the ModeloDeRespuesta extension methods that convert the use-case results of this area
 * into their response classes. OfertasVentaCreaCreadoOferta.DeModeloDeCasoDeUso converts the
 * Oferta and calls Capitulo.DeModeloDeCasoDeUso for each chapter. That method calls
 * Linea.DeModeloDeCasoDeUso for each line, so the response keeps the same three-level shape. The
 * three DeModeloDeCasoDeUso methods here map null to null, and their results are fixed once built
 * because every property is init-only.
 */
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract(Name = "OfertasVentaCreaCreadoOferta")]
    public class OfertasVentaCreaCreadoOferta
    {
        /// <summary>
        /// Required for validation only; the constructor stores the code it is given without
        /// checking it.
        /// </summary>
        [Required]
        public string Ggofetip_cod { get; init; }

        public int N_ofe { get; init; }

        public int N_revision { get; init; }

        /// <summary>
        /// Copied from the use case as given; this class does not recompute it from the I_netoext
        /// values of the Lineas.
        /// </summary>
        public decimal I_ofeext { get; init; }

        [Required]
        public Capitulo[] Capitulos { get; init; }

        /// <summary>
        /// The parameter order matches the positional call in DeModeloDeCasoDeUso, so changing one
        /// means changing the other.
        /// </summary>
        public OfertasVentaCreaCreadoOferta(string p_ggofetip_cod, int p_n_ofe, int p_n_revision, decimal p_i_ofeext, Capitulo[] p_capitulos)
        {
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
            N_revision = p_n_revision;
            I_ofeext = p_i_ofeext;
            Capitulos = p_capitulos;
        }

        /// <summary>
        /// A null Capitulos array on the use-case Oferta gives a null Capitulos in the response,
        /// not an empty one, because ?. stops the whole chain. Present chapters are converted in
        /// order, and null chapter entries stay null.
        /// </summary>
        public static OfertasVentaCreaCreadoOferta? DeModeloDeCasoDeUso(IOfertasVentaCrea.Oferta? p_valor)
        {
            if (p_valor != null)
            {
                return new OfertasVentaCreaCreadoOferta
                (
                    p_valor.Ggofetip_cod,
                    p_valor.N_ofe,
                    p_valor.N_revision,
                    p_valor.I_ofeext,
                    p_valor.Capitulos?.Select(p_valor_Capitulos_sub => Capitulo.DeModeloDeCasoDeUso(p_valor_Capitulos_sub))?.ToArray()
                );
            }
            else
            {
                return null;
            }
        }

        [DataContract(Name = "OfertasVentaCreaCreadoOfertaCapitulo")]
        public class Capitulo
        {
            /// <summary>
            /// Orden comes only from the use-case Capitulo; the creation request's Capitulo has no
            /// such field, so the value is whatever the use case supplies.
            /// </summary>
            public int Orden { get; init; }

            [Required]
            public string Descrip { get; init; }

            [Required]
            public Linea[] Lineas { get; init; }

            public Capitulo(int p_orden, string p_descrip, Linea[] p_lineas)
            {
                Orden = p_orden;
                Descrip = p_descrip;
                Lineas = p_lineas;
            }

            /// <summary>
            /// Same rule one level down: null gives null, a null Lineas array stays null, and each
            /// line is converted in its original order.
            /// </summary>
            public static Capitulo? DeModeloDeCasoDeUso(IOfertasVentaCrea.Oferta.Capitulo? p_valor)
            {
                if (p_valor != null)
                {
                    return new Capitulo
                    (
                        p_valor.Orden,
                        p_valor.Descrip,
                        p_valor.Lineas?.Select(p_valor_Lineas_sub => Linea.DeModeloDeCasoDeUso(p_valor_Lineas_sub))?.ToArray()
                    );
                }
                else
                {
                    return null;
                }
            }

            [DataContract(Name = "OfertasVentaCreaCreadoOfertaCapituloLinea")]
            public class Linea
            {
                /// <summary>
                /// N_lin comes from the use case. The request Linea carries Sf_ggofelin instead,
                /// and this response does not echo that value back.
                /// </summary>
                public int N_lin { get; init; }

                [Required]
                public string Gaart_cod { get; init; }

                public decimal C_uni1 { get; init; }

                public decimal? Pr_precio { get; init; }

                public decimal? Pj_dtomed { get; init; }

                public decimal I_netoext { get; init; }

                /// <summary>
                /// Parameter order matches the positional call in DeModeloDeCasoDeUso just below.
                /// </summary>
                public Linea(int p_n_lin, string p_gaart_cod, decimal p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, decimal p_i_netoext)
                {
                    N_lin = p_n_lin;
                    Gaart_cod = p_gaart_cod;
                    C_uni1 = p_c_uni1;
                    Pr_precio = p_pr_precio;
                    Pj_dtomed = p_pj_dtomed;
                    I_netoext = p_i_netoext;
                }

                /// <summary>
                /// Copies the six values one to one; a null line gives null.
                /// </summary>
                public static Linea? DeModeloDeCasoDeUso(IOfertasVentaCrea.Oferta.Capitulo.Linea? p_valor)
                {
                    if (p_valor != null)
                    {
                        return new Linea
                        (
                            p_valor.N_lin,
                            p_valor.Gaart_cod,
                            p_valor.C_uni1,
                            p_valor.Pr_precio,
                            p_valor.Pj_dtomed,
                            p_valor.I_netoext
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
    /// Overloads are chosen by the static type of the receiver. Each ModeloDeRespuesta forwards to
    /// the matching DeModeloDeCasoDeUso, so a controller can write result.ModeloDeRespuesta() for
    /// any of the use-case models listed here. Because these are extension methods, calling one on
    /// a null reference still enters the method, and every forwarded converter then returns null.
    /// </summary>
    public static class Extensiones
    {
        /// <summary>
        /// The three Crea overloads follow the nesting of OfertasVentaCreaCreadoOferta, so a single
        /// Capitulo or Linea can be converted without its parent.
        /// </summary>
        public static OfertasVentaCreaCreadoOferta.Capitulo.Linea? ModeloDeRespuesta(this IOfertasVentaCrea.Oferta.Capitulo.Linea p_valor)
        {
            return OfertasVentaCreaCreadoOferta.Capitulo.Linea.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaCreaCreadoOferta.Capitulo? ModeloDeRespuesta(this IOfertasVentaCrea.Oferta.Capitulo p_valor)
        {
            return OfertasVentaCreaCreadoOferta.Capitulo.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaCreaCreadoOferta? ModeloDeRespuesta(this IOfertasVentaCrea.Oferta p_valor)
        {
            return OfertasVentaCreaCreadoOferta.DeModeloDeCasoDeUso(p_valor);
        }

        /// <summary>
        /// Covers the single-line create result OfertasVentaCreaLineaCreadoLinea.
        /// </summary>
        public static OfertasVentaCreaLineaCreadoLinea? ModeloDeRespuesta(this IOfertasVentaCreaLinea.Linea p_valor)
        {
            return OfertasVentaCreaLineaCreadoLinea.DeModeloDeCasoDeUso(p_valor);
        }

        /// <summary>
        /// The Observacion and Descuento overloads convert one nested item alone; the Oferta
        /// overload below already converts its nested arrays itself.
        /// </summary>
        public static OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta.Observacion? ModeloDeRespuesta(this IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta.Observacion p_valor)
        {
            return OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta.Observacion.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta.Descuento? ModeloDeRespuesta(this IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta.Descuento p_valor)
        {
            return OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta.Descuento.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta? ModeloDeRespuesta(this IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta p_valor)
        {
            return OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta.DeModeloDeCasoDeUso(p_valor);
        }

        /// <summary>
        /// DameLinea and DameLineas only get a line-level overload, because their Observacion
        /// classes have no converter of their own; the line converters build those objects inline.
        /// </summary>
        public static OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea? ModeloDeRespuesta(this IOfertasVentaDameLinea.OfertasVentaDameLineaRespuestaOkLinea p_valor)
        {
            return OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea? ModeloDeRespuesta(this IOfertasVentaDameLineas.OfertasVentaDameLineasRespuestaOkLinea p_valor)
        {
            return OfertasVentaDameLineasOkOfertasVentaDameLineasRespuestaOkLinea.DeModeloDeCasoDeUso(p_valor);
        }

        /// <summary>
        /// The Lista, Revision and Revisiones pairs follow the same pattern as Ficha: one overload
        /// for the nested Observacion and one for the parent.
        /// </summary>
        public static OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta.Observacion? ModeloDeRespuesta(this IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta.Observacion p_valor)
        {
            return OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta.Observacion.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta? ModeloDeRespuesta(this IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta p_valor)
        {
            return OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision.Observacion? ModeloDeRespuesta(this IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision.Observacion p_valor)
        {
            return OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision.Observacion.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision? ModeloDeRespuesta(this IOfertasVentaDameRevision.OfertasVentaDameRevisionRespuestaOkRevision p_valor)
        {
            return OfertasVentaDameRevisionOkOfertasVentaDameRevisionRespuestaOkRevision.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision.Observacion? ModeloDeRespuesta(this IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision.Observacion p_valor)
        {
            return OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision.Observacion.DeModeloDeCasoDeUso(p_valor);
        }

        public static OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision? ModeloDeRespuesta(this IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision p_valor)
        {
            return OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision.DeModeloDeCasoDeUso(p_valor);
        }
    }
}
