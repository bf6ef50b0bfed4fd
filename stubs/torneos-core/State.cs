// Stands in for the real core (torneos-core), which is not in this repository: its whole state, kept in DATA/torneos.json.
using System.Text.Json;
using System.Text.Json.Nodes;
using TorneosCore.Domain;

namespace TorneosCoreStandIn;

/// <summary>
/// Everything the core knows, as plain classes written snake_case to torneos.json. Every list
/// defaults to empty, so a file holding only {"session":{…}} is a whole state.
/// </summary>
public sealed class CoreState
{
    public SessionRec Session { get; set; } = new();
    public List<TournamentRec> Tournaments { get; set; } = [];
    public List<CategoryRec> Categories { get; set; } = [];
    public List<PlayerRec> Players { get; set; } = [];
    public List<RegistrationRec> Registrations { get; set; } = [];
    public List<GroupRec> Groups { get; set; } = [];
    public List<MatchRec> Matches { get; set; } = [];
    public List<ConflictRec> Conflicts { get; set; } = [];
    /// <summary>Local writes not yet published, one per write.</summary>
    public List<PendingOp> PendingOps { get; set; } = [];
    public SyncRec Sync { get; set; } = new();

    /// <summary>A category's approved players in seed order (ranking points, highest first): seed = index + 1.</summary>
    public List<PlayerRec> Seeded(Guid categoryId) =>
        [.. Registrations.Where(r => r.CategoryId == categoryId && r.Status == "approved")
            .Select(r => Players.Get(r.PlayerId, "el jugador"))
            .OrderByDescending(p => p.RankingPoints).ThenBy(p => p.Name, StringComparer.CurrentCulture)];
}

/// <summary>Anything kept by id.</summary>
public abstract class Rec
{
    public Guid Id { get; set; } = Guid.NewGuid();
}

public sealed class SessionRec
{
    public UserRec? User { get; set; }
    public DeviceRec? Device { get; set; }
    public LicenseRec? License { get; set; }
}

public sealed class UserRec : Rec
{
    public string? Name { get; set; }
    public string Role { get; set; } = "admin";
}

public sealed class DeviceRec : Rec
{
    public string? Name { get; set; }
}

public sealed class LicenseRec
{
    public string? Label { get; set; }
    /// <summary>active, suspended or revoked.</summary>
    public string Status { get; set; } = "active";
    public string? KeyLast4 { get; set; }
}

public sealed class TournamentRec : Rec
{
    public string Name { get; set; } = "";
    public DateOnly? Date { get; set; }
    public DateOnly? EndDate { get; set; }
    public string? StartTime { get; set; }
    /// <summary>draft, registration, in_progress, finished or archived.</summary>
    public string Status { get; set; } = "draft";
    public string? VenueName { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? MapsUrl { get; set; }
    public string? Description { get; set; }
    public string? RulesMd { get; set; }
    public string? ContactEmail { get; set; }
    public string? ContactPhone { get; set; }
    public int? EntryFeeClp { get; set; }
    public DateTimeOffset? RegistrationOpensAt { get; set; }
    public DateTimeOffset? RegistrationClosesAt { get; set; }
    public string? PublicUrl { get; set; }
    public string? Slug { get; set; }
}

/// <summary>CategoryInput's fields, as the client sends them (a request body reads straight into it), plus what the core keeps.</summary>
public sealed class CategoryRec : Rec
{
    public string Name { get; set; } = "";
    public int MaxPlayers { get; set; } = 16;
    public int GroupSize { get; set; } = 4;
    /// <summary>groups_and_bracket, bracket_only or groups_only.</summary>
    public string Format { get; set; } = "groups_and_bracket";
    public int BestOfGroups { get; set; } = 5;
    public int BestOfBracket { get; set; } = 5;
    public int QualifiersPerGroup { get; set; } = 2;
    public int? BracketSize { get; set; }
    public bool ThirdPlace { get; set; } = true;
    public bool SelfRegistration { get; set; }
    public bool RequiresApproval { get; set; } = true;
    public Guid TournamentId { get; set; }
    public int Ordinal { get; set; }
    public DateTimeOffset? ClosedAt { get; set; }
    /// <summary>CategoryDraft.PlanSentence of the fields above; <see cref="RefreshPlan"/> after they change.</summary>
    public string? Plan { get; set; }

    public void RefreshPlan() => Plan = new CategoryDraft(Name, MaxPlayers, GroupSize,
        Format switch
        {
            "bracket_only" => CategoryFormat.BracketOnly,
            "groups_only" => CategoryFormat.GroupsOnly,
            _ => CategoryFormat.GroupsAndBracket,
        },
        BestOfGroups, BestOfBracket, QualifiersPerGroup, BracketSize, ThirdPlace).PlanSentence;
}

/// <summary>A catalog card.</summary>
public sealed class PlayerRec : Rec
{
    public string Name { get; set; } = "";
    public string? ClubName { get; set; }
    public int RankingPoints { get; set; }
    /// <summary>The tournament the card was created from, if any.</summary>
    public Guid? TournamentId { get; set; }
}

public sealed class RegistrationRec : Rec
{
    public Guid CategoryId { get; set; }
    public Guid PlayerId { get; set; }
    /// <summary>pending, approved or rejected.</summary>
    public string Status { get; set; } = "pending";
    public DateTimeOffset? RequestedAt { get; set; }
    public DateTimeOffset? ReviewedAt { get; set; }
}

public sealed class GroupRec : Rec
{
    public Guid CategoryId { get; set; }
    public string Name { get; set; } = "";
    /// <summary>Player ids, in seeding order.</summary>
    public List<Guid> Members { get; set; } = [];
}

/// <summary>
/// A group match (GroupId set) or a bracket match (GroupId null, Round and Position place it).
/// Flat p1_*/p2_* fields, so a conflict's server values map onto it key by key.
/// </summary>
public sealed class MatchRec : Rec
{
    public Guid CategoryId { get; set; }
    public Guid? GroupId { get; set; }
    public int Round { get; set; }
    /// <summary>Place in its bracket round, from 0; the third-place match follows the final's.</summary>
    public int Position { get; set; }
    public string? Label { get; set; }
    public int BestOf { get; set; } = 5;
    /// <summary>pending, draft or approved.</summary>
    public string Status { get; set; } = "pending";
    public Guid? P1Id { get; set; }
    public Guid? P2Id { get; set; }
    /// <summary>seed, group, winner, loser or bye.</summary>
    public string? P1Source { get; set; }
    public string? P2Source { get; set; }
    public string? P1SourceLabel { get; set; }
    public string? P2SourceLabel { get; set; }
    public int? P1Seed { get; set; }
    public int? P2Seed { get; set; }
    public List<SetRec> Sets { get; set; } = [];
    public int? P1Score { get; set; }
    public int? P2Score { get; set; }
    public Guid? WinnerId { get; set; }
    public int? TableNo { get; set; }
    public DateTimeOffset? ScheduledAt { get; set; }
    public DateTimeOffset? PlayedAt { get; set; }
    /// <summary>Where the winner goes on: that match and its slot (1 or 2).</summary>
    public Guid? WinnerToMatchId { get; set; }
    public int? WinnerToSlot { get; set; }
    /// <summary>Where the loser goes on (a semifinal's loser to the third-place match).</summary>
    public Guid? LoserToMatchId { get; set; }
    public int? LoserToSlot { get; set; }
}

public sealed class SetRec
{
    public int P1 { get; set; }
    public int P2 { get; set; }
}

/// <summary>A change made on the portal that clashes with a local one.</summary>
public sealed class ConflictRec : Rec
{
    public Guid TournamentId { get; set; }
    public string? OriginLabel { get; set; }
    public DateTimeOffset DetectedAt { get; set; } = DateTimeOffset.Now;
    public List<ConflictItemRec> Items { get; set; } = [];
}

public sealed class ConflictItemRec
{
    /// <summary>The state list the record lives in: tournaments, categories, players, registrations, groups or matches.</summary>
    public string Table { get; set; } = "";
    public string? Label { get; set; }
    public Guid RecordId { get; set; }
    public JsonObject? Local { get; set; }
    public JsonObject? Server { get; set; }
}

public sealed class PendingOp
{
    /// <summary>Null for a catalog card created outside any tournament.</summary>
    public Guid? TournamentId { get; set; }
    public Guid? RecordId { get; set; }
    public DateTimeOffset At { get; set; }
}

public sealed class SyncRec
{
    public DateTimeOffset? LastPushAt { get; set; }
    public DateTimeOffset? LastPullAt { get; set; }
    public DateTimeOffset? OfflineSince { get; set; }
    public ErrorRec? LastError { get; set; }
}

public sealed record ErrorRec(string Code, string Msg);

/// <summary>A failure answered as {"code","msg"} with its status (Program.cs turns it into the response).</summary>
public sealed class CoreError(int status, string code, string msg) : Exception(msg)
{
    public int Status { get; } = status;
    public string Code { get; } = code;
}

public static class Lookup
{
    /// <summary>The record with that id, or a 404 NOT_FOUND naming <paramref name="what"/>.</summary>
    public static T Get<T>(this List<T> list, Guid id, string what) where T : Rec =>
        list.Find(x => x.Id == id)
        ?? throw new CoreError(404, "NOT_FOUND", $"No existe {what}.");
}

/// <summary>
/// The state and its file. Callers hold <see cref="Gate"/> while they read or change
/// <see cref="State"/>, and call <see cref="Commit"/> after a change.
/// </summary>
public sealed class Store
{
    public static readonly JsonSerializerOptions Json = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower,
        WriteIndented = true,
        Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
    };

    private const int KeptBackups = 20;
    private readonly string file;
    private readonly string backups;
    private readonly EventHub events;

    public object Gate { get; } = new();
    public CoreState State { get; }

    /// <summary>Loads DATA/torneos.json, or starts empty and writes it; throws when the folder or file is unusable.</summary>
    public Store(string dataDir, EventHub events)
    {
        this.events = events;
        Directory.CreateDirectory(dataDir);
        file = Path.Combine(dataDir, "torneos.json");
        backups = Path.Combine(dataDir, "backups");
        State = File.Exists(file)
            ? JsonSerializer.Deserialize<CoreState>(File.ReadAllText(file), Json) ?? new CoreState()
            : new CoreState();
        Save();
    }

    /// <summary>
    /// After a write to a tournament's data: a pending op to publish, the file rewritten, and the
    /// events changed {"tournament_id"} and sync.status. Call it holding <see cref="Gate"/>.
    /// </summary>
    public void Commit(Guid? tournamentId, Guid? recordId = null)
    {
        lock (Gate)
        {
            State.PendingOps.Add(new PendingOp { TournamentId = tournamentId, RecordId = recordId, At = DateTimeOffset.Now });
            Save();
            events.Publish("changed", new { TournamentId = tournamentId });
            events.Publish("sync.status", Wire.Sync(State, null));
        }
    }

    /// <summary>Rewrites torneos.json whole (through a temporary file), with the day's backup first.</summary>
    public void Save()
    {
        lock (Gate)
        {
            var today = DateTime.Now.ToString("yyyyMMdd");
            if (File.Exists(file) && (!Directory.Exists(backups) || !Directory.EnumerateFiles(backups, today + "-*").Any()))
            {
                Backup("diaria");
            }
            var tmp = file + ".tmp";
            File.WriteAllText(tmp, JsonSerializer.Serialize(State, Json));
            File.Move(tmp, file, overwrite: true);
        }
    }

    /// <summary>Copies torneos.json into backups/ (before a big deletion: reset, re-draw, new bracket); the newest 20 stay.</summary>
    public void Backup(string reason)
    {
        lock (Gate)
        {
            Directory.CreateDirectory(backups);
            if (File.Exists(file))
            {
                File.Copy(file, Path.Combine(backups, $"{DateTime.Now:yyyyMMdd-HHmmss-fff}-{reason}.json"), overwrite: true);
            }
            foreach (var old in Directory.GetFiles(backups, "*.json").OrderDescending().Skip(KeptBackups))
            {
                File.Delete(old);
            }
        }
    }
}
