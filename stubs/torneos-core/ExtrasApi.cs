// Stands in for the real core (torneos-core), which is not in this repository: print sheets, export, conflicts and category order, edit and delete.
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Unicode;
using Microsoft.AspNetCore.Mvc;

namespace TorneosCoreStandIn;

/// <summary>/print/{kind}, /tournaments/{id}/export, /conflicts, /tournaments/{id}/categories/order and PATCH/DELETE /categories/{id}.</summary>
public static class ExtrasApi
{
    public sealed record ExportInput(string? Path);

    public sealed record OrderInput(List<Guid>? CategoryIds);

    public sealed record DecisionInput(string? Decision);

    /// <summary>The CategoryInput keys a PATCH may change.</summary>
    private static readonly HashSet<string> InputKeys = ["name", "max_players", "group_size", "format", "best_of_groups",
        "best_of_bracket", "qualifiers_per_group", "bracket_size", "third_place", "self_registration", "requires_approval"];

    /// <summary>Encodes only what HTML needs (accents stay readable).</summary>
    private static readonly HtmlEncoder Html = HtmlEncoder.Create(UnicodeRanges.All);

    public static void Map(RouteGroupBuilder v1)
    {
        v1.MapGet("/print/{kind}", (Store store, string kind, [FromQuery(Name = "category_id")] Guid categoryId, int? round) =>
        {
            if (kind is not ("round-sheet" or "groups" or "bracket"))
            {
                throw new CoreError(404, "NOT_FOUND", $"No hay impresión «{kind}».");
            }
            lock (store.Gate)
            {
                return Results.Content(Print(store.State, store.State.Categories.Get(categoryId, "la categoría"), kind, round ?? 1), "text/html; charset=utf-8");
            }
        });

        // The tournament with everything hanging from it, as one JSON file.
        v1.MapPost("/tournaments/{id:guid}/export", (Store store, Guid id, ExportInput input) =>
        {
            if (string.IsNullOrWhiteSpace(input.Path))
            {
                throw new CoreError(422, "PATH_REQUIRED", "Falta la ruta del archivo.");
            }
            string json;
            lock (store.Gate)
            {
                var s = store.State;
                var t = s.Tournaments.Get(id, "el torneo");
                var categories = s.Categories.Where(c => c.TournamentId == id).OrderBy(c => c.Ordinal).ToList();
                bool Ours(Guid categoryId) => categories.Any(c => c.Id == categoryId);
                var registrations = s.Registrations.Where(r => Ours(r.CategoryId)).ToList();
                json = JsonSerializer.Serialize(new
                {
                    Format = "tdmtorneo",
                    Version = 1,
                    Tournament = t,
                    Categories = categories,
                    Players = s.Players.Where(p => p.TournamentId == id || registrations.Any(r => r.PlayerId == p.Id)).ToList(),
                    Registrations = registrations,
                    Groups = s.Groups.Where(g => Ours(g.CategoryId)).ToList(),
                    Matches = s.Matches.Where(m => Ours(m.CategoryId)).ToList(),
                }, Store.Json);
            }
            try
            {
                File.WriteAllText(input.Path, json);
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                throw new CoreError(422, "EXPORT_FAILED", $"No se pudo escribir {input.Path}: {e.Message}");
            }
            return Results.NoContent();
        });

        v1.MapGet("/conflicts", (Store store, [FromQuery(Name = "tournament_id")] Guid tournamentId) =>
        {
            lock (store.Gate)
            {
                return Results.Ok(new JsonObject
                {
                    ["conflicts"] = new JsonArray([.. store.State.Conflicts.Where(c => c.TournamentId == tournamentId).OrderBy(c => c.DetectedAt).Select(Node)]),
                });
            }
        });

        // keep: the server values replace the local record. discard: the local record stays and is published again.
        v1.MapPost("/conflicts/{id:guid}", (Store store, EventHub events, Guid id, DecisionInput input) =>
        {
            if (input.Decision is not ("keep" or "discard"))
            {
                throw new CoreError(422, "INVALID_DECISION", "La decisión debe ser keep o discard.");
            }
            lock (store.Gate)
            {
                var s = store.State;
                var c = s.Conflicts.Get(id, "el conflicto");
                if (input.Decision == "keep")
                {
                    foreach (var item in c.Items)
                    {
                        Keep(s, item);
                    }
                }
                s.Conflicts.Remove(c);
                if (input.Decision == "discard" && c.Items.Count > 0)
                {
                    foreach (var item in c.Items)
                    {
                        store.Commit(c.TournamentId, item.RecordId);
                    }
                }
                else
                {
                    store.Save();
                    events.Publish("changed", new { c.TournamentId });
                    events.Publish("sync.status", Wire.Sync(s, null));
                }
                return Results.Ok(Node(c));
            }
        });

        // Listed categories take ordinals 1..n in that order; any left out follow, in their old order.
        v1.MapPut("/tournaments/{id:guid}/categories/order", (Store store, Guid id, OrderInput input) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                s.Tournaments.Get(id, "el torneo");
                var listed = (input.CategoryIds ?? []).Distinct().Select(c => s.Categories.Get(c, "la categoría")).ToList();
                if (listed.Any(c => c.TournamentId != id))
                {
                    throw new CoreError(422, "CATEGORY_OF_OTHER_TOURNAMENT", "Una de las categorías es de otro torneo.");
                }
                var ordinal = 0;
                foreach (var c in listed.Concat(s.Categories.Where(c => c.TournamentId == id && !listed.Contains(c)).OrderBy(c => c.Ordinal)).ToList())
                {
                    c.Ordinal = ++ordinal;
                }
                store.Commit(id);
                return Results.NoContent();
            }
        });

        // Only the CategoryInput fields the body holds change.
        v1.MapPatch("/categories/{id:guid}", (Store store, Guid id, JsonObject body) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var fields = new JsonObject();
                foreach (var (key, value) in body.Where(p => InputKeys.Contains(p.Key)))
                {
                    fields[key] = value?.DeepClone();
                }
                var c = Replace(s.Categories, id, fields);
                c.RefreshPlan();
                store.Commit(c.TournamentId, c.Id);
                return Results.Ok(Wire.Category(s, c));
            }
        });

        v1.MapDelete("/categories/{id:guid}", (Store store, Guid id) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                var c = s.Categories.Get(id, "la categoría");
                if (s.Registrations.Any(r => r.CategoryId == id) || s.Groups.Any(g => g.CategoryId == id) || s.Matches.Any(m => m.CategoryId == id))
                {
                    throw new CoreError(409, "CATEGORY_IN_USE", "La categoría tiene inscritos, grupos o llave: no se puede eliminar.");
                }
                s.Categories.Remove(c);
                store.Commit(c.TournamentId, c.Id);
                return Results.NoContent();
            }
        });
    }

    /// <summary>Puts a conflict item's server values on the record its table and record id name.</summary>
    private static void Keep(CoreState s, ConflictItemRec item)
    {
        var values = item.Server ?? new JsonObject();
        _ = item.Table switch
        {
            "tournaments" => Replace(s.Tournaments, item.RecordId, values),
            "categories" => Replace(s.Categories, item.RecordId, values),
            "players" => Replace(s.Players, item.RecordId, values),
            "registrations" => Replace(s.Registrations, item.RecordId, values),
            "groups" => Replace(s.Groups, item.RecordId, values),
            "matches" => (Rec)Replace(s.Matches, item.RecordId, values),
            _ => throw new CoreError(422, "UNKNOWN_TABLE", $"No se conoce la tabla «{item.Table}»."),
        };
    }

    /// <summary>The record with each of <paramref name="values"/> set by its snake_case key (the id stays), put back in its place.</summary>
    private static T Replace<T>(List<T> list, Guid id, JsonObject values) where T : Rec
    {
        var at = list.IndexOf(list.Get(id, "el registro"));
        var node = Node(list[at]);
        foreach (var (key, value) in values.Where(p => p.Key != "id"))
        {
            node[key] = value?.DeepClone();
        }
        return list[at] = node.Deserialize<T>(Store.Json)!;
    }

    private static JsonObject Node(object value) => JsonSerializer.SerializeToNode(value, Store.Json)!.AsObject();

    /// <summary>A plain A4 page: round-sheet (that round's matches with empty set boxes), groups (members, results, standings) or bracket (its rounds).</summary>
    private static string Print(CoreState s, CategoryRec c, string kind, int round)
    {
        string E(string? text) => Html.Encode(text ?? "");
        string Name(Guid? id, string? label) => E(s.Players.Find(p => p.Id == id)?.Name ?? label ?? "—");
        string Row(params object?[] cells) => $"<tr>{string.Concat(cells.Select(x => $"<td>{x}</td>"))}</tr>\n";
        string Score(MatchRec m) => m.Status == "approved"
            ? $"{m.P1Score}-{m.P2Score} ({string.Join(", ", m.Sets.Select(x => $"{x.P1}-{x.P2}"))})" : "";
        var matches = s.Matches.Where(m => m.CategoryId == c.Id).ToList();
        var tournament = s.Tournaments.Find(t => t.Id == c.TournamentId)?.Name;
        var html = new StringBuilder("<!DOCTYPE html>\n<html lang=\"es\"><head><meta charset=\"utf-8\"><title>")
            .Append(E($"{tournament} · {c.Name}"))
            .Append("</title><style>body{font-family:sans-serif;font-size:11pt}table{border-collapse:collapse;margin-bottom:1em}")
            .Append("th,td{border:1px solid #888;padding:3px 8px;text-align:left}td.set{width:2.5em}</style></head><body>\n")
            .Append($"<h1>{E(tournament)} · {E(c.Name)}</h1>\n");

        if (kind == "round-sheet")
        {
            var sets = Math.Max(1, matches.Where(m => m.Round == round).Select(m => m.BestOf).DefaultIfEmpty(1).Max());
            html.Append($"<h2>Planilla · Ronda {round}</h2>\n<table><tr><th>Mesa</th><th>Hora</th><th>Partido</th><th>Jugador 1</th><th>Jugador 2</th>")
                .Append(string.Concat(Enumerable.Range(1, sets).Select(i => $"<th>Set {i}</th>"))).Append("</tr>\n");
            foreach (var m in matches.Where(m => m.Round == round).OrderBy(m => m.ScheduledAt).ThenBy(m => m.TableNo))
            {
                var where = m.GroupId is { } g ? s.Groups.Find(x => x.Id == g)?.Name : m.Label;
                html.Append(Row(m.TableNo, m.ScheduledAt?.ToLocalTime().ToString("HH:mm"), E(where), Name(m.P1Id, m.P1SourceLabel), Name(m.P2Id, m.P2SourceLabel))
                    .Replace("</tr>", string.Concat(Enumerable.Repeat("<td class=\"set\"></td>", sets)) + "</tr>"));
            }
            html.Append("</table>\n");
        }
        else if (kind == "groups")
        {
            foreach (var (g, rows) in PlayApi.Table(s, c))
            {
                var own = matches.Where(m => m.GroupId == g.Id).OrderBy(m => m.Round).ToList();
                html.Append($"<h2>{E(g.Name)}</h2>\n<p>{string.Join(" · ", g.Members.Select(p => Name(p, null)))}</p>\n<table><tr><th>Ronda</th><th>Partido</th><th>Resultado</th></tr>\n");
                foreach (var m in own)
                {
                    html.Append(Row(m.Round, $"{Name(m.P1Id, m.P1SourceLabel)} – {Name(m.P2Id, m.P2SourceLabel)}", Score(m)));
                }
                html.Append("</table>\n<table><tr><th>#</th><th>Jugador</th><th>PJ</th><th>PG</th><th>PP</th><th>Sets</th><th>Pts</th></tr>\n");
                for (var i = 0; i < rows.Count; i++)
                {
                    var r = rows[i];
                    html.Append(Row(i + 1, Name(r.Player, null), r.Played, r.Wins, r.Played - r.Wins, $"{r.SetsFor}:{r.SetsAgainst}", r.Points));
                }
                html.Append("</table>\n");
            }
        }
        else
        {
            foreach (var rnd in matches.Where(m => m.GroupId is null).GroupBy(m => m.Round).OrderBy(x => x.Key))
            {
                html.Append($"<h2>Ronda {rnd.Key}</h2>\n<table><tr><th>Partido</th><th>Jugador 1</th><th>Jugador 2</th><th>Resultado</th></tr>\n");
                foreach (var m in rnd.OrderBy(m => m.Position))
                {
                    html.Append(Row(E(m.Label), Name(m.P1Id, m.P1SourceLabel), Name(m.P2Id, m.P2SourceLabel), Score(m)));
                }
                html.Append("</table>\n");
            }
        }
        return html.Append("</body></html>\n").ToString();
    }
}
