/*
 * Response model for one entry of a contact list, with init-only properties set by the
 * constructor. DeModeloDeCasoDeUso builds it from the use-case record and is exposed by
 * Extensiones.ModeloDeRespuesta. It mirrors ClientesDameContactoRespuestaOkContacto as a separate
 * type, so either can change without affecting the other.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

[DataContract(Name = "ClientesDameContactosRespuestaOkContacto")]
public class ClientesDameContactosRespuestaOkContacto
{
    public string Sf_cod { get; init; }

    public string Contactip_cod { get; init; }

    public string Nombre { get; init; }

    public string? Telefonos { get; init; }

    public string? Telefax { get; init; }

    public string? E_mail { get; init; }

    public string? Comentario { get; init; }

    public string? Telefmovil { get; init; }

    public string? Rsocdir_cod { get; init; }

    /// <summary>
    /// This dictionary is assigned by reference in the constructor, without copying, so the
    /// response and the record passed in share one instance.
    /// </summary>
    public IDictionary<string, string> Rsoccontacla { get; init; }

    /// <summary>
    /// The argument order matches the property order. Only the first three strings are declared
    /// non-nullable, and no argument is checked before it is assigned.
    /// </summary>
    public ClientesDameContactosRespuestaOkContacto(
        string p_sf_cod,
        string p_contactip_cod,
        string p_nombre,
        string? p_telefonos,
        string? p_telefax,
        string? p_e_mail,
        string? p_comentario,
        string? p_telefmovil,
        string? p_rsocdir_cod,
        IDictionary<string, string> p_rsoccontacla
    )
    {
        this.Sf_cod = p_sf_cod;
        this.Contactip_cod = p_contactip_cod;
        this.Nombre = p_nombre;
        this.Telefonos = p_telefonos;
        this.Telefax = p_telefax;
        this.E_mail = p_e_mail;
        this.Comentario = p_comentario;
        this.Telefmovil = p_telefmovil;
        this.Rsocdir_cod = p_rsocdir_cod;
        this.Rsoccontacla = p_rsoccontacla;
    }

    /// <summary>
    /// Returns null for a null record. Each argument is named, so moving parameters in the
    /// constructor cannot silently exchange the string values.
    /// </summary>
    public static ClientesDameContactosRespuestaOkContacto?
        DeModeloDeCasoDeUso(
            IClientesDameContactos.ClientesDameContactosRespuestaOkContacto? p_valor) => p_valor is not null
        ? new ClientesDameContactosRespuestaOkContacto(
            p_sf_cod: p_valor.Sf_cod,
            p_contactip_cod: p_valor.Contactip_cod,
            p_nombre: p_valor.Nombre,
            p_telefonos: p_valor.Telefonos,
            p_telefax: p_valor.Telefax,
            p_e_mail: p_valor.E_mail,
            p_comentario: p_valor.Comentario,
            p_telefmovil: p_valor.Telefmovil,
            p_rsocdir_cod: p_valor.Rsocdir_cod,
            p_rsoccontacla: p_valor.Rsoccontacla
        )
        : null;
}
