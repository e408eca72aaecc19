/*
 * Carries one supplier address out of the API in the controller's own types, built from the
 * use-case layer's address by DeModeloDeCasoDeUso. That method copies every text field unchanged
 * and passes the address type through TipoDireccionExtensiones, which maps the use-case enum to
 * the nested TipoDireccion member by member. The nested enum is what clients see: its EnumMember
 * values make it appear in JSON as the text SOC, ENV, FAC, PAG or COR instead of a number. The
 * properties are init-only, so an instance does not change after construction.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;

using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.CasosDeUso.Excepciones;

[DataContract(Name = "ProveedoresDameDireccionRespuestaOkDireccion")]
public class ProveedoresDameDireccionRespuestaOkDireccion
{
    public string Sf_rsocdir { get; init; }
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
    /// Assigns each argument to the property of the same name with no checks, so a null string
    /// passes straight into the response. The fourteen arguments are positional and nearly all
    /// strings, so swapping two of them at a call site still compiles.
    /// </summary>
    public ProveedoresDameDireccionRespuestaOkDireccion(
        string p_sf_rsocdir
        , TipoDireccion p_tipo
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
        Sf_rsocdir = p_sf_rsocdir;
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
    /// Returns null for a null input, so a missing address becomes a null value rather than an
    /// error. The type mapping runs only for a non-null input, and it throws for an address type it
    /// does not recognise.
    /// </summary>
    public static ProveedoresDameDireccionRespuestaOkDireccion? DeModeloDeCasoDeUso(
        IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion p_valor
        )
    {
        if (p_valor is not null)
        {
            return new ProveedoresDameDireccionRespuestaOkDireccion(
                p_valor.Sf_rsocdir
                , Controladores.Proveedores.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccionExtensiones.DeModeloDeCasoDeUso(p_valor.Tipo)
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
        /// Maps by member name rather than by casting the number, so the two enums stay matched
        /// even if their members are declared in a different order; for example, the use-case Pag
        /// returns this class's Pag.
        /// </summary>
        public static TipoDireccion DeModeloDeCasoDeUso(
            IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion p_valor
            )
        {
            switch (p_valor)
            {
                case IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Soc:
                    return Controladores.Proveedores.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Soc;
                case IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Env:
                    return Controladores.Proveedores.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Env;
                case IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Fac:
                    return Controladores.Proveedores.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Fac;
                case IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Pag:
                    return Controladores.Proveedores.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Pag;
                case IProveedoresDameDireccion.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Cor:
                    return Controladores.Proveedores.ProveedoresDameDireccionRespuestaOkDireccion.TipoDireccion.Cor;
            }
            // Reached only by a value outside the five named members, such as an integer cast into
            // the enum or a use-case member with no case above; the caller then sees
            // ParametrosIncorrectosException instead of a response.
            throw new ParametrosIncorrectosException();
        }
    }
    [JsonConverter(
        typeof(JsonStringEnumMemberConverter)
        )]
    [DataContract(
        Name = "ProveedoresDameDireccionRespuestaOkDireccionTipoDireccion"
        )]
    public enum TipoDireccion
    {
        /// <summary>
        /// These strings are the JSON form of each member, so changing one changes the text that
        /// clients receive.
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
