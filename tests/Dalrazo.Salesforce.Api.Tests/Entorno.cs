/*
 * xUnit collection fixture that gives the tests a running API on its own PostgreSQL database.
 * InitializeAsync creates a uniquely named database on the server named by the PG* environment
 * variables, using defaults when they are unset, and runs esquema.sql in it. It then starts the
 * API on that database with JWT settings that accept Token(). Every client made by the API's
 * IHttpClientFactory is routed in memory to the Salesforce stub server. DisposeAsync stops both
 * hosts, closes the pooled connections and drops the database.
 */
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using Dapper;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Npgsql;

namespace Dalrazo.Salesforce.Api.Tests;

/// <summary>
/// The program as it runs, on a fresh database built from esquema.sql, with the Salesforce stand-in
/// behind its HTTP client and a token signed with the key that the test configuration sets.
/// </summary>
public sealed class Entorno : IAsyncLifetime
{
	/// <summary>
	/// The API receives these UTF-8 bytes as Base64 and Token() signs with the same bytes, so both
	/// must change together. The 44 characters give 352 bits, above the 256 bits that
	/// Microsoft.IdentityModel requires for HMAC-SHA256 keys.
	/// </summary>
	private const string Clave = "clave-de-pruebas-de-la-api-de-salesforce-32+";
	/// <summary>
	/// Lowercase hex after a fixed prefix gives a valid unquoted identifier, so the create and drop
	/// statements need no quoting.
	/// </summary>
	private readonly string baseDeDatos = "dalrazo_pruebas_" + Guid.NewGuid().ToString("N")[..12];
	private readonly NpgsqlConnectionStringBuilder servidor = new()
	{
		Host = Environment.GetEnvironmentVariable("PGHOST") ?? "localhost",
		Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "5432"),
		Username = Environment.GetEnvironmentVariable("PGUSER") ?? "dalrazo",
		Password = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "dalrazo",
		Database = Environment.GetEnvironmentVariable("PGDATABASE") ?? "dalrazo",
	};

	/// <summary>
	/// The stub's test server starts lazily, the first time Server is used by the handler factory.
	/// </summary>
	public WebApplicationFactory<global::Salesforce.Stub.Program> Salesforce { get; } = new();
	public WebApplicationFactory<Program> Api { get; private set; } = null!;
	public NpgsqlDataSource Bd { get; private set; } = null!;
	public HttpClient Cliente { get; private set; } = null!;

	public async Task InitializeAsync()
	{
		// The database is created through a connection to the server's default database, because
		// the new one does not exist yet.
		await using (NpgsqlConnection v_conexion = new(servidor.ConnectionString))
			await v_conexion.ExecuteAsync($"create database {baseDeDatos}");
		NpgsqlConnectionStringBuilder v_bd = new(servidor.ConnectionString) { Database = baseDeDatos };
		Bd = NpgsqlDataSource.Create(v_bd.ConnectionString);
		// The whole schema script is sent as one command on the new database.
		await using (NpgsqlConnection v_conexion = await Bd.OpenConnectionAsync())
			await v_conexion.ExecuteAsync(await File.ReadAllTextAsync(Path.Combine(AppContext.BaseDirectory, "esquema.sql")));

		Api = new WebApplicationFactory<Program>().WithWebHostBuilder(p =>
		{
			p.UseSetting("ConnectionStrings:Bd", v_bd.ConnectionString);
			// The host name "salesforce" is never resolved, because the in-memory handler only
			// uses the path. Tests read stored objects from the stub under /services/data/v60.0.
			p.UseSetting("Salesforce:Url", "http://salesforce/services/data/v60.0");
			// These settings feed the JWT bearer options from configuration: the issuer, audience
			// and signing key must match those used in Token().
			p.UseSetting("Authentication:Schemes:Bearer:ValidIssuer", "pruebas");
			p.UseSetting("Authentication:Schemes:Bearer:ValidAudiences:0", "api");
			p.UseSetting("Authentication:Schemes:Bearer:SigningKeys:0:Issuer", "pruebas");
			p.UseSetting("Authentication:Schemes:Bearer:SigningKeys:0:Value", Convert.ToBase64String(Encoding.UTF8.GetBytes(Clave)));
			// Any HttpClient that the API obtains from IHttpClientFactory sends its requests to
			// the stub server in memory.
			p.ConfigureServices(s => s.ConfigureHttpClientDefaults(c => c.ConfigurePrimaryHttpMessageHandler(() => Salesforce.Server.CreateHandler())));
		});
		Cliente = Api.CreateClient();
		// Every request from Cliente carries the token; tests that need an unauthenticated call
		// create their own client from Api.
		Cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token());
	}

	public static string Token() => new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
	{
		Issuer = "pruebas",
		Audience = "api",
		Subject = new ClaimsIdentity([new Claim("sub", "pruebas")]),
		SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(Clave)), SecurityAlgorithms.HmacSha256),
	});

	public async Task DisposeAsync()
	{
		// The API stops first so it stops using the database. ClearAllPools closes idle pooled
		// connections, and "with (force)" ends any connection still open, so the drop can succeed.
		await Api.DisposeAsync();
		await Salesforce.DisposeAsync();
		await Bd.DisposeAsync();
		NpgsqlConnection.ClearAllPools();
		await using NpgsqlConnection v_conexion = new(servidor.ConnectionString);
		await v_conexion.ExecuteAsync($"drop database if exists {baseDeDatos} with (force)");
	}
}

/// <summary>
/// Binds the collection name used in the test classes' Collection attributes to one shared Entorno.
/// </summary>
[CollectionDefinition(nameof(Entorno))]
public class ColeccionEntorno : ICollectionFixture<Entorno>;
