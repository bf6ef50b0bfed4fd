// Stands in for the real core (torneos-core), which is not in this repository: the JSON it answers, built from the state.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TorneosCoreStandIn;

/// <summary>
/// The response shapes of core-api.md, built from the state while holding Store.Gate, as JSON
/// snapshots (so nothing is read from the state once the lock is left). Anonymous objects here
/// are written snake_case, so PendingOps goes out as pending_ops.
/// </summary>
public static class Wire
{
    public static bool CanCreateTournaments(CoreState s) =>
        s.Session is { User: not null, Device: not null, License.Status: "active" };

    /// <summary>Session: online is false, since no portal answers here.</summary>
    public static JsonObject Session(CoreState s) => Node(new
    {
        s.Session.User,
        s.Session.Device,
        s.Session.License,
        Online = false,
        CanCreateTournaments = CanCreateTournaments(s),
    });

    /// <summary>SyncStatus of one tournament, or of all with null: synced when nothing waits, offline once a publish failed.</summary>
    public static JsonObject Sync(CoreState s, Guid? tournamentId)
    {
        var ops = s.PendingOps.Count(o => tournamentId is null || o.TournamentId == tournamentId);
        return Node(new
        {
            State = ops == 0 ? "synced" : s.Sync.OfflineSince is null ? "pending" : "offline",
            PendingOps = ops,
            OpenConflicts = s.Conflicts.Count(c => tournamentId is null || c.TournamentId == tournamentId),
            s.Sync.LastPushAt,
            s.Sync.LastPullAt,
            s.Sync.OfflineSince,
            s.Sync.LastError,
        });
    }

    public static JsonObject Summary(CoreState s, TournamentRec t) =>
        Node(new { t.Id, t.Name, t.Date, t.Status, Sync = Sync(s, t.Id) });

    /// <summary>Tournament: its fields, its categories by ordinal, its sync status.</summary>
    public static JsonObject Tournament(CoreState s, TournamentRec t)
    {
        var o = Node(t);
        o["categories"] = new JsonArray([.. s.Categories.Where(c => c.TournamentId == t.Id).OrderBy(c => c.Ordinal).Select(c => Category(s, c))]);
        o["sync"] = Sync(s, t.Id);
        return o;
    }

    /// <summary>
    /// Category: the CategoryInput fields with id, tournament_id, ordinal, closed_at and plan, plus
    /// state, counts and next_step worked out here from registrations, groups, matches and closed_at.
    /// </summary>
    public static JsonObject Category(CoreState s, CategoryRec c)
    {
        var t = s.Tournaments.Find(x => x.Id == c.TournamentId);
        var approved = s.Registrations.Count(r => r.CategoryId == c.Id && r.Status == "approved");
        // A bye (a first-round bracket match with one player) is no match to play.
        var matches = s.Matches.Where(m => m.CategoryId == c.Id && m.P2Source != "bye").ToList();
        var group = matches.Where(m => m.GroupId is not null).ToList();
        var bracket = matches.Where(m => m.GroupId is null).ToList();
        var groupPlayed = group.Count(m => m.Status == "approved");
        var bracketPlayed = bracket.Count(m => m.Status == "approved");
        var hasGroups = s.Groups.Any(g => g.CategoryId == c.Id);
        var now = DateTimeOffset.Now;

        var state = c.ClosedAt is not null ? "finished"
            : matches.Count > 0 ? (matches.Any(m => m.Status != "pending") ? "groups_in_progress" : "groups_ready")
            : approved >= c.MaxPlayers ? "signup_full"
            : t?.Status == "draft" ? "draft"
            : t?.RegistrationOpensAt > now ? "signup_upcoming"
            : t?.RegistrationClosesAt < now ? "signup_closed"
            : "signup_open";

        var fewPlayers = approved < 2 ? "Se necesitan al menos 2 inscritos aprobados." : null;
        (string? Key, string Label, string? BlockedReason) next =
            c.ClosedAt is not null ? (null, "Categoría cerrada", null)
            : c.Format != "bracket_only" && !hasGroups ? ("groups", "Generar los grupos", fewPlayers)
            : c.Format == "groups_only" ? (groupPlayed < group.Count ? ("results", "Cargar los resultados de grupos", null) : ("close", "Cerrar la categoría", null))
            : bracket.Count == 0 ? ("bracket", "Generar la llave", c.Format == "bracket_only" ? fewPlayers
                : groupPlayed < group.Count ? $"Faltan {group.Count - groupPlayed} partidos de grupo." : null)
            : bracketPlayed < bracket.Count ? ("results", "Cargar los resultados de la llave", null)
            : ("close", "Cerrar la categoría", null);

        var o = Node(c);
        o["state"] = state;
        o["counts"] = Node(new
        {
            Approved = approved,
            Pending = s.Registrations.Count(r => r.CategoryId == c.Id && r.Status == "pending"),
            GroupMatchesPlayed = groupPlayed,
            GroupMatchesTotal = group.Count,
            BracketMatchesPlayed = bracketPlayed,
            BracketMatchesTotal = bracket.Count,
        });
        o["next_step"] = Node(new { next.Key, next.Label, next.BlockedReason });
        return o;
    }

    /// <summary>Match, its players as Slot {player {id,name}, seed, source, source_label}.</summary>
    public static JsonObject Match(CoreState s, MatchRec m) => Node(new
    {
        m.Id,
        m.CategoryId,
        CategoryName = s.Categories.Find(c => c.Id == m.CategoryId)?.Name,
        m.Label,
        m.Round,
        m.BestOf,
        m.Status,
        P1 = new { Player = PlayerRef(s, m.P1Id), Seed = m.P1Seed, Source = m.P1Source, SourceLabel = m.P1SourceLabel },
        P2 = new { Player = PlayerRef(s, m.P2Id), Seed = m.P2Seed, Source = m.P2Source, SourceLabel = m.P2SourceLabel },
        m.P1Score,
        m.P2Score,
        m.Sets,
        m.WinnerId,
        m.TableNo,
        m.ScheduledAt,
        PendingSync = s.PendingOps.Any(o => o.RecordId == m.Id),
    });

    /// <summary>PlayerRef {id, name}, or null for an empty slot.</summary>
    public static object? PlayerRef(CoreState s, Guid? id) =>
        s.Players.Find(p => p.Id == id) is { } p ? new { p.Id, p.Name } : null;

    /// <summary>A category's registrations: approved by seed (1..n by ranking), then pending, then rejected.</summary>
    public static JsonObject Registrations(CoreState s, Guid categoryId)
    {
        var seeded = s.Seeded(categoryId);
        int? Seed(RegistrationRec r) => r.Status == "approved" ? seeded.FindIndex(p => p.Id == r.PlayerId) + 1 : null;
        var list = s.Registrations.Where(r => r.CategoryId == categoryId)
            .OrderBy(r => r.Status == "approved" ? 0 : r.Status == "pending" ? 1 : 2).ThenBy(Seed).ThenBy(r => r.RequestedAt)
            .Select(r => Registration(s, r, Seed(r)));
        return new JsonObject { ["registrations"] = new JsonArray([.. list]) };
    }

    /// <summary>Registration with its player card; the seed counts among the approved, by ranking.</summary>
    public static JsonObject Registration(CoreState s, RegistrationRec r) =>
        Registration(s, r, r.Status == "approved" ? s.Seeded(r.CategoryId).FindIndex(p => p.Id == r.PlayerId) + 1 : null);

    private static JsonObject Registration(CoreState s, RegistrationRec r, int? seed) => Node(new
    {
        r.Id,
        r.CategoryId,
        Player = s.Players.Find(p => p.Id == r.PlayerId),
        r.Status,
        r.RequestedAt,
        r.ReviewedAt,
        Seed = seed,
    });

    private static JsonObject Node(object value) => JsonSerializer.SerializeToNode(value, Store.Json)!.AsObject();
}
