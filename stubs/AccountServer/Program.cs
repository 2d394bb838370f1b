// Stand-in for the Oriel account server (sign-in and settings sync), which can't be had here.
// It answers the five calls that AccountService makes, keeps everything in memory and never
// hands out a licence. Run: dotnet run --project stubs/AccountServer -- --urls http://127.0.0.1:5080
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

var app = WebApplication.CreateBuilder(args).Build();

// token → email, and email → the account's synced settings with their update time.
var sessions = new ConcurrentDictionary<string, string>();
var settings = new ConcurrentDictionary<string, (JsonNode Settings, DateTime UpdatedAt)>();

JsonObject User(string email) => new() { ["email"] = email, ["name"] = email.Split('@')[0] };

// The signed-in email for the request's bearer token, or null when the token is unknown.
string? Caller(HttpRequest request) =>
    request.Headers.Authorization.ToString() is var header && header.StartsWith("Bearer ")
    && sessions.TryGetValue(header["Bearer ".Length..], out var email) ? email : null;

async Task<JsonObject?> Body(HttpRequest request)
{
    try { return await JsonNode.ParseAsync(request.Body) as JsonObject; }
    catch (System.Text.Json.JsonException) { return null; }
}

app.MapPost("/api/auth/login", async (HttpRequest request) =>
{
    var body = await Body(request);
    string? email = body?["email"]?.GetValue<string>()?.Trim(), password = body?["password"]?.GetValue<string>();
    if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
        return Results.Json(new JsonObject { ["error"] = "Please enter both your email and your password." }, statusCode: 400);
    string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
    sessions[token] = email;
    return Results.Json(new JsonObject { ["token"] = token, ["user"] = User(email) });
});

app.MapPost("/api/auth/logout", (HttpRequest request) =>
{
    if (Caller(request) is null) return Results.Unauthorized();
    sessions.TryRemove(request.Headers.Authorization.ToString()["Bearer ".Length..], out _);
    return Results.Json(new JsonObject());
});

app.MapPost("/api/app/hello", (HttpRequest request) =>
{
    if (Caller(request) is not { } email) return Results.Unauthorized();
    var reply = new JsonObject { ["user"] = User(email), ["licence"] = null };
    if (settings.TryGetValue(email, out var kept)) reply["settingsUpdatedAt"] = kept.UpdatedAt.ToString("O");
    return Results.Json(reply);
});

app.MapGet("/api/app/settings", (HttpRequest request) =>
{
    if (Caller(request) is not { } email) return Results.Unauthorized();
    return settings.TryGetValue(email, out var kept)
        ? Results.Json(new JsonObject { ["settings"] = kept.Settings.DeepClone(), ["updatedAt"] = kept.UpdatedAt.ToString("O") })
        : Results.NotFound();
});

app.MapPut("/api/app/settings", async (HttpRequest request) =>
{
    if (Caller(request) is not { } email) return Results.Unauthorized();
    if ((await Body(request))?["settings"] is not JsonObject sent)
        return Results.Json(new JsonObject { ["error"] = "No settings were sent." }, statusCode: 400);
    var kept = (Settings: sent.DeepClone(), UpdatedAt: DateTime.UtcNow);
    settings[email] = kept;
    return Results.Json(new JsonObject { ["updatedAt"] = kept.UpdatedAt.ToString("O") });
});

app.Run();
