/*
 * Defines the response shape for each offer in a list result, with a mapper from the use-case
 * model. It matches the single-offer response except that it has no discount dictionary.
 * DeModeloDeCasoDeUso copies the scalar fields unchanged and rebuilds both dictionaries as new
 * instances, mapping observation values through the nested Observacion. Null input gives null
 * output at both levels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.Jsons.Conversores;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

[DataContract(Name = "OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta")]
public class OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta
{
	[MaxLength(8)]
	public string Ggofetip_cod { get; init; }
	public int N_ofe { get; init; }
	/// <summary>
	/// Both dates go through ConversorDate for JSON instead of the default DateTime format.
	/// </summary>
	[JsonConverter(typeof(ConversorDate))]
	public DateTime F_ofe { get; init; }
	[MaxLength(40)]
	public string Atte { get; init; }
	public decimal I_linext { get; init; }
	public decimal I_ofeext { get; init; }
	[MaxLength(4)]
	public string Monedas_cod { get; init; }
	[MaxLength(4)]
	public string Ggestado_cod { get; init; }
	public int N_revision { get; init; }
	/// <summary>
	/// Nullable, and a null from the source is kept as null.
	/// </summary>
	[JsonConverter(typeof(ConversorDate))]
	public DateTime? F_caducidad { get; init; }
	[MaxLength(18)]
	public string Sf_quote { get; init; }
	[MaxLength(18)]
	public string Sf_ggclipr { get; init; }
	/// <summary>
	/// Either dictionary may be null, and null is passed through rather than replaced with an empty
	/// dictionary.
	/// </summary>
	public IDictionary<string, string> Ggofeclasi { get; init; }
	public IDictionary<string, Observacion> Ggofeobs { get; init; }

	/// <summary>
	/// Assigns all fourteen arguments directly, with no checks. MaxLength attributes are not
	/// applied here.
	/// </summary>
	public OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta(string p_ggofetip_cod, int p_n_ofe, DateTime p_f_ofe, string p_atte, decimal p_i_linext, decimal p_i_ofeext, string p_monedas_cod, string p_ggestado_cod, int p_n_revision, DateTime? p_f_caducidad, string p_sf_quote, string p_sf_ggclipr, IDictionary<string, string> p_ggofeclasi, IDictionary<string, Observacion> p_ggofeobs)
	{
		Ggofetip_cod = p_ggofetip_cod;
		N_ofe = p_n_ofe;
		F_ofe = p_f_ofe;
		Atte = p_atte;
		I_linext = p_i_linext;
		I_ofeext = p_i_ofeext;
		Monedas_cod = p_monedas_cod;
		Ggestado_cod = p_ggestado_cod;
		N_revision = p_n_revision;
		F_caducidad = p_f_caducidad;
		Sf_quote = p_sf_quote;
		Sf_ggclipr = p_sf_ggclipr;
		Ggofeclasi = p_ggofeclasi;
		Ggofeobs = p_ggofeobs;
	}

	public static OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta p_valor)
	{
		if (p_valor != null)
		{
			// ToDictionary creates new dictionaries, so later edits to the source do not reach the
			// response. The copies use the default string comparer. Observation entries whose
			// value is null map to a null Observacion.
			return new OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOferta(
				p_valor.Ggofetip_cod,
				p_valor.N_ofe,
				p_valor.F_ofe,
				p_valor.Atte,
				p_valor.I_linext,
				p_valor.I_ofeext,
				p_valor.Monedas_cod,
				p_valor.Ggestado_cod,
				p_valor.N_revision,
				p_valor.F_caducidad,
				p_valor.Sf_quote,
				p_valor.Sf_ggclipr,
				p_valor.Ggofeclasi == null ? null : p_valor.Ggofeclasi.ToDictionary(p_valor_Ggofeclasi_sub => p_valor_Ggofeclasi_sub.Key, p_valor_Ggofeclasi_sub => p_valor_Ggofeclasi_sub.Value),
				p_valor.Ggofeobs == null ? null : p_valor.Ggofeobs.ToDictionary(p_valor_Ggofeobs_sub => p_valor_Ggofeobs_sub.Key, p_valor_Ggofeobs_sub => Observacion.DeModeloDeCasoDeUso(p_valor_Ggofeobs_sub.Value))
			);
		}
		else
		{
			return null;
		}
	}

	/// <summary>
	/// The explicit contract name separates this type from the Observacion nested in the
	/// single-offer response.
	/// </summary>
	[DataContract(Name = "OfertasVentaDameListaOkOfertasVentaDameListaRespuestaOkOfertaObservacion")]
	public class Observacion
	{
		[MaxLength(1000)]
		public string Comentario { get; init; }
		[MaxLength(1)]
		public string Incid_sn { get; init; }

		public Observacion(string p_comentario, string p_incid_sn)
		{
			Comentario = p_comentario;
			Incid_sn = p_incid_sn;
		}

		/// <summary>
		/// A null source value returns null, keeping the key present in the parent dictionary with
		/// a null value.
		/// </summary>
		public static Observacion DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameLista.OfertasVentaDameListaRespuestaOkOferta.Observacion p_valor)
		{
			if (p_valor != null)
			{
				return new Observacion(
					p_valor.Comentario,
					p_valor.Incid_sn
				);
			}
			else
			{
				return null;
			}
		}
	}
}
