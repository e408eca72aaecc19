/*
 * Gives each use-case response type a ModeloDeRespuesta extension that delegates to the matching
 * API model's DeModeloDeCasoDeUso. The overload is chosen at compile time from the receiver's
 * static type, so a value whose static type is not one of these finds none. Extension methods
 * accept a null receiver, so calling ModeloDeRespuesta on null reaches the factory, which returns
 * null.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public static class Extensiones
{
    /// <summary>
    /// The two create responses map across only the new client's Ggclipr_cod or the new address's
    /// Rsocdir_cod.
    /// </summary>
    public static ClientesCreaRespuestaCreadoCliente? ModeloDeRespuesta(this IClientesCrea.ClientesCreaRespuestaCreadoCliente? p_valor) => ClientesCreaRespuestaCreadoCliente.DeModeloDeCasoDeUso(p_valor);
    public static ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion? ModeloDeRespuesta(this IClientesCreaDireccion.ClientesCreaDireccionRespuestaCreadoDireccion? p_valor) => ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion.DeModeloDeCasoDeUso(p_valor);
    public static ClientesDameContactoRespuestaOkContacto? ModeloDeRespuesta(this IClientesDameContacto.ClientesDameContactoRespuestaOkContacto? p_valor) => ClientesDameContactoRespuestaOkContacto.DeModeloDeCasoDeUso(p_valor);
    public static ClientesDameContactosRespuestaOkContacto? ModeloDeRespuesta(this IClientesDameContactos.ClientesDameContactosRespuestaOkContacto? p_valor) => ClientesDameContactosRespuestaOkContacto.DeModeloDeCasoDeUso(p_valor);
    /// <summary>
    /// The single-address and address-list records have separate overloads, each paired with its
    /// own API model, so the two results are never converted through one another.
    /// </summary>
    public static ClientesDameDireccionRespuestaOkDireccion? ModeloDeRespuesta(this IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion? p_valor) => ClientesDameDireccionRespuestaOkDireccion.DeModeloDeCasoDeUso(p_valor);
    public static ClientesDameDireccionesRespuestaOkDireccion? ModeloDeRespuesta(this IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion? p_valor) => ClientesDameDireccionesRespuestaOkDireccion.DeModeloDeCasoDeUso(p_valor);
    /// <summary>
    /// The nested CondicionCliente records get their own overloads, so a payment condition can be
    /// converted on its own, apart from the client record that holds it.
    /// </summary>
    public static ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.CondicionCliente? ModeloDeRespuesta(this IClientesDameFicha.ClientesDameFichaRespuestaOkCliente.CondicionCliente? p_valor) => ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.CondicionCliente.DeModeloDeCasoDeUso(p_valor);
    public static ClientesDameFichaOkClientesDameFichaRespuestaOkCliente? ModeloDeRespuesta(this IClientesDameFicha.ClientesDameFichaRespuestaOkCliente? p_valor) => ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.DeModeloDeCasoDeUso(p_valor);
    public static ClientesDameListaRespuestaOkCliente.CondicionCliente? ModeloDeRespuesta(this IClientesDameLista.ClientesDameListaRespuestaOkCliente.CondicionCliente? p_valor) => ClientesDameListaRespuestaOkCliente.CondicionCliente.DeModeloDeCasoDeUso(p_valor);
    public static ClientesDameListaRespuestaOkCliente? ModeloDeRespuesta(this IClientesDameLista.ClientesDameListaRespuestaOkCliente? p_valor) => ClientesDameListaRespuestaOkCliente.DeModeloDeCasoDeUso(p_valor);
}
