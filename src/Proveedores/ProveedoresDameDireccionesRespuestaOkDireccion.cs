/*
 * Converts a supplier address from the use-case layer into the API response object.
 * DeModeloDeCasoDeUso returns null for null input; otherwise it builds the response through
 * MapeaA, copying each field as it is. The address type goes through TipoDireccionExtensiones,
 * which throws ParametrosIncorrectosException for any value outside the five named members.
 * TipoDireccion is written to JSON as the short codes in its EnumMember attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Contexto;
using Dalrazo.CasosDeUso.Excepciones;
using Macross.Json.Extensions;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

[DataContract(Name="ProveedoresDameDireccionesRespuestaOkDireccion")]
public class ProveedoresDameDireccionesRespuestaOkDireccion
{
    /// <summary>
    /// Tipo de direccion
    /// </summary>
    public TipoDireccion Tipo { get; init; }

    /// <summary>
    /// Codigo de direccion
    /// </summary>
    public string? Rsocdir_cod { get; init; }

    /// <summary>
    /// Denominación
    /// </summary>
    public string? Rscodir_nom { get; init; }

    /// <summary>
    /// dirección postal 
    /// </summary>
    public string? Dir { get; init; }

    /// <summary>
    /// codigo postal
    /// </summary>
    public string? Cod_postal { get; init; }

    /// <summary>
    /// codigo del país
    /// </summary>
    public string? Iso_cod { get; init; }

    /// <summary>
    /// codigo de la provincia
    /// </summary>
    public string? Provi_cod { get; init; }

    /// <summary>
    /// código de la población
    /// </summary>
    public string? Poblac_cod { get; init; }

    /// <summary>
    /// nombre de la población
    /// </summary>
    public string? Poblac_nom { get; init; }

    /// <summary>
    /// teléfonos
    /// </summary>
    public string? Telefonos { get; init; }

    /// <summary>
    /// número de fax
    /// </summary>
    public string? Telefax { get; init; }

    /// <summary>
    /// e-mails
    /// </summary>
    public string? E_mail { get; init; }

    /// <summary>
    /// código del modo de envio
    /// </summary>
    public string? Ggmenvio_cod { get; init; }

    /// <summary>
    /// Stores each argument exactly as given, with no validation, so null codes stay null.
    /// </summary>
    public ProveedoresDameDireccionesRespuestaOkDireccion(TipoDireccion p_tipo,string? p_rsocdir_cod,string? p_rscodir_nom,string? p_dir,string? p_cod_postal,string? p_iso_cod,string? p_provi_cod,string? p_poblac_cod,string? p_poblac_nom,string? p_telefonos,string? p_telefax,string? p_e_mail,string? p_ggmenvio_cod)
    {
        Tipo=p_tipo;
        Rsocdir_cod=p_rsocdir_cod;
        Rscodir_nom=p_rscodir_nom;
        Dir=p_dir;
        Cod_postal=p_cod_postal;
        Iso_cod=p_iso_cod;
        Provi_cod=p_provi_cod;
        Poblac_cod=p_poblac_cod;
        Poblac_nom=p_poblac_nom;
        Telefonos=p_telefonos;
        Telefax=p_telefax;
        E_mail=p_e_mail;
        Ggmenvio_cod=p_ggmenvio_cod;
    }

    /// <summary>
    /// Null in gives null out. Tipo is converted by name rather than cast, so an unexpected type
    /// fails with an exception instead of becoming an undefined enum value.
    /// </summary>
    public static ProveedoresDameDireccionesRespuestaOkDireccion? DeModeloDeCasoDeUso(IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion? p_valor)
    {
        return p_valor?.MapeaA(x=>new ProveedoresDameDireccionesRespuestaOkDireccion(
        TipoDireccionExtensiones.DeModeloDeCasoDeUso(x.Tipo),
        x.Rsocdir_cod,
        x.Rscodir_nom,
        x.Dir,
        x.Cod_postal,
        x.Iso_cod,
        x.Provi_cod,
        x.Poblac_cod,
        x.Poblac_nom,
        x.Telefonos,
        x.Telefax,
        x.E_mail,
        x.Ggmenvio_cod));
    }

    /// <summary>
    /// JsonStringEnumMemberConverter writes each member as its EnumMember string, so Fac serializes
    /// as "FAC" rather than 2.
    /// </summary>
    [DataContract(Name="ProveedoresDameDireccionesRespuestaOkDireccionTipoDireccion")]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    public enum TipoDireccion
    {
        /// <summary>
        /// The explicit numbers fix each member's integer value. The JSON text comes only from the
        /// EnumMember string, so changing a Value string changes the wire format.
        /// </summary>
        [EnumMember(Value="SOC")]
        Soc = 0,
        [EnumMember(Value="ENV")]
        Env = 1,
        [EnumMember(Value="FAC")]
        Fac = 2,
        [EnumMember(Value="PAG")]
        Pag = 3,
        [EnumMember(Value="COR")]
        Cor = 4,
    }

    /// <summary>
    /// Plain class with a static method rather than a static class with an extension method, so it
    /// is called as TipoDireccionExtensiones.DeModeloDeCasoDeUso(x).
    /// </summary>
    public class TipoDireccionExtensiones
    {
        public static TipoDireccion DeModeloDeCasoDeUso(IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion p_valor)
        {
            // Matches member to same-named member, for example Pag to Pag (3). Any other value,
            // such as an integer cast to the use-case enum that names no member, reaches the
            // discard arm and throws ParametrosIncorrectosException.
            return p_valor switch
            {
                IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Soc => TipoDireccion.Soc,
                IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Env => TipoDireccion.Env,
                IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Fac => TipoDireccion.Fac,
                IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Pag => TipoDireccion.Pag,
                IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Cor => TipoDireccion.Cor,
                _ => throw new ParametrosIncorrectosException()
            };
        }
    }


}
