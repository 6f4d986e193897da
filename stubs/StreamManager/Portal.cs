// Stand-in of the WordPress portal the LorvoNo app shows in its web view: the login page that sets
// the wordpress_logged_in cookie, the property search page, the agent sign-up page and the
// categories REST route.
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace StreamManager;

public static class Portal
{
    public static void Map(WebApplication app, ServerState state)
    {
        app.MapGet("/wp-json/genvuelive/v1/categories/get", () =>
        {
            lock (state)
                return Results.Content(state.Data.Categories.ToJsonString(), "application/json");
        });

        app.MapGet("/wp-login.php", () => LoginPage(null));
        app.MapPost("/wp-login.php", async (HttpContext ctx) =>
        {
            var form = await ctx.Request.ReadFormAsync();
            var account = state.FindAccount(form["log"], form["pwd"]);
            if (account == null)
                return LoginPage("<p class=\"error\">Error: the username or password you entered is incorrect.</p>");
            // As WordPress writes it: name_<hash of the site> = user|expiry|token, URL-encoded.
            var hash = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(ctx.Request.Host.Value))).ToLowerInvariant();
            var expiry = DateTimeOffset.UtcNow.AddDays(2).ToUnixTimeSeconds();
            ctx.Response.Headers.Append("Set-Cookie",
                $"wordpress_logged_in_{hash}={Uri.EscapeDataString(account.Username)}%7C{expiry}%7C{Guid.NewGuid():N}; path=/; HttpOnly");
            return Page("Dashboard", $"<p>Logged in as {Html(account.Username)}.</p><p><a href=\"/search/\">Search properties</a></p>");
        });

        app.MapGet("/search", (HttpRequest req) =>
        {
            string query = req.Query["s"];
            var body = new StringBuilder($"<form method=\"GET\" action=\"/search/\"><input type=\"text\" name=\"s\" value=\"{Html(query)}\"/><input type=\"submit\" value=\"Search\"/></form>");
            if (!string.IsNullOrWhiteSpace(query))
            {
                List<StreamObject> found;
                // This matches live streams whose address, title and MLS number contain the
                // trimmed query, ignoring case, rather than searching posts as WordPress does.
                lock (state)
                    found = state.Streams.Where(s => s.IsLive && $"{s.HouseAddress} {s.StreamTitle} {s.MlsNumber}".Contains(query.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                body.Append($"<p>{found.Count} result(s) for \"{Html(query)}\"</p><ul>");
                foreach (var s in found)
                    body.Append($"<li>{Html(s.HouseAddress)} - {Html(s.StreamTitle)}</li>");
                body.Append("</ul>");
            }
            return Page("Property search", body.ToString());
        });

        app.MapGet("/agent-signup", () => SignupPage(null));
        app.MapPost("/agent-signup", async (HttpRequest req) =>
        {
            var form = await req.ReadFormAsync();
            string username = form["user_login"], password = form["user_pass"];
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
                return SignupPage("<p class=\"error\">Error: a username and a password are required.</p>");
            lock (state)
            {
                if (state.Data.Agents.Any(a => a.Username == username))
                    return SignupPage("<p class=\"error\">Error: that username is already registered.</p>");
                state.Data.Agents.Add(new AgentAccount
                {
                    Username = username, Password = password,
                    Agent = new Agent
                    {
                        AgentId = state.Data.Agents.Max(a => a.Agent.AgentId) + 1,
                        FirstName = form["first_name"], LastName = form["last_name"], Email = form["user_email"],
                    },
                });
            }
            return Page("Registration complete", $"<p>Welcome, {Html(username)}.</p><p><a href=\"/wp-login.php\">Log in</a></p>");
        });
    }

    static IResult LoginPage(string error) => Page("Log In", error +
        "<form method=\"POST\" action=\"/wp-login.php\">" +
        "<label>Username <input type=\"text\" name=\"log\"/></label>" +
        "<label>Password <input type=\"password\" name=\"pwd\"/></label>" +
        "<input type=\"submit\" value=\"Log In\"/></form>" +
        "<p><a href=\"/agent-signup/\">Register</a></p>");

    static IResult SignupPage(string error) => Page("Agent sign-up", error +
        "<form method=\"POST\" action=\"/agent-signup/\">" +
        "<label>Username <input type=\"text\" name=\"user_login\"/></label>" +
        "<label>Password <input type=\"password\" name=\"user_pass\"/></label>" +
        "<label>First name <input type=\"text\" name=\"first_name\"/></label>" +
        "<label>Last name <input type=\"text\" name=\"last_name\"/></label>" +
        "<label>E-mail <input type=\"email\" name=\"user_email\"/></label>" +
        "<input type=\"submit\" value=\"Sign up\"/></form>");

    static IResult Page(string title, string body) => Results.Content(
        $"<!DOCTYPE html><html><head><title>{Html(title)} - Property Portal</title></head><body><h1>{Html(title)}</h1>{body}</body></html>",
        "text/html; charset=utf-8");

    static string Html(string text) => WebUtility.HtmlEncode(text ?? "");
}
