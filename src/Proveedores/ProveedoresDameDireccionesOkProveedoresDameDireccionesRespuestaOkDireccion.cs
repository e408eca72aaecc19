/*
 * Describes one entry in a supplier's list of addresses, converted from the use-case layer's
 * address by DeModeloDeCasoDeUso. Unlike the single-address response, it has no Sf_rsocdir field
 * and starts with the address type. The conversion copies the twelve text fields as they are and
 * translates the type through TipoDireccionExtensiones into the nested TipoDireccion enum. That
 * enum is serialized by its EnumMember text (SOC, ENV, FAC, PAG, COR), so clients receive and
 * compare strings, not numbers. The init-only properties fix each instance once it is built.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.CasosDeUso.Excepciones;

[DataContract(Name = "ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion")]
public class ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion
{
    /// <summary>
    /// Holds the controller-side enum, never the use-case one, so the JSON converter on the nested
    /// enum decides how the type is written.
    /// </summary>
    public TipoDireccion Tipo { get; init; }
    public string Rsocdir_cod { get; init; }
    public string Rscodir_nom { get; init; }
    public string Dir { get; init; }
    public string Cod_postal { get; init; }
    public string Iso_cod { get; init; }
    public string Provi_cod { get; init; }
    public string Poblac_cod { get; init; }
    public string Poblac_nom { get; init; }
    public string Telefonos { get; init; }
    public string Telefax { get; init; }
    public string E_mail { get; init; }
    public string Ggmenvio_cod { get; init; }
    /// <summary>
    /// Copies the thirteen arguments into the matching properties without validation; null strings
    /// are kept as null. The order must match the call in DeModeloDeCasoDeUso exactly, because most
    /// arguments are strings and a swap would not fail to compile.
    /// </summary>
    public ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion(
        TipoDireccion p_tipo
        , string p_rsocdir_cod
        , string p_rscodir_nom
        , string p_dir
        , string p_cod_postal
        , string p_iso_cod
        , string p_provi_cod
        , string p_poblac_cod
        , string p_poblac_nom
        , string p_telefonos
        , string p_telefax
        , string p_e_mail
        , string p_ggmenvio_cod
        )
    {
        Tipo = p_tipo;
        Rsocdir_cod = p_rsocdir_cod;
        Rscodir_nom = p_rscodir_nom;
        Dir = p_dir;
        Cod_postal = p_cod_postal;
        Iso_cod = p_iso_cod;
        Provi_cod = p_provi_cod;
        Poblac_cod = p_poblac_cod;
        Poblac_nom = p_poblac_nom;
        Telefonos = p_telefonos;
        Telefax = p_telefax;
        E_mail = p_e_mail;
        Ggmenvio_cod = p_ggmenvio_cod;
    }
    /// <summary>
    /// Gives null for a null use-case address instead of throwing, which lets a caller map a list
    /// element by element and decide what to do with null entries. For a non-null address, the type
    /// is converted first, so an unknown type throws before any object is created.
    /// </summary>
    public static ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion? DeModeloDeCasoDeUso(
        IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion p_valor
        )
    {
        if (p_valor is not null)
        {
            return new ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion(
                Controladores.Proveedores.ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccionExtensiones.DeModeloDeCasoDeUso(p_valor.Tipo)
                , p_valor.Rsocdir_cod
                , p_valor.Rscodir_nom
                , p_valor.Dir
                , p_valor.Cod_postal
                , p_valor.Iso_cod
                , p_valor.Provi_cod
                , p_valor.Poblac_cod
                , p_valor.Poblac_nom
                , p_valor.Telefonos
                , p_valor.Telefax
                , p_valor.E_mail
                , p_valor.Ggmenvio_cod
                );
        }
        return null;
    }
    public class TipoDireccionExtensiones
    {
        /// <summary>
        /// Each case names both enums explicitly, so the result depends only on member names; for
        /// example, the use-case Cor maps to this class's Cor even if the numeric values differ.
        /// </summary>
        public static TipoDireccion DeModeloDeCasoDeUso(
            IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion p_valor
            )
        {
            switch (p_valor)
            {
                case IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Soc:
                    return Controladores.Proveedores.ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Soc;
                case IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Env:
                    return Controladores.Proveedores.ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Env;
                case IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Fac:
                    return Controladores.Proveedores.ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Fac;
                case IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Pag:
                    return Controladores.Proveedores.ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Pag;
                case IProveedoresDameDirecciones.ProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Cor:
                    return Controladores.Proveedores.ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccion.TipoDireccion.Cor;
            }
            // Any value that matches none of the five cases, such as a number cast into the enum,
            // ends here as ParametrosIncorrectosException, so the whole conversion fails rather
            // than returning a default type.
            throw new ParametrosIncorrectosException();
        }
    }
    [JsonConverter(
        typeof(JsonStringEnumMemberConverter)
        )]
    [DataContract(
        Name = "ProveedoresDameDireccionesOkProveedoresDameDireccionesRespuestaOkDireccionTipoDireccion"
        )]
    public enum TipoDireccion
    {
        /// <summary>
        /// The EnumMember text is the wire value; renaming a member in C# leaves the JSON
        /// unchanged, but editing this text does not.
        /// </summary>
        [EnumMember(Value = "SOC")]
        Soc
        , [EnumMember(Value = "ENV")]
        Env
        , [EnumMember(Value = "FAC")]
        Fac
        , [EnumMember(Value = "PAG")]
        Pag
        , [EnumMember(Value = "COR")]
        Cor
    }
}
