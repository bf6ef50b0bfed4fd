/*
 * Tests how CoreProcess starts and stops. One core is started through CoreHarness, and fake
 * scripts from fakes/ flood stderr, exit early or announce protocol 2. Each failed start must
 * raise CoreLaunchException with the cause in its message. Stop must end the process well within
 * its ten-second limit.
 */
using System.Diagnostics;

namespace TorneosCore.Tests;

public class CoreProcessTests
{
    [Fact]
    public async Task Starts_announcing_protocol_1_and_stops_when_stdin_closes()
    {
        using var h = await CoreHarness.StartAsync();
        Assert.Equal(CoreProcess.SupportedProtocol, h.Core.Info.Protocol);
        Assert.Equal(1, h.Core.Info.SyncProtocol);
        Assert.True(h.Core.IsRunning);

        // Stop may wait ten seconds, but the test requires the process to be gone in under five.
        // Passing only with the longer wait would mean the core did not exit by itself once stdin
        // closed.
        var clock = Stopwatch.StartNew();
        h.Core.Stop(TimeSpan.FromSeconds(10));
        Assert.False(h.Core.IsRunning);
        Assert.True(clock.Elapsed < TimeSpan.FromSeconds(5), "se cerró solo, sin que hubiera que matarlo");
    }

    [Fact]
    public async Task A_core_that_logs_much_on_stderr_keeps_running_and_stops()
    {
        using var core = await CoreProcess.StartAsync(Fake("logs.sh"), Path.GetTempPath());
        // A stop that ran past five seconds would mean the child was stuck writing to stderr
        // because nobody was reading the pipe.
        var clock = Stopwatch.StartNew();
        core.Stop(TimeSpan.FromSeconds(10));
        Assert.True(clock.Elapsed < TimeSpan.FromSeconds(5), "no se quedó bloqueado escribiendo en stderr");
    }

    [Fact]
    public async Task A_missing_binary_fails_to_launch()
    {
        // The path points at a file that does not exist, so the launch must fail before any
        // process runs.
        var e = await Assert.ThrowsAsync<CoreLaunchException>(() =>
            CoreProcess.StartAsync(Path.Combine(AppContext.BaseDirectory, "no-hay-núcleo"), Path.GetTempPath()));
        Assert.Contains("No se encontró", e.Message);
    }

    [Fact]
    public async Task A_core_that_dies_explains_itself_from_stderr()
    {
        var e = await Assert.ThrowsAsync<CoreLaunchException>(() => CoreProcess.StartAsync(Fake("dies.sh"), Path.GetTempPath()));
        Assert.Contains("la carpeta de datos no sirve", e.Message);
    }

    [Fact]
    public async Task A_core_announcing_another_protocol_is_refused()
    {
        var e = await Assert.ThrowsAsync<CoreLaunchException>(() => CoreProcess.StartAsync(Fake("protocol2.sh"), Path.GetTempPath()));
        Assert.Contains("protocolo 2", e.Message);
    }

    /// <summary>A fake core from fakes/, marked executable again in case the copy lost the bit.</summary>
    private static string Fake(string name)
    {
        var path = Path.Combine(AppContext.BaseDirectory, "fakes", name);
        if (!OperatingSystem.IsWindows())
        {
            // Only the user-execute bit is added, and the file's other mode bits stay as they are.
            // On Windows the mode is left alone.
            File.SetUnixFileMode(path, File.GetUnixFileMode(path) | UnixFileMode.UserExecute);
        }
        return path;
    }
}
