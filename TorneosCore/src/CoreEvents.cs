using System.Net.Http.Headers;

namespace TorneosCore;

/// <summary>
/// One event of the signal path: <c>pong</c> every five seconds of connection or
/// <c>retry</c> after a failed delivery test. Everything else is answered by the api.
/// </summary>
public sealed record CoreEvent(string Name, string Data)
{
    /// <summary>The tracked tournament a <c>retry</c> refers to, or nothing for a <c>pong</c>.</summary>
    public string? TournamentId
    {
        get
        {
            try
            {
                using var document = System.Text.Json.JsonDocument.Parse(Data);
                // Data that is not JSON, or JSON whose root is not an object, gives null.
                return document.RootElement.ValueKind == System.Text.Json.JsonValueKind.Object
                    && document.RootElement.TryGetProperty("tournament_id", out var id)
                    ? id.GetString()
                    : null;
            }
            catch (System.Text.Json.JsonException)
            {
                return null;
            }
        }
    }
}

/// <summary>
/// The streaming related to the process: /events is an SSE stream that never closes (a
/// five-second pong with connections), so it goes through its own client. IAsyncEnumerable
/// cancels the one in flight when it stops being consumed.
/// </summary>
public static class CoreEvents
{
    public static async IAsyncEnumerable<CoreEvent> ReadAsync(
        this CoreProcess core,
        [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken ct = default)
    {
        // No timeout, because the default 100 seconds would cut off a stream that never ends.
        using var http = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        // Each pass connects once. A failure or a drop falls through to the one-second wait and a
        // reconnect, until cancellation.
        while (!ct.IsCancellationRequested)
        {
            Stream? stream = null;
            // Failures are swallowed only while not cancelled. After cancellation they reach the
            // consumer.
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, core.BaseUrl + "/events");
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", core.Token);
                // ResponseHeadersRead returns once the headers arrive. Otherwise it would buffer a
                // body that never ends.
                var response = await http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, ct);
                stream = await response.Content.ReadAsStreamAsync(ct);
            }
            catch (Exception) when (!ct.IsCancellationRequested)
            {
                // without pongs yet, or the core down waiting for the supervision: it retries
            }

            if (stream is not null)
            {
                using var reader = new StreamReader(stream);
                // SSE's default name for an event with no event: field.
                var name = "message";
                while (!ct.IsCancellationRequested)
                {
                    string? line;
                    try
                    {
                        line = await reader.ReadLineAsync(ct);
                    }
                    catch (Exception) when (!ct.IsCancellationRequested)
                    {
                        // the stream went at the core's death: it waits and connects again
                        break;
                    }

                    // Null means the core closed the stream.
                    if (line is null)
                    {
                        break;
                    }

                    // Only event: and data: lines are read, while id:, retry:, comments and blank
                    // lines are skipped. Each data: line yields its own event.
                    if (line.StartsWith("event:", StringComparison.Ordinal))
                    {
                        // "event: retry" gives "retry", and Trim drops the optional space.
                        name = line[6..].Trim();
                    }
                    else if (line.StartsWith("data:", StringComparison.Ordinal))
                    {
                        yield return new CoreEvent(name, line[5..].Trim());
                        // Reset so one event's name does not carry over to the next data line.
                        name = "message";
                    }
                }
            }

            try
            {
                await Task.Delay(1000, ct);
            }
            catch (OperationCanceledException)
            {
                // Cancellation during the wait ends the sequence without an exception.
                break;
            }
        }
    }
}
