/*
 * Defines the response shape for one integration result and converts the use-case Integracion into
 * it, mapping its state enum member by member.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones;

namespace Dalrazo.Salesforce.Api.Controladores.Integraciones;




[System.Runtime.Serialization.DataContract(Name = "IntegracionesCreaAceptadoIntegracion")]
public class IntegracionesCreaAceptadoIntegracion
(
  long p_n_sec
  ,IntegracionesCreaAceptadoIntegracion.IntegracionesCreaAceptadoIntegracionEstado p_estado
  , System.DateTime? p_fecha
  , string? p_observaciones
  
)
{
  public long N_sec{ get; init; } = p_n_sec;

  public IntegracionesCreaAceptadoIntegracion.IntegracionesCreaAceptadoIntegracionEstado Estado{ get; init; } = p_estado;

  /// <summary>
  /// Nullable: a null date from the use case stays null in the response.
  /// </summary>
  public System.DateTime? Fecha{ get; init; } = p_fecha;

  public string? Observaciones{ get; init; } = p_observaciones;

  /// <summary>
  /// The converter writes Estado using the EnumMember text, so Nok appears in JSON as "NOK" rather
  /// than as a number.
  /// </summary>
  [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumMemberConverter))]
  [System.Runtime.Serialization.DataContract(Name = "IntegracionesCreaAceptadoIntegracionEstado")]
  public enum IntegracionesCreaAceptadoIntegracionEstado
  {
    [System.Runtime.Serialization.EnumMember(Value = "PEN")]
    Pen
    ,[System.Runtime.Serialization.EnumMember(Value = "OK")]
    Ok
    ,[System.Runtime.Serialization.EnumMember(Value = "NOK")]
    Nok
  }

  public class IntegracionesCreaAceptadoIntegracionEstadoExtensiones
  {
    /// <summary>
    /// Maps each use-case state to the response state of the same name, e.g. Ok to Ok; any other
    /// value, such as an integer cast outside the three members, throws
    /// ParametrosIncorrectosException.
    /// </summary>
    public static IntegracionesCreaAceptadoIntegracion.IntegracionesCreaAceptadoIntegracionEstado DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea.Integracion.IntegracionEstado p_valor)
      => p_valor switch
      {
          Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea.Integracion.IntegracionEstado.Pen => IntegracionesCreaAceptadoIntegracionEstado.Pen
          ,Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea.Integracion.IntegracionEstado.Ok => IntegracionesCreaAceptadoIntegracionEstado.Ok
          ,Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea.Integracion.IntegracionEstado.Nok => IntegracionesCreaAceptadoIntegracionEstado.Nok
        ,_ => throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException()
      };
  }

  /// <summary>
  /// Returns null for null input; otherwise copies N_sec, Fecha and Observaciones unchanged and
  /// converts Estado with the mapper above, so an unmapped state makes the whole conversion throw.
  /// </summary>
  public static IntegracionesCreaAceptadoIntegracion? DeModeloDeCasoDeUso(Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea.Integracion p_valor)
    => null == p_valor
      ? null
      : new
        (
          p_n_sec : p_valor.N_sec
          ,p_estado : IntegracionesCreaAceptadoIntegracionEstadoExtensiones.DeModeloDeCasoDeUso(p_valor.Estado)
          ,p_fecha : p_valor.Fecha
          ,p_observaciones : p_valor.Observaciones
          
        );
}
