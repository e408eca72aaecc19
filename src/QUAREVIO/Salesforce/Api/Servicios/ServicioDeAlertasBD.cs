/*
 * Runs the IIntegracionesCrea use case each time a notification arrives for the one listed event
 * name, resolving it from the provider passed with each call.
 */
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Salesforce.Api.CasosDeUso.Abstracciones.Integraciones;
using System.Threading.Tasks;
using System;
using Dalrazo.Bd.Utilidades;
using Dalrazo.Bd.Servicios;

namespace QUAREVIO.Salesforce.Api.Servicios
{

    public class ServicioDeAlertasBD : ServicioDeAlertasBDBase
    {
        public ServicioDeAlertasBD(IServiceProvider p_servicios) : base(p_servicios) { }

        /// <summary>
        /// A new one-element array is built on every read.
        /// </summary>
        protected override string[] Eventos => new[] { "SALESFORCE" };

        /// <summary>
        /// Subscription needs no setup, so it completes at once.
        /// </summary>
        protected override Task SubscritoAsync(IServiceProvider p_servicios, SubscritoEventArgs p_args)
        {
            return Task.CompletedTask;
        }

        protected override async Task RecibidoAsync(IServiceProvider p_servicios, RecibidoEventArgs p_args)
        {
            // GetRequiredService throws InvalidOperationException if IIntegracionesCrea is not
            // registered.
            var v_casoDeUso = p_servicios.GetRequiredService<IIntegracionesCrea>();

            await v_casoDeUso.Ejecuta();
        }
    }

}
