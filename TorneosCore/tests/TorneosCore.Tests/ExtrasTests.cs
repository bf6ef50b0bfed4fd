/*
 * End-to-end tests of the generated API client against a core started through CoreHarness over a
 * seeded torneos.json. They cover printing, export, conflict resolution, category ordering,
 * patching and deletion. The private Club class holds fresh ids and builds the seed state. That
 * state can include registrations, a played group, a pending final and a conflict, so each test
 * checks the core's answers against known names and counts. Refused calls are read as codes
 * through CoreHarness.CodeOf.
 */
using System.Text.Json.Nodes;
using TorneosCore.Api.Categories.Item.Registrations;
using TorneosCore.Api.Conflicts.Item;
using TorneosCore.Api.Models;
using TorneosCore.Api.Tournaments.Item.Categories.Order;
using TorneosCore.Api.Tournaments.Item.Export;

namespace TorneosCore.Tests;

public class ExtrasTests
{
    [Fact]
    public async Task Each_print_kind_names_the_players_and_an_unknown_kind_fails()
    {
        var club = new Club();
        using var h = await CoreHarness.StartAsync(state: club.State(played: true));
        // Prints one kind for the seeded category, with an optional round. The returned stream is
        // read to a string so player names can be searched. A refused kind comes back as an
        // exception that CodeOf reads.
        async Task<string> Print(string kind, int? round = null)
        {
            using var stream = await h.Api.Print[kind].GetAsync(q =>
            {
                q.QueryParameters.CategoryId = club.Category;
                q.QueryParameters.Round = round;
            });
            return await new StreamReader(stream!).ReadToEndAsync();
        }

        // Round 2 holds only the pending group match between the top and low players, so the
        // middle player must not appear on that sheet.
        var sheet = await Print("round-sheet", 2);
        Assert.Contains("Diego Muñoz", sheet);
        Assert.Contains("Carla Soto", sheet);
        Assert.DoesNotContain("Inés Parra", sheet);
        var groups = await Print("groups");
        Assert.Contains("Grupo A", groups);
        Assert.Contains("Inés Parra", groups);
        // 3-1 is the played round-1 group match, counted in sets won from the seeded set scores.
        Assert.Contains("3-1", groups);
        var bracket = await Print("bracket");
        Assert.Contains("Final", bracket);
        Assert.Contains("Diego Muñoz", bracket);
        Assert.Equal("NOT_FOUND", await CoreHarness.CodeOf(() => Print("diploma")));
    }

    [Fact]
    public async Task Export_writes_the_tournament_with_its_players_and_matches()
    {
        var club = new Club();
        using var h = await CoreHarness.StartAsync(state: club.State(played: true));
        // The file is written inside DataDir, so the harness's Dispose deletes it along with the
        // folder.
        var path = Path.Combine(h.DataDir, "otoño.tdmtorneo");
        await h.Api.Tournaments[club.Tournament].Export.PostAsync(new ExportPostRequestBody { Path = path });

        var file = JsonNode.Parse(File.ReadAllText(path))!;
        Assert.Equal("Abierto de Otoño", (string?)file["tournament"]!["name"]);
        // The export must include both categories, all three players and all three seeded matches,
        // the final among them.
        Assert.Equal(["Todo Competidor", "Sub-13"], file["categories"]!.AsArray().Select(c => (string?)c!["name"]));
        Assert.Equal(3, file["players"]!.AsArray().Count);
        Assert.Equal(3, file["matches"]!.AsArray().Count);
    }

    [Fact]
    public async Task A_kept_conflict_puts_the_server_values_on_the_record()
    {
        var club = new Club();
        using var h = await CoreHarness.StartAsync(state: club.State(conflict: club.Conflict()));
        // The seeded conflict has one item, labelled Cupo. While it is open, the sync status
        // counts it.
        var conflicts = (await h.Api.Conflicts.GetAsync(q => q.QueryParameters.TournamentId = club.Tournament))!.Conflicts!;
        Assert.Equal("Cupo", conflicts.Single().Items!.Single().Label);
        Assert.Equal(1, (await h.Api.Sync.Status.GetAsync(q => q.QueryParameters.TournamentId = club.Tournament))!.OpenConflicts);

        // Keep writes the server value, max_players 12, onto the category and leaves its name as
        // it was. Afterwards no conflict is open and no operation is pending.
        await h.Api.Conflicts[conflicts[0].Id!.Value].PostAsync(new WithConflict_PostRequestBody { Decision = WithConflict_PostRequestBody_decision.Keep });
        var category = await h.Api.Categories[club.Category].GetAsync();
        Assert.Equal(12, category!.MaxPlayers);
        Assert.Equal("Todo Competidor", category.Name);
        var sync = await h.Api.Sync.Status.GetAsync(q => q.QueryParameters.TournamentId = club.Tournament);
        Assert.Equal((0, 0), (sync!.OpenConflicts, sync.PendingOps));
        Assert.Empty((await h.Api.Conflicts.GetAsync(q => q.QueryParameters.TournamentId = club.Tournament))!.Conflicts!);
    }

    [Fact]
    public async Task A_discarded_conflict_keeps_the_local_record_to_publish()
    {
        var club = new Club();
        var conflict = club.Conflict();
        using var h = await CoreHarness.StartAsync(state: club.State(conflict: conflict));

        // Discard keeps the local 8 and leaves one pending operation, so the local record is still
        // published.
        await h.Api.Conflicts[conflict.id].PostAsync(new WithConflict_PostRequestBody { Decision = WithConflict_PostRequestBody_decision.Discard });
        Assert.Equal(8, (await h.Api.Categories[club.Category].GetAsync())!.MaxPlayers);
        var sync = await h.Api.Sync.Status.GetAsync(q => q.QueryParameters.TournamentId = club.Tournament);
        Assert.Equal((0, 1), (sync!.OpenConflicts, sync.PendingOps));
    }

    [Fact]
    public async Task Ordering_categories_sets_their_ordinals()
    {
        var club = new Club();
        using var h = await CoreHarness.StartAsync(state: club.State());
        // The order of the ids in the request sets the ordinals, counted from 1, which reverses
        // the seeded order.
        await h.Api.Tournaments[club.Tournament].Categories.Order.PutAsync(new OrderPutRequestBody { CategoryIds = [club.Junior, club.Category] });
        var categories = (await h.Api.Tournaments[club.Tournament].GetAsync())!.Categories!;
        Assert.Equal([("Sub-13", 1), ("Todo Competidor", 2)], categories.Select(c => (c.Name, c.Ordinal ?? 0)));
    }

    [Fact]
    public async Task Patching_a_category_changes_only_the_fields_sent()
    {
        var club = new Club();
        using var h = await CoreHarness.StartAsync(state: club.State());
        // Only MaxPlayers is sent, so the name stays as seeded, both in the response and on a
        // fresh read.
        var patched = await h.Api.Categories[club.Category].PatchAsync(new CategoryInput { MaxPlayers = 24 });
        Assert.Equal((24, "Todo Competidor"), (patched!.MaxPlayers, patched.Name));
        Assert.Equal(24, (await h.Api.Categories[club.Category].GetAsync())!.MaxPlayers);
    }

    [Fact]
    public async Task A_category_is_deleted_only_while_nobody_is_enrolled()
    {
        var club = new Club();
        using var h = await CoreHarness.StartAsync(state: club.State());
        // After one player is enrolled, the junior category refuses deletion. The main category
        // has no registrations in the unplayed state, so it is deleted and then reads as
        // NOT_FOUND.
        await h.Api.Categories[club.Junior].Registrations.PostAsync(new RegistrationsPostRequestBody { UserIds = [club.Low] });
        Assert.Equal("CATEGORY_IN_USE", await CoreHarness.CodeOf(() => h.Api.Categories[club.Junior].DeleteAsync()));

        await h.Api.Categories[club.Category].DeleteAsync();
        Assert.Equal("NOT_FOUND", await CoreHarness.CodeOf(() => h.Api.Categories[club.Category].GetAsync()));
    }

    /// <summary>A tournament with two categories and three players; the first category may hold a played group and a final.</summary>
    private sealed class Club
    {
        /// <summary>
        /// Each Club gets new Guids. Top, Mid and Low name the players by their seeded ranking
        /// points of 1800, 1500 and 1200.
        /// </summary>
        public readonly Guid Tournament = Guid.NewGuid(), Category = Guid.NewGuid(), Junior = Guid.NewGuid(), Group = Guid.NewGuid(),
            Top = Guid.NewGuid(), Mid = Guid.NewGuid(), Low = Guid.NewGuid();

        /// <summary>
        /// Property names are already snake_case, so serializing writes them as torneos.json
        /// fields. With played set, all three players are approved in the main category and placed
        /// in one group. That group holds a finished match (sets 11-7, 9-11, 11-5 and 11-8, so 3-1)
        /// and a pending round-2 match on table 2. A pending final outside any group is added too.
        /// Without played, those lists are empty.
        /// </summary>
        public object State(bool played = false, ConflictSeed? conflict = null) => new
        {
            tournaments = new[] { new { id = Tournament, name = "Abierto de Otoño", status = "registration" } },
            categories = new[]
            {
                new { id = Category, tournament_id = Tournament, name = "Todo Competidor", max_players = 8, ordinal = 1 },
                new { id = Junior, tournament_id = Tournament, name = "Sub-13", max_players = 8, ordinal = 2 },
            },
            players = new[]
            {
                new { id = Low, name = "Carla Soto", ranking_points = 1200 },
                new { id = Top, name = "Diego Muñoz", ranking_points = 1800 },
                new { id = Mid, name = "Inés Parra", ranking_points = 1500 },
            },
            registrations = played ? new[] { Top, Mid, Low }.Select(p => new { category_id = Category, player_id = p, status = "approved" }).ToArray() : [],
            groups = played ? new[] { new { id = Group, category_id = Category, name = "Grupo A", members = new[] { Top, Mid, Low } } } : [],
            matches = played
                ? new object[]
                {
                    new { category_id = Category, group_id = (Guid?)Group, round = 1, status = "approved", p1_id = Top, p2_id = Mid, p1_score = 3, p2_score = 1, winner_id = (Guid?)Top, table_no = 1,
                        sets = new[] { new { p1 = 11, p2 = 7 }, new { p1 = 9, p2 = 11 }, new { p1 = 11, p2 = 5 }, new { p1 = 11, p2 = 8 } } },
                    new { category_id = Category, group_id = (Guid?)Group, round = 2, status = "pending", p1_id = Top, p2_id = Low, table_no = 2 },
                    new { category_id = Category, round = 1, label = "Final", status = "pending", p1_id = Top, p2_id = Mid },
                }
                : [],
            conflicts = conflict is null ? [] : new[] { conflict },
        };

        /// <summary>The portal raised the first category's size to 12 while this device kept 8.</summary>
        public ConflictSeed Conflict() => new(Guid.NewGuid(), Tournament, "Panel web",
            [new("categories", "Cupo", Category, new JsonObject { ["max_players"] = 8 }, new JsonObject { ["max_players"] = 12 })]);
    }

    /// <summary>
    /// Lowercase snake_case member names make the serialized conflict match the fields of a stored
    /// conflict.
    /// </summary>
    private sealed record ConflictSeed(Guid id, Guid tournament_id, string origin_label, ConflictItemSeed[] items);

    /// <summary>
    /// local and server hold only the fields in dispute, which for Club.Conflict is max_players 8
    /// against 12.
    /// </summary>
    private sealed record ConflictItemSeed(string table, string label, Guid record_id, JsonObject local, JsonObject server);
}
