/*
 * Response model for a created address, carrying only its Rsocdir_cod. DeModeloDeCasoDeUso returns
 * null for a null use-case record and otherwise copies the code. Extensiones.ModeloDeRespuesta
 * exposes it as an extension on the use-case type.
 */
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

[DataContract(Name = "ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion")]
public class ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion
{
    /// <summary>
    /// This property is init-only, so it is fixed after the constructor and any object initializer
    /// run.
    /// </summary>
    public string Rsocdir_cod { get; init; }

    public ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion(string p_rsocdir_cod)
    {
        this.Rsocdir_cod = p_rsocdir_cod;
    }

    public static ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion?
        DeModeloDeCasoDeUso(
            IClientesCreaDireccion.ClientesCreaDireccionRespuestaCreadoDireccion? p_valor) => p_valor is not null
        ? new ClientesCreaDireccionCreadoClientesCreaDireccionRespuestaCreadoDireccion(
            p_rsocdir_cod: p_valor.Rsocdir_cod
        )
        : null;
}
