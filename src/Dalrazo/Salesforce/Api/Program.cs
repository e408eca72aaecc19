/*
 * Builds the web host, finds every concrete class in this assembly that implements IModulo, and
 * creates each one once. Each module registers its services before Build and configures the built
 * app after the shared pipeline and controllers are in place. Both loops use the same instances,
 * so a module can carry state from the first call to the second. The shared setup covers
 * controllers, JWT bearer authentication, problem details and Swagger. It also adds one
 * NpgsqlDataSource built from the "Bd" connection string, and it maps exceptions to HTTP status
 * codes.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Dalrazo.Api.Atributos;
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.Inyecciones.Configuraciones;
using Dalrazo.Inyecciones.Modelos;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Mvc;
using Npgsql;

namespace Dalrazo.Salesforce.Api;

/// <summary>
/// Arranque de la API de Salesforce.
/// </summary>
public class Program
{
	/// <summary>
	/// Construye y ejecuta la aplicación.
	/// </summary>
	public static void Main(string[] args)
	{
		WebApplicationBuilder v_constructor = WebApplication.CreateBuilder(args);
		// Activator.CreateInstance needs a public parameterless constructor, so a module without
		// one makes startup throw here.
		IModulo[] v_modulos = typeof(Program).Assembly.GetTypes()
			.Where(p => p.IsClass && !p.IsAbstract && typeof(IModulo).IsAssignableFrom(p))
			.Select(p => (IModulo)Activator.CreateInstance(p)!)
			.ToArray();

		// With the automatic invalid-model-state filter off, a request that fails binding reaches
		// the action instead of being answered with a 400 by MVC.
		v_constructor.Services
			.AddControllers()
			.ConfigureApiBehaviorOptions(p => p.SuppressModelStateInvalidFilter = true);
		// Non-nullable reference properties are not treated as required during validation.
		v_constructor.Services.Configure<MvcOptions>(p => p.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true);
		v_constructor.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer();
		v_constructor.Services.AddAuthorization();
		v_constructor.Services.AddProblemDetails();
		// The data source is a singleton created on first resolution, so every consumer shares one
		// connection pool for the "Bd" database.
		v_constructor.Services.AddSingleton(p => NpgsqlDataSource.Create(p.GetRequiredService<IConfiguration>().GetConnectionString("Bd")!));
		v_constructor.Services.AddEndpointsApiExplorer();
		v_constructor.Services.AddSwaggerGen(p =>
		{
			// A type with a DataContractAttribute Name uses that name as its schema id, and
			// otherwise the bare type name is used. Two undecorated types with the same name in
			// different namespaces would therefore get the same id.
			p.CustomSchemaIds(t => t.GetCustomAttribute<DataContractAttribute>()?.Name ?? t.Name);
			p.OperationFilter<FiltroExtensionOpenApi>();
		});
		foreach (IModulo v_modulo in v_modulos)
			v_modulo.ConfiguraServicios(new ProveedorDeOpcionesDeInyeccion(v_constructor.Services), v_constructor.Configuration, v_constructor.Environment.EnvironmentName);

		WebApplication v_aplicacion = v_constructor.Build();
		// A ParametrosIncorrectosException becomes 400 and a NoExisteException becomes 404. Any
		// other exception becomes 500.
		v_aplicacion.UseExceptionHandler(new ExceptionHandlerOptions
		{
			StatusCodeSelector = p => p switch
			{
				ParametrosIncorrectosException => StatusCodes.Status400BadRequest,
				NoExisteException => StatusCodes.Status404NotFound,
				_ => StatusCodes.Status500InternalServerError
			}
		});
		v_aplicacion.UseSwagger();
		// Authentication runs before authorization so that the user is known when authorization is
		// checked.
		v_aplicacion.UseAuthentication();
		v_aplicacion.UseAuthorization();
		v_aplicacion.MapControllers();
		// Module configuration runs after the shared middleware and the controller routes have
		// been added.
		foreach (IModulo v_modulo in v_modulos)
			v_modulo.ConfiguraAplicacion(new ProveedorDeOpcionesDeConfiguracion(v_aplicacion), v_aplicacion.Environment);
		v_aplicacion.Run();
	}
}
