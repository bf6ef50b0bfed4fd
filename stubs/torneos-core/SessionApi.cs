// Stands in for the real core (torneos-core), which is not in this repository: session, sync and events.
using Microsoft.AspNetCore.Mvc;

namespace TorneosCoreStandIn;

/// <summary>
/// /session, /sync and /events. The sign-in, licence and portal services are not rebuilt: login
/// and activation always refuse, and publishing always ends offline.
/// </summary>
public static class SessionApi
{
    public static void Map(RouteGroupBuilder v1)
    {
        v1.MapGet("/session", (Store store) =>
        {
            lock (store.Gate) return Results.Ok(Wire.Session(store.State));
        });

        v1.MapPost("/session/login", IResult () =>
            throw new CoreError(401, "INVALID_CREDENTIALS", "El correo o la contraseña no son correctos."));

        v1.MapPost("/session/activate", (Store store) =>
        {
            lock (store.Gate)
            {
                throw store.State.Session.User is null
                    ? new CoreError(401, "NOT_SIGNED_IN", "Inicia sesión antes de activar este equipo.")
                    : new CoreError(404, "LICENSE_NOT_FOUND", "No existe una licencia con esa key.");
            }
        });

        // Forgets who is signed in and this device's activation; tournaments and pending changes stay.
        v1.MapPost("/session/logout", (Store store, EventHub events) =>
        {
            lock (store.Gate)
            {
                store.State.Session = new SessionRec();
                store.Save();
            }
            events.Publish("session.changed", new { });
            return Results.NoContent();
        });

        v1.MapGet("/sync/status", (Store store, [FromQuery(Name = "tournament_id")] Guid? tournamentId) =>
        {
            lock (store.Gate) return Results.Ok(Wire.Sync(store.State, tournamentId));
        });

        // Publishing needs the portal: the attempt fails, offline_since is set once and the changes wait.
        v1.MapPost("/sync/now", (Store store, EventHub events) =>
        {
            object status;
            lock (store.Gate)
            {
                var sync = store.State.Sync;
                sync.OfflineSince ??= DateTimeOffset.Now;
                sync.LastError = new ErrorRec("OFFLINE", "No hay conexión con el portal: los cambios quedan por publicar.");
                store.Save();
                status = Wire.Sync(store.State, null);
            }
            events.Publish("sync.status", status);
            return Results.Ok(status);
        });

        v1.MapGet("/events", EventHub.Stream);
    }
}
