/*
 * Passes each property of ClientesCreaContactoContacto as a positional argument to the use case.
 * Unlike the address extensions, the client code comes before the company code here, so call sites
 * must keep that order.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes;

public static class ClientesCreaContactoExtensiones
{
    public static void Ejecuta(
        this IClientesCreaContacto p_casoDeUso,
        string p_empgrupo_cod,
        int p_ggclipr_cod,
        string p_emp_cod,
        ClientesCreaContactoContacto p_peticion
    ) => p_casoDeUso.Ejecuta(
        p_empgrupo_cod,
        p_ggclipr_cod,
        p_emp_cod,
        p_peticion.Sf_cod,
        p_peticion.Contactip_cod,
        p_peticion.Nombre,
        p_peticion.Telefonos,
        p_peticion.Telefax,
        p_peticion.E_mail,
        p_peticion.Comentario,
        p_peticion.Telefmovil,
        p_peticion.Rsocdir_cod,
        p_peticion.Rsoccontacla
    );
}
