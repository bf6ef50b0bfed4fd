/*
 * Tests tournament creation, the player catalog search and registrations against a core started by
 * CoreHarness. The Club fixture seeds one tournament with one category, plus three players listed
 * out of rank order. Seeding therefore has to sort by ranking_points rather than by list or
 * request order. Its Registration helper builds registration rows that tests can seed and then
 * address by id.
 */
using Microsoft.Kiota.Abstractions;
using TorneosCore.Api.Catalog.Players;
using TorneosCore.Api.Categories.Item.Registrations;
using TorneosCore.Api.Models;
using TorneosCore.Api.Registrations.Item;
using TorneosCore.Domain;

namespace TorneosCore.Tests;

public class TournamentRegistrationTests
{
    [Fact]
    public async Task Creates_lists_and_gets_a_tournament_with_its_categories()
    {
        // Creating a tournament requires an activated device.
        using var h = await CoreHarness.StartAsync(activated: true);
        var created = await h.Api.Tournaments.PostAsync(new TournamentInput
        {
            Name = "Abierto de Primavera",
            Date = new Date(2025, 10, 4),
            Status = TournamentInput_status.Draft,
            Categories =
            [
                new CategoryInput { Name = "Damas", MaxPlayers = 16, GroupSize = 4, Format = CategoryInput_format.GROUPS_AND_BRACKET },
                new CategoryInput { Name = "Sub-13", MaxPlayers = 8, Format = CategoryInput_format.BRACKET_ONLY },
            ],
        });
        // Categories take ordinals 1 and 2 in the order they were sent.
        Assert.Equal([1, 2], created!.Categories!.Select(c => c.Ordinal ?? 0));
        // The core's plan text for the bracket-only category must match CategoryDraft.PlanSentence
        // for the same name, size and format.
        Assert.Equal(new CategoryDraft("Sub-13", 8, Format: CategoryFormat.BracketOnly).PlanSentence, created.Categories![1].Plan);

        Assert.Equal(created.Id, (await h.Api.Tournaments.GetAsync())!.Tournaments!.Single().Id);
        var got = await h.Api.Tournaments[created.Id!.Value].GetAsync();
        // The date comes back as an ISO yyyy-MM-dd string.
        Assert.Equal("2025-10-04", got!.Date.ToString());
        Assert.Equal(["Damas", "Sub-13"], got.Categories!.Select(c => c.Name ?? ""));
        // The new tournament counts as one operation waiting to publish.
        Assert.Equal(1, got.Sync!.PendingOps);
    }

    [Fact]
    public async Task Creating_a_tournament_is_refused_without_an_activated_device()
    {
        using var h = await CoreHarness.StartAsync();
        Assert.Equal("DEVICE_NOT_ACTIVATED", await CoreHarness.CodeOf(() =>
            h.Api.Tournaments.PostAsync(new TournamentInput { Name = "Abierto de Primavera" })));
    }

    [Fact]
    public async Task Player_cards_are_created_and_found_by_name_or_club_ignoring_case_and_accents()
    {
        using var h = await CoreHarness.StartAsync(state: new
        {
            players = new[] { new { id = Guid.NewGuid(), name = "Rosa Díaz", club_name = "Club Ñuñoa", ranking_points = 900 } },
        });
        // Creating a card needs no activation.
        var card = await h.Api.Catalog.Players.PostAsync(new PlayersPostRequestBody { Name = "José Peñalolén", RankingPoints = 1350 });
        Assert.Equal(1350, card!.RankingPoints);

        async Task<List<string>> Find(string q) =>
            [.. (await h.Api.Catalog.Players.GetAsync(r => r.QueryParameters.Q = q))!.Players!.Select(p => p.Name ?? "")];
        // The uppercase query without accents still finds the accented name, so matching ignores
        // both case and accents.
        Assert.Equal(["José Peñalolén"], await Find("PENALOLEN"));
        // Matches on the club name, with ñ folded to n.
        Assert.Equal(["Rosa Díaz"], await Find("nunoa"));
        // A query that matches nothing gives an empty list rather than an error.
        Assert.Empty(await Find("zzz"));
    }

    [Fact]
    public async Task Enrolled_players_are_seeded_by_ranking_until_the_category_is_full()
    {
        var club = new Club();
        // Capacity of two, so the two approved players fill the category.
        using var h = await CoreHarness.StartAsync(state: club.State(maxPlayers: 2));
        var category = h.Api.Categories[club.Category];
        // Not late while the category has no groups.
        Assert.False((await category.Registrations.Preview.GetAsync())!.Late);

        // Mid is sent before Top, yet seeds follow ranking points: Top 1800 gets seed 1 and Mid
        // 1500 gets seed 2.
        await category.Registrations.PostAsync(new RegistrationsPostRequestBody { UserIds = [club.Mid, club.Top] });
        var seeds = (await category.Registrations.GetAsync())!.Registrations!.Select(r => (r.Player!.Id, r.Seed));
        Assert.Equal([(club.Top, 1), (club.Mid, 2)], seeds);
        Assert.Equal(2, (await category.GetAsync())!.Counts!.Approved);

        // With the category full, the preview reports the block and the enrolment is refused with
        // the same code.
        Assert.Equal("CATEGORY_FULL", (await category.Registrations.Preview.GetAsync())!.Blocked!.Code);
        Assert.Equal("CATEGORY_FULL", await CoreHarness.CodeOf(() =>
            category.Registrations.PostAsync(new RegistrationsPostRequestBody { UserIds = [club.Low] })));
    }

    [Fact]
    public async Task A_late_enrolment_needs_confirming_once_groups_exist()
    {
        var club = new Club();
        // Existing groups make any new enrolment late.
        using var h = await CoreHarness.StartAsync(state: club.State(
            registrations: [club.Registration(club.Top, "approved"), club.Registration(club.Mid, "approved")],
            groups: [new { category_id = club.Category, name = "Grupo A", members = new[] { club.Top, club.Mid } }]));
        var category = h.Api.Categories[club.Category];
        var preview = await category.Registrations.Preview.GetAsync();
        Assert.True(preview!.Late);
        Assert.NotEmpty(preview.Warnings!);

        var body = new RegistrationsPostRequestBody { UserIds = [club.Low] };
        // The body is refused until ConfirmLate is set; the same body is then resent with the
        // flag.
        Assert.Equal("LATE_NOT_CONFIRMED", await CoreHarness.CodeOf(() => category.Registrations.PostAsync(body)));
        body.ConfirmLate = true;
        await category.Registrations.PostAsync(body);
        // Three approved, still within the default capacity of 8.
        Assert.Equal(3, (await category.GetAsync())!.Counts!.Approved);
    }

    [Fact]
    public async Task Pending_registrations_are_approved_rejected_and_removed()
    {
        var club = new Club();
        // Both start pending, so neither has a seed yet.
        var top = club.Registration(club.Top, "pending");
        var mid = club.Registration(club.Mid, "pending");
        using var h = await CoreHarness.StartAsync(state: club.State(registrations: [top, mid]));

        var approved = await h.Api.Registrations[top.id].PatchAsync(new WithRegistration_PatchRequestBody { Status = WithRegistration_PatchRequestBody_status.APPROVED });
        Assert.Equal(Registration_status.APPROVED, approved!.Status);
        // As the only approved player, Top gets seed 1.
        Assert.Equal(1, approved.Seed);
        var rejected = await h.Api.Registrations[mid.id].PatchAsync(new WithRegistration_PatchRequestBody { Status = WithRegistration_PatchRequestBody_status.REJECTED });
        Assert.Equal(Registration_status.REJECTED, rejected!.Status);

        // Deleting Top leaves only the rejected Mid registration in the list.
        await h.Api.Registrations[top.id].DeleteAsync();
        var left = (await h.Api.Categories[club.Category].Registrations.GetAsync())!.Registrations!;
        Assert.Equal(mid.id, left.Single().Id);
    }

    /// <summary>A tournament with one category and three catalog players, ranked Top, Mid, Low.</summary>
    private sealed class Club
    {
        /// <summary>
        /// New ids per Club, shared by State and by the tests' assertions.
        /// </summary>
        public readonly Guid Tournament = Guid.NewGuid(), Category = Guid.NewGuid(), Top = Guid.NewGuid(), Mid = Guid.NewGuid(), Low = Guid.NewGuid();

        /// <summary>
        /// The seeded state; registrations and groups default to empty lists, and max_players
        /// defaults to 8.
        /// </summary>
        public object State(int maxPlayers = 8, object[]? registrations = null, object[]? groups = null) => new
        {
            tournaments = new[] { new { id = Tournament, name = "Abierto de Otoño", status = "registration" } },
            categories = new[] { new { id = Category, tournament_id = Tournament, name = "Todo Competidor", max_players = maxPlayers, ordinal = 1 } },
            players = new[]
            {
                new { id = Low, name = "Carla Soto", ranking_points = 1200 },
                new { id = Top, name = "Diego Muñoz", ranking_points = 1800 },
                new { id = Mid, name = "Inés Parra", ranking_points = 1500 },
            },
            registrations = registrations ?? [],
            groups = groups ?? [],
        };

        /// <summary>
        /// A registration row for this category, with a new id that tests then use in
        /// /registrations/{id}.
        /// </summary>
        public RegistrationSeed Registration(Guid player, string status) => new(Guid.NewGuid(), Category, player, status);
    }

    /// <summary>
    /// The lowercase parameter names match the state's snake_case keys.
    /// </summary>
    private sealed record RegistrationSeed(Guid id, Guid category_id, Guid player_id, string status);
}
