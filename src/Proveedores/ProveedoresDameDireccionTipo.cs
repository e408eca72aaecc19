namespace Dalrazo.Salesforce.Api.Controladores.Proveedores
{
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Mvc;
    using Dalrazo.Mvc.Binders;

    /// <summary>
    /// Modelo de tipo de dirección.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<ProveedoresDameDireccionTipo>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "ProveedoresDameDireccionTipo")]
    public enum ProveedoresDameDireccionTipo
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
