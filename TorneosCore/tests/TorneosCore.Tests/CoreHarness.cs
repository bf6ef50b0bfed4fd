using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using TorneosCore.Api;

namespace TorneosCore.Tests;

/// <summary>
/// The stand-in core (stubs/torneos-core) started through CoreProcess in a fresh data folder,
/// over a seeded torneos.json when a test needs one (core-api.md, "Seeding the state").
/// </summary>
public sealed class CoreHarness : IDisposable
{
    /// <summary>The stand-in's apphost, beside its dll in stubs/torneos-core/bin/CONFIGURATION/net10.0 (path set by the csproj).</summary>
    public static readonly string StandIn = typeof(CoreHarness).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
        .Single(a => a.Key == "StandInCore").Value + (OperatingSystem.IsWindows() ? ".exe" : "");

    public const string UserName = "Ana Rojas";

    public static readonly object User = new { id = Guid.NewGuid(), name = UserName, role = "admin" };

    public string DataDir { get; }
    public CoreProcess Core { get; }
    public CoreApiClient Api { get; }

    private CoreHarness(string dataDir, CoreProcess core)
    {
        DataDir = dataDir;
        Core = core;
        Api = core.Client();
    }

    /// <summary>
    /// Starts the stand-in. <paramref name="state"/> is torneos.json as an object with snake_case
    /// names; <paramref name="activated"/> adds a signed-in user on an activated device.
    /// </summary>
    public static async Task<CoreHarness> StartAsync(bool activated = false, object? state = null)
    {
        var data = Directory.CreateTempSubdirectory("torneos-test-").FullName;
        var json = state is null ? new JsonObject() : JsonSerializer.SerializeToNode(state)!.AsObject();
        if (activated)
        {
            json["session"] = JsonSerializer.SerializeToNode(new
            {
                user = User,
                device = new { id = Guid.NewGuid(), name = "Mesa de control" },
                license = new { label = "Club IXVANOR", status = "active", key_last4 = "7Q2X" },
            });
        }
        File.WriteAllText(Path.Combine(data, "torneos.json"), json.ToJsonString());
        return new CoreHarness(data, await CoreProcess.StartAsync(StandIn, data));
    }

    /// <summary>The code a refused call answers with, read through CoreFailure.</summary>
    public static async Task<string?> CodeOf(Func<Task> call) =>
        CoreFailure.From(await Assert.ThrowsAnyAsync<Exception>(call))?.Code;

    public void Dispose()
    {
        Core.Dispose();
        Directory.Delete(DataDir, recursive: true);
    }
}
