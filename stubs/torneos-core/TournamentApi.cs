// Stands in for the real core (torneos-core), which is not in this repository: tournaments and a category's read.
namespace TorneosCoreStandIn;

/// <summary>/tournaments (list, create, get) and GET /categories/{id}.</summary>
public static class TournamentApi
{
    /// <summary>TournamentInput as the client sends it; each category reads straight into a CategoryRec.</summary>
    public sealed record TournamentInput(string? Name, DateOnly? Date, DateOnly? EndDate, string? StartTime, string? Status,
        string? VenueName, string? Address, string? City, string? Description, List<CategoryRec>? Categories);

    public static void Map(RouteGroupBuilder v1)
    {
        v1.MapGet("/tournaments", (Store store) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                return Results.Ok(new
                {
                    Tournaments = s.Tournaments.OrderByDescending(t => t.Date).ThenBy(t => t.Name)
                        .Select(t => Wire.Summary(s, t)).ToList(),
                });
            }
        });

        // Creating needs an activated device with an active licence (only a seeded torneos.json has one here).
        v1.MapPost("/tournaments", (Store store, TournamentInput input) =>
        {
            lock (store.Gate)
            {
                var s = store.State;
                if (!Wire.CanCreateTournaments(s))
                {
                    throw new CoreError(403, "DEVICE_NOT_ACTIVATED", "Este equipo no está activado: crear un torneo necesita una licencia vigente.");
                }
                if (string.IsNullOrWhiteSpace(input.Name))
                {
                    throw new CoreError(422, "NAME_REQUIRED", "El torneo necesita un nombre.");
                }
                var t = new TournamentRec
                {
                    Name = input.Name.Trim(),
                    Date = input.Date,
                    EndDate = input.EndDate,
                    StartTime = input.StartTime,
                    Status = input.Status ?? "draft",
                    VenueName = input.VenueName,
                    Address = input.Address,
                    City = input.City,
                    Description = input.Description,
                };
                s.Tournaments.Add(t);
                var ordinal = 0;
                foreach (var c in input.Categories ?? [])
                {
                    c.TournamentId = t.Id;
                    c.Ordinal = ++ordinal;
                    c.RefreshPlan();
                    s.Categories.Add(c);
                }
                store.Commit(t.Id, t.Id);
                return Results.Created($"/v1/tournaments/{t.Id}", Wire.Tournament(s, t));
            }
        });

        v1.MapGet("/tournaments/{id:guid}", (Store store, Guid id) =>
        {
            lock (store.Gate) return Results.Ok(Wire.Tournament(store.State, store.State.Tournaments.Get(id, "el torneo")));
        });

        v1.MapGet("/categories/{id:guid}", (Store store, Guid id) =>
        {
            lock (store.Gate) return Results.Ok(Wire.Category(store.State, store.State.Categories.Get(id, "la categoría")));
        });
    }
}
