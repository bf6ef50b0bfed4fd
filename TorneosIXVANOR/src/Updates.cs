using System;
using System.Threading.Tasks;
using Velopack;
using Velopack.Sources;

namespace TorneosIXVANOR;

/// Checks for a new version from the update feed.
///
/// Velopack reads the feed and knows which asset to fetch for this machine.
public static class Updates
{
    public const string Feed = "https://updates.example/updates/win/";

    private static UpdateManager Manager() => new(new SimpleWebSource(Feed));

    /// The version downloaded for the next restart, or null if there is none.
    public static async Task<string> CheckAsync()
    {
        UpdateManager mgr = Manager();
        // A build not installed through Velopack cannot update itself, so the check is skipped
        // rather than failing.
        if (!mgr.IsInstalled) return null; // running from source, nothing to update

        UpdateInfo update = await mgr.CheckForUpdatesAsync();
        if (update == null) return null;

        // The download finishes before the version is returned, so a non-null answer means the
        // update is already on disk for the next restart.
        await mgr.DownloadUpdatesAsync(update);
        return update.TargetFullRelease.Version.ToString();
    }

    public static void ApplyAndRestart()
    {
        UpdateManager mgr = Manager();
        // Does nothing when no downloaded update is pending; otherwise the app exits and restarts
        // on the new version.
        if (mgr.UpdatePendingRestart is { } v) mgr.ApplyUpdatesAndRestart(v);
    }
}
