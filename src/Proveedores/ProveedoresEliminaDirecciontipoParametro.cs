namespace Dalrazo.Salesforce.Api.Controladores.Proveedores
{
    using System.Runtime.Serialization;
    using System.Text.Json.Serialization;
    using Microsoft.AspNetCore.Mvc;
    using Dalrazo.Mvc.Binders;

    /// <summary>
    /// Modelo de tipo de parámetro para el método pública Proveedores.EliminaDireccion.
    /// </summary>
    [ModelBinder(typeof(EnumBinder<ProveedoresEliminaDirecciontipoParametro>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    [DataContract(Name = "ProveedoresEliminaDirecciontipoParametro")]
    public enum ProveedoresEliminaDirecciontipoParametro
    {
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
