// The library in a few lines: start the core named by TORNEOS_CORE_BIN in a fresh data folder,
// read its session and tournaments through the generated client, stop it.
using TorneosCore;

var bin = Environment.GetEnvironmentVariable("TORNEOS_CORE_BIN")
          ?? throw new InvalidOperationException("TORNEOS_CORE_BIN debe apuntar al núcleo (torneos-core).");
var data = Directory.CreateTempSubdirectory("torneos-example-").FullName;

using var core = await CoreProcess.StartAsync(bin, data);
Console.WriteLine($"Núcleo {core.Info.Version} en el puerto {core.Info.Port}, protocolo {core.Info.Protocol}");

var api = core.Client();
var session = await api.Session.GetAsync();
Console.WriteLine($"Sesión: {session?.User?.Name ?? "sin usuario"} · puede crear torneos: {session?.CanCreateTournaments}");

var list = await api.Tournaments.GetAsync();
Console.WriteLine($"Torneos: {list?.Tournaments?.Count ?? 0}");
foreach (var t in list?.Tournaments ?? [])
{
    Console.WriteLine($"  {t.Date} {t.Name} ({t.Status})");
}

core.Stop();
Directory.Delete(data, recursive: true);
