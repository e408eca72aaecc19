/*
 * Response model for a created client, holding only its numeric Ggclipr_cod. DeModeloDeCasoDeUso
 * maps a null use-case record to null and otherwise copies the code; Extensiones.ModeloDeRespuesta
 * calls it.
 */
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

[DataContract(Name = "ClientesCreaRespuestaCreadoCliente")]
public class ClientesCreaRespuestaCreadoCliente
{
    public int Ggclipr_cod { get; init; }

    public ClientesCreaRespuestaCreadoCliente(int p_ggclipr_cod)
    {
        this.Ggclipr_cod = p_ggclipr_cod;
    }

    public static ClientesCreaRespuestaCreadoCliente? DeModeloDeCasoDeUso(IClientesCrea.ClientesCreaRespuestaCreadoCliente? p_valor)
        => p_valor is not null
            ? new ClientesCreaRespuestaCreadoCliente(
                p_ggclipr_cod: p_valor.Ggclipr_cod
            )
            : null;
}
