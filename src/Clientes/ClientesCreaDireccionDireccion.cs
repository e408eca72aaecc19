using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.Mvc.Binders;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

/// <summary>
/// Request body for creating an address of one of the five types.
/// </summary>
[DataContract(Name = "ClientesCreaDireccionDireccion")]
public class ClientesCreaDireccionDireccion
{
    /// <summary>
    /// Required on a non-nullable enum does not detect an omitted value, because the default, Soc,
    /// is always present.
    /// </summary>
    [Required]
    public TipoDireccion Tipo { get; set; }





    /// <summary>
    /// Nombre de la dirección (en el caso de las direcciones de entrega suele ser la razón social).
    /// </summary>
    [MaxLength(40)]
    public string? Rscodir_nom { get; set; }







    [MaxLength(80)]
    public string? Dir { get; set; }



    [MaxLength(10)]
    public string? Cod_postal { get; set; }



    /// <summary>
    /// Código del país.
    /// </summary>
    /// <example>
    /// ES
    /// </example>
    [MaxLength(4)]
    public string? Iso_cod { get; set; }







    /// <summary>
    /// Código de la provincia.
    /// </summary>
    /// <example>
    /// 03
    /// </example>
    [MaxLength(4)]
    public string? Provi_cod { get; set; }



    /// <summary>
    /// Código de la población.
    /// </summary>
    [MaxLength(8)]
    public string? Poblac_cod { get; set; }



    [MaxLength(40)]
    public string? Poblac_nom { get; set; }



    [MaxLength(25)]
    public string? Telefonos { get; set; }



    [MaxLength(25)]
    public string? Telefax { get; set; }



    [MaxLength(100)]
    public string? E_mail { get; set; }

    /// <summary>
    /// Código de la agencia de transporte que envía al cliente.
    /// </summary>
    /// <example>
    /// GT03
    /// </example>
    [MaxLength(4)]
    public string? Ggmenvio_cod { get; set; }


    /// <summary>
    /// Converts the nested address type into the use case's enum.
    /// </summary>
    public class TipoDireccionExtensiones
    {
        /// <summary>
        /// Every defined member is handled explicitly; out-of-range values throw
        /// ParametrosIncorrectosException.
        /// </summary>
        public static IClientesCreaDireccion.TipoDireccion AModeloDeCasoDeUso(TipoDireccion p_valor)
        {
            switch (p_valor)
            {
                case TipoDireccion.Soc:
                    return IClientesCreaDireccion.TipoDireccion.Soc;
                case TipoDireccion.Env:
                    return IClientesCreaDireccion.TipoDireccion.Env;
                case TipoDireccion.Fac:
                    return IClientesCreaDireccion.TipoDireccion.Fac;
                case TipoDireccion.Pag:
                    return IClientesCreaDireccion.TipoDireccion.Pag;
                case TipoDireccion.Cor:
                    return IClientesCreaDireccion.TipoDireccion.Cor;
                default:
                    throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException();
            }
        }
    }


    /// <summary>
    /// Binds from route or query through EnumBinder and serialises with the EnumMember strings, so
    /// clients send and receive "SOC", "ENV" and so on, not member names or numbers.
    /// </summary>
    [DataContract(Name = "ClientesCreaDireccionDireccionTipoDireccion")]
    [ModelBinder(typeof(EnumBinder<TipoDireccion>))]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    public enum TipoDireccion
    {
        [EnumMember(Value = "SOC")] Soc,
        [EnumMember(Value = "ENV")] Env,
        [EnumMember(Value = "FAC")] Fac,
        [EnumMember(Value = "PAG")] Pag,
        [EnumMember(Value = "COR")] Cor
    }
}
