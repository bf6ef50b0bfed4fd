// Stands in for the real core (torneos-core), which is not in this repository: the /v1/events stream.
using System.Diagnostics;
using System.Text.Json;
using System.Threading.Channels;

namespace TorneosCoreStandIn;

/// <summary>
/// Every open /events connection, and the events sent to all of them: pong every five seconds,
/// session.changed, sync.status and changed {"tournament_id"} (the last two from Store.Commit).
/// </summary>
public sealed class EventHub
{
    private static readonly JsonSerializerOptions Compact = new(Store.Json) { WriteIndented = false };
    private const string Pong = "event: pong\ndata: {}\n\n";
    private readonly List<Channel<string>> listeners = [];

    /// <summary>Sends <paramref name="name"/> with <paramref name="data"/> as one-line JSON to every listener.</summary>
    public void Publish(string name, object data)
    {
        var frame = $"event: {name}\ndata: {JsonSerializer.Serialize(data, Compact)}\n\n";
        lock (listeners)
        {
            foreach (var listener in listeners)
            {
                listener.Writer.TryWrite(frame);
            }
        }
    }

    /// <summary>GET /events: text/event-stream, a pong at once and every five seconds, until the client or the core goes.</summary>
    public static async Task Stream(HttpContext ctx, EventHub hub, IHostApplicationLifetime life)
    {
        ctx.Response.ContentType = "text/event-stream";
        var channel = Channel.CreateUnbounded<string>();
        lock (hub.listeners)
        {
            hub.listeners.Add(channel);
        }
        using var end = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted, life.ApplicationStopping);
        var sincePong = Stopwatch.StartNew();
        try
        {
            var frame = Pong;
            while (true)
            {
                await ctx.Response.WriteAsync(frame, end.Token);
                await ctx.Response.Body.FlushAsync(end.Token);
                using var wait = CancellationTokenSource.CreateLinkedTokenSource(end.Token);
                wait.CancelAfter(TimeSpan.FromSeconds(Math.Max(0, 5 - sincePong.Elapsed.TotalSeconds)));
                try
                {
                    frame = await channel.Reader.ReadAsync(wait.Token);
                }
                catch (OperationCanceledException) when (!end.IsCancellationRequested)
                {
                    frame = Pong;
                    sincePong.Restart();
                }
            }
        }
        catch (Exception e) when (e is OperationCanceledException or IOException)
        {
            // the client went, or the core is stopping
        }
        finally
        {
            lock (hub.listeners)
            {
                hub.listeners.Remove(channel);
            }
        }
    }
}
