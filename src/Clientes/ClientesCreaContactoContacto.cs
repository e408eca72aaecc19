/*
 * Request body for creating a client contact, with attributes checked by the framework's model
 * validation before ClientesCreaContactoExtensiones spreads the properties into the use case. The
 * null! initializers only quiet nullable warnings; the properties still start as null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Mvc.Binders;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

[DataContract(Name = "ClientesCreaContactoContacto")]
public class ClientesCreaContactoContacto
{
    // Datos administrativos.

    /// <summary>
    /// Código Salesforce del contacto.
    /// </summary>
    [Required]
    public string Sf_cod { get; set; } = null!;



    /// <summary>
    /// Código del tipo del contacto.
    /// </summary>
    [Required]
    [MaxLength(15)]
    public string Contactip_cod { get; set; } = null!;



    /// <summary>
    /// Nombre, Sf_cod and Contactip_cod carry [Required]. Of those, only Sf_cod has no [MaxLength],
    /// so it may be any length here.
    /// </summary>
    [Required]
    [MaxLength(40)]
    public string Nombre { get; set; } = null!;



    [MaxLength(25)]
    public string? Telefonos { get; set; }



    [MaxLength(25)]
    public string? Telefax { get; set; }



    [MaxLength(100)]
    public string? E_mail { get; set; }



    [MaxLength(400)]
    public string? Comentario { get; set; }



    [MaxLength(25)]
    public string? Telefmovil { get; set; }


    [MaxLength(15)]
    public string? Rsocdir_cod { get; set; }


    /// <summary>
    /// This property is not marked [Required], so a body without it leaves null, which is forwarded
    /// to the use case unchanged.
    /// </summary>
    public IDictionary<string, string> Rsoccontacla { get; set; } = null!;
}
