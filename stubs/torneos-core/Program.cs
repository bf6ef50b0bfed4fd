// Stands in for the real core (torneos-core), which is not in this repository: the process protocol and the routes.
using System.Net;
using System.Text.Json;
using TorneosCoreStandIn;

// torneos-core --data DIR [--licencias URL] [--api URL]. The sign-in, licence and portal
// services are not rebuilt, so their URLs are accepted and not used.
string? data = null;
for (var i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--data" when i + 1 < args.Length: data = args[++i]; break;
        case "--licencias" or "--api" when i + 1 < args.Length: i++; break;
        default: return Refuse($"argumento no reconocido: {args[i]}");
    }
}
if (data is null) return Refuse("uso: torneos-core --data CARPETA [--licencias URL] [--api URL]");

// The first stdin line is the bearer token; the rest of stdin is only watched for its end.
var token = Console.In.ReadLine();
if (string.IsNullOrEmpty(token)) return Refuse("no llegó el token por la entrada estándar");

var events = new EventHub();
Store store;
try
{
    store = new Store(data, events);
}
catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException or NotSupportedException)
{
    return Refuse($"la carpeta de datos {data} no sirve: {e.Message}");
}

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
// stdout carries the announcement alone: every log goes to stderr.
builder.Logging.ClearProviders();
builder.Logging.AddConsole(o => o.LogToStandardErrorThreshold = LogLevel.Trace);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 0));
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower);
// A body that does not parse throws, so it is answered 422 below instead of an empty 400.
builder.Services.Configure<RouteHandlerOptions>(o => o.ThrowOnBadRequest = true);
builder.Services.AddSingleton(store).AddSingleton(events);
var app = builder.Build();

app.Use(async (ctx, next) =>
{
    try
    {
        if (ctx.Request.Path.StartsWithSegments("/v1") && ctx.Request.Headers.Authorization != $"Bearer {token}")
        {
            throw new CoreError(401, "UNAUTHORIZED", "Falta el token de esta sesión.");
        }
        await next(ctx);
    }
    catch (CoreError e)
    {
        await Results.Json(new { code = e.Code, msg = e.Message }, statusCode: e.Status).ExecuteAsync(ctx);
    }
    catch (BadHttpRequestException e)
    {
        await Results.Json(new { code = "INVALID_INPUT", msg = e.Message }, statusCode: 422).ExecuteAsync(ctx);
    }
});

// One Map per area file.
var v1 = app.MapGroup("/v1");
SessionApi.Map(v1);
TournamentApi.Map(v1);
RegistrationApi.Map(v1);
PlayApi.Map(v1);   // issue 4: groups, standings, bracket, results, swap, schedule, control desk, close, reset
ExtrasApi.Map(v1);

await app.StartAsync();
var port = new Uri(app.Urls.First()).Port;
Console.Out.WriteLine(JsonSerializer.Serialize(
    new { port, version = "1.0.0-sustituto", protocol = 1, sync_protocol = 1 }));
Console.Out.Flush();

// stdin closing is the signal to stop: requests in flight end, then the process exits 0.
new Thread(() =>
{
    while (Console.In.ReadLine() is not null)
    {
    }
    app.Lifetime.StopApplication();
}) { IsBackground = true }.Start();
await app.WaitForShutdownAsync();
return 0;

static int Refuse(string why)
{
    Console.Error.WriteLine($"torneos-core: {why}");
    return 2;
}
