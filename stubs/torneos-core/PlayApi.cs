// Stands in for the real core (torneos-core), which is not in this repository: groups, standings, bracket, results, schedule, control desk, close and reset.
using TorneosCore.Domain;

namespace TorneosCoreStandIn;

/// <summary>
/// /categories/{id}/groups, standings, bracket, close and reset; /matches/{id}/result and swap;
/// /schedule/round; /tournaments/{id}/control-desk. Group matches carry their GroupId; bracket
/// matches (GroupId null) pass their winner and loser on through WinnerTo*/LoserTo*.
/// </summary>
public static class PlayApi
{
    public sealed record GroupsInput(bool? Force);

    public sealed record ConfirmInput(string? Confirm);

    public sealed record ResultInput(List<SetRec>? Sets, bool? Played);

    public sealed record ScheduleItem(Guid MatchId, int? TableNo, DateTimeOffset? ScheduledAt);

    public sealed record ScheduleInput(List<ScheduleItem>? Items);

    /// <summary>A group row before it is ranked.</summary>
    internal sealed record Row(Guid Player, int Played, int Wins, int SetsFor, int SetsAgainst)
    {
        public int Points => 2 * Wins + (Played - Wins);
    }

    public static void Map(RouteGroupBuilder v1)
    {
        v1.MapGet("/categories/{id:guid}/groups", (Store store, Guid id) =>
        {
            lock (store.Gate) return Results.Ok(Groups(store.State, store.State.Categories.Get(id, "la categoría")));
        });

        // The approved players snake-seeded by ranking into groups of group_size, each a round robin;
        // a forced re-draw drops the groups, the bracket and their results after a backup.
        v1.MapPost("/categories/{id:guid}/groups", (Store store, Guid id, GroupsInput input) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var c = s.Categories.Get(id, "la categoría");
                if (s.Groups.Any(g => g.CategoryId == id) && input.Force != true)
                {
                    throw new CoreError(409, "GROUPS_EXIST", "Los grupos ya están sorteados: confirma para volver a sortear.");
                }
                var players = s.Seeded(id);
                if (players.Count < 2)
                {
                    throw TooFew();
                }
                if (s.Groups.Any(g => g.CategoryId == id) || s.Matches.Any(m => m.CategoryId == id))
                {
                    store.Backup("sorteo");
                    Drop(s, id);
                }
                var size = Math.Max(2, c.GroupSize);
                var count = (players.Count + size - 1) / size;
                var groups = Enumerable.Range(0, count).Select(i => new GroupRec { CategoryId = id, Name = $"Grupo {(char)('A' + i)}" }).ToList();
                for (var i = 0; i < players.Count; i++)
                {
                    groups[i / count % 2 == 0 ? i % count : count - 1 - i % count].Members.Add(players[i].Id);
                }
                foreach (var g in groups)
                {
                    s.Groups.Add(g);
                    RoundRobin(s, c, g, players);
                }
                store.Commit(c.TournamentId, id);
                return Results.Ok(Groups(s, c));
            }
        });

        v1.MapGet("/categories/{id:guid}/standings", (Store store, Guid id) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var c = s.Categories.Get(id, "la categoría");
                return Results.Ok(new
                {
                    Complete = GroupsComplete(s, id),
                    Groups = Table(s, c).Select(t => new
                    {
                        GroupId = t.Group.Id,
                        t.Group.Name,
                        Played = s.Matches.Count(m => m.GroupId == t.Group.Id && m.Status == "approved"),
                        Total = s.Matches.Count(m => m.GroupId == t.Group.Id),
                        Rows = t.Rows.Select((r, i) => new
                        {
                            Player = Wire.PlayerRef(s, r.Player),
                            r.Played,
                            r.Wins,
                            Losses = r.Played - r.Wins,
                            r.SetsFor,
                            r.SetsAgainst,
                            SetsDiff = r.SetsFor - r.SetsAgainst,
                            r.Points,
                            Rank = i + 1,
                            Qualified = i < c.QualifiersPerGroup,
                        }).ToList(),
                    }).ToList(),
                });
            }
        });

        v1.MapGet("/categories/{id:guid}/bracket", (Store store, Guid id) =>
        {
            lock (store.Gate) return Results.Ok(Bracket(store.State, store.State.Categories.Get(id, "la categoría")));
        });

        v1.MapPost("/categories/{id:guid}/bracket", (Store store, Guid id) => Draw(store, id, false));

        v1.MapPut("/categories/{id:guid}/bracket", (Store store, Guid id, ConfirmInput input) => input.Confirm == "REGENERAR"
            ? Draw(store, id, true)
            : throw new CoreError(422, "CONFIRM_REQUIRED", "Para regenerar la llave escribe REGENERAR."));

        v1.MapPost("/categories/{id:guid}/close", (Store store, Guid id) => Close(store, id, DateTimeOffset.Now));

        v1.MapDelete("/categories/{id:guid}/close", (Store store, Guid id) => Close(store, id, null));

        // Drops the groups, the bracket and their results after a backup; registrations stay.
        v1.MapPost("/categories/{id:guid}/reset", (Store store, Guid id, ConfirmInput input) =>
        {
            lock (store.Gate)
            {
                var c = store.State.Categories.Get(id, "la categoría");
                if (input.Confirm != "RESET")
                {
                    throw new CoreError(422, "CONFIRM_REQUIRED", "Para borrar grupos y llave escribe RESET.");
                }
                store.Backup("reset");
                Drop(store.State, id);
                store.Commit(c.TournamentId, id);
                return Results.NoContent();
            }
        });

        // played false keeps a draft; otherwise a winner is needed, and the winner (and a semifinal's
        // loser) go on into their next matches.
        v1.MapPut("/matches/{id:guid}/result", (Store store, Guid id, ResultInput input) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var m = s.Matches.Get(id, "el partido");
                var c = s.Categories.Get(m.CategoryId, "la categoría");
                if (c.ClosedAt is not null)
                {
                    throw new CoreError(409, "CATEGORY_CLOSED", "La categoría está cerrada: reábrela para cargar resultados.");
                }
                if (m.P1Id is null || m.P2Id is null)
                {
                    throw new CoreError(409, "MATCH_NOT_READY", "El partido todavía no tiene a sus dos jugadores.");
                }
                var sets = input.Sets ?? [];
                for (var i = 0; i < sets.Count; i++)
                {
                    if (Rules.SetProblem(sets[i].P1, sets[i].P2) is { } why)
                    {
                        throw new CoreError(422, "INVALID_SET", $"Set {i + 1}: {why}.");
                    }
                }
                int p1 = sets.Count(x => x.P1 > x.P2), p2 = sets.Count - p1, need = m.BestOf / 2 + 1;
                Guid? winner = input.Played == false ? null
                    : p1 >= need && p1 > p2 ? m.P1Id
                    : p2 >= need && p2 > p1 ? m.P2Id
                    : throw new CoreError(422, "NO_WINNER", $"Al mejor de {m.BestOf} gana quien llega a {need} sets: guárdalo como borrador.");
                if (new[] { m.WinnerToMatchId, m.LoserToMatchId }.OfType<Guid>().Any(n => s.Matches.Get(n, "el partido").Status != "pending"))
                {
                    throw new CoreError(409, "NEXT_MATCH_PLAYED", "El partido siguiente ya tiene resultado: corrige ese primero.");
                }
                (m.Sets, m.P1Score, m.P2Score, m.WinnerId) = (sets, p1, p2, winner);
                m.Status = winner is null ? "draft" : "approved";
                m.PlayedAt = winner is null ? null : DateTimeOffset.Now;
                Advance(s, m);
                store.Commit(c.TournamentId, m.Id);
                return Results.Ok(Wire.Match(s, m));
            }
        });

        // Swaps the sides of a match without a result; the matches feeding it follow.
        v1.MapPost("/matches/{id:guid}/swap", (Store store, Guid id) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var m = s.Matches.Get(id, "el partido");
                if (m.Status != "pending")
                {
                    throw new CoreError(409, "NOT_PENDING", "Solo se invierte un partido sin resultado.");
                }
                (m.P1Id, m.P2Id, m.P1Source, m.P2Source, m.P1SourceLabel, m.P2SourceLabel, m.P1Seed, m.P2Seed) =
                    (m.P2Id, m.P1Id, m.P2Source, m.P1Source, m.P2SourceLabel, m.P1SourceLabel, m.P2Seed, m.P1Seed);
                foreach (var x in s.Matches)
                {
                    x.WinnerToSlot = x.WinnerToMatchId == id ? 3 - x.WinnerToSlot : x.WinnerToSlot;
                    x.LoserToSlot = x.LoserToMatchId == id ? 3 - x.LoserToSlot : x.LoserToSlot;
                }
                store.Commit(s.Categories.Get(m.CategoryId, "la categoría").TournamentId, id);
                return Results.NoContent();
            }
        });

        v1.MapPut("/schedule/round", (Store store, ScheduleInput input) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var items = (input.Items ?? []).Select(i => (Item: i, Match: s.Matches.Get(i.MatchId, "el partido"))).ToList();
                foreach (var (item, m) in items)
                {
                    (m.TableNo, m.ScheduledAt) = (item.TableNo, item.ScheduledAt);
                    store.Commit(s.Categories.Get(m.CategoryId, "la categoría").TournamentId, m.Id);
                }
                return Results.NoContent();
            }
        });

        // Tables from the scheduled, unfinished matches (the earliest is on, the rest queue);
        // pending: every unfinished match with both players, by time then table.
        v1.MapGet("/tournaments/{id:guid}/control-desk", (Store store, Guid id) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                s.Tournaments.Get(id, "el torneo");
                var categories = s.Categories.Where(c => c.TournamentId == id).OrderBy(c => c.Ordinal).ToList();
                var open = s.Matches.Where(m => m.Status != "approved" && categories.Any(c => c.Id == m.CategoryId))
                    .OrderBy(m => m.ScheduledAt ?? DateTimeOffset.MaxValue).ThenBy(m => m.TableNo ?? int.MaxValue)
                    .ThenBy(m => m.Round).ThenBy(m => m.Position).ToList();
                return Results.Ok(new
                {
                    Categories = categories.Select(c => Wire.Category(s, c)).ToList(),
                    Tables = open.Where(m => m.TableNo is not null).GroupBy(m => m.TableNo).OrderBy(g => g.Key)
                        .Select(g => new { TableNo = g.Key, Queued = g.Count() - 1, Current = Wire.Match(s, g.First()) }).ToList(),
                    Pending = open.Where(m => m.P1Id is not null && m.P2Id is not null).Select(m => Wire.Match(s, m)).ToList(),
                });
            }
        });
    }

    private static CoreError TooFew() => new(409, "TOO_FEW_PLAYERS", "Se necesitan al menos 2 inscritos aprobados.");

    private static void Drop(CoreState s, Guid categoryId)
    {
        s.Groups.RemoveAll(g => g.CategoryId == categoryId);
        s.Matches.RemoveAll(m => m.CategoryId == categoryId);
    }

    private static bool GroupsComplete(CoreState s, Guid categoryId) => s.Groups.Any(g => g.CategoryId == categoryId)
        && s.Matches.Where(m => m.CategoryId == categoryId && m.GroupId is not null).All(m => m.Status == "approved");

    private static IResult Close(Store store, Guid id, DateTimeOffset? at)
    {
        lock (store.Gate)
        {
            var c = store.State.Categories.Get(id, "la categoría");
            c.ClosedAt = at;
            store.Commit(c.TournamentId, id);
            return Results.NoContent();
        }
    }

    /// <summary>Round robin by the circle method: round r pairs the ring's ends, then the ring turns around its first member.</summary>
    private static void RoundRobin(CoreState s, CategoryRec c, GroupRec g, List<PlayerRec> seeded)
    {
        var ring = g.Members.Select(p => (Guid?)p).ToList();
        if (ring.Count % 2 == 1)
        {
            ring.Add(null);
        }
        var position = 0;
        for (var round = 1; round < ring.Count; round++)
        {
            for (var i = 0; i < ring.Count / 2; i++)
            {
                if (ring[i] is { } a && ring[^(i + 1)] is { } b)
                {
                    var m = new MatchRec { CategoryId = c.Id, GroupId = g.Id, Round = round, Position = position++, Label = $"{g.Name} · ronda {round}", BestOf = c.BestOfGroups };
                    Seat(m, 1, a, "seed", null, seeded.FindIndex(p => p.Id == a) + 1);
                    Seat(m, 2, b, "seed", null, seeded.FindIndex(p => p.Id == b) + 1);
                    s.Matches.Add(m);
                }
            }
            ring.Insert(1, ring[^1]);
            ring.RemoveAt(ring.Count - 1);
        }
    }

    /// <summary>Each group's rows ranked by points, set difference, sets won, then seed.</summary>
    internal static List<(GroupRec Group, List<Row> Rows)> Table(CoreState s, CategoryRec c) =>
        [.. s.Groups.Where(g => g.CategoryId == c.Id).Select(g =>
        {
            var done = s.Matches.Where(m => m.GroupId == g.Id && m.Status == "approved").ToList();
            var rows = g.Members.Select(p =>
            {
                var mine = done.Where(m => m.P1Id == p || m.P2Id == p).ToList();
                return new Row(p, mine.Count, mine.Count(m => m.WinnerId == p),
                    mine.Sum(m => (m.P1Id == p ? m.P1Score : m.P2Score) ?? 0), mine.Sum(m => (m.P1Id == p ? m.P2Score : m.P1Score) ?? 0));
            });
            return (g, rows.OrderByDescending(r => r.Points).ThenByDescending(r => r.SetsFor - r.SetsAgainst).ThenByDescending(r => r.SetsFor).ToList());
        })];

    /// <summary>
    /// Builds the bracket (again, after a backup, when <paramref name="again"/>): from the group
    /// qualifiers, first places of every group first, or for bracket_only from the approved players by seed.
    /// </summary>
    private static IResult Draw(Store store, Guid id, bool again)
    {
        lock (store.Gate)
        {
            var s = store.State;
            var c = s.Categories.Get(id, "la categoría");
            var exists = s.Matches.Any(m => m.CategoryId == id && m.GroupId is null);
            if (exists && !again)
            {
                throw new CoreError(409, "BRACKET_EXISTS", "La llave ya está armada: regenérala para armarla otra vez.");
            }
            if (c.Format == "groups_only")
            {
                throw new CoreError(409, "NO_BRACKET_IN_FORMAT", "Esta categoría se juega solo en grupos.");
            }
            if (c.Format != "bracket_only" && !GroupsComplete(s, id))
            {
                throw new CoreError(409, "GROUPS_NOT_COMPLETE", "La llave se arma cuando terminan los partidos de grupo.");
            }
            var table = Table(s, c);
            List<(Guid Player, string Source, string? Label)> entrants = c.Format == "bracket_only"
                ? [.. s.Seeded(id).Select(p => (p.Id, "seed", (string?)null))]
                : [.. Enumerable.Range(0, Math.Max(0, c.QualifiersPerGroup)).SelectMany(k => table.Where(t => k < t.Rows.Count)
                    .Select(t => (t.Rows[k].Player, "group", (string?)$"{k + 1}° {t.Group.Name}")))];
            if (entrants.Count < 2)
            {
                throw TooFew();
            }
            if (exists)
            {
                store.Backup("llave");
                s.Matches.RemoveAll(m => m.CategoryId == id && m.GroupId is null);
            }
            Build(s, c, entrants);
            store.Commit(c.TournamentId, id);
            return Results.Ok(Bracket(s, c));
        }
    }

    /// <summary>
    /// Every round of a bracket of the next power of two, seeds placed the usual way (1 meets the
    /// last); empty slots (always the second) are byes that put the top seeds straight through. A third-place match
    /// takes the semifinal losers when third_place and at least 4 play.
    /// </summary>
    private static void Build(CoreState s, CategoryRec c, List<(Guid Player, string Source, string? Label)> entrants)
    {
        var size = 2;
        while (size < entrants.Count)
        {
            size *= 2;
        }
        var total = (int)Math.Log2(size);
        List<int> order = [1];
        while (order.Count < size)
        {
            order = [.. order.SelectMany(x => new[] { x, 2 * order.Count + 1 - x })];
        }
        var rounds = Enumerable.Range(1, total).Select(r => Enumerable.Range(0, size >> r).Select(p => new MatchRec
        {
            CategoryId = c.Id,
            Round = r,
            Position = p,
            BestOf = c.BestOfBracket,
            Label = r == total ? RoundName(0, r) : $"{RoundName(total - r, r)} {p + 1}",
        }).ToList()).ToList();
        for (var r = 0; r < total - 1; r++)
        {
            foreach (var m in rounds[r])
            {
                (m.WinnerToMatchId, m.WinnerToSlot) = (rounds[r + 1][m.Position / 2].Id, m.Position % 2 + 1);
                Seat(rounds[r + 1][m.Position / 2], m.Position % 2 + 1, null, "winner", $"Ganador {m.Label}");
            }
        }
        if (c.ThirdPlace && entrants.Count >= 4)
        {
            var third = new MatchRec { CategoryId = c.Id, Round = total, Position = 1, BestOf = c.BestOfBracket, Label = "Tercer puesto" };
            foreach (var m in rounds[total - 2])
            {
                (m.LoserToMatchId, m.LoserToSlot) = (third.Id, m.Position + 1);
                Seat(third, m.Position + 1, null, "loser", $"Perdedor {m.Label}");
            }
            rounds[^1].Add(third);
        }
        s.Matches.AddRange(rounds.SelectMany(r => r));
        foreach (var m in rounds[0])
        {
            for (var slot = 1; slot <= 2; slot++)
            {
                var seed = order[2 * m.Position + slot - 1];
                if (seed <= entrants.Count)
                {
                    Seat(m, slot, entrants[seed - 1].Player, entrants[seed - 1].Source, entrants[seed - 1].Label, seed);
                }
                else
                {
                    Seat(m, slot, null, "bye", "Libre");
                }
            }
            if (m.P2Source == "bye")
            {
                (m.Status, m.WinnerId) = ("approved", m.P1Id);
                Advance(s, m);
            }
        }
    }

    private static string RoundName(int fromEnd, int round) => fromEnd switch
    {
        0 => "Final",
        1 => "Semifinal",
        2 => "Cuartos de final",
        3 => "Octavos de final",
        4 => "Dieciseisavos de final",
        _ => $"Ronda {round}",
    };

    /// <summary>Bracket {id, total_rounds, rounds [{round, label, matches}], champion}; 404 NO_BRACKET before it is built.</summary>
    private static object Bracket(CoreState s, CategoryRec c)
    {
        var matches = s.Matches.Where(m => m.CategoryId == c.Id && m.GroupId is null).OrderBy(m => m.Round).ThenBy(m => m.Position).ToList();
        if (matches.Count == 0)
        {
            throw new CoreError(404, "NO_BRACKET", "La llave todavía no está armada.");
        }
        var total = matches.Max(m => m.Round);
        var final = matches.First(m => m.Round == total);
        return new
        {
            c.Id,
            TotalRounds = total,
            Rounds = matches.GroupBy(m => m.Round).Select(g => new
            {
                Round = g.Key,
                Label = RoundName(total - g.Key, g.Key),
                Matches = g.Select(m => Wire.Match(s, m)).ToList(),
            }).ToList(),
            Champion = final.Status == "approved" ? Wire.PlayerRef(s, final.WinnerId) : null,
        };
    }

    private static object Groups(CoreState s, CategoryRec c) => new
    {
        Groups = s.Groups.Where(g => g.CategoryId == c.Id).Select(g => new
        {
            g.Id,
            g.Name,
            Members = g.Members.Select(p => Wire.PlayerRef(s, p)).ToList(),
            Matches = s.Matches.Where(m => m.GroupId == g.Id).OrderBy(m => m.Round).ThenBy(m => m.Position).Select(m => Wire.Match(s, m)).ToList(),
        }).ToList(),
    };

    /// <summary>Puts a player (or nobody) in slot 1 or 2 with where the slot comes from.</summary>
    private static void Seat(MatchRec m, int slot, Guid? player, string? source, string? label, int? seed = null)
    {
        if (slot == 1)
        {
            (m.P1Id, m.P1Source, m.P1SourceLabel, m.P1Seed) = (player, source, label, seed);
        }
        else
        {
            (m.P2Id, m.P2Source, m.P2SourceLabel, m.P2Seed) = (player, source, label, seed);
        }
    }

    /// <summary>Seats the match's winner and loser in the matches they go on to: nobody while it has no result.</summary>
    private static void Advance(CoreState s, MatchRec m)
    {
        var won = m.Status == "approved" ? m.WinnerId : null;
        var lost = won is null ? null : won == m.P1Id ? m.P2Id : m.P1Id;
        foreach (var (to, slot, player) in new[] { (m.WinnerToMatchId, m.WinnerToSlot, won), (m.LoserToMatchId, m.LoserToSlot, lost) })
        {
            if (to is { } next)
            {
                var n = s.Matches.Get(next, "el partido");
                if (slot == 1)
                {
                    n.P1Id = player;
                }
                else
                {
                    n.P2Id = player;
                }
            }
        }
    }
}
