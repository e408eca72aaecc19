/*
 * Builds the controller's output model of a client record from the use-case layer's model. The
 * top-level DeModeloDeCasoDeUso copies scalar fields positionally into the constructor, hands the
 * nested payment condition to CondicionCliente.DeModeloDeCasoDeUso, and passes the two string
 * dictionaries through as the same references. Both converters return null for a null input, so a
 * missing client or a missing condition becomes null instead of raising an error. Properties are
 * init-only and are set only in the constructors.
 */
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dalrazo.Salesforce.Api.Controladores.Clientes
{
    /* IMPLEMENTACIÓN DE LOS MODELOS DE DATOS DE SALIDA DEL CONTROLADOR
     */

    [DataContract(Name = "ClientesDameFichaOkClientesDameFichaRespuestaOkCliente")]
    public class ClientesDameFichaOkClientesDameFichaRespuestaOkCliente
    {
        /// <summary>
        /// Takes 34 arguments and assigns each to its property in order, without validation. The
        /// parameter order must match the positional call in DeModeloDeCasoDeUso, because several
        /// neighbouring parameters share a type and would be swapped silently.
        /// </summary>
        public ClientesDameFichaOkClientesDameFichaRespuestaOkCliente (string p_sf_ggclipr, int p_ggclipr_cod, string p_ggclipr_nom, string p_rsocial_cod, string p_web, decimal? p_riesgocon, string p_portes_pd, string p_albval_sn, string p_detaliva_sn, int p_tipfactalb, int p_gvfacnivel_cod, int? p_n_copfactu, int? p_n_copfaccli, System.DateTime? p_f_alta, System.DateTime? p_f_baja, string p_ncodprove, string p_ggmenvio_cod, string p_ggvehiculo_cod, string p_monedas_cod, string p_ggestado_cod, int? p_central_cod, string p_gatariftip_def, string p_idiomas_cod, int? p_gvagente_cod, int p_ggclipr_fac, string p_gaunitip_pr, string p_factutipo_cod, string p_ggalbtip_cod, string p_ggfacagrup_cod, string p_modo_firma_fact, string p_rsocial_nom, Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.CondicionCliente p_rsoccondi, System.Collections.Generic.IDictionary<string, string> p_ggcliclasi, System.Collections.Generic.IDictionary<string, string> p_ggcliprobs)
        {
            this.Sf_ggclipr=p_sf_ggclipr;
            this.Ggclipr_cod=p_ggclipr_cod;
            this.Ggclipr_nom=p_ggclipr_nom;
            this.Rsocial_cod=p_rsocial_cod;
            this.Web=p_web;
            this.Riesgocon=p_riesgocon;
            this.Portes_pd=p_portes_pd;
            this.Albval_sn=p_albval_sn;
            this.Detaliva_sn=p_detaliva_sn;
            this.Tipfactalb=p_tipfactalb;
            this.Gvfacnivel_cod=p_gvfacnivel_cod;
            this.N_copfactu=p_n_copfactu;
            this.N_copfaccli=p_n_copfaccli;
            this.F_alta=p_f_alta;
            this.F_baja=p_f_baja;
            this.Ncodprove=p_ncodprove;
            this.Ggmenvio_cod=p_ggmenvio_cod;
            this.Ggvehiculo_cod=p_ggvehiculo_cod;
            this.Monedas_cod=p_monedas_cod;
            this.Ggestado_cod=p_ggestado_cod;
            this.Central_cod=p_central_cod;
            this.Gatariftip_def=p_gatariftip_def;
            this.Idiomas_cod=p_idiomas_cod;
            this.Gvagente_cod=p_gvagente_cod;
            this.Ggclipr_fac=p_ggclipr_fac;
            this.Gaunitip_pr=p_gaunitip_pr;
            this.Factutipo_cod=p_factutipo_cod;
            this.Ggalbtip_cod=p_ggalbtip_cod;
            this.Ggfacagrup_cod=p_ggfacagrup_cod;
            this.Modo_firma_fact=p_modo_firma_fact;
            this.Rsocial_nom=p_rsocial_nom;
            this.Rsoccondi=p_rsoccondi;
            this.Ggcliclasi=p_ggcliclasi;
            this.Ggcliprobs=p_ggcliprobs;
        }

        public string Sf_ggclipr { get; init; }
        
        /// <summary>
        /// A non-nullable int, so the output always contains a number here, unlike the nullable
        /// codes such as Central_cod and Gvagente_cod.
        /// </summary>
        public int Ggclipr_cod { get; init; }
        
        public string Ggclipr_nom { get; init; }
        
        public string Rsocial_cod { get; init; }
        
        public string Web { get; init; }
        
        /// <summary>
        /// A nullable decimal, so a null from the use-case model stays null instead of becoming 0.
        /// </summary>
        public decimal? Riesgocon { get; init; }
        
        public string Portes_pd { get; init; }
        
        public string Albval_sn { get; init; }
        
        public string Detaliva_sn { get; init; }
        
        public int Tipfactalb { get; init; }
        
        public int Gvfacnivel_cod { get; init; }
        
        public int? N_copfactu { get; init; }
        
        public int? N_copfaccli { get; init; }
        
        /// <summary>
        /// Both dates are nullable DateTime values, copied as they are, so a missing date stays
        /// null.
        /// </summary>
        public System.DateTime? F_alta { get; init; }
        
        public System.DateTime? F_baja { get; init; }
        
        public string Ncodprove { get; init; }
        
        public string Ggmenvio_cod { get; init; }
        
        public string Ggvehiculo_cod { get; init; }
        
        public string Monedas_cod { get; init; }
        
        public string Ggestado_cod { get; init; }
        
        public int? Central_cod { get; init; }
        
        public string Gatariftip_def { get; init; }
        
        public string Idiomas_cod { get; init; }
        
        public int? Gvagente_cod { get; init; }
        
        public int Ggclipr_fac { get; init; }
        
        public string Gaunitip_pr { get; init; }
        
        public string Factutipo_cod { get; init; }
        
        public string Ggalbtip_cod { get; init; }
        
        public string Ggfacagrup_cod { get; init; }
        
        public string Modo_firma_fact { get; init; }
        
        public string Rsocial_nom { get; init; }
        
        public Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.CondicionCliente Rsoccondi { get; init; }
        
        /// <summary>
        /// The dictionaries are the same objects held by the use-case model, because only the
        /// reference is assigned. A change made through either model is seen by the other.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, string> Ggcliclasi { get; init; }
        
        public System.Collections.Generic.IDictionary<string, string> Ggcliprobs { get; init; }

        /// <summary>
        /// A nested model for the client's payment condition. It has its own DataContract name and
        /// is filled only through its constructor.
        /// </summary>
        [DataContract(Name = "ClientesDameFichaOkClientesDameFichaRespuestaOkClienteCondicionCliente")]
        public class CondicionCliente
        {
            /// <summary>
            /// Assigns the seven values directly. The four day fields are nullable ints, so any of
            /// them can be null while the others carry values.
            /// </summary>
            public CondicionCliente (string p_descrip, string p_fpago_cod, int? p_diapag1, int? p_diapag2, int? p_diapag3, string p_fin_mes_sn, int? p_diapag4)
            {
                this.Descrip=p_descrip;
                this.Fpago_cod=p_fpago_cod;
                this.Diapag1=p_diapag1;
                this.Diapag2=p_diapag2;
                this.Diapag3=p_diapag3;
                this.Fin_mes_sn=p_fin_mes_sn;
                this.Diapag4=p_diapag4;
            }

            public string Descrip { get; init; }
            
            public string Fpago_cod { get; init; }
            
            public int? Diapag1 { get; init; }
            
            public int? Diapag2 { get; init; }
            
            public int? Diapag3 { get; init; }
            
            public string Fin_mes_sn { get; init; }
            
            public int? Diapag4 { get; init; }

            /// <summary>
            /// Returns null for a null condition. Otherwise it copies all seven fields positionally
            /// into a new instance.
            /// </summary>
            public static Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.CondicionCliente DeModeloDeCasoDeUso (Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameFicha.ClientesDameFichaRespuestaOkCliente.CondicionCliente p_valor) => p_valor switch { null => null, _ => new Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.CondicionCliente(p_valor.Descrip, p_valor.Fpago_cod, p_valor.Diapag1, p_valor.Diapag2, p_valor.Diapag3, p_valor.Fin_mes_sn, p_valor.Diapag4) };
        }

        /// <summary>
        /// A null client gives null. Otherwise scalar fields are copied, Rsoccondi goes through the
        /// nested converter, and the dictionaries are passed on. A client whose use-case Rsoccondi
        /// is null comes out with Rsoccondi null and no error.
        /// </summary>
        public static Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameFichaOkClientesDameFichaRespuestaOkCliente DeModeloDeCasoDeUso (Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameFicha.ClientesDameFichaRespuestaOkCliente p_valor) => p_valor switch { null => null, _ => new Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameFichaOkClientesDameFichaRespuestaOkCliente(p_valor.Sf_ggclipr, p_valor.Ggclipr_cod, p_valor.Ggclipr_nom, p_valor.Rsocial_cod, p_valor.Web, p_valor.Riesgocon, p_valor.Portes_pd, p_valor.Albval_sn, p_valor.Detaliva_sn, p_valor.Tipfactalb, p_valor.Gvfacnivel_cod, p_valor.N_copfactu, p_valor.N_copfaccli, p_valor.F_alta, p_valor.F_baja, p_valor.Ncodprove, p_valor.Ggmenvio_cod, p_valor.Ggvehiculo_cod, p_valor.Monedas_cod, p_valor.Ggestado_cod, p_valor.Central_cod, p_valor.Gatariftip_def, p_valor.Idiomas_cod, p_valor.Gvagente_cod, p_valor.Ggclipr_fac, p_valor.Gaunitip_pr, p_valor.Factutipo_cod, p_valor.Ggalbtip_cod, p_valor.Ggfacagrup_cod, p_valor.Modo_firma_fact, p_valor.Rsocial_nom, Dalrazo.Salesforce.Api.Controladores.Clientes.ClientesDameFichaOkClientesDameFichaRespuestaOkCliente.CondicionCliente.DeModeloDeCasoDeUso(p_valor.Rsoccondi), p_valor.Ggcliclasi, p_valor.Ggcliprobs) };
    }
}
