/*
 * Holds the app's observable state around a core process. StartAsync takes the core binary and
 * data folder from environment variables or defaults, launches the process, and loads the first
 * session and sync status, setting either Ready or StartupError. The session methods replace
 * Session with the result of each API call. Listen relays core events onto the UI dispatcher,
 * where they reload the session or sync status or bump ChangeTick. Api throws until Core is set,
 * so every other call needs a successful StartAsync first.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Dispatching;
using TorneosCore;
using TorneosCore.Api;
using TorneosCore.Api.Models;
using TorneosCore.Api.Session.Activate;
using TorneosCore.Api.Session.Login;
using TorneosCore.Api.Sync.Now;
using TorneosCore.Api.Sync.Status;

namespace TorneosIXVANOR;

public partial class AppModel : ObservableObject
{
    [ObservableProperty] public partial string? StartupError { get; set; }
    [ObservableProperty] public partial Session? Session { get; set; }
    [ObservableProperty] public partial bool Ready { get; set; }
    [ObservableProperty] public partial int ChangeTick { get; set; }
    [ObservableProperty] public partial SyncStatus? SyncStatus { get; set; }

    public CoreProcess? Core { get; private set; }
    public CoreApiClient Api => Core?.Client() ?? throw new InvalidOperationException("api antes de arrancar el núcleo");
    /// <summary>
    /// Licensing counts as disabled when the session has no user but still allows creating
    /// tournaments. A null Session gives false here, so NeedsLogin is true and NeedsActivation is
    /// false.
    /// </summary>
    public bool LicensingDisabled => (Session?.User is null) && (Session?.CanCreateTournaments == true);
    public bool NeedsLogin => !LicensingDisabled && Session?.User is null;
    /// <summary>
    /// Activation is needed when a user is logged in but the session has no device.
    /// </summary>
    public bool NeedsActivation => !LicensingDisabled && Session?.User is not null && Session?.Device is null;

    public async Task StartAsync()
    {
        var env = Environment.GetEnvironmentVariables();
        var bin = (string?)env["TORNEOS_CORE_BIN"]
                  ?? Path.Combine(AppContext.BaseDirectory, "torneos-core.exe");
        var data = (string?)env["TORNEOS_DATA_DIR"]
                   ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Torneos IXVANOR");

        var extra = new List<string>();
        // Optional overrides are passed as flag/value pairs. For example, setting TORNEOS_API adds
        // "--api" followed by its value.
        if (env["TORNEOS_LICENCIAS"] is string licencias) { extra.Add("--licencias"); extra.Add(licencias); }
        if (env["TORNEOS_API"] is string api) { extra.Add("--api"); extra.Add(api); }

        try
        {
            Core = await CoreProcess.StartAsync(bin, data, extra);
            Session = await Api.Session.GetAsync();
            SyncStatus = await Api.Sync.Status.GetAsync();
            // Ready is set only after all three awaits succeed. On any failure, the exception
            // message goes to StartupError and Ready is not set.
            Ready = true;
        }
        catch (Exception ex) { StartupError = ex.Message; }
    }

    public async Task RefreshSessionAsync() => Session = await Api.Session.GetAsync();

    public async Task LoginAsync(string email, string password) =>
        Session = await Api.Session.Login.PostAsync(new LoginPostRequestBody { Email = email, Password = password });

    public async Task ActivateAsync(string key, string deviceName) =>
        Session = await Api.Session.Activate.PostAsync(new ActivatePostRequestBody { LicenseKey = key, DeviceName = deviceName });

    public async Task LogoutAsync()
    {
        await Api.Session.Logout.PostAsync();
        await RefreshSessionAsync();
    }

    public async Task SyncNowAsync()
    {
        // A failed manual sync request is swallowed, so callers never see an exception from it.
        try { await Api.Sync.Now.PostAsync(); }
        catch (Exception) { }
    }

    private CancellationTokenSource? events;

    public void Listen(DispatcherQueue ui)
    {
        // Calling Listen again cancels the previous reader before starting a new one.
        events?.Cancel();
        events = new CancellationTokenSource();
        var ct = events.Token;
        // The null-forgiving access assumes StartAsync succeeded. Core is captured once, so the
        // loop keeps reading from that process.
        var core = Core!;
        _ = Task.Run(async () =>
        {
            await foreach (var ev in TorneosCore.CoreEvents.ReadAsync(core, ct))
            {
                // Each handler runs on the UI queue because it assigns observable properties.
                // "session.changed" and "sync.status" reload from the API, and any other event
                // name just increments ChangeTick.
                ui.TryEnqueue(async () =>
                {
                    switch (ev.Name)
                    {
                        case "session.changed": await RefreshSessionAsync(); break;
                        case "sync.status": SyncStatus = await Api.Sync.Status.GetAsync(); break;
                        default: ChangeTick++; break;
                    }
                });
            }
        }, ct);
    }

    public void Stop()
    {
        events?.Cancel();
        // Either step is skipped when its object was never created.
        Core?.Stop();
    }
}
