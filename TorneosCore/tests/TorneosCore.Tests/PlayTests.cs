/*
 * Drives a category from draw to champion through the generated client only, and checks group
 * draws, standings, the bracket, result rules, scheduling, closing and reset. Each test builds a
 * Cup, which starts a CoreHarness seeded with one tournament and one category whose players rank
 * in list order. Play saves a two-set result as the app would, and DrawnAsync reads back every
 * group match, flattened group by group. Refusals are checked by the error code CoreHarness.CodeOf
 * returns. Disposing the Cup disposes its harness.
 */
using TorneosCore.Api.Categories.Item;
using TorneosCore.Api.Categories.Item.Groups;
using TorneosCore.Api.Matches.Item.Result;
using TorneosCore.Api.Models;
using TorneosCore.Api.Schedule.Round;

namespace TorneosCore.Tests;

public class PlayTests
{
    [Fact]
    public async Task Groups_are_snake_seeded_round_robins_and_a_second_draw_needs_force()
    {
        // Eight players with group_size 4 give two groups of four.
        using var cup = await Cup.StartAsync(8);
        await cup.Api.Groups.PostAsync(new GroupsPostRequestBody());
        var groups = (await cup.Api.Groups.GetAsync())!.Groups!;
        Assert.Equal(["Grupo A", "Grupo B"], groups.Select(g => g.Name ?? ""));
        // Snake seeding over seeds 1..8 puts 1 in A and 2 in B, then 3 in B and 4 in A, then 5 in
        // A and 6 in B, then 7 in B and 8 in A. So Group A holds indexes 0, 3, 4 and 7.
        Assert.Equal([cup.Players[0], cup.Players[3], cup.Players[4], cup.Players[7]], groups[0].Members!.Select(p => p.Id!.Value));
        Assert.All(groups, g =>
        {
            // Four members give six matches, two per round over three rounds.
            Assert.Equal([1, 1, 2, 2, 3, 3], g.Matches!.Select(m => m.Round ?? 0));
            // Each pair of names is sorted before joining, so A–B and B–A count as the same pair.
            // Six distinct pairs (4 choose 2) means every pair meets exactly once.
            Assert.Equal(6, g.Matches!.Select(m => string.Join(" ", new[] { m.P1!.Player!.Name, m.P2!.Player!.Name }.Order())).Distinct().Count());
            // Best of 3 comes from best_of_groups in the seeded category.
            Assert.All(g.Matches!, m => Assert.Equal(3, m.BestOf));
        });

        // A second draw without Force is refused while groups exist.
        Assert.Equal("GROUPS_EXIST", await CoreHarness.CodeOf(() => cup.Api.Groups.PostAsync(new GroupsPostRequestBody())));
        await cup.Api.Groups.PostAsync(new GroupsPostRequestBody { Force = true });
        // The forced redraw replaces the groups, so the first group gets a new id.
        Assert.NotEqual(groups[0].Id, (await cup.Api.Groups.GetAsync())!.Groups![0].Id);
        // The test expects exactly one backup named *-sorteo.json after two draws, which is the
        // one written by the forced redraw.
        Assert.Single(Directory.GetFiles(Path.Combine(cup.H.DataDir, "backups"), "*-sorteo.json"));
    }

    [Fact]
    public async Task Standings_rank_the_approved_results()
    {
        // Four players make a single group with six matches.
        using var cup = await Cup.StartAsync(4);
        // The first two drawn matches are the two round 1 matches.
        var round1 = await cup.DrawAsync();
        await Play(cup, round1[0]);
        // The second match is won by its player 2, so after round 1 Jugador 1 and Jugador 3 have
        // won, and Jugador 2 and Jugador 4 have lost.
        await Play(cup, round1[1], p1Wins: false);

        var standings = await cup.Api.Standings.GetAsync();
        Assert.False(standings!.Complete);
        var group = standings.Groups!.Single();
        // Two of the group's six matches are played.
        Assert.Equal((2, 6), (group.Played, group.Total));
        // The two winners are level on points and set difference, and so are the two losers. In
        // each pair the expected order follows the seed order.
        Assert.Equal(["Jugador 1", "Jugador 3", "Jugador 2", "Jugador 4"], group.Rows!.Select(r => r.Player!.Name ?? ""));
        var first = group.Rows![0];
        // The winner's row: one match, one win, sets 2:0, two points, rank 1, and a qualifier
        // because qualifiers_per_group is 2.
        Assert.Equal((1, 1, 0, 2, 0, 2, 2, 1, true), (first.Played, first.Wins, first.Losses, first.SetsFor, first.SetsAgainst, first.SetsDiff, first.Points, first.Rank, first.Qualified));
        // A 0-2 loss still scores one point, against two for a win.
        Assert.Equal((1, -2, false), (group.Rows[3].Points, group.Rows[3].SetsDiff, group.Rows[3].Qualified));
        // The category's own counters agree with the standings.
        Assert.Equal(2, (await cup.Api.GetAsync())!.Counts!.GroupMatchesPlayed);
    }

    [Fact]
    public async Task A_bracket_from_the_qualifiers_is_played_to_a_champion()
    {
        using var cup = await Cup.StartAsync(8);
        await cup.Api.Groups.PostAsync(new GroupsPostRequestBody());
        // Before any bracket exists, GET reports NO_BRACKET. Building one is refused while group
        // matches are unplayed.
        Assert.Equal("NO_BRACKET", await CoreHarness.CodeOf(() => cup.Api.Bracket.GetAsync()));
        Assert.Equal("GROUPS_NOT_COMPLETE", await CoreHarness.CodeOf(() => cup.Api.Bracket.PostAsync()));
        // Plays all twelve group matches, with player 1 winning each.
        foreach (var m in (await cup.Api.Groups.GetAsync())!.Groups!.SelectMany(g => g.Matches!))
        {
            await Play(cup, m);
        }

        var bracket = await cup.Api.Bracket.PostAsync();
        var rounds = bracket!.Rounds!;
        // Two groups times two qualifiers give four players: a Semifinal round, then a Final
        // round.
        Assert.Equal(["Semifinal", "Final"], rounds.Select(r => r.Label ?? ""));
        // With third_place set, the Final round also holds the third-place match.
        Assert.Equal(["Final", "Tercer puesto"], rounds[1].Matches!.Select(m => m.Label ?? ""));
        var semis = rounds[0].Matches!;
        // Qualifiers cross between groups, so the winner of each group meets the runner-up of the
        // other.
        Assert.Equal(["1° Grupo A", "2° Grupo B", "1° Grupo B", "2° Grupo A"], semis.SelectMany(m => new[] { m.P1!, m.P2! }).Select(s => s.SourceLabel ?? ""));
        Assert.Equal(Slot_source.Group, semis[0].P1!.Source);
        // Semifinal 1 goes to its player 1 and semifinal 2 to its player 2.
        await Play(cup, semis[0]);
        await Play(cup, semis[1], p1Wins: false);

        var last = (await cup.Api.Bracket.GetAsync())!.Rounds![1].Matches!;
        // The winners move into the final in semifinal order.
        Assert.Equal([semis[0].P1!.Player!.Id, semis[1].P2!.Player!.Id], new[] { last[0].P1!.Player!.Id, last[0].P2!.Player!.Id });
        // The losers move into the third-place match.
        Assert.Equal([semis[0].P2!.Player!.Id, semis[1].P1!.Player!.Id], new[] { last[1].P1!.Player!.Id, last[1].P2!.Player!.Id });
        // The third-place match is played before the final, so the order in which results are
        // saved does not matter.
        await Play(cup, last[1]);
        await Play(cup, last[0], p1Wins: false);

        // The final went to its player 2, who is semifinal 2's player 2.
        Assert.Equal(semis[1].P2!.Player!.Id, (await cup.Api.Bracket.GetAsync())!.Champion!.Id);
        var category = await cup.Api.GetAsync();
        // Four bracket matches: two semifinals, the final and the third-place match.
        Assert.Equal((4, 4), (category!.Counts!.BracketMatchesPlayed, category.Counts.BracketMatchesTotal));
        Assert.Equal(Category_next_step_key.CLOSE, category.NextStep!.Key);
    }

    [Fact]
    public async Task A_bracket_only_draw_gives_the_top_seeds_byes_that_move_on()
    {
        // Five players in a bracket-only category fill a bracket of eight, which starts at the
        // quarterfinals and leaves three byes.
        using var cup = await Cup.StartAsync(5, "bracket_only");
        var rounds = (await cup.Api.Bracket.PostAsync())!.Rounds!;
        Assert.Equal(["Cuartos de final", "Semifinal", "Final"], rounds.Select(r => r.Label ?? ""));
        var byes = rounds[0].Matches!.Where(m => m.P1!.Source == Slot_source.Bye || m.P2!.Source == Slot_source.Bye).ToList();
        // Bye matches need no result; they are already approved.
        Assert.All(byes, m => Assert.Equal(Match_status.Approved, m.Status));
        // The three byes go to the three best-ranked players, each recorded as winner.
        Assert.Equal(cup.Players.Take(3).Order(), byes.Select(m => m.WinnerId!.Value).Order());
        var semis = rounds[1].Matches!.SelectMany(m => new[] { m.P1!.Player?.Id, m.P2!.Player?.Id }).OfType<Guid>();
        // Those same three players already sit in the semifinal slots.
        Assert.Equal(cup.Players.Take(3).Order(), semis.Order());
    }

    [Fact]
    public async Task A_result_is_refused_for_a_bad_set_and_without_a_winner()
    {
        // Two players give a single match.
        using var cup = await Cup.StartAsync(2);
        var result = cup.H.Api.Matches[(await cup.DrawAsync()).Single().Id!.Value].Result;
        // An 11-10 set is refused, even though the second set on its own is valid.
        Assert.Equal("INVALID_SET", await CoreHarness.CodeOf(() =>
            result.PutAsync(new ResultPutRequestBody { Sets = [new SetScore { P1 = 11, P2 = 10 }, Set(true)] })));
        // One set each in a best of 3 decides nothing, so the result is refused.
        Assert.Equal("NO_WINNER", await CoreHarness.CodeOf(() =>
            result.PutAsync(new ResultPutRequestBody { Sets = [Set(true), Set(false)] })));
    }

    [Fact]
    public async Task A_draft_is_kept_until_its_result_is_saved()
    {
        using var cup = await Cup.StartAsync(2);
        var match = (await cup.DrawAsync()).Single();
        var result = cup.H.Api.Matches[match.Id!.Value].Result;

        // Played = false saves a draft: the set count shows, but no winner is set.
        await result.PutAsync(new ResultPutRequestBody { Sets = [Set(true)], Played = false });
        var draft = (await cup.DrawnAsync()).Single();
        // The draft still reads 1-0 with no winner.
        Assert.Equal((Match_status.Draft, 1, 0, (Guid?)null), (draft.Status, draft.P1Score, draft.P2Score, draft.WinnerId));

        // Played is left out again, and the full result replaces the draft. Its winner is player
        // 1, at 2-1.
        await result.PutAsync(new ResultPutRequestBody { Sets = [Set(true), Set(false), Set(true)] });
        var played = (await cup.DrawnAsync()).Single();
        Assert.Equal((Match_status.Approved, 2, 1, match.P1!.Player!.Id), (played.Status, played.P1Score, played.P2Score, played.WinnerId));
    }

    [Fact]
    public async Task A_pending_match_swaps_its_players_and_a_played_one_does_not()
    {
        using var cup = await Cup.StartAsync(2);
        var match = (await cup.DrawAsync()).Single();
        var swap = cup.H.Api.Matches[match.Id!.Value].Swap;
        // A pending match accepts the swap.
        await swap.PostAsync();
        var swapped = (await cup.DrawnAsync()).Single();
        Assert.Equal((match.P2!.Player!.Id, match.P1!.Player!.Id), (swapped.P1!.Player!.Id, swapped.P2!.Player!.Id));

        await Play(cup, swapped);
        // Once a result is approved, the same swap is refused.
        Assert.Equal("NOT_PENDING", await CoreHarness.CodeOf(() => swap.PostAsync()));
    }

    [Fact]
    public async Task A_scheduled_round_shows_on_the_control_desk()
    {
        // Four players give six group matches; only the first three get a table and a time.
        using var cup = await Cup.StartAsync(4);
        var matches = await cup.DrawAsync();
        // The explicit UTC-3 offset fixes the instant regardless of the machine's time zone.
        var at = new DateTimeOffset(2025, 10, 4, 10, 0, 0, TimeSpan.FromHours(-3));
        await cup.H.Api.Schedule.Round.PutAsync(new RoundPutRequestBody
        {
            Items =
            [
                new RoundPutRequestBody_items { MatchId = matches[0].Id, TableNo = 2, ScheduledAt = at },
                new RoundPutRequestBody_items { MatchId = matches[1].Id, TableNo = 1, ScheduledAt = at },
                new RoundPutRequestBody_items { MatchId = matches[2].Id, TableNo = 1, ScheduledAt = at.AddMinutes(25) },
            ],
        });

        var desk = await cup.H.Api.Tournaments[cup.Tournament].ControlDesk.GetAsync();
        Assert.Equal("Todo Competidor", desk!.Categories!.Single().Name);
        // Tables are listed by number. Table 1 is showing matches[1], with matches[2] queued 25
        // minutes later. Table 2 is showing matches[0], with nothing queued.
        Assert.Equal([(1, 1, matches[1].Id), (2, 0, matches[0].Id)], desk.Tables!.Select(t => (t.TableNo ?? 0, t.Queued ?? 0, t.Current!.Id)));
        var pending = desk.Pending!;
        // Pending matches come by time and then by table. matches[1] (table 1) and matches[0]
        // (table 2) share a time and lead; matches[2] follows, and the three unscheduled matches
        // bring the count to six.
        Assert.Equal([matches[1].Id, matches[0].Id, matches[2].Id], pending.Take(3).Select(m => m.Id));
        Assert.Equal((at, 6), (pending[0].ScheduledAt!.Value, pending.Count));

        await Play(cup, matches[1]);
        desk = await cup.H.Api.Tournaments[cup.Tournament].ControlDesk.GetAsync();
        // Once matches[1] is played, table 1 moves on to matches[2] and its queue empties.
        Assert.Equal((matches[2].Id, 0), (desk!.Tables![0].Current!.Id, desk.Tables[0].Queued));
    }

    [Fact]
    public async Task A_closed_category_refuses_results_until_it_is_reopened()
    {
        using var cup = await Cup.StartAsync(2);
        var match = (await cup.DrawAsync()).Single();
        // Closing marks the category Finished, and results are refused from then on.
        await cup.Api.Close.PostAsync();
        Assert.Equal(Category_state.Finished, (await cup.Api.GetAsync())!.State);
        Assert.Equal("CATEGORY_CLOSED", await CoreHarness.CodeOf(() => Play(cup, match)));

        // DELETE on Close reopens the category and clears ClosedAt.
        await cup.Api.Close.DeleteAsync();
        await Play(cup, match);
        var category = await cup.Api.GetAsync();
        Assert.Null(category!.ClosedAt);
        Assert.Equal(1, category.Counts!.GroupMatchesPlayed);
    }

    [Fact]
    public async Task Reset_drops_groups_and_results_and_keeps_the_registrations()
    {
        using var cup = await Cup.StartAsync(4);
        await Play(cup, (await cup.DrawAsync())[0]);
        // The confirmation word must match exactly; lowercase "reset" is refused.
        Assert.Equal("CONFIRM_REQUIRED", await CoreHarness.CodeOf(() => cup.Api.Reset.PostAsync(new Confirm { ConfirmProp = "reset" })));

        await cup.Api.Reset.PostAsync(new Confirm { ConfirmProp = "RESET" });
        Assert.Empty(await cup.DrawnAsync());
        var category = await cup.Api.GetAsync();
        // The four registrations stay approved, while group matches drop to zero.
        Assert.Equal((4, 0), (category!.Counts!.Approved, category.Counts.GroupMatchesTotal));
        Assert.Equal(Category_next_step_key.GROUPS, category.NextStep!.Key);
        Assert.Equal(4, (await cup.Api.Registrations.GetAsync())!.Registrations!.Count);
        // The reset writes a single *-reset.json backup.
        Assert.Single(Directory.GetFiles(Path.Combine(cup.H.DataDir, "backups"), "*-reset.json"));
    }

    /// <summary>A winning set for player 1, or for player 2.</summary>
    private static SetScore Set(bool p1Wins) => p1Wins ? new SetScore { P1 = 11, P2 = 7 } : new SetScore { P1 = 7, P2 = 11 };

    /// <summary>Saves a result of two sets to none, as the app does (played left out).</summary>
    private static Task<ResultPutResponse?> Play(Cup cup, Match m, bool p1Wins = true) =>
        cup.H.Api.Matches[m.Id!.Value].Result.PutAsync(new ResultPutRequestBody { Sets = [Set(p1Wins), Set(p1Wins)] });

    /// <summary>
    /// A started stand-in with one tournament whose groups_and_bracket category (best of 3, groups of 4,
    /// two qualifiers, third place) has the players "Jugador 1".. approved, ranked in that order.
    /// </summary>
    private sealed class Cup : IDisposable
    {
        /// <summary>
        /// Fixed per Cup, so tests can address the seeded tournament and category by id.
        /// </summary>
        public readonly Guid Tournament = Guid.NewGuid(), Category = Guid.NewGuid();
        /// <summary>
        /// Player ids in seeding order; index i gets ranking_points 2000 - 10*i, so index 0 ranks
        /// first.
        /// </summary>
        public List<Guid> Players = [];
        public CoreHarness H = null!;

        /// <summary>
        /// The request builder for the seeded category, used for all category routes.
        /// </summary>
        public WithCategory_ItemRequestBuilder Api => H.Api.Categories[Category];

        public static async Task<Cup> StartAsync(int players, string format = "groups_and_bracket")
        {
            // One new id per player; zero players give an empty category.
            var cup = new Cup { Players = [.. Enumerable.Range(0, players).Select(_ => Guid.NewGuid())] };
            // The anonymous object's snake_case member names are the keys of the seeded state.
            cup.H = await CoreHarness.StartAsync(state: new
            {
                tournaments = new[] { new { id = cup.Tournament, name = "Copa de Invierno", status = "registration" } },
                categories = new[]
                {
                    new { id = cup.Category, tournament_id = cup.Tournament, name = "Todo Competidor", format, group_size = 4,
                        best_of_groups = 3, best_of_bracket = 3, qualifiers_per_group = 2, third_place = true, ordinal = 1 },
                },
                players = cup.Players.Select((p, i) => new { id = p, name = $"Jugador {i + 1}", ranking_points = 2000 - 10 * i }),
                registrations = cup.Players.Select(p => new { id = Guid.NewGuid(), category_id = cup.Category, player_id = p, status = "approved" }),
            });
            return cup;
        }

        /// <summary>Draws the groups; their matches in order.</summary>
        public async Task<List<Match>> DrawAsync()
        {
            await Api.Groups.PostAsync(new GroupsPostRequestBody());
            return await DrawnAsync();
        }

        /// <summary>
        /// Group matches flattened in group order, then in the order each group returns them.
        /// </summary>
        public async Task<List<Match>> DrawnAsync() => [.. (await Api.Groups.GetAsync())!.Groups!.SelectMany(g => g.Matches!)];

        public void Dispose() => H.Dispose();
    }
}
