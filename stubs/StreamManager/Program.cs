// Stand-in of the stream manager server (REST API and chat hub) and the WordPress portal that the
// LorvoNo app calls. Start: dotnet run --project stubs/StreamManager -- --urls http://127.0.0.1:5080
using System.Text.Json;

namespace StreamManager;

public static class StreamManagerServer
{
    /// <summary>Builds the server from command-line arguments (e.g. --urls); call Run or StartAsync on it.</summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        // The app reads and writes with Json.NET's default naming: property names as declared.
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
        var app = builder.Build();
        var data = JsonSerializer.Deserialize<DataFile>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
        var state = new ServerState(data);
        MapApi(app, state);
        Portal.Map(app, state);
        ChatHub.Map(app);
        return app;
    }

    static void MapApi(WebApplication app, ServerState state)
    {
        app.MapGet("/api/agent/login", (HttpRequest req) =>
        {
            var account = state.FindAccount(req.Query["username"], req.Query["password"]);
            if (account == null)
                return Results.Unauthorized();
            var token = Guid.NewGuid();
            lock (state)
                state.Sessions[token] = account.Agent.AgentId;
            return Results.Json(token.ToString());
        });

        app.MapGet("/api/agent", (HttpRequest req) =>
        {
            Agent agent;
            lock (state)
                agent = int.TryParse(req.Query["id"], out var id) ? state.Data.Agents.FirstOrDefault(a => a.Agent.AgentId == id)?.Agent : null;
            return agent == null ? Results.NotFound() : Results.Json(agent);
        });

        // No route ends a stream, so every stream that is posted stays listed here for as long as
        // the server runs.
        app.MapGet("/api/stream", () =>
        {
            lock (state)
                return Results.Json(state.Streams.Where(s => s.IsLive).ToList());
        });

        app.MapPost("/api/stream", async (HttpRequest req) =>
        {
            // The app sends the bare session Guid as the whole Authorization value.
            var auth = req.Headers.Authorization.ToString().Split(' ').Last();
            int agentId;
            lock (state)
                if (!Guid.TryParse(auth, out var token) || !state.Sessions.TryGetValue(token, out agentId))
                    return Results.Unauthorized();
            var stream = await ReadBody<StreamObject>(req);
            if (stream == null)
                return Results.BadRequest("A stream object is required");
            stream.StreamGuid = Guid.NewGuid();
            stream.AgentId = agentId;
            stream.StreamStartDateTime = DateTime.UtcNow;
            stream.IsLive = true;
            // No route here serves these RTMP or /live/ addresses; they only give each stream its
            // own URLs on this host.
            stream.RtmpUrl = $"rtmp://{req.Host.Host}/live/{stream.StreamGuid}";
            stream.ViewingUrl = $"{req.Scheme}://{req.Host}/live/{stream.StreamGuid}.m3u8";
            lock (state)
                state.Streams.Add(stream);
            return Results.Json(stream);
        });

        app.MapPost("/api/user", async (HttpRequest req) =>
        {
            var user = await ReadBody<User>(req);
            if (user == null)
                return Results.BadRequest("A user object is required");
            user.UserGuid = Guid.NewGuid();
            user.SessionGuid = Guid.NewGuid();
            lock (state)
                state.Users[user.UserGuid] = user;
            return Results.Json(user);
        });
    }

    static async Task<T> ReadBody<T>(HttpRequest req) where T : class
    {
        try { return await req.ReadFromJsonAsync<T>(); }
        catch (Exception e) when (e is JsonException or InvalidOperationException) { return null; }
    }
}

internal static class Program
{
    public static void Main(string[] args) => StreamManagerServer.Create(args).Run();
}
