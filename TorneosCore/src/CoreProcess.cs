using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Http.HttpClientLibrary;
using TorneosCore.Api;

namespace TorneosCore;

/// <summary>
/// The core as a child process of the application. It starts it, reads what it
/// announces about port and protocol, hands over the authentication token and
/// produces the API client aimed at it. If the process dies, the client stops
/// finding anything to talk to: that is the whole of the supervision.
/// </summary>
public sealed class CoreProcess : IDisposable
{
    /// <summary>
    /// The api protocol this application speaks. A core reporting another
    /// number is refused rather than conversed with.
    /// </summary>
    public const int SupportedProtocol = 1;

    /// <summary>What the core announces when it is up and listening.</summary>
    public sealed record Announce(int Port, string Version, int Protocol, int SyncProtocol);

    private readonly Process process;

    private bool disposed;

    public Announce Info { get; }

    public string Token { get; }

    public Uri BaseUrl { get; }

    private CoreProcess(Process process, string token, Announce info)
    {
        this.process = process;
        Token = token;
        Info = info;
        BaseUrl = new Uri($"http://127.0.0.1:{info.Port}/v1");
    }

    /// <summary>
    /// Arranca el núcleo, le da el token y espera su anuncio. Si no llega, el
    /// proceso se da por muerto.
    /// </summary>
    public static async Task<CoreProcess> StartAsync(
        string binary,
        string dataDir,
        IEnumerable<string>? arguments = null,
        CancellationToken ct = default)
    {
        if (!File.Exists(binary))
        {
            throw new CoreLaunchException($"No se encontró el núcleo en {binary}.");
        }

        var info = new ProcessStartInfo(binary)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
            CreateNoWindow = true,
        };
        info.ArgumentList.Add("--data");
        info.ArgumentList.Add(dataDir);
        foreach (var argument in arguments ?? [])
        {
            info.ArgumentList.Add(argument);
        }

        var process = Process.Start(info) ?? throw new CoreLaunchException("El núcleo no arrancó.");

        // Stderr carries the logs and is drained from the start, or a core that logs more than the
        // pipe holds blocks on write. What it says before the announcement is kept as the reason
        // for a failed start.
        var errors = new StringBuilder();
        DataReceivedEventHandler keep = (_, e) => errors.AppendLine(e.Data);
        process.ErrorDataReceived += keep;
        process.BeginErrorReadLine();

        // More than twenty characters, and never 0x0a: the announcement line is
        // the only thing told apart on it.
        var token = Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(32));
        string? line;
        try
        {
            // The token goes in on stdin, not the command line. It is flushed before reading stdout so
            // it is not left in the pipe buffer while this side waits for the announcement.
            await process.StandardInput.WriteLineAsync(token.AsMemory(), ct);
            await process.StandardInput.FlushAsync(ct);

            // The first stdout line must be the announcement. Null means stdout closed before any line
            // came.
            line = await process.StandardOutput.ReadLineAsync(ct);
        }
        catch
        {
            // A cancelled start, or a core that died before taking the token, leaves no child running.
            Kill(process);
            process.Dispose();
            throw;
        }
        Announce? announce = null;
        try
        {
            if (line is not null)
            {
                // Snake case maps the record to port, version, protocol and sync_protocol, as in
                // {"port":51234,"protocol":1,...}.
                announce = JsonSerializer.Deserialize<Announce>(
                    line,
                    new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower });
            }
        }
        catch (JsonException)
        {
        }

        // A missing line and unparsable JSON both end here.
        if (announce is null)
        {
            // Stderr is taken only once the process has exited, and then once its drain has ended,
            // so the reason is whole. A closed stdout means it is exiting: it gets a moment to.
            if (line is null) process.WaitForExit(2000);
            if (process.HasExited) await process.WaitForExitAsync(ct);
            var problem = process.HasExited ? errors.ToString().Trim() : "";
            // Killed before throwing, so a failed start leaves no child running.
            Kill(process);
            throw new CoreLaunchException(problem.Length > 0
                ? $"El núcleo no arrancó: {problem}"
                : "El núcleo no arrancó.");
        }

        // A core that is running but speaks another protocol is killed too, and nothing is sent to
        // it.
        if (announce.Protocol != SupportedProtocol)
        {
            Kill(process);
            throw new CoreLaunchException(
                $"El núcleo habla el protocolo {announce.Protocol} y esta app el {SupportedProtocol}. Reinstala la app.");
        }

        // From here stderr is only drained: the logs of a running core are not kept.
        process.ErrorDataReceived -= keep;
        return new CoreProcess(process, token, announce);
    }

    // The traffic of /events: a second client, because what it reads is an
    // unbounded body (CoreEvents.cs).

    public bool IsRunning => !process.HasExited;

    /// <summary>
    /// The API client aimed at this core: the generated client built over
    /// Kiota's own HTTP layer, bearer token from <see cref="Token"/>.
    /// </summary>
    public CoreApiClient Client()
    {
        var provider = new BaseBearerTokenAuthenticationProvider(new StaticToken(Token, BaseUrl.Host));
        // No trailing slash, because the generated request paths are appended to this base.
        var adapter = new HttpClientRequestAdapter(provider) { BaseUrl = BaseUrl.ToString().TrimEnd('/') };
        return new CoreApiClient(adapter);
    }

    /// <summary>
    /// El cierre explícito: el núcleo acaba lo que está escribiendo y sale. Si
    /// en <paramref name="timeout"/> no lo ha hecho, se mata.
    /// </summary>
    public void Stop(TimeSpan? timeout = null)
    {
        if (process.HasExited)
        {
            return;
        }

        try
        {
            // Closing stdin is the shutdown signal. The pipe may already be broken if the core is
            // exiting, which is the IOException swallowed below.
            process.StandardInput.Close();
        }
        catch (IOException)
        {
        }

        // Five seconds unless a timeout is given. After that the core is killed.
        if (!process.WaitForExit(timeout ?? TimeSpan.FromSeconds(5)))
        {
            Kill(process);
        }
    }

    /// <summary>
    /// Stops the core and releases the process. A second Dispose does nothing.
    /// </summary>
    public void Dispose()
    {
        if (disposed)
        {
            return;
        }

        disposed = true;
        Stop();
        process.Dispose();
    }

    private static void Kill(Process p)
    {
        try
        {
            // Killing is best effort: an InvalidOperationException from the process state is
            // swallowed.
            if (!p.HasExited)
            {
                p.Kill();
            }
        }
        catch (InvalidOperationException)
        {
        }
    }

    /// <summary>The token the generated client asks it for on every request.</summary>
    private sealed class StaticToken(string token, string host) : IAccessTokenProvider
    {
        public AllowedHostsValidator AllowedHostsValidator { get; } = new([host]);

        public Task<string> GetAuthorizationTokenAsync(
            Uri uri,
            Dictionary<string, object>? context = null,
            CancellationToken ct = default) => Task.FromResult(token);
    }
}
