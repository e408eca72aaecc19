/*
 * Extension that lets a use-case Integracion be turned into its response model by calling
 * ModeloDeRespuesta on it.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones;
namespace Dalrazo.Salesforce.Api.Controladores.Integraciones;

public static class Extensiones
{
  public static IntegracionesCreaAceptadoIntegracion? ModeloDeRespuesta(this Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones.IIntegracionesCrea.Integracion p_valor)
   => IntegracionesCreaAceptadoIntegracion.DeModeloDeCasoDeUso(p_valor);
}
