/*
 * Maps a single contact item from the use case that lists a supplier's contacts into its response
 * shape. It matches ProveedoresDameContactoRespuestaOkContacto field for field and differs only in
 * the use-case type it reads. DeModeloDeCasoDeUso returns null for a null input. Otherwise it
 * builds a new instance through the constructor, which assigns each argument to its init-only
 * property; ModeloDeRespuesta in Extensiones wraps this call.
 */
using Macross.Json.Extensions;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Jsons.Materializadores;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Proveedores;
using Swashbuckle.AspNetCore.Annotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Proveedores;


/// <summary>
/// Respuesta a la obtención de un contacto.
/// </summary>
[DataContract(Name = "ProveedoresDameContactosRespuestaOkContacto")]
public class ProveedoresDameContactosRespuestaOkContacto
{

    /// <summary>
    /// Only Contactip_cod and Nombre are non-nullable; Sf_cod may be null here even though the
    /// creation model requires it.
    /// </summary>
    public string? Sf_cod { get; init; }
    public string Contactip_cod { get; init; }
    public string Nombre { get; init; }
    public string? Telefonos { get; init; }
    public string? Telefax { get; init; }
    public string? E_mail { get; init; }
    public string? Comentario { get; init; }
    public string? Telefmovil { get; init; }
    public string? Rsocdir_cod { get; init; }
    /// <summary>
    /// This holds the caller's dictionary reference as given, so the response and the use-case
    /// model share one dictionary instance.
    /// </summary>
    public IDictionary<string, string>? Rsoccontacla { get; init; }

    public ProveedoresDameContactosRespuestaOkContacto
    (
    string? p_sf_cod,
    string p_contactip_cod,
    string p_nombre,
    string? p_telefonos,
    string? p_telefax,
    string? p_e_mail,
    string? p_comentario,
    string? p_telefmovil,
    string? p_rsocdir_cod,
    IDictionary<string, string>? p_rsoccontacla
    )
    {
        Sf_cod = p_sf_cod;
        Contactip_cod = p_contactip_cod;
        Nombre = p_nombre;
        Telefonos = p_telefonos;
        Telefax = p_telefax;
        E_mail = p_e_mail;
        Comentario = p_comentario;
        Telefmovil = p_telefmovil;
        Rsocdir_cod = p_rsocdir_cod;
        Rsoccontacla = p_rsoccontacla;
    }

    public static ProveedoresDameContactosRespuestaOkContacto? DeModeloDeCasoDeUso
    (
        IProveedoresDameContactos.ProveedoresDameContactosRespuestaOkContacto? p_valor
    )
    {
        if (p_valor != null)
        {
            // The values go to the constructor by position in its declared order. Most are
            // strings, so two swapped arguments would compile and mix fields without warning.
            return new ProveedoresDameContactosRespuestaOkContacto(p_valor.Sf_cod, p_valor.Contactip_cod, p_valor.Nombre, p_valor.Telefonos, p_valor.Telefax, p_valor.E_mail, p_valor.Comentario, p_valor.Telefmovil, p_valor.Rsocdir_cod, p_valor.Rsoccontacla);
        }
        else
        {
            // A missing contact maps to null, not to an empty object.
            return null;
        }
    }
}
