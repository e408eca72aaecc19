using Dalrazo.Bd.Utilidades;
using Dalrazo.Utilidades;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Npgsql;

namespace Dalrazo.Bd.Servicios;

/// <summary>
/// Servicio que escucha las alertas (LISTEN/NOTIFY) de PostgreSQL en una conexión y atiende cada
/// una en un ámbito de servicios nuevo.
/// </summary>
/// <param name="p_servicios">Proveedor de servicios.</param>
public abstract class ServicioDeAlertasBDBase(IServiceProvider p_servicios) : BackgroundService
{
	/// <summary>
	/// Eventos que se escuchan.
	/// </summary>
	protected abstract string[] Eventos { get; }

	/// <summary>
	/// Método llamado cuando se escuchan los eventos.
	/// </summary>
	protected abstract Task SubscritoAsync(IServiceProvider p_servicios, SubscritoEventArgs p_args);

	/// <summary>
	/// Método llamado por cada alerta recibida.
	/// </summary>
	protected abstract Task RecibidoAsync(IServiceProvider p_servicios, RecibidoEventArgs p_args);

	/// <summary>
	/// Escucha los eventos hasta que se detiene el servicio.
	/// </summary>
	protected override async Task ExecuteAsync(CancellationToken p_parada)
	{
		string[] v_eventos = Eventos;
		List<RecibidoEventArgs> v_recibidos = [];
		await using NpgsqlConnection v_conexion = await p_servicios.GetRequiredService<NpgsqlDataSource>().OpenConnectionAsync(p_parada);
		v_conexion.Notification += (_, p_args) => v_recibidos.Add(new RecibidoEventArgs(p_args.Channel, p_args.Payload));
		foreach (string v_evento in v_eventos)
		{
			await using NpgsqlCommand v_comando = new($"LISTEN \"{v_evento.Replace("\"", "\"\"")}\"", v_conexion);
			await v_comando.ExecuteNonQueryAsync(p_parada);
		}
		await SubscritoAsync(p_servicios, new SubscritoEventArgs(v_eventos));

		while (!p_parada.IsCancellationRequested)
		{
			try
			{
				await v_conexion.WaitAsync(p_parada);
			}
			catch (OperationCanceledException)
			{
				break;
			}
			RecibidoEventArgs[] v_pendientes = [.. v_recibidos];
			v_recibidos.Clear();
			foreach (RecibidoEventArgs v_recibido in v_pendientes)
			{
				try
				{
					await using AsyncServiceScope v_ambito = p_servicios.CreateAsyncScope();
					await RecibidoAsync(v_ambito.ServiceProvider, v_recibido);
				}
				catch (Exception error)
				{
					error.Trazar();
				}
			}
		}
	}
}
