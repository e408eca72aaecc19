namespace Dalrazo.CasosDeUso.Excepciones;

/// <summary>
/// Los parámetros de un caso de uso no son correctos (400).
/// </summary>
public class ParametrosIncorrectosException(string? p_mensaje = null) : Exception(p_mensaje ?? "Parámetros incorrectos.");
