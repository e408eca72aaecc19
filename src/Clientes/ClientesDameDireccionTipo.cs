namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Mvc;
    using Dalrazo.Mvc.Binders;

    /// <summary>
    /// Modelo de vista de tipo de dirección.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<ClientesDameDireccionTipo>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "ClientesDameDireccionTipo")]
    public enum ClientesDameDireccionTipo
    {
        /// <summary>
        /// Dirección sociedad.
        /// </summary>
        [EnumMember(Value = "SOC")]
        Soc,

        /// <summary>
        /// Dirección facturación.
        /// </summary>
        [EnumMember(Value = "FAC")]
        Fac,

        /// <summary>
        /// Dirección envío.
        /// </summary>
        [EnumMember(Value = "ENV")]
        Env,
    }
}
