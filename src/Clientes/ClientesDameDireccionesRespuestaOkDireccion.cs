/*
 * Converts the use-case layer's model of one address, as returned in the list of a client's
 * addresses, into the controller's output model. DeModeloDeCasoDeUso passes each field by position
 * into the constructor and converts only the address type, through TipoDireccionExtensiones, which
 * matches the five values by name and throws ParametrosIncorrectosException for any other. The
 * TipoDireccion enum is written as its EnumMember strings. Unlike the single-address model, these
 * properties carry no validation attributes.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    /* IMPLEMENTACIÓN DE LOS MODELOS DE DATOS DE SALIDA DEL CONTROLADOR
     */

    [DataContract(Name = "ClientesDameDireccionesRespuestaOkDireccion")]
    public class ClientesDameDireccionesRespuestaOkDireccion
    {
        /// <summary>
        /// Assigns every argument to its property without checks, so null or empty strings are
        /// kept. Argument order has to match the positional call in DeModeloDeCasoDeUso.
        /// </summary>
        public ClientesDameDireccionesRespuestaOkDireccion (string p_sf_rsocdir, ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion p_tipo, string p_rsocdir_cod, string p_rscodir_nom, string p_dir, string p_cod_postal, string p_iso_cod, string p_provi_cod, string p_poblac_cod, string p_poblac_nom, string p_telefonos, string p_telefax, string p_e_mail, string p_ggmenvio_cod)
        {
            this.Sf_rsocdir=p_sf_rsocdir;
            this.Tipo=p_tipo;
            this.Rsocdir_cod=p_rsocdir_cod;
            this.Rscodir_nom=p_rscodir_nom;
            this.Dir=p_dir;
            this.Cod_postal=p_cod_postal;
            this.Iso_cod=p_iso_cod;
            this.Provi_cod=p_provi_cod;
            this.Poblac_cod=p_poblac_cod;
            this.Poblac_nom=p_poblac_nom;
            this.Telefonos=p_telefonos;
            this.Telefax=p_telefax;
            this.E_mail=p_e_mail;
            this.Ggmenvio_cod=p_ggmenvio_cod;
        }

        public string Sf_rsocdir { get; init; }
        
        /// <summary>
        /// Non-nullable, so an address always carries a type; the default value 0 is Soc.
        /// </summary>
        public Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion Tipo { get; init; }
        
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
        /// This enum has its own DataContract name, separate from the single-address response's
        /// enum, even though its members and strings are the same. Soc is 0, Env 1, Fac 2, Pag 3
        /// and Cor 4.
        /// </summary>
        [DataContract(Name = "ClientesDameDireccionesRespuestaOkDireccionTipoDireccion")]
        [JsonConverter(typeof(JsonStringEnumMemberConverter))]
        public enum TipoDireccion
        {
            [EnumMember(Value = "SOC")]
            Soc = 0,

            [EnumMember(Value = "ENV")]
            Env,

            [EnumMember(Value = "FAC")]
            Fac,

            [EnumMember(Value = "PAG")]
            Pag,

            [EnumMember(Value = "COR")]
            Cor,        
        }

        /// <summary>
        /// A nested, non-static class holding one static converter. It is called by its full name,
        /// not as an extension method.
        /// </summary>
        public class TipoDireccionExtensiones
        {
            /// <summary>
            /// Each use-case member returns the controller member of the same name. If a member is
            /// added to the use-case enum, it needs a case here, or it falls through to the
            /// exception.
            /// </summary>
            public static Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion DeModeloDeCasoDeUso (Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion p_valor)
            {
                switch (p_valor)
                {
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Soc:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Soc;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Env:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Env;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Fac:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Fac;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Pag:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Pag;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Cor:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccion.Cor;
                    // This branch handles values outside the defined members, for example an
                    // integer cast to the use-case enum. It fails the whole conversion of the
                    // address.
                    default:
                        throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException();
                }
            }
        }

        /// <summary>
        /// A null input returns null. For anything else it builds a new instance whose fields equal
        /// the source's, with Tipo converted by name, for example use-case Pag becomes controller
        /// Pag, written as "PAG".
        /// </summary>
        public static Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion DeModeloDeCasoDeUso (Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDirecciones.ClientesDameDireccionesRespuestaOkDireccion p_valor) => p_valor switch { null => null, _ => new Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion(p_valor.Sf_rsocdir, Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionesRespuestaOkDireccion.TipoDireccionExtensiones.DeModeloDeCasoDeUso(p_valor.Tipo), p_valor.Rsocdir_cod, p_valor.Rscodir_nom, p_valor.Dir, p_valor.Cod_postal, p_valor.Iso_cod, p_valor.Provi_cod, p_valor.Poblac_cod, p_valor.Poblac_nom, p_valor.Telefonos, p_valor.Telefax, p_valor.E_mail, p_valor.Ggmenvio_cod) };
    }
}
