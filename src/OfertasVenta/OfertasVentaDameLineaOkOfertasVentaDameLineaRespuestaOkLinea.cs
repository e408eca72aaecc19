/*
 * Defines the response shape for a single offer line, with a mapper that copies every field one to
 * one from the use-case line model and returns null when given null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

[DataContract(Name = "OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea")]
public class OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea
{
	public int N_lin { get; init; }
	public string Descrip { get; init; }
	/// <summary>
	/// Nullable, so a missing value stays null here instead of becoming zero.
	/// </summary>
	public decimal? Pj_dtomed { get; init; }
	public decimal C_uni1 { get; init; }
	public decimal Pr_precio { get; init; }
	public decimal I_netoext { get; init; }
	public decimal I_brutoemp { get; init; }
	[MaxLength(20)]
	public string Gaart_cod { get; init; }
	[MaxLength(18)]
	public string Sf_ggofelin { get; init; }
	/// <summary>
	/// Both dictionaries are passed by reference, not copied, so the response shares these
	/// instances with the use-case model, and a change to one shows in the other.
	/// </summary>
	public IDictionary<string, string> Ggofelcla { get; init; }
	public IDictionary<string, string> Ggofelobs { get; init; }

	/// <summary>
	/// Assigns each argument as given, with no validation. MaxLength limits are not enforced here.
	/// </summary>
	public OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea(int p_n_lin, string p_descrip, decimal? p_pj_dtomed, decimal p_c_uni1, decimal p_pr_precio, decimal p_i_netoext, decimal p_i_brutoemp, string p_gaart_cod, string p_sf_ggofelin, IDictionary<string, string> p_ggofelcla, IDictionary<string, string> p_ggofelobs)
	{
		N_lin = p_n_lin;
		Descrip = p_descrip;
		Pj_dtomed = p_pj_dtomed;
		C_uni1 = p_c_uni1;
		Pr_precio = p_pr_precio;
		I_netoext = p_i_netoext;
		I_brutoemp = p_i_brutoemp;
		Gaart_cod = p_gaart_cod;
		Sf_ggofelin = p_sf_ggofelin;
		Ggofelcla = p_ggofelcla;
		Ggofelobs = p_ggofelobs;
	}

	public static OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameLinea.OfertasVentaDameLineaRespuestaOkLinea p_valor)
	{
		// A null source yields null, so mapping an absent line gives no exception.
		if (p_valor != null)
		{
			return new OfertasVentaDameLineaOkOfertasVentaDameLineaRespuestaOkLinea(
				p_valor.N_lin,
				p_valor.Descrip,
				p_valor.Pj_dtomed,
				p_valor.C_uni1,
				p_valor.Pr_precio,
				p_valor.I_netoext,
				p_valor.I_brutoemp,
				p_valor.Gaart_cod,
				p_valor.Sf_ggofelin,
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
