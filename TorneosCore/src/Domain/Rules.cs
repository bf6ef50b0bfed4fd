namespace TorneosCore.Domain;

// ─────────────────────────────────────────────────────────────
// Reglas PURAS, sin I/O de red
// ─────────────────────────────────────────────────────────────

public static class Rules
{
    /// <summary>
    /// Canonicaliza una clave a IXVANOR-XXXXX-XXXXX-XXXXX-XXXXX.
    /// </summary>
    public static string FormatKey(string raw)
    {
        var mayus = raw.ToUpperInvariant();
        var limpio = new string(mayus.Where(char.IsLetterOrDigit).ToArray());

        // solo el comienzo del prefijo, sin guion: se conserva como va
        if (!mayus.Contains('-') && limpio.Length <= 7 && "IXVANOR".StartsWith(limpio, StringComparison.Ordinal))
            return limpio;

        var body = limpio;
        // pegó la clave entera (con o sin guiones): se extrae el cuerpo tras el prefijo
        if (mayus.StartsWith("IXVANOR-", StringComparison.Ordinal) || limpio.Length > 20)
            body = body.Substring(Math.Min(7, body.Length));
        if (body.Length > 20) body = body.Substring(0, 20);

        // (len + 4) / 5 rounds up, so a short body gives a last group under 5 characters. For
        // example, 7 characters give "IXVANOR-ABCDE-FG".
        var grupos = Enumerable.Range(0, (body.Length + 4) / 5)
            .Select(i => body.Substring(i * 5, Math.Min(5, body.Length - i * 5)));
        return "IXVANOR-" + string.Join("-", grupos);
    }

    /// <summary>Clave canónica completa: prefijo + 20 caracteres en cuatro grupos de 5.</summary>
    public static bool IsCompleteKey(string key) =>
        key.Length == 31 && key.StartsWith("IXVANOR-", StringComparison.Ordinal);

    /// <summary>El límite de los sets se avisa ANTES de enviar.</summary>
    public static string? SetProblem(int a, int b)
    {
        var winner = Math.Max(a, b);
        var loser = Math.Min(a, b);
        if (winner == loser) return "un set no termina empatado";
        if (winner < 11) return "el ganador necesita 11";
        // Reached only when the winner has exactly 11 points, so 11-10 is rejected and 11-9
        // passes.
        if (winner == 11 && winner - loser < 2) return $"11-{loser} necesita 2 de diferencia";
        // Past 11 only a 2-point margin counts, so 13-11 passes while 14-11 and 12-11 are
        // rejected.
        if (winner > 11 && winner - loser != 2) return "pasado 10-10 se gana por 2";
        return null;
    }
}

/// <summary>
/// Reparto de mesa y hora para los partidos de una ronda.
/// </summary>
public sealed record RoundPlan(DateTimeOffset? StartsAt, int FirstTable = 1, int Tables = 4, int SlotMinutes = 25)
{
    /// Mesa y hora del partido número `index` (0-based).
    public (int Table, DateTimeOffset? At) Slot(int index)
    {
        // Values below 1 are raised to 1, which keeps the division and modulo below away from
        // zero.
        var t = Math.Max(1, Tables); var first = Math.Max(1, FirstTable);
        // Matches fill every table before time moves on. With 4 tables, index 5 goes to block 1,
        // which is table 2 at 25 minutes past the start.
        var block = index / t;
        // The table number is capped at 999.
        var table = Math.Min(first + (index % t), 999);
        // With no start time, the match gets a table but no time.
        var at = StartsAt?.AddMinutes(block * SlotMinutes);
        return (table, at);
    }
}
