/*
 * Defines the response shape for one offer record, with a static mapper that builds it from the
 * matching use-case model. DeModeloDeCasoDeUso copies each scalar field unchanged. It rebuilds the
 * three dictionaries as new instances, sending each observation and discount value through the
 * nested Observacion and Descuento mappers. Every mapper here returns null for a null input, so a
 * missing offer or entry stays null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.Jsons.Conversores;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

[DataContract(Name = "OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta")]
public class OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta
{
	/// <summary>
	/// MaxLength is only validation metadata: neither the constructor nor the mapper checks or
	/// truncates the string.
	/// </summary>
	[MaxLength(8)]
	public string Ggofetip_cod { get; init; }
	public int N_ofe { get; init; }
	/// <summary>
	/// Serialized to JSON through ConversorDate in place of the default DateTime handling.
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
	/// Nullable, unlike F_ofe, and a null from the source is kept as null.
	/// </summary>
	[JsonConverter(typeof(ConversorDate))]
	public DateTime? F_caducidad { get; init; }
	[MaxLength(18)]
	public string Sf_quote { get; init; }
	[MaxLength(18)]
	public string Sf_ggclipr { get; init; }
	/// <summary>
	/// Each of the three dictionaries may be null, and the mapper passes null through rather than
	/// substituting an empty dictionary.
	/// </summary>
	public IDictionary<string, string> Ggofeclasi { get; init; }
	public IDictionary<string, Observacion> Ggofeobs { get; init; }
	public IDictionary<string, Descuento> Ggofedtoc { get; init; }

	/// <summary>
	/// Assigns every argument directly with no checks, so null strings and dictionaries are
	/// accepted. The init-only setters fix the values after construction except through an object
	/// initializer.
	/// </summary>
	public OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta(string p_ggofetip_cod, int p_n_ofe, DateTime p_f_ofe, string p_atte, decimal p_i_linext, decimal p_i_ofeext, string p_monedas_cod, string p_ggestado_cod, int p_n_revision, DateTime? p_f_caducidad, string p_sf_quote, string p_sf_ggclipr, IDictionary<string, string> p_ggofeclasi, IDictionary<string, Observacion> p_ggofeobs, IDictionary<string, Descuento> p_ggofedtoc)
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
		Ggofedtoc = p_ggofedtoc;
	}

	public static OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta p_valor)
	{
		if (p_valor != null)
		{
			// ToDictionary copies each dictionary, so later changes to the source dictionaries do
			// not reach this response. The copy uses the default string comparer, not any comparer
			// the source had. A null entry value becomes a null Observacion or Descuento, because
			// the nested mappers return null.
			return new OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOferta(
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
				p_valor.Ggofeobs == null ? null : p_valor.Ggofeobs.ToDictionary(p_valor_Ggofeobs_sub => p_valor_Ggofeobs_sub.Key, p_valor_Ggofeobs_sub => Observacion.DeModeloDeCasoDeUso(p_valor_Ggofeobs_sub.Value)),
				p_valor.Ggofedtoc == null ? null : p_valor.Ggofedtoc.ToDictionary(p_valor_Ggofedtoc_sub => p_valor_Ggofedtoc_sub.Key, p_valor_Ggofedtoc_sub => Descuento.DeModeloDeCasoDeUso(p_valor_Ggofedtoc_sub.Value))
			);
		}
		else
		{
			return null;
		}
	}

	/// <summary>
	/// The explicit contract name keeps this nested type apart from the Observacion nested in the
	/// list response, which has the same simple name.
	/// </summary>
	[DataContract(Name = "OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOfertaObservacion")]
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
		/// Returns null for a null input, which lets the parent's ToDictionary keep a key whose
		/// value is null instead of failing on it.
		/// </summary>
		public static Observacion DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta.Observacion p_valor)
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

	/// <summary>
	/// Holds three decimal amounts copied one to one, with no rounding or recalculation.
	/// </summary>
	[DataContract(Name = "OfertasVentaDameFichaOkOfertasVentaDameFichaRespuestaOkOfertaDescuento")]
	public class Descuento
	{
		public decimal Pji_valor { get; init; }
		public decimal I_baseext { get; init; }
		public decimal I_dtorext { get; init; }
	
		public Descuento(decimal p_pji_valor, decimal p_i_baseext, decimal p_i_dtorext)
		{
			Pji_valor = p_pji_valor;
			I_baseext = p_i_baseext;
			I_dtorext = p_i_dtorext;
		}

		/// <summary>
		/// A null source value gives null, so a discount entry with no value stays in the
		/// dictionary as null.
		/// </summary>
		public static Descuento DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameFicha.OfertasVentaDameFichaRespuestaOkOferta.Descuento p_valor)
		{
			if (p_valor != null)
			{
				return new Descuento(
					p_valor.Pji_valor,
					p_valor.I_baseext,
					p_valor.I_dtorext
				);
			}
			else
			{
				return null;
			}
		}
	}
}
