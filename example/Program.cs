/*
 * Runs the SDK's conventions calls end to end against a base address given on the command line. It
 * upserts two CDS flow conventions, one rates flow convention and one index convention, then reads
 * one CDS convention back as at its upsert time. It lists each kind, deletes one convention and
 * prints the error that a later read of it gives. Two arguments select a fixed bearer token, and
 * three or more select the client-credentials grant.
 */
using System;
using Torvivo.Sdk.Api;
using Torvivo.Sdk.Client;
using Torvivo.Sdk.Model;

// Usage: dotnet run --project example -- <base address> <access token>
//    or: dotnet run --project example -- <base address> <client id> <client secret>
// With a client id and secret, a token is obtained from <base address>/oauth2/token.
if (args.Length < 2)
{
    Console.WriteLine("Usage: dotnet run --project example -- <base address> (<access token> | <client id> <client secret>)");
    return 1;
}
Configuration configuration = args.Length == 2
    ? new Configuration { BasePath = args[0], AccessToken = args[1] }
    : new Configuration { BasePath = args[0], OAuthTokenUrl = args[0] + "/oauth2/token", OAuthClientId = args[1], OAuthClientSecret = args[2], OAuthFlow = OAuthFlow.APPLICATION };
ConventionsApi api = new ConventionsApi(configuration);

UpsertSingleStructuredDataResponse first = api.UpsertCdsFlowConventions(new UpsertCdsFlowConventionsRequest
{
    CdsFlowConventions = new CdsFlowConventions { Scope = "example", Code = "cds-usd", Currency = "USD" }
});
Console.WriteLine($"Upserted CDS flow conventions example/cds-usd as at {first.Value:o}");
api.UpsertCdsFlowConventions(new UpsertCdsFlowConventionsRequest
{
    CdsFlowConventions = new CdsFlowConventions { Scope = "example", Code = "cds-eur", Currency = "EUR" }
});
Console.WriteLine("Upserted CDS flow conventions example/cds-eur");
api.UpsertFlowConventions(new UpsertFlowConventionsRequest
{
    FlowConventions = new FlowConventions { Scope = "example", Code = "flow-gbp", Currency = "GBP" }
});
Console.WriteLine("Upserted rates flow conventions example/flow-gbp");
api.UpsertIndexConvention(new UpsertIndexConventionRequest
{
    IndexConvention = new IndexConvention { Scope = "example", Code = "index-jpy", Currency = "JPY" }
});
Console.WriteLine("Upserted index convention example/index-jpy");

// Passing the as-at time returned by the first upsert asks for the version that call stored, not
// whatever was written after it.
CdsFlowConventions read = api.GetCdsFlowConventions("example", "cds-usd", first.Value).Value;
Console.WriteLine($"Read example/cds-usd as at its upsert: currency {read.Currency}");

foreach (GetCdsFlowConventionsResponse entry in api.ListCdsFlowConventions().Values)
    Console.WriteLine($"Listed CDS flow conventions {entry.Value.Scope}/{entry.Value.Code} ({entry.Value.Currency})");
foreach (GetFlowConventionsResponse entry in api.ListFlowConventions().Values)
    Console.WriteLine($"Listed rates flow conventions {entry.Value.Scope}/{entry.Value.Code} ({entry.Value.Currency})");
foreach (GetIndexConventionResponse entry in api.ListIndexConvention().Values)
    Console.WriteLine($"Listed index convention {entry.Value.Scope}/{entry.Value.Code} ({entry.Value.Currency})");

AnnulSingleStructuredDataResponse deleted = api.DeleteCdsFlowConventions("example", "cds-eur");
Console.WriteLine($"Deleted example/cds-eur as at {deleted.Value:o}");
try
{
    // This read passes no as-at time, so it asks for the latest state, which the deletion has just
    // made absent; the catch prints the status code the exception carries.
    api.GetCdsFlowConventions("example", "cds-eur");
}
catch (ApiException e)
{
    Console.WriteLine($"Reading example/cds-eur now gives ApiException {e.ErrorCode}: {e.Message}");
}
return 0;
