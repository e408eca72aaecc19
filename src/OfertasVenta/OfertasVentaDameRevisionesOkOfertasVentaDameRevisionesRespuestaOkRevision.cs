/*
 * Defines the response shape for one revision in a list of offer revisions and builds it from the
 * matching use-case revision object. Scalars are copied as they are, both dates are serialized
 * through ConversorDate, and string properties carry MaxLength annotations. Observations use a
 * nested type with its own converter, which the outer converter applies to every dictionary value,
 * so calling the outer DeModeloDeCasoDeUso converts the whole object.
 */
using static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameRevisiones;

namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta;

[System.Runtime.Serialization.DataContract(Name = "OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision")]
public class OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision
(
  string p_ggofetip_cod
  ,int p_n_ofe
  , System.DateTime p_f_ofe
  , string p_atte
  , decimal p_i_linext
  , decimal p_i_ofeext
  , string p_monedas_cod
  , string p_ggestado_cod
  , int p_n_revision
  , System.DateTime? p_f_caducidad
  , string p_sf_quote
  , string p_sf_ggclipr
  , System.Collections.Generic.IDictionary<string,string> p_ggofeclasi
  , System.Collections.Generic.IDictionary<string,OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision.Observacion> p_ggofeobs
)
{

    /// <summary>
    /// This limit is only declared: neither the constructor nor the converter truncates or rejects
    /// a longer string, so enforcement depends on whatever validation reads the attribute.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string Ggofetip_cod{ get; init; } = p_ggofetip_cod;

    public int N_ofe{ get; init; } = p_n_ofe;

    [System.Text.Json.Serialization.JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public System.DateTime F_ofe{ get; init; } = p_f_ofe;
    [System.ComponentModel.DataAnnotations.MaxLength(40)]
    public string Atte{ get; init; } = p_atte;

    public decimal I_linext{ get; init; } = p_i_linext;

    public decimal I_ofeext{ get; init; } = p_i_ofeext;

    [System.ComponentModel.DataAnnotations.MaxLength(4)]
    public string Monedas_cod{ get; init; } = p_monedas_cod;

    [System.ComponentModel.DataAnnotations.MaxLength(4)]
    public string Ggestado_cod{ get; init; } = p_ggestado_cod;

    public int N_revision{ get; init; } = p_n_revision;

    /// <summary>
    /// Nullable, unlike F_ofe: when the use-case revision has no value, the response keeps null.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public System.DateTime? F_caducidad{ get; init; } = p_f_caducidad;

    [System.ComponentModel.DataAnnotations.MaxLength(18)]
    public string Sf_quote{ get; init; } = p_sf_quote;
    [System.ComponentModel.DataAnnotations.MaxLength(18)]
    public string Sf_ggclipr{ get; init; } = p_sf_ggclipr;
    /// <summary>
    /// The converter fills this with a fresh dictionary copied from the use case, so the two do not
    /// share an instance; a null source gives null here.
    /// </summary>
    public System.Collections.Generic.IDictionary<string,string> Ggofeclasi{ get; init; } = p_ggofeclasi;

    #region Clase propiedad Observacion
    [System.Runtime.Serialization.DataContract(Name = "OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevisionObservacion")]
    public class Observacion
    (
      string p_comentario
      , string p_incid_sn
    )
    {
      [System.ComponentModel.DataAnnotations.MaxLength(1000)]
      public string Comentario{ get; init; } = p_comentario;

      [System.ComponentModel.DataAnnotations.MaxLength(1)]
      public string Incid_sn{ get; init; } = p_incid_sn;

      /// <summary>
      /// Null input gives null; otherwise both strings are copied unchanged into a new Observacion.
      /// </summary>
      public static OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision.Observacion? DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision.Observacion p_valor)
        => null == p_valor
          ? null
          : new
            (
              p_comentario : p_valor?.Comentario
              ,p_incid_sn : p_valor?.Incid_sn
            );
    }
    #endregion Clase propiedad Observacion
    public System.Collections.Generic.IDictionary<string,OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision.Observacion> Ggofeobs{ get; init; } = p_ggofeobs;

    /// <summary>
    /// Null input gives null. ToDictionary creates new dictionaries keyed by default string
    /// equality, regardless of the source comparer. Every Ggofeobs value is converted by
    /// Observacion.DeModeloDeCasoDeUso, e.g. {"7": (Comentario "x", Incid_sn "y")} becomes {"7":
    /// Observacion("x", "y")}; a null value is kept as a null entry, since ! only silences the
    /// nullable warning.
    /// </summary>
    public static OfertasVentaDameRevisionesOkOfertasVentaDameRevisionesRespuestaOkRevision? DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.OfertasVenta.IOfertasVentaDameRevisiones.OfertasVentaDameRevisionesRespuestaOkRevision p_valor)
      => null == p_valor
        ? null
        : new
          (
            
            p_ggofetip_cod : p_valor?.Ggofetip_cod
              ,p_n_ofe : p_valor.N_ofe
              ,p_f_ofe : p_valor.F_ofe
              ,p_atte : p_valor?.Atte
              ,p_i_linext : p_valor.I_linext
              ,p_i_ofeext : p_valor.I_ofeext
              ,p_monedas_cod : p_valor?.Monedas_cod
              ,p_ggestado_cod : p_valor?.Ggestado_cod
              ,p_n_revision : p_valor.N_revision
              ,p_f_caducidad : p_valor?.F_caducidad
              ,p_sf_quote : p_valor?.Sf_quote
              ,p_sf_ggclipr : p_valor?.Sf_ggclipr
              , p_ggofeclasi : p_valor?.Ggofeclasi?.ToDictionary
                (
                  p_valor_Ggofeclasi_sub => p_valor_Ggofeclasi_sub.Key
                  ,p_valor_Ggofeclasi_sub => p_valor_Ggofeclasi_sub.Value
                )
              , p_ggofeobs : p_valor?.Ggofeobs?.ToDictionary
                (
                  p_valor_Ggofeobs_sub => p_valor_Ggofeobs_sub.Key
                  ,p_valor_Ggofeobs_sub => Observacion.DeModeloDeCasoDeUso(p_valor_Ggofeobs_sub.Value)!
                )
          );
}
