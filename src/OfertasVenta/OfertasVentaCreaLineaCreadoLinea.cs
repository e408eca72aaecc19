/*
 * Holds the Linea returned after one line is created on an Oferta and builds it from the use-case
 * IOfertasVentaCreaLinea.Linea. DeModeloDeCasoDeUso copies the six values through the constructor,
 * and the init-only properties keep them from then on.
 */
namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    [DataContract(Name = "OfertasVentaCreaLineaCreadoLinea")]
    public class OfertasVentaCreaLineaCreadoLinea
    {
        public int N_lin { get; init; }

        /// <summary>
        /// [Required] only marks Gaart_cod for data-annotation validation; the constructor stores
        /// whatever string it receives, null included.
        /// </summary>
        [Required]
        public string Gaart_cod { get; init; }

        public decimal C_uni1 { get; init; }

        public decimal? Pr_precio { get; init; }

        public decimal? Pj_dtomed { get; init; }

        public decimal I_netoext { get; init; }

        public OfertasVentaCreaLineaCreadoLinea(int p_n_lin, string p_gaart_cod, decimal p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, decimal p_i_netoext)
        {
            N_lin = p_n_lin;
            Gaart_cod = p_gaart_cod;
            C_uni1 = p_c_uni1;
            Pr_precio = p_pr_precio;
            Pj_dtomed = p_pj_dtomed;
            I_netoext = p_i_netoext;
        }

        /// <summary>
        /// Maps null to null, so the ModeloDeRespuesta extension can pass the use-case result in
        /// without checking it first. Otherwise each value is copied one to one, and no decimal
        /// amount is rounded or recalculated.
        /// </summary>
        public static OfertasVentaCreaLineaCreadoLinea? DeModeloDeCasoDeUso(IOfertasVentaCreaLinea.Linea? p_valor)
        {
            if (p_valor != null)
            {
                return new OfertasVentaCreaLineaCreadoLinea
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
