using Microsoft.Kiota.Abstractions;
using TorneosCore.Api.Models;

namespace TorneosCore;

/// <summary>
/// Un fallo del backend reducido a (código, mensaje). Un error tipado
/// que trae código se informa tal cual. Cualquier otro
/// Microsoft.Kiota.Abstractions.ApiException, también uno tipado sin
/// código, sale como "HTTP_" más el status de la respuesta.
/// </summary>
public static class CoreFailure
{
    /// <summary>(code, msg) del fallo; null si no es un fallo de red/backend.</summary>
    public static (string Code, string Msg)? From(Exception e)
    {
        // A typed error without a code is not handled here and falls through to the HTTP status
        // form.
        if (e is Error err && err.Code != null) return (err.Code, err.Msg ?? e.Message);
        // Only Kiota ApiException counts as a backend failure; any other exception gives null.
        if (e is ApiException ae) return ($"HTTP_{ae.ResponseStatusCode}", e.Message);
        return null;
    }
}
