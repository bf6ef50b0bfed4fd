// Stands in for the real core (torneos-core), which is not in this repository: the player catalog and a category's registrations.
using System.Globalization;
using System.Text;

namespace TorneosCoreStandIn;

/// <summary>/catalog/players, /categories/{id}/registrations (list, preview, enrol) and /registrations/{id}.</summary>
public static class RegistrationApi
{
    public sealed record PlayerInput(Guid? TournamentId, string? Name, int? RankingPoints);

    public sealed record EnrolInput(List<Guid>? UserIds, bool? ConfirmLate);

    public sealed record ReviewInput(string? Status);

    public static void Map(RouteGroupBuilder v1)
    {
        // Name or club holding q, ignoring case and accents.
        v1.MapGet("/catalog/players", (Store store, string? q, int? limit) =>
        {
            var key = Fold(q ?? "");
            lock (store.Gate)
            {
                return Results.Ok(new
                {
                    Players = store.State.Players
                        .Where(p => Fold(p.Name).Contains(key) || Fold(p.ClubName ?? "").Contains(key))
                        .OrderBy(p => p.Name, StringComparer.CurrentCulture).Take(limit ?? 50).ToList(),
                });
            }
        });

        v1.MapPost("/catalog/players", (Store store, PlayerInput input) =>
        {
            if (string.IsNullOrWhiteSpace(input.Name))
            {
                throw new CoreError(422, "NAME_REQUIRED", "La ficha necesita un nombre.");
            }
            lock (store.Gate)
            {
                var p = new PlayerRec { Name = input.Name.Trim(), RankingPoints = input.RankingPoints ?? 0, TournamentId = input.TournamentId };
                store.State.Players.Add(p);
                store.Commit(input.TournamentId, p.Id);
                return Results.Created($"/v1/catalog/players/{p.Id}", p);
            }
        });

        v1.MapGet("/categories/{id:guid}/registrations", (Store store, Guid id) =>
        {
            lock (store.Gate)
            {
                store.State.Categories.Get(id, "la categoría");
                return Results.Ok(Wire.Registrations(store.State, id));
            }
        });

        v1.MapGet("/categories/{id:guid}/registrations/preview", (Store store, Guid id) =>
        {
            lock (store.Gate)
            {
                var (blocked, warnings) = Preview(store.State, store.State.Categories.Get(id, "la categoría"), 1);
                return Results.Ok(new { Blocked = blocked, Late = warnings.Count > 0, Warnings = warnings });
            }
        });

        // Enrols catalog players as approved; a late enrolment must be confirmed.
        v1.MapPost("/categories/{id:guid}/registrations", (Store store, Guid id, EnrolInput input) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var c = s.Categories.Get(id, "la categoría");
                var players = (input.UserIds ?? []).Distinct().Select(p => s.Players.Get(p, "el jugador")).ToList();
                if (players.Count == 0)
                {
                    throw new CoreError(422, "NO_PLAYERS", "Elige al menos un jugador.");
                }
                var fresh = players.Where(p => !s.Registrations.Any(r => r.CategoryId == id && r.PlayerId == p.Id && r.Status == "approved")).ToList();
                var (blocked, warnings) = Preview(s, c, fresh.Count);
                if (blocked is not null)
                {
                    throw new CoreError(409, blocked.Code, blocked.Msg);
                }
                if (warnings.Count > 0 && input.ConfirmLate != true)
                {
                    throw new CoreError(409, "LATE_NOT_CONFIRMED", "La categoría ya está en juego: confirma la inscripción tardía.");
                }
                var now = DateTimeOffset.Now;
                foreach (var p in fresh)
                {
                    var r = s.Registrations.Find(r => r.CategoryId == id && r.PlayerId == p.Id);
                    if (r is null)
                    {
                        s.Registrations.Add(r = new RegistrationRec { CategoryId = id, PlayerId = p.Id, RequestedAt = now });
                    }
                    r.Status = "approved";
                    r.ReviewedAt = now;
                }
                store.Commit(c.TournamentId);
                return Results.Ok(Wire.Registrations(s, id));
            }
        });

        // Approves or rejects a pending registration.
        v1.MapPatch("/registrations/{id:guid}", (Store store, Guid id, ReviewInput input) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var r = s.Registrations.Get(id, "la inscripción");
                if (input.Status is not ("approved" or "rejected"))
                {
                    throw new CoreError(422, "INVALID_STATUS", "El estado debe ser approved o rejected.");
                }
                if (r.Status != "pending")
                {
                    throw new CoreError(409, "NOT_PENDING", "Esa inscripción ya fue revisada.");
                }
                var c = s.Categories.Get(r.CategoryId, "la categoría");
                if (input.Status == "approved" && Preview(s, c, 1).Blocked is { } blocked)
                {
                    throw new CoreError(409, blocked.Code, blocked.Msg);
                }
                r.Status = input.Status;
                r.ReviewedAt = DateTimeOffset.Now;
                store.Commit(c.TournamentId, r.Id);
                return Results.Ok(Wire.Registration(s, r));
            }
        });

        v1.MapDelete("/registrations/{id:guid}", (Store store, Guid id) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var r = s.Registrations.Get(id, "la inscripción");
                s.Registrations.Remove(r);
                store.Commit(s.Categories.Get(r.CategoryId, "la categoría").TournamentId, r.Id);
                return Results.NoContent();
            }
        });
    }

    /// <summary>
    /// Whether <paramref name="adding"/> more players can go in: blocked when the category is closed
    /// or would pass its size; late (warnings) once its groups or bracket exist.
    /// </summary>
    private static (ErrorRec? Blocked, List<ErrorRec> Warnings) Preview(CoreState s, CategoryRec c, int adding)
    {
        var approved = s.Registrations.Count(r => r.CategoryId == c.Id && r.Status == "approved");
        var blocked = c.ClosedAt is not null ? new ErrorRec("CATEGORY_CLOSED", "La categoría está cerrada.")
            : approved + adding > c.MaxPlayers ? new ErrorRec("CATEGORY_FULL", $"La categoría tiene el cupo lleno ({approved} de {c.MaxPlayers}).")
            : null;
        var warnings = new List<ErrorRec>();
        if (s.Groups.Any(g => g.CategoryId == c.Id) || s.Matches.Any(m => m.CategoryId == c.Id && m.GroupId is not null))
        {
            warnings.Add(new("GROUPS_DRAWN", "Los grupos ya están sorteados: el jugador no queda en ninguno hasta volver a sortear."));
        }
        if (s.Matches.Any(m => m.CategoryId == c.Id && m.GroupId is null))
        {
            warnings.Add(new("BRACKET_DRAWN", "La llave ya está armada: el jugador no entra en ella hasta regenerarla."));
        }
        return (blocked, warnings);
    }

    /// <summary>Lower case without accents: "Peñalolén" and "penalolen" match.</summary>
    private static string Fold(string text) => string.Concat(text.Normalize(NormalizationForm.FormD)
        .Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)).ToLowerInvariant();
}
