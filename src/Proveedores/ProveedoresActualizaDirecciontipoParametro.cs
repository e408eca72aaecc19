namespace Dalrazo.Salesforce.Api.Controladores.Proveedores
{
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Mvc;
    using Dalrazo.Mvc.Binders;

    /// <summary>
    /// Modelo de tipo de parámetro para el método pública Proveedores.ActualizaDireccion.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<ProveedoresActualizaDirecciontipoParametro>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "ProveedoresActualizaDirecciontipoParametro")]
    public enum ProveedoresActualizaDirecciontipoParametro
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
        /// Dirección pago.
        /// </summary>
        [EnumMember(Value = "PAG")]
        Pag,
    }
}
