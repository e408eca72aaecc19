using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    /// <summary>
    /// No Soc value exists here, so a request cannot name the SOC address type for deletion at all;
    /// it is rejected while the JSON is read.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))] // El converter JsonStringEnumConverter convierte la enumeracion en su nombre en la propiedad de json, pero sin distinguir mayusculas/minúsculas.
    
    public enum ClientesEliminaDirecciontipoParametro
    {
        /// <summary>
        /// Env is zero, so an unset parameter means Env rather than causing an error.
        /// </summary>
        Env = 0,

        Fac,

        Pag,

        Cor,        
    }

    public class ClientesEliminaDirecciontipoParametroExtensiones
    {
        /// <summary>
        /// Maps by name onto the use-case parameter enum, and any value outside the four listed,
        /// such as a number cast into the enum, throws ParametrosIncorrectosException.
        /// </summary>
        public static Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesEliminaDireccion.ClientesEliminaDirecciontipoParametro AModeloDeCasoDeUso (Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesEliminaDirecciontipoParametro p_valor)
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
