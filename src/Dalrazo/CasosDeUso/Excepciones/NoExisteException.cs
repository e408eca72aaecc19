namespace Dalrazo.CasosDeUso.Excepciones;

/// <summary>
/// El recurso que pide un caso de uso no existe (404).
/// </summary>
public class NoExisteException(string? p_mensaje = null) : Exception(p_mensaje ?? "No existe.");
