/*
 * Maps the use-case result of creating a client address into the API response type. The result
 * carries a single code value, Rsocdir_cod, in an init-only property.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using System.Runtime.Serialization;
using Dalrazo.Core.CasosDeUso.AccesoADatos;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnIterables;
using Dalrazo.Core.CasosDeUso.AccesoADatos.EnTablas;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

[DataContract(Name = "ClientesCreaDireccionRespuestaCreadoDireccion")]
public class ClientesCreaDireccionRespuestaCreadoDireccion
{
    public string Rsocdir_cod { get; init; }

    public ClientesCreaDireccionRespuestaCreadoDireccion(
            string p_rsocdir_cod
            )
        {
            Rsocdir_cod = p_rsocdir_cod;
        }

    /// <summary>
    /// A null use-case result yields null, because default for this class type is null. Otherwise
    /// the code is passed across unchanged.
    /// </summary>
    public static ClientesCreaDireccionRespuestaCreadoDireccion DeModeloDeCasoDeUso(IClientesCreaDireccion.ClientesCreaDireccionRespuestaCreadoDireccion p_valor)
        => p_valor == null
            ? default
            : new ClientesCreaDireccionRespuestaCreadoDireccion(p_valor.Rsocdir_cod
                );
}
