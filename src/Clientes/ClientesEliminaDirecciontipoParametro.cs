using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Mvc.Binders;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    /// <summary>
    /// Modelo de tipo de parámetro para el método pública Clientes.EliminaDireccion.
    /// No Soc value exists here, so a request cannot name the SOC address type for deletion at all;
    /// it is rejected when the route value is bound.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<ClientesEliminaDirecciontipoParametro>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "ClientesEliminaDirecciontipoParametro")]
    public enum ClientesEliminaDirecciontipoParametro
    {
        /// <summary>
        /// Dirección envío. Env is zero, so an unset parameter means Env rather than causing an error.
        /// </summary>
        [EnumMember(Value = "ENV")]
        Env = 0,

        /// <summary>
        /// Dirección facturación.
        /// </summary>
        [EnumMember(Value = "FAC")]
        Fac,

        /// <summary>
        /// Dirección pago.
        /// </summary>
        [EnumMember(Value = "PAG")]
        Pag,

        /// <summary>
        /// Dirección electrónica correo.
        /// </summary>
        [EnumMember(Value = "COR")]
        Cor,
    }

    public static class ClientesEliminaDirecciontipoParametroExtensiones
    {
        /// <summary>
        /// Maps by name onto the use-case parameter enum, and any value outside the four listed,
        /// such as a number cast into the enum, throws ParametrosIncorrectosException.
        /// </summary>
        public static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesEliminaDireccion.ClientesEliminaDirecciontipoParametro AModeloDeCasoDeUso (this Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesEliminaDirecciontipoParametro p_valor)
        {
            switch (p_valor)
            {
                case Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesEliminaDirecciontipoParametro.Env:
                    return Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesEliminaDireccion.ClientesEliminaDirecciontipoParametro.Env;
                case Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesEliminaDirecciontipoParametro.Fac:
                    return Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesEliminaDireccion.ClientesEliminaDirecciontipoParametro.Fac;
                case Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesEliminaDirecciontipoParametro.Pag:
                    return Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesEliminaDireccion.ClientesEliminaDirecciontipoParametro.Pag;
                case Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesEliminaDirecciontipoParametro.Cor:
                    return Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesEliminaDireccion.ClientesEliminaDirecciontipoParametro.Cor;
                default:
                    throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException();
            }
        }
    }
}
