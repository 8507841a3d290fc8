// A stand-in for the conventions back end, not the real service: it keeps CDS flow conventions, rates
// flow conventions and index conventions in memory, per scope and code, with an as-at history, so that
// the library can be run and tested here. Start it with --urls; its settings are in appsettings.json.
// Its token endpoint is a plain stand-in for sign-in, for the OAuth client-credentials grant.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

ConventionsServerApp.Build(args).Run();

/// <summary>
/// Builds the stand-in for the conventions back end.
/// </summary>
public static class ConventionsServerApp
{
    // One stored state of a convention from AsAt on; a null Value means it was deleted then.
    private record Version(DateTimeOffset AsAt, JsonNode Value);

    /// <summary>
    /// Builds the stand-in's app from its command-line arguments (--urls sets where it listens).
    /// </summary>
    public static WebApplication Build(params string[] args)
    {
        WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        WebApplication app = builder.Build();
        var history = new Dictionary<(string Route, string Scope, string Code), List<Version>>();
        DateTimeOffset lastAsAt = DateTimeOffset.MinValue;
        var issuedTokens = new ConcurrentDictionary<string, bool>();

        // Stamps a change with an as-at time later than every earlier one; callers hold the lock.
        DateTimeOffset NextAsAt()
        {
            DateTimeOffset now = DateTimeOffset.UtcNow;
            lastAsAt = now > lastAsAt ? now : lastAsAt.AddTicks(1);
            return lastAsAt;
        }

        static JsonNode InForce(List<Version> versions, DateTimeOffset? asAt) =>
            versions.LastOrDefault(version => version.AsAt <= (asAt ?? DateTimeOffset.MaxValue))?.Value;

        static string Text(JsonNode node) =>
            node is JsonValue value && value.TryGetValue(out string text) && text.Length > 0 ? text : null;

        // Routing leaves an encoded slash of a path value encoded, where a body's scope or code has it plain.
        static string PathValue(string value) => value.Replace("%2F", "/", StringComparison.OrdinalIgnoreCase);

        app.Use(async (context, next) =>
        {
            string authorization = context.Request.Headers.Authorization;
            string token = authorization?.StartsWith("Bearer ") == true ? authorization.Substring(7) : "";
            bool known = token.Length > 0 && (token == app.Configuration["AccessToken"] || issuedTokens.ContainsKey(token));
            if (context.Request.Path.StartsWithSegments("/api") && !known)
            {
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                await context.Response.WriteAsJsonAsync(new { message = "A valid bearer token is required." });
                return;
            }
            await next();
        });

        app.MapPost("/oauth2/token", async (HttpRequest request) =>
        {
            IFormCollection form = await request.ReadFormAsync();
            if (form["grant_type"] != "client_credentials")
                return Results.BadRequest(new { error = "unsupported_grant_type" });
            if (form["client_id"] != app.Configuration["ClientId"] || form["client_secret"] != app.Configuration["ClientSecret"])
                return Results.Json(new { error = "invalid_client" }, statusCode: StatusCodes.Status401Unauthorized);
            string issued = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
            issuedTokens[issued] = true;
            return Results.Ok(new { access_token = issued, token_type = "Bearer" });
        });

        foreach ((string route, string bodyKey) in new[] {
            ("/api/conventions/credit/conventions", "cdsFlowConventions"),
            ("/api/conventions/rates/flowconventions", "flowConventions"),
            ("/api/conventions/rates/indexconventions", "indexConvention") })
        {
            app.MapPost(route, (JsonObject body) =>
            {
                string scope = Text(body[bodyKey]?["scope"]), code = Text(body[bodyKey]?["code"]);
                if (scope == null || code == null)
                    return Results.BadRequest(new { message = $"The body must hold {bodyKey} with a scope and a code." });
                lock (history)
                {
                    DateTimeOffset asAt = NextAsAt();
                    if (!history.TryGetValue((route, scope, code), out List<Version> versions))
                        history[(route, scope, code)] = versions = new List<Version>();
                    versions.Add(new Version(asAt, body[bodyKey].DeepClone()));
                    return Results.Ok(new { value = asAt });
                }
            });

            app.MapGet(route + "/{scope}/{code}", (string scope, string code, DateTimeOffset? asAt) =>
            {
                lock (history)
                {
                    JsonNode value = history.TryGetValue((route, PathValue(scope), PathValue(code)), out List<Version> versions) ? InForce(versions, asAt) : null;
                    return value == null
                        ? Results.NotFound(new { message = $"No convention {scope}/{code} is in force at that as-at time." })
                        : Results.Ok(new { value });
                }
            });

            app.MapGet(route, (DateTimeOffset? asAt) =>
            {
                lock (history)
                {
                    var values = history.Where(entry => entry.Key.Route == route)
                        .OrderBy(entry => entry.Key.Scope).ThenBy(entry => entry.Key.Code)
                        .Select(entry => InForce(entry.Value, asAt)).Where(value => value != null)
                        .Select(value => new { value }).ToList();
                    return Results.Ok(new { values });
                }
            });

            app.MapDelete(route + "/{scope}/{code}", (string scope, string code) =>
            {
                lock (history)
                {
                    if (!history.TryGetValue((route, PathValue(scope), PathValue(code)), out List<Version> versions) || InForce(versions, null) == null)
                        return Results.NotFound(new { message = $"No convention {scope}/{code} is in force." });
                    DateTimeOffset asAt = NextAsAt();
                    versions.Add(new Version(asAt, null));
                    return Results.Ok(new { value = asAt });
                }
            });
        }

        return app;
    }
}
