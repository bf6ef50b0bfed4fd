/*
 * Holds a new category's settings as an immutable record and works out its match plan from them
 * each time Plan is read. The player count and group size are first raised to at least 2. The
 * format then decides whether there are groups, a knockout bracket, or both, and the private
 * Bracket helper sizes the knockout round for the last two cases. PlanSentence reads Plan once and
 * joins the non-null parts of a Spanish summary with " · ". A draft changed through a
 * with-expression therefore gets a fresh plan.
 */
namespace TorneosCore.Domain;

/// <summary>
/// El formulario de "nueva categoría" como registro inmutable, con su plan derivado.
/// </summary>
public sealed record CategoryDraft(
    string Name,
    int MaxPlayers = 16,
    int GroupSize = 4,
    CategoryFormat Format = CategoryFormat.GroupsAndBracket,
    int BestOfGroups = 5,
    int BestOfBracket = 5,
    int QualifiersPerGroup = 2,
    int? BracketSize = null,
    bool ThirdPlace = true)
{
    /// <summary>Único cálculo del plan.</summary>
    public PlanResult Plan
    {
        get
        {
            var players = Math.Max(2, MaxPlayers);
            var gs = Math.Max(2, GroupSize);
            // This is a single round robin within one group, so a group of 4 gives 4·3/2 = 6
            // matches.
            var pairs = (gs * (gs - 1)) / 2;
            // This rounds up: 16 players in groups of 4 give 4 groups, and 17 players give 5, so
            // the last group is short.
            var groups = Math.Max(1, (players + gs - 1) / gs);
            // BracketOnly sends every player to the bracket with no group matches. Any format
            // other than the two named ones is planned as groups plus bracket; with the defaults
            // that is 4 groups, 24 group matches and 8 qualifiers.
            return Format switch
            {
                CategoryFormat.BracketOnly => Bracket(0, gs, players, 0, BestOfBracket),
                CategoryFormat.GroupsOnly => new PlanResult(Format, groups, gs, 0, 0,
                                                groups * pairs, 0, 0, false, BestOfGroups, BestOfGroups),
                _ => Bracket(groups, gs, groups * QualifiersPerGroup, groups * pairs, BestOfGroups),
            };
        }
    }

    /// <summary>
    /// Returns the smallest power of two not below n, for example 5 gives 8, and any n of 1 or less
    /// gives 1.
    /// </summary>
    private static int NextPow2(int n) { var p = 1; while (p < n) p <<= 1; return p; }

    private PlanResult Bracket(int groups, int gs, int qual, int groupMatches, int bestOfGroups)
    {
        // An explicit BracketSize takes precedence over the power of two, and either way the
        // result is at least 2.
        var bracket = Math.Max(2, BracketSize ?? NextPow2(qual));
        // Qualifiers beyond the bracket size each add one play-in match, so 10 qualifiers in a
        // bracket of 8 give 2, while fewer qualifiers than slots give 0.
        var repechaje = Math.Max(0, qual - bracket);        // sobran → repechaje mini
        var third = ThirdPlace && bracket >= 4;             // 3er puesto: no en llavecita de 2
        // Bracket matches are the bracket size minus one, plus play-ins and the optional
        // third-place match; the defaults give 7 + 0 + 1 = 8, for 32 matches in all.
        return new PlanResult(Format, groups, gs,
                              qual, bracket, groupMatches, repechaje,
                              bracket - 1 + repechaje + (third ? 1 : 0), third,
                              bestOfGroups, BestOfBracket);
    }

    /// <summary>Resumen en una frase del plan actual.</summary>
    public string PlanSentence
    {
        get
        {
            var p = Plan;
            string Groups() => $"{(p.Groups == 1 ? "1 grupo" : $"{p.Groups} grupos")} de {p.GroupSize}";
            // In the mixed format, equal best-of values collapse into a single phrase.
            string Sets() => p.Format switch
            {
                CategoryFormat.BracketOnly => $"al mejor de {p.BestOfBracket}",
                CategoryFormat.GroupsOnly => $"al mejor de {p.BestOfGroups}",
                _ when p.BestOfGroups == p.BestOfBracket => $"al mejor de {p.BestOfGroups}",
                _ => $"grupos al mejor de {p.BestOfGroups}, llave al mejor de {p.BestOfBracket}",
            };
            // Optional parts are null and are dropped in the join. BracketOnly states the
            // third-place choice either way, while the mixed format mentions it only when it is
            // absent.
            var parts = p.Format switch
            {
                CategoryFormat.BracketOnly => new[]
                {
                    $"llave de {p.BracketSize}",
                    p.PlayInMatches > 0 ? $"{p.PlayInMatches} de repechaje" : null,
                    Sets(),
                    p.BracketSize >= 4 ? (p.ThirdPlace ? "con 3er lugar" : "sin 3er lugar") : null,
                },
                CategoryFormat.GroupsOnly => new[]
                {
                    Groups(),
                    "la tabla decide",
                    Sets(),
                },
                _ => new[]
                {
                    Groups(),
                    $"clasifican {p.Qualifiers}",
                    $"llave de {p.BracketSize}",
                    p.PlayInMatches > 0 ? $"{p.PlayInMatches} de repechaje" : null,
                    Sets(),
                    p.BracketSize >= 4 && !p.ThirdPlace ? "sin 3er lugar" : null,
                },
            };
            // The defaults produce "4 grupos de 4 · clasifican 8 · llave de 8 · al mejor de 5".
            return string.Join(" · ", parts.Where(x => x is not null));
        }
    }

    /// <summary>Números del plan resultante del formato elegido.</summary>
    public sealed record PlanResult(CategoryFormat Format, int Groups, int GroupSize,
        int Qualifiers, int BracketSize, int GroupMatches, int PlayInMatches, int BracketMatches,
        bool ThirdPlace, int BestOfGroups, int BestOfBracket)
    {
        /// <summary>
        /// Play-in and third-place matches are already counted inside BracketMatches, so adding
        /// them here again would count them twice.
        /// </summary>
        public int TotalMatches => GroupMatches + BracketMatches;
    }
}
