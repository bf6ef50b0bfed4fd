/*
 * Compares a local and a server copy of a record, each a map from raw field name to value, and
 * returns display rows only for fields whose rendered text differs. Changes merges both key sets,
 * drops internal identifiers listed in Hidden, renders each side through Display, and labels each
 * row through Labels.
 */
using System.Globalization;
using Microsoft.Kiota.Abstractions.Serialization;

namespace TorneosCore.Domain;

/// <summary>
/// Una fila del tablero de conflictos, lista para pintar: qué campo
/// (<see cref="Field"/>, la clave en CRUDO del mapa de campos), con
/// su etiqueta humana, qué tiene tu cola, qué hay en el
/// servidor.
/// </summary>
public sealed record FieldChange(string Field, string Label, string Local, string Server);

/// <summary>
/// Display joins array elements with spaces and renders each object element as its "p1" and "p2"
/// values joined by a hyphen, so objects {p1: 11, p2: 9} and {p1: 8, p2: 11} give "11-9 8-11".
/// </summary>
public static class ConflictDiff
{
    // Texto legible de un valor de campo.
    public static string Display(object? v) => v switch
    {
        null or UntypedNull => "—",
        bool b => b ? "sí" : "no",
        UntypedBoolean b => b.GetValue() ? "sí" : "no",
        string s => s.Length == 0 ? "—" : s,
        UntypedString s => string.IsNullOrEmpty(s.GetValue()) ? "—" : s.GetValue()!,
        UntypedInteger i => i.GetValue().ToString(),
        UntypedLong l => l.GetValue().ToString(),
        UntypedDouble d => d.GetValue() == Math.Round(d.GetValue()) ? ((long)d.GetValue()).ToString() : d.GetValue().ToString(),
        UntypedDecimal d => d.GetValue().ToString("0.##"),
        UntypedArray a => string.Join(" ", a.GetValue().Select(x => x is UntypedObject o ? $"{Display(Get(o.GetValue(), "p1"))}-{Display(Get(o.GetValue(), "p2"))}" : Display(x))),
        IConvertible c => c.ToString(CultureInfo.InvariantCulture),
        _ => v.ToString() ?? "—",
    };

    /// <summary>
    /// A missing key yields null, which Display shows as "—", so a field absent on one side matches
    /// an empty or null value on the other.
    /// </summary>
    private static object? Get<T>(IDictionary<string, T> d, string k) => d.TryGetValue(k, out var v) ? (object?)v : null;

    /// <summary>
    /// A null map stands for the whole record being absent: a null local shows "(no existe)" on
    /// every row and a null server shows "(borrado)".
    /// </summary>
    public static List<FieldChange> Changes(IDictionary<string, object>? local, IDictionary<string, object>? server)
    {
        // Union removes duplicate keys, so a field present on both sides gives one row; two null
        // maps give an empty list.
        var keys = (local?.Keys ?? new List<string>()).Union(server?.Keys ?? new List<string>());
        var visibles = keys.Where(k => !Hidden.Contains(k)).ToList();
        // Comparison happens after rendering, so values of different node types with the same
        // text, such as UntypedDouble 3.0 and UntypedInteger 3 (both "3"), produce no row. Rows
        // are ordered by label under es-CL culture rules, case-sensitive.
        return visibles.Select(k => new FieldChange(
            k,
            Labels.GetValueOrDefault(k, k),
            local == null ? "(no existe)" : Display(Get(local, k)),
            server == null ? "(borrado)" : Display(Get(server, k))))
            .Where(c => c.Local != c.Server)
            .OrderBy(c => c.Label, StringComparer.Create(new CultureInfo("es-CL"), ignoreCase: false))
            .ToList();
    }
    /// <summary>
    /// Keys missing here keep their raw name as the label.
    /// </summary>
    static readonly Dictionary<string, string> Labels = new() { ["name"] = "Nombre", ["date"] = "Fecha", ["end_date"] = "Hasta", ["start_time"] = "Citación", ["status"] = "Estado", ["venue_name"] = "Sede", ["address"] = "Dirección", ["city"] = "Comuna", ["maps_url"] = "Mapa", ["description"] = "Descripción", ["rules_md"] = "Bases", ["contact_email"] = "Email de contacto", ["contact_phone"] = "Teléfono", ["entry_fee_clp"] = "Valor", ["registration_opens_at"] = "Inscripción abre", ["registration_closes_at"] = "Inscripción cierra", ["max_players"] = "Cupo", ["group_size"] = "Grupos de", ["format"] = "Formato", ["best_of_groups"] = "Grupos al mejor de", ["best_of_bracket"] = "Llave al mejor de", ["qualifiers_per_group"] = "Clasifican por grupo", ["bracket_size"] = "Llave de", ["third_place"] = "3er lugar", ["self_registration"] = "Inscripción desde la página", ["requires_approval"] = "Requiere aprobación", ["closed_at"] = "Cerrada", ["ordinal"] = "Orden", ["seed"] = "Siembra", ["p1_score"] = "Sets jugador 1", ["p2_score"] = "Sets jugador 2", ["sets"] = "Planilla", ["played_at"] = "Jugado", ["scheduled_at"] = "Hora", ["table_no"] = "Mesa", ["winner_id"] = "Ganador", ["p1_id"] = "Jugador 1", ["p2_id"] = "Jugador 2", ["requested_at"] = "Pedida", ["reviewed_at"] = "Revisada" };
    // Identificadores internos: no se muestran.
    static readonly HashSet<string> Hidden = new() { "id", "tournament_id", "category_id", "group_id", "bracket_id", "user_id", "p1_source", "p2_source", "p1_source_ref", "p2_source_ref", "round", "position", "slug" };
}
