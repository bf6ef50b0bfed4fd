/*
 * Unit tests for the pure rules in TorneosCore.Domain: key formatting, set scores, table and time
 * slots, category plans and their sentences, field diffs for sync conflicts, and reading failures
 * out of exceptions. No core process is started. Each case passes in values and compares the exact
 * result.
 */
using Microsoft.Kiota.Abstractions;
using TorneosCore.Api.Models;
using TorneosCore.Domain;

namespace TorneosCore.Tests;

public class DomainTests
{
    /// <summary>
    /// As the rows show, FormatKey uppercases the input, adds the prefix when it is missing, and
    /// joins the rest in dash-separated groups of five. A partial prefix, as in the fourth row,
    /// stays as typed. IsCompleteKey accepts only the prefix followed by four full groups.
    /// </summary>
    [Theory]
    [InlineData("IXVANOR-abcde-fghij-klmno-pqrst", "IXVANOR-ABCDE-FGHIJ-KLMNO-PQRST", true)]
    [InlineData("ixvanorabcdefghijklmnopqrst", "IXVANOR-ABCDE-FGHIJ-KLMNO-PQRST", true)]
    [InlineData("abcde fghij k", "IXVANOR-ABCDE-FGHIJ-K", false)]
    [InlineData("ixva", "IXVA", false)]
    [InlineData("IXVANOR", "IXVANOR", false)]
    public void FormatKey_canonicalizes_and_IsCompleteKey_accepts_only_full_keys(string raw, string expected, bool complete)
    {
        var key = Rules.FormatKey(raw);
        Assert.Equal(expected, key);
        Assert.Equal(complete, Rules.IsCompleteKey(key));
    }

    /// <summary>
    /// A set needs a winner with at least 11 points. Once the score passes 10-10, the lead must be
    /// exactly two. So 11-10 and 14-11 are rejected, while 11-9 and 11-13 pass with a null problem.
    /// </summary>
    [Theory]
    [InlineData(5, 5, "un set no termina empatado")]
    [InlineData(9, 7, "el ganador necesita 11")]
    [InlineData(10, 11, "11-10 necesita 2 de diferencia")]
    [InlineData(14, 11, "pasado 10-10 se gana por 2")]
    [InlineData(11, 9, null)]
    [InlineData(11, 13, null)]
    public void SetProblem_answers(int a, int b, string? expected) =>
        Assert.Equal(expected, Rules.SetProblem(a, b));

    [Fact]
    public void RoundPlan_fills_tables_before_time_moves()
    {
        // Slots fill the tables first. With first table 3 and four tables, slots 0 to 3 take
        // tables 3 to 6 at the start time, and slot 5 wraps to table 4 one 25-minute step later.
        // Built with no start time, slot 5 still gets table 2 but has no time.
        var start = new DateTimeOffset(2026, 12, 13, 9, 0, 0, TimeSpan.Zero);
        var plan = new RoundPlan(start, FirstTable: 3, Tables: 4);
        Assert.Equal((3, start), plan.Slot(0));
        Assert.Equal((6, start), plan.Slot(3));
        Assert.Equal((4, start.AddMinutes(25)), plan.Slot(5));
        Assert.Equal((2, (DateTimeOffset?)null), new RoundPlan(null).Slot(5));
    }

    [Fact]
    public void Plan_of_groups_and_bracket_counts_play_in_and_third_place()
    {
        // Twelve players in groups of four make 3 groups, and two qualifiers from each make 6. A
        // bracket of 4 then needs 2 play-in matches. The total is 18 group matches (6 per group),
        // 3 in the bracket, 2 play-in and 1 for third place.
        var draft = new CategoryDraft("Todo competidor", MaxPlayers: 12, QualifiersPerGroup: 2, BracketSize: 4, BestOfGroups: 3);
        var p = draft.Plan;
        Assert.Equal((3, 6, 4, 2, true), (p.Groups, p.Qualifiers, p.BracketSize, p.PlayInMatches, p.ThirdPlace));
        Assert.Equal(18 + 3 + 2 + 1, p.TotalMatches);
        Assert.Equal("3 grupos de 4 · clasifican 6 · llave de 4 · 2 de repechaje · grupos al mejor de 3, llave al mejor de 5", draft.PlanSentence);
        Assert.EndsWith("al mejor de 3 · sin 3er lugar", (draft with { BestOfBracket = 3, ThirdPlace = false }).PlanSentence);
    }

    [Fact]
    public void Plan_of_bracket_only_seeds_every_player()
    {
        // Six players round up to a bracket of 8 with no groups. The 8 bracket matches are 7
        // elimination matches plus the third-place match. With only 2 players, the sentence has no
        // third-place part.
        var draft = new CategoryDraft("Escalafón", MaxPlayers: 6, Format: CategoryFormat.BracketOnly);
        var p = draft.Plan;
        Assert.Equal((0, 8, 0, 8), (p.Groups, p.BracketSize, p.GroupMatches, p.BracketMatches));
        Assert.Equal("llave de 8 · al mejor de 5 · con 3er lugar", draft.PlanSentence);
        Assert.Equal("llave de 2 · al mejor de 5", (draft with { MaxPlayers = 2 }).PlanSentence);
    }

    [Fact]
    public void Plan_of_groups_only_lets_the_table_decide()
    {
        // Eight players form two groups of four with 6 matches each, 12 in all, and no bracket.
        // Four players give a single group, so the sentence uses the singular.
        var draft = new CategoryDraft("Liga", MaxPlayers: 8, Format: CategoryFormat.GroupsOnly, BestOfGroups: 3);
        Assert.Equal((2, 12, 0), (draft.Plan.Groups, draft.Plan.TotalMatches, draft.Plan.BracketSize));
        Assert.Equal("2 grupos de 4 · la tabla decide · al mejor de 3", draft.PlanSentence);
        Assert.StartsWith("1 grupo de 4", (draft with { MaxPlayers = 4 }).PlanSentence);
    }

    [Fact]
    public void ConflictDiff_labels_hides_ids_and_marks_a_missing_side()
    {
        var local = new Dictionary<string, object> { ["id"] = "a", ["name"] = "Copa", ["table_no"] = 3, ["third_place"] = true, ["extra"] = "" };
        var server = new Dictionary<string, object> { ["id"] = "b", ["name"] = "Copa Ñuble", ["table_no"] = 3, ["third_place"] = false };

        // Fields that are equal, and id, are left out. Keys become labels and booleans become
        // sí/no. The expected list puts third_place before name.
        var changes = ConflictDiff.Changes(local, server);
        Assert.Equal(
            [new FieldChange("third_place", "3er lugar", "sí", "no"), new FieldChange("name", "Nombre", "Copa", "Copa Ñuble")],
            changes);

        var gone = ConflictDiff.Changes(local, null);
        Assert.All(gone, c => Assert.Equal("(borrado)", c.Server));
        Assert.DoesNotContain(gone, c => c.Field == "id");
        Assert.Equal("(no existe)", ConflictDiff.Changes(null, server).Single(c => c.Field == "name").Local);
    }

    [Fact]
    public void CoreFailure_reads_typed_errors_plain_api_exceptions_and_nothing_else()
    {
        // A typed Error gives its own code and message. An Error or a plain ApiException without a
        // code gives HTTP_ followed by the status code. Any other exception gives null.
        Assert.Equal(("OFFLINE", "sin red"), CoreFailure.From(new Error { Code = "OFFLINE", Msg = "sin red" }));
        Assert.Equal("HTTP_409", CoreFailure.From(new Error { ResponseStatusCode = 409 })?.Code);
        Assert.Equal("HTTP_500", CoreFailure.From(new ApiException("boom") { ResponseStatusCode = 500 })?.Code);
        Assert.Null(CoreFailure.From(new InvalidOperationException("x")));
    }
}
