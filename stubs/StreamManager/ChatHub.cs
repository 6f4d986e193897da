// Stand-in of the stream manager's SignalR 2 chat hub "chathub" at /signalr, speaking the
// ASP.NET SignalR 2 wire protocol over the long-polling transport that the app's
// Microsoft.AspNet.SignalR.Client uses. ConnectToChat(streamGuid) joins the stream's group;
// Send(chatMessage) delivers NewChatMessage to every connection of the message's stream group.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;

namespace StreamManager;

public static class ChatHub
{
    /// <summary>One client connection: the hub messages queued for it, in order, and a signal for a waiting poll.</summary>
    class Connection
    {
        public readonly List<string> Messages = new();
        public TaskCompletionSource Arrived = new(TaskCreationOptions.RunContinuationsAsynchronously);
        public bool Aborted;

        /// <summary>Wakes a waiting poll: a message was queued or the connection was aborted.</summary>
        public void Wake()
        {
            Arrived.TrySetResult();
            Arrived = new(TaskCreationOptions.RunContinuationsAsynchronously);
        }
    }

    /// <summary>
    /// A poll is held for at most ten seconds, far less than the 110-second ConnectionTimeout that
    /// negotiate announces; a SignalR 2 server holds a long poll for up to that timeout.
    /// </summary>
    static readonly TimeSpan PollHold = TimeSpan.FromSeconds(10);

    public static void Map(WebApplication app)
    {
        var connections = new ConcurrentDictionary<string, Connection>();
        var groups = new Dictionary<string, HashSet<string>>();
        var stopping = app.Lifetime.ApplicationStopping;

        app.Map("/signalr/{action}", async (HttpContext ctx, string action) =>
        {
            var req = ctx.Request;
            if (action == "negotiate")
            {
                var id = Guid.NewGuid().ToString();
                connections[id] = new Connection();
                return Results.Json(new
                {
                    Url = "/signalr", ConnectionToken = id, ConnectionId = id,
                    KeepAliveTimeout = 20.0, DisconnectTimeout = 30.0, ConnectionTimeout = 110.0,
                    TryWebSockets = false, ProtocolVersion = req.Query["clientProtocol"].ToString(),
                    TransportConnectTimeout = 5.0, LongPollDelay = 0.0,
                });
            }
            if (action == "ping")
                return Results.Json(new { Response = "pong" });
            var token = req.Query["connectionToken"].ToString();
            if (!connections.TryGetValue(token, out var conn))
                return Results.BadRequest("Unknown connection token");
            switch (action)
            {
                case "connect" when req.Query["transport"] != "longPolling":
                    return Results.BadRequest("Only the longPolling transport is served");
                case "connect":
                    lock (conn)
                        return Raw($"{{\"C\":\"{conn.Messages.Count}\",\"S\":1,\"M\":[]}}");
                case "start":
                    return Results.Json(new { Response = "started" });
                case "poll":
                case "reconnect":
                    // The cursor is the number of messages already read, as sent back from "C":
                    // after C "3", a poll with messageId=3 waits for the fourth message. A missing
                    // or unparsable value gives 0, so every message is sent again. A SignalR 2
                    // server's cursors are opaque instead.
                    int.TryParse(req.Query["messageId"], out var cursor);
                    using (var cancel = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted, stopping))
                        return Raw(await Poll(conn, cursor, cancel.Token));
                case "send":
                    // The client posts "data=<invocation JSON>" form-encoded, without a Content-Type.
                    var form = QueryHelpers.ParseQuery(await new StreamReader(req.Body).ReadToEndAsync());
                    return Raw(Invoke(JsonNode.Parse(form["data"].ToString()), token, connections, groups));
                case "abort":
                    // A connection and its queued messages stay until the client aborts. Unlike a
                    // SignalR 2 server, nothing is dropped after the DisconnectTimeout that
                    // negotiate announces.
                    connections.TryRemove(token, out _);
                    lock (conn)
                    {
                        conn.Aborted = true;
                        conn.Wake();
                    }
                    lock (groups)
                        foreach (var members in groups.Values)
                            members.Remove(token);
                    return Results.Ok();
                default:
                    return Results.NotFound();
            }
        });
    }

    /// <summary>Answers the hub messages after the cursor, waiting a while for some to arrive.</summary>
    static async Task<string> Poll(Connection conn, int cursor, CancellationToken cancel)
    {
        var deadline = Task.Delay(PollHold, cancel).ContinueWith(_ => { });
        while (true)
        {
            Task arrived;
            lock (conn)
            {
                if (conn.Messages.Count > cursor || conn.Aborted || deadline.IsCompleted)
                    return $"{{\"C\":\"{conn.Messages.Count}\",\"M\":[{string.Join(",", conn.Messages.Skip(Math.Max(cursor, 0)))}]}}";
                arrived = conn.Arrived.Task;
            }
            await Task.WhenAny(arrived, deadline);
        }
    }

    /// <summary>Runs one hub method call {"H","M","A","I"} and answers its result message {"I"}.</summary>
    static string Invoke(JsonNode invocation, string connectionId, ConcurrentDictionary<string, Connection> connections, Dictionary<string, HashSet<string>> groups)
    {
        var callId = JsonSerializer.Serialize(invocation?["I"]?.ToString() ?? "0");
        var args = invocation?["A"]?.AsArray();
        switch (invocation?["M"]?.ToString().ToLowerInvariant())
        {
            case "connecttochat" when args?.Count == 1 && Guid.TryParse(args[0]?.ToString(), out var streamGuid):
                lock (groups)
                {
                    if (!groups.TryGetValue(streamGuid.ToString(), out var members))
                        groups[streamGuid.ToString()] = members = new HashSet<string>();
                    members.Add(connectionId);
                }
                return $"{{\"I\":{callId}}}";
            case "send" when args?.Count == 1 && args[0] is JsonObject message && Guid.TryParse(message["StreamGuid"]?.ToString(), out var streamGuid):
                message["MessageSent"] = DateTime.UtcNow;
                var hubMessage = new JsonObject { ["H"] = "chathub", ["M"] = "NewChatMessage", ["A"] = new JsonArray(message.DeepClone()) }.ToJsonString();
                // Held while queuing so that every member gets the group's messages in one order.
                lock (groups)
                    if (groups.TryGetValue(streamGuid.ToString(), out var members))
                        foreach (var member in members)
                            if (connections.TryGetValue(member, out var conn))
                                lock (conn)
                                {
                                    conn.Messages.Add(hubMessage);
                                    conn.Wake();
                                }
                return $"{{\"I\":{callId}}}";
            default:
                return $"{{\"I\":{callId},\"E\":{JsonSerializer.Serialize($"'{invocation?["M"]}' method could not be resolved with those arguments.")}}}";
        }
    }

    static IResult Raw(string json) => Results.Content(json, "application/json");
}
