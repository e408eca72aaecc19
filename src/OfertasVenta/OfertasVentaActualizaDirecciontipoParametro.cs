namespace Dalrazo.Salesforce.Api.Controladores.OfertasVenta
{
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Mvc;
    using Dalrazo.Mvc.Binders;

    /// <summary>
    /// Modelo de tipo de parámetro para el método pública OfertasVenta.ActualizaDireccion.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<OfertasVentaActualizaDirecciontipoParametro>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "OfertasVentaActualizaDirecciontipoParametro")]
    public enum OfertasVentaActualizaDirecciontipoParametro
    {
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
