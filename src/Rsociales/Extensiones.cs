using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Rsociales;

namespace Dalrazo.Salesforce.Api.Controladores.Rsociales;

/// <summary>
/// Extensiones para los modelos de caso de uso
/// </summary>
public static class Extensiones
{
	/// <summary>
	/// Crea una instancia de RsocialesCreaDireccionesRespuestaCreadoDireccion a partir del modelo de respuesta.
	/// </summary>
	public static RsocialesCreaDireccionesRespuestaCreadoDireccion? ModeloDeRespuesta(this IRsocialesCreaDireccion.RsocialesCreaDireccionesRespuestaCreadoDireccion? p_valor)
		=> RsocialesCreaDireccionesRespuestaCreadoDireccion.DeModeloDeCasoDeUso(p_valor);

	/// <summary>
	/// Crea una instancia de RsocialesDameDireccionRespuestaOkDireccion a partir del modelo de respuesta.
	/// </summary>
	public static RsocialesDameDireccionRespuestaOkDireccion? ModeloDeRespuesta(this IRsocialesDameDireccion.RsocialesDameDireccionRespuestaOkDireccion? p_valor)
		=> RsocialesDameDireccionRespuestaOkDireccion.DeModeloDeCasoDeUso(p_valor);

	/// <summary>
	/// Crea una instancia de RsocialesDameDireccionesRespuestaOkDireccion a partir del modelo de respuesta.
	/// </summary>
	public static RsocialesDameDireccionesRespuestaOkDireccion? ModeloDeRespuesta(this IRsocialesDameDirecciones.RsocialesDameDireccionesRespuestaOkDireccion? p_valor)
		=> RsocialesDameDireccionesRespuestaOkDireccion.DeModeloDeCasoDeUso(p_valor);
}
