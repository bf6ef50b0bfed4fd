/*
 * Checks the session routes, the sync status and the event stream of a core started by
 * CoreHarness. activated: true seeds a signed-in admin, a device and an active licence; without it
 * the core starts with none of them. The harness core is offline, so publishing never reaches a
 * server. The last test reads events straight from h.Core.ReadAsync rather than through the
 * client.
 */
using TorneosCore.Api.Models;
using TorneosCore.Api.Session.Activate;
using TorneosCore.Api.Session.Login;

namespace TorneosCore.Tests;

public class SessionSyncTests
{
    [Fact]
    public async Task Session_reads_the_seeded_user_device_and_licence()
    {
        // Activation seeds the user, the device and the licence.
        using var h = await CoreHarness.StartAsync(activated: true);
        var s = await h.Api.Session.GetAsync();
        Assert.Equal(CoreHarness.UserName, s!.User!.Name);
        Assert.Equal(Session_user_role.Admin, s.User.Role);
        Assert.Equal("Mesa de control", s.Device!.Name);
        Assert.Equal(Session_license_status.Active, s.License!.Status);
        Assert.True(s.CanCreateTournaments);
        // The harness core has no connection.
        Assert.False(s.Online);
    }

    [Fact]
    public async Task Login_is_refused_with_INVALID_CREDENTIALS()
    {
        using var h = await CoreHarness.StartAsync();
        // A login with these credentials is refused with INVALID_CREDENTIALS.
        Assert.Equal("INVALID_CREDENTIALS", await CoreHarness.CodeOf(() =>
            h.Api.Session.Login.PostAsync(new LoginPostRequestBody { Email = "ana@club.cl", Password = "secreta" })));
    }

    [Fact]
    public async Task Activation_is_refused_signed_in_or_not()
    {
        // A signed-in user but no device: activating with an unknown key fails the licence lookup
        // first.
        using var h = await CoreHarness.StartAsync(state: new { session = new { user = CoreHarness.User } });
        var body = new ActivatePostRequestBody { LicenseKey = "IXVANOR-ABCDE-FGHIJ-KLMNO-PQRST", DeviceName = "Mesa 1" };
        Assert.Equal("LICENSE_NOT_FOUND", await CoreHarness.CodeOf(() => h.Api.Session.Activate.PostAsync(body)));

        await h.Api.Session.Logout.PostAsync();
        // Once signed out, the same activation is refused earlier, for having no user.
        Assert.Equal("NOT_SIGNED_IN", await CoreHarness.CodeOf(() => h.Api.Session.Activate.PostAsync(body)));
    }

    [Fact]
    public async Task Logout_forgets_user_device_and_licence_and_keeps_the_tournaments()
    {
        var id = Guid.NewGuid();
        // Activated, and seeded with one tournament.
        using var h = await CoreHarness.StartAsync(activated: true, new { tournaments = new[] { new { id, name = "Abierto de Otoño" } } });
        await h.Api.Session.Logout.PostAsync();

        var s = await h.Api.Session.GetAsync();
        Assert.Null(s!.User);
        Assert.Null(s.Device);
        Assert.Null(s.License);
        Assert.False(s.CanCreateTournaments);
        // Logout leaves the tournaments in place.
        Assert.Equal(id, (await h.Api.Tournaments.GetAsync())!.Tournaments!.Single().Id);
    }

    [Fact]
    public async Task Local_writes_wait_and_publishing_now_ends_offline_once()
    {
        using var h = await CoreHarness.StartAsync(activated: true);
        // A freshly started core has nothing waiting to publish.
        Assert.Equal(0, (await h.Api.Sync.Status.GetAsync())!.PendingOps);
        // Creating a tournament queues one operation.
        var t = await h.Api.Tournaments.PostAsync(new TournamentInput { Name = "Abierto de Otoño" });

        var pending = await h.Api.Sync.Status.GetAsync(q => q.QueryParameters.TournamentId = t!.Id);
        Assert.Equal(SyncStatus_state.Pending, pending!.State);
        Assert.Equal(1, pending.PendingOps);

        // Publishing while offline keeps the operation, moves to Offline and stamps OfflineSince.
        await h.Api.Sync.Now.PostAsync();
        var offline = await h.Api.Sync.Status.GetAsync();
        Assert.Equal(SyncStatus_state.Offline, offline!.State);
        Assert.Equal(1, offline.PendingOps);
        Assert.NotNull(offline.OfflineSince);

        await h.Api.Sync.Now.PostAsync();
        // A second attempt keeps the first OfflineSince, so offline time is counted from the first
        // failure.
        Assert.Equal(offline.OfflineSince, (await h.Api.Sync.Status.GetAsync())!.OfflineSince);
    }

    [Fact]
    public async Task Events_arrive_and_reading_ends_on_cancellation()
    {
        using var h = await CoreHarness.StartAsync(activated: true);
        // The 30-second limit ends the test if an expected event never comes.
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(30));
        var names = new List<string>();
        await foreach (var ev in h.Core.ReadAsync(cts.Token))
        {
            names.Add(ev.Name);
            // The first pong triggers a logout, which should raise session.changed.
            if (ev.Name == "pong" && names.Count == 1)
            {
                await h.Api.Session.Logout.PostAsync();
            }
            if (ev.Name == "session.changed")
            {
                // Cancelling must end the loop quietly; a thrown exception would fail the test.
                cts.Cancel();
            }
        }
        // Exactly two events: no other event arrives between the pong and session.changed.
        Assert.Equal(["pong", "session.changed"], names);
    }
}
