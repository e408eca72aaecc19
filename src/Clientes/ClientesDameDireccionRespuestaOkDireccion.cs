/*
 * Turns the use-case layer's model of one client address into the model the controller sends out.
 * The static DeModeloDeCasoDeUso copies each field one to one through the constructor. It converts
 * only the address type, through TipoDireccionExtensiones.DeModeloDeCasoDeUso, which matches the
 * five values by name and throws ParametrosIncorrectosException for any other. The nested
 * TipoDireccion enum is written as the three-letter strings of its EnumMember attributes through
 * JsonStringEnumMemberConverter. All properties are init-only, so an instance keeps the values it
 * was built with.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    /* IMPLEMENTACIÓN DE LOS MODELOS DE DATOS DE SALIDA DEL CONTROLADOR
     */
    [DataContract(Name = "ClientesDameDireccionRespuestaOkDireccion")]
    public class ClientesDameDireccionRespuestaOkDireccion
    {
        /// <summary>
        /// Stores each argument in the property of the same name, with no checks, so null strings
        /// stay null. DeModeloDeCasoDeUso calls this constructor by position, so reordering the
        /// parameters means changing that call to match.
        /// </summary>
        public ClientesDameDireccionRespuestaOkDireccion (string p_sf_rsocdir, ClientesDameDireccionRespuestaOkDireccion.TipoDireccion p_tipo, string p_rsocdir_cod, string p_rscodir_nom, string p_dir, string p_cod_postal, string p_iso_cod, string p_provi_cod, string p_poblac_cod, string p_poblac_nom, string p_telefonos, string p_telefax, string p_e_mail, string p_ggmenvio_cod)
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
        /// Tipo is a non-nullable enum and so always has a value; one that was never set is Soc,
        /// because Soc is 0.
        /// </summary>
        [Required]
        public Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion Tipo { get; init; }
        
        public string Rsocdir_cod { get; init; }
        
        /// <summary>
        /// The MaxLength limits count characters for attribute-based validation or schema tools.
        /// The constructor copies longer strings as they are and does not cut them.
        /// </summary>
        [MaxLength(40)]
        public string Rscodir_nom { get; init; }
        
        [MaxLength(80)]
        public string Dir { get; init; }
        
        [MaxLength(10)]
        public string Cod_postal { get; init; }
        
        [MaxLength(4)]
        public string Iso_cod { get; init; }
        
        [MaxLength(4)]
        public string Provi_cod { get; init; }
        
        [MaxLength(8)]
        public string Poblac_cod { get; init; }
        
        [MaxLength(40)]
        public string Poblac_nom { get; init; }
        
        [MaxLength(25)]
        public string Telefonos { get; init; }
        
        [MaxLength(25)]
        public string Telefax { get; init; }
        
        [MaxLength(100)]
        public string E_mail { get; init; }
        
        [MaxLength(4)]
        public string Ggmenvio_cod { get; init; }

        /// <summary>
        /// The DataContract name differs from the similar enum in the plural address response, so
        /// both can exist in one schema. Soc is 0 and Env to Cor are 1 to 4 implicitly, but the
        /// JSON value comes from the EnumMember strings.
        /// </summary>
        [DataContract(Name = "ClientesDameDireccionRespuestaOkDireccionTipoDireccion")]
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
        /// This is a nested class that is not static, not an extension holder, so its method is
        /// called fully qualified from DeModeloDeCasoDeUso below.
        /// </summary>
        public class TipoDireccionExtensiones
        {
            /// <summary>
            /// Maps by member name, not by number, so renumbering either enum leaves the result the
            /// same as long as the names still match.
            /// </summary>
            public static Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion DeModeloDeCasoDeUso (Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion p_valor)
            {
                switch (p_valor)
                {
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Soc:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Soc;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Env:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Env;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Fac:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Fac;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Pag:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Pag;
                    case Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Cor:
                        return Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccion.Cor;
                    // A use-case value outside the five named members, such as one cast from 9,
                    // reaches this branch. The exception then escapes from the class's
                    // DeModeloDeCasoDeUso.
                    default:
                        throw new Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException();
                }
            }
        }

        /// <summary>
        /// A null input gives a null result instead of throwing. Otherwise every field is passed
        /// through unchanged except Tipo: a use-case address with Tipo Fac comes out with Tipo Fac
        /// and is written as "FAC".
        /// </summary>
        public static Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion DeModeloDeCasoDeUso (Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameDireccion.ClientesDameDireccionRespuestaOkDireccion p_valor) => p_valor switch { null => null, _ => new Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion(p_valor.Sf_rsocdir, Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameDireccionRespuestaOkDireccion.TipoDireccionExtensiones.DeModeloDeCasoDeUso(p_valor.Tipo), p_valor.Rsocdir_cod, p_valor.Rscodir_nom, p_valor.Dir, p_valor.Cod_postal, p_valor.Iso_cod, p_valor.Provi_cod, p_valor.Poblac_cod, p_valor.Poblac_nom, p_valor.Telefonos, p_valor.Telefax, p_valor.E_mail, p_valor.Ggmenvio_cod) };
    }
}
