// Stand-in for the Service Layer: HTTPS on loopback with the localhost certificate kept beside this file.
// Login opens a session (B1SESSION cookie) for a company database and user name, Logout ends it,
// UserFieldsMD takes posts and lists them within a session only.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace Stubs;

public sealed class ServiceLayerServer : WebStub
{
    private const string Cookie = "B1SESSION";
    private readonly ConcurrentDictionary<string, string> _sessions = new();

    public List<JsonObject> UserFields { get; } = [];

    public ServiceLayerServer(int port) : base(port, Localhost.Certificate())
    {
        var api = App.MapGroup("/b1s/v2");
        api.MapPost("/Login", (JsonObject login, HttpResponse response) =>
        {
            var user = login["UserName"]?.ToString();
            if (string.IsNullOrEmpty(login["CompanyDB"]?.ToString()) || string.IsNullOrEmpty(user))
                return Results.Unauthorized();
            var session = Guid.NewGuid().ToString();
            _sessions[session] = user;
            response.Cookies.Append(Cookie, session, new CookieOptions { Path = "/b1s/v2", HttpOnly = true, Secure = true });
            return Results.Ok(new { SessionId = session });
        });
        api.MapPost("/Logout", (HttpRequest request) =>
            Session(request) is { } session && _sessions.TryRemove(session, out _) ? Results.NoContent() : Results.Unauthorized());
        api.MapPost("/UserFieldsMD", (JsonObject field, HttpRequest request) =>
        {
            if (Session(request) == null)
                return Results.Unauthorized();
            lock (UserFields)
                UserFields.Add(field);
            return Results.Created("UserFieldsMD", field);
        });
        api.MapGet("/UserFieldsMD", (HttpRequest request) =>
        {
            lock (UserFields)
                return Session(request) == null ? Results.Unauthorized() : Results.Ok(new { value = UserFields.ToArray() });
        });
    }

    private string? Session(HttpRequest request) =>
        request.Cookies.TryGetValue(Cookie, out var session) && _sessions.ContainsKey(session) ? session : null;
}
