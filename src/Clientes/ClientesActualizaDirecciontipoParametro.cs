namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Mvc;
    using Dalrazo.Mvc.Binders;

    /// <summary>
    /// Modelo de tipo de parámetro para el método pública Clientes.ActualizaDireccion.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<ClientesActualizaDirecciontipoParametro>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "ClientesActualizaDirecciontipoParametro")]
    public enum ClientesActualizaDirecciontipoParametro
    {
        /// <summary>
        /// Dirección sociedad.
        /// </summary>
        [EnumMember(Value = "SOC")]
        Soc,

        /// <summary>
        /// Dirección envío.
        /// </summary>
        [EnumMember(Value = "ENV")]
        Env,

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
}
