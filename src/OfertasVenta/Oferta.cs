using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Contexto;
using Macross.Json.Extensions;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

/// <summary>
/// Sales quote with nested chapters and lines, built from the use-case model of IOfertasVentaCrea.
/// </summary>
[DataContract(Name="Oferta")]
public class Oferta
{
    /// <summary>
    /// Tipo
    /// </summary>
    public string? Ggofetip_cod { get; init; }

    /// <summary>
    /// Normalmente numérica
    /// </summary>
    public int N_ofe { get; init; }

    /// <summary>
    /// Numero de la revision de la oferta
    /// </summary>
    public int N_revision { get; init; }

    /// <summary>
    /// Importe total en la moneda extranjera
    /// </summary>
    public decimal I_ofeext { get; init; }

    /// <summary>
    /// Capitulos que tiene la oferta
    /// </summary>
    public Oferta.Capitulo[]? Capitulos { get; init; }

    /// <summary>
    /// Capitulos keeps the array it is given, including null, without copying it.
    /// </summary>
    public Oferta(string? p_ggofetip_cod,int p_n_ofe,int p_n_revision,decimal p_i_ofeext,Oferta.Capitulo[]? p_capitulos)
    {
        Ggofetip_cod=p_ggofetip_cod;
        N_ofe=p_n_ofe;
        N_revision=p_n_revision;
        I_ofeext=p_i_ofeext;
        Capitulos=p_capitulos;
    }

    /// <summary>
    /// Returns null for null input; a null Capitulos stays null rather than becoming an empty
    /// array.
    /// </summary>
    public static Oferta? DeModeloDeCasoDeUso(IOfertasVentaCrea.Oferta? p_valor)
    {
        // A null chapter inside the array maps to a null element, so consumers must allow null
        // entries in Capitulos.
        return p_valor?.MapeaA(x=>new Oferta(
        x.Ggofetip_cod,
        x.N_ofe,
        x.N_revision,
        x.I_ofeext,
        x.Capitulos?.Select(x=>Capitulo.DeModeloDeCasoDeUso(x)).ToArray()));
    }

    /// <summary>
    /// A chapter of the quote, identified by its ordinal Orden and holding its own lines.
    /// </summary>
    [DataContract(Name="OfertaCapitulo")]
    public class Capitulo
    {
        /// <summary>
        /// Ordinal del capitulo dentro de la oferta
        /// </summary>
        public int Orden { get; init; }

        /// <summary>
        /// Descripcion del capitulo
        /// </summary>
        public string? Descrip { get; init; }

        /// <summary>
        /// Lineas del capitulo
        /// </summary>
        public Capitulo.Linea[]? Lineas { get; init; }

        public Capitulo(int p_orden,string? p_descrip,Capitulo.Linea[]? p_lineas)
        {
            Orden=p_orden;
            Descrip=p_descrip;
            Lineas=p_lineas;
        }

        /// <summary>
        /// Returns null for null input; null Lineas stays null, and null lines become null elements
        /// in the array.
        /// </summary>
        public static Capitulo? DeModeloDeCasoDeUso(IOfertasVentaCrea.Oferta.Capitulo? p_valor)
        {
            return p_valor?.MapeaA(x=>new Capitulo(
            x.Orden,
            x.Descrip,
            x.Lineas?.Select(x=>Linea.DeModeloDeCasoDeUso(x)).ToArray()));
        }

        /// <summary>
        /// Quote line nested in a chapter; this is a separate type from the top-level Linea in the
        /// same namespace.
        /// </summary>
        [DataContract(Name="OfertaCapituloLinea")]
        public class Linea
        {
            /// <summary>
            /// Numero de linea
            /// </summary>
            public int N_lin { get; init; }

            /// <summary>
            /// Codigo del articulo
            /// </summary>
            public string? Gaart_cod { get; init; }

            /// <summary>
            /// Cantidad
            /// </summary>
            public decimal C_uni1 { get; init; }

            /// <summary>
            /// Precio del articulo en la moneda extranjera
            /// </summary>
            public decimal? Pr_precio { get; init; }

            /// <summary>
            /// Porcentaje del descuento medio
            /// </summary>
            public decimal? Pj_dtomed { get; init; }

            /// <summary>
            /// Importe neto en la moneda extranjera
            /// </summary>
            public decimal I_netoext { get; init; }

            public Linea(int p_n_lin,string? p_gaart_cod,decimal p_c_uni1,decimal? p_pr_precio,decimal? p_pj_dtomed,decimal p_i_netoext)
            {
                N_lin=p_n_lin;
                Gaart_cod=p_gaart_cod;
                C_uni1=p_c_uni1;
                Pr_precio=p_pr_precio;
                Pj_dtomed=p_pj_dtomed;
                I_netoext=p_i_netoext;
            }

            /// <summary>
            /// Returns null for null input; copies the six fields unchanged, keeping nullable price
            /// and discount as null.
            /// </summary>
            public static Linea? DeModeloDeCasoDeUso(IOfertasVentaCrea.Oferta.Capitulo.Linea? p_valor)
            {
                return p_valor?.MapeaA(x=>new Linea(
                x.N_lin,
                x.Gaart_cod,
                x.C_uni1,
                x.Pr_precio,
                x.Pj_dtomed,
                x.I_netoext));
            }
        }
    }


}
