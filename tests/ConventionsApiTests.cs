using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Torvivo.Sdk.Api;
using Torvivo.Sdk.Client;
using Torvivo.Sdk.Model;
using Xunit;

namespace Torvivo.Sdk.Tests
{
    // The tests of one class run one at a time, so the one that replaces GlobalConfiguration.Instance
    // never runs beside another that reads it.
    public class ConventionsApiTests : IClassFixture<StandInServer>
    {
        /// <summary>
        /// Shared fixture started once for the class; it also supplies the base path for the extra
        /// clients some tests build.
        /// </summary>
        private readonly StandInServer _server;
        private readonly ConventionsApi _api;

        public ConventionsApiTests(StandInServer server)
        {
            _server = server;
            // xUnit builds a new instance for each test, so each test gets a fresh client holding
            // the fixed bearer token, and a test that changes ExceptionFactory does not affect the
            // others.
            _api = new ConventionsApi(new Configuration { BasePath = server.BasePath, AccessToken = StandInServer.Token });
        }

        /// <summary>
        /// Flattens a convention to "scope/code currency", so the three model types compare as
        /// plain strings. For example, scope abc, code one and currency EUR give "abc/one EUR".
        /// </summary>
        private static string Text(CdsFlowConventions c) => $"{c.Scope}/{c.Code} {c.Currency}";
        private static string Text(FlowConventions c) => $"{c.Scope}/{c.Code} {c.Currency}";
        private static string Text(IndexConvention c) => $"{c.Scope}/{c.Code} {c.Currency}";

        // Upserts two versions of one code and one of another, reads the latest and the first version,
        // lists, deletes, and then finds the deleted code gone now but still there as at before.
        private static async Task RoundTripAsync(
            Func<string, string, string, Task<DateTimeOffset?>> upsert,
            Func<string, string, DateTimeOffset?, Task<string>> get,
            Func<Task<IEnumerable<string>>> list,
            Func<string, string, Task<DateTimeOffset?>> delete)
        {
            // A fresh Guid scope keeps this run's entries apart from other tests on the shared
            // server.
            string scope = Guid.NewGuid().ToString();
            DateTimeOffset? first = await upsert(scope, "one", "USD");
            DateTimeOffset? second = await upsert(scope, "one", "EUR");
            await upsert(scope, "two", "GBP");
            // Each upsert returns its as-at time, and a lifted comparison with null yields false,
            // so this also fails if either stamp is null.
            Assert.True(second > first);

            Assert.Equal($"{scope}/one EUR", await get(scope, "one", null));
            // Reading as at the first stamp must return the USD version that the second upsert
            // replaced.
            Assert.Equal($"{scope}/one USD", await get(scope, "one", first));
            // The list holds every scope on the server, so it is filtered to this scope. It must
            // then give code one and then code two, one entry each, with the latest currency.
            Assert.Equal(new[] { $"{scope}/one EUR", $"{scope}/two GBP" }, (await list()).Where(text => text.StartsWith(scope)));

            DateTimeOffset? deleted = await delete(scope, "one");
            // The deletion carries its own later stamp, which is why reading as at the second
            // stamp still finds the EUR entry.
            Assert.True(deleted > second);
            Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => get(scope, "one", null))).ErrorCode);
            Assert.Equal($"{scope}/one EUR", await get(scope, "one", second));
        }

        /// <summary>
        /// The synchronous calls are wrapped in Task.FromResult so the async helper can drive them;
        /// an ApiException they throw surfaces when the delegate is invoked.
        /// </summary>
        [Fact]
        public Task CdsFlowConventionsRoundTripOnSyncForms() => RoundTripAsync(
            (scope, code, currency) => Task.FromResult(_api.UpsertCdsFlowConventions(new UpsertCdsFlowConventionsRequest { CdsFlowConventions = new CdsFlowConventions { Scope = scope, Code = code, Currency = currency } }).Value),
            (scope, code, asAt) => Task.FromResult(Text(_api.GetCdsFlowConventions(scope, code, asAt).Value)),
            () => Task.FromResult(_api.ListCdsFlowConventions().Values.Select(entry => Text(entry.Value))),
            (scope, code) => Task.FromResult(_api.DeleteCdsFlowConventions(scope, code).Value));

        [Fact]
        public Task FlowConventionsRoundTripOnSyncForms() => RoundTripAsync(
            (scope, code, currency) => Task.FromResult(_api.UpsertFlowConventions(new UpsertFlowConventionsRequest { FlowConventions = new FlowConventions { Scope = scope, Code = code, Currency = currency } }).Value),
            (scope, code, asAt) => Task.FromResult(Text(_api.GetFlowConventions(scope, code, asAt).Value)),
            () => Task.FromResult(_api.ListFlowConventions().Values.Select(entry => Text(entry.Value))),
            (scope, code) => Task.FromResult(_api.DeleteFlowConventions(scope, code).Value));

        [Fact]
        public Task IndexConventionRoundTripOnSyncForms() => RoundTripAsync(
            (scope, code, currency) => Task.FromResult(_api.UpsertIndexConvention(new UpsertIndexConventionRequest { IndexConvention = new IndexConvention { Scope = scope, Code = code, Currency = currency } }).Value),
            (scope, code, asAt) => Task.FromResult(Text(_api.GetIndexConvention(scope, code, asAt).Value)),
            () => Task.FromResult(_api.ListIndexConvention().Values.Select(entry => Text(entry.Value))),
            (scope, code) => Task.FromResult(_api.DeleteIndexConvention(scope, code).Value));

        [Fact]
        public async Task RoundTripsOnAsyncFormsOfEveryKind()
        {
            // Runs the three kinds one after another, each round trip in its own fresh scope.
            await RoundTripAsync(
                async (scope, code, currency) => (await _api.UpsertCdsFlowConventionsAsync(new UpsertCdsFlowConventionsRequest { CdsFlowConventions = new CdsFlowConventions { Scope = scope, Code = code, Currency = currency } })).Value,
                async (scope, code, asAt) => Text((await _api.GetCdsFlowConventionsAsync(scope, code, asAt)).Value),
                async () => (await _api.ListCdsFlowConventionsAsync()).Values.Select(entry => Text(entry.Value)),
                async (scope, code) => (await _api.DeleteCdsFlowConventionsAsync(scope, code)).Value);
            await RoundTripAsync(
                async (scope, code, currency) => (await _api.UpsertFlowConventionsAsync(new UpsertFlowConventionsRequest { FlowConventions = new FlowConventions { Scope = scope, Code = code, Currency = currency } })).Value,
                async (scope, code, asAt) => Text((await _api.GetFlowConventionsAsync(scope, code, asAt)).Value),
                async () => (await _api.ListFlowConventionsAsync()).Values.Select(entry => Text(entry.Value)),
                async (scope, code) => (await _api.DeleteFlowConventionsAsync(scope, code)).Value);
            await RoundTripAsync(
                async (scope, code, currency) => (await _api.UpsertIndexConventionAsync(new UpsertIndexConventionRequest { IndexConvention = new IndexConvention { Scope = scope, Code = code, Currency = currency } })).Value,
                async (scope, code, asAt) => Text((await _api.GetIndexConventionAsync(scope, code, asAt)).Value),
                async () => (await _api.ListIndexConventionAsync()).Values.Select(entry => Text(entry.Value)),
                async (scope, code) => (await _api.DeleteIndexConventionAsync(scope, code)).Value);
        }

        [Fact]
        public void CodeWithASlashIsReadAndDeletedByThatCode()
        {
            string scope = Guid.NewGuid().ToString();
            // The slash sits inside the code, so Text gives "scope/USD/3M USD", with two slashes
            // after the scope.
            _api.UpsertIndexConvention(new UpsertIndexConventionRequest { IndexConvention = new IndexConvention { Scope = scope, Code = "USD/3M", Currency = "USD" } });
            Assert.Equal($"{scope}/USD/3M USD", Text(_api.GetIndexConvention(scope, "USD/3M").Value));
            Assert.NotNull(_api.DeleteIndexConvention(scope, "USD/3M").Value);
        }

        [Fact]
        public void RequiredValuesMissingGiveApiException400()
        {
            // A null code gives error 400, and the message names the missing parameter.
            ApiException missing = Assert.Throws<ApiException>(() => _api.DeleteFlowConventions("scope", null));
            Assert.Equal(400, missing.ErrorCode);
            Assert.Contains("Missing required parameter 'code'", missing.Message);

            // Here the server refuses a convention that has no code; its reason comes back in
            // ErrorContent, not in Message.
            ApiException refused = Assert.Throws<ApiException>(() => _api.UpsertFlowConventions(
                new UpsertFlowConventionsRequest { FlowConventions = new FlowConventions { Scope = "scope", Currency = "USD" } }));
            Assert.Equal(400, refused.ErrorCode);
            Assert.Contains("with a scope and a code", (string)refused.ErrorContent);
        }

        [Fact]
        public void ExceptionFactoryDecidesWhatThrows()
        {
            // With no factory, a 404 is handed back as a response with its status code instead of
            // being thrown.
            _api.ExceptionFactory = null;
            Assert.Equal(HttpStatusCode.NotFound, _api.GetCdsFlowConventionsWithHttpInfo("scope", Guid.NewGuid().ToString()).StatusCode);

            // A combined delegate returns only the last handler's result, so the default factory's
            // exception is dropped and the null wins. The test then expects
            // InvalidOperationException from the call.
            _api.ExceptionFactory = Configuration.DefaultExceptionFactory + ((name, response) => null);
            Assert.Throws<InvalidOperationException>(() => _api.ListCdsFlowConventions());
        }

        [Fact]
        public void NoCredentialsOrNoResponseGiveApiException()
        {
            // The same server, called without an access token, must refuse the request with 401.
            ConventionsApi anonymous = new ConventionsApi(new Configuration { BasePath = _server.BasePath });
            Assert.Equal(401, Assert.Throws<ApiException>(() => anonymous.ListIndexConvention()).ErrorCode);

            // Binding to port 0 lets the system pick a free port. Stopping at once leaves that
            // port closed, so the connection is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            ConventionsApi unreachable = new ConventionsApi(new Configuration { BasePath = $"http://127.0.0.1:{closedPort}", AccessToken = StandInServer.Token });
            ApiException noResponse = Assert.Throws<ApiException>(() => unreachable.ListIndexConvention());
            // With no HTTP response, the error code is 0 and the failure text is carried in
            // ErrorContent.
            Assert.Equal(0, noResponse.ErrorCode);
            Assert.False(string.IsNullOrEmpty((string)noResponse.ErrorContent));
        }

        [Fact]
        public void OAuthSettingsAloneGetAToken()
        {
            ConventionsApi WithSecret(string secret) => new ConventionsApi(new Configuration
            {
                BasePath = _server.BasePath,
                OAuthTokenUrl = _server.BasePath + "/oauth2/token",
                OAuthClientId = StandInServer.ClientId,
                OAuthClientSecret = secret,
                OAuthFlow = OAuthFlow.APPLICATION
            });
            Assert.NotNull(WithSecret(StandInServer.ClientSecret).ListCdsFlowConventions().Values);
            // A wrong secret yields no usable token, and the list call fails with 401.
            Assert.Equal(401, Assert.Throws<ApiException>(() => WithSecret("wrong").ListCdsFlowConventions()).ErrorCode);
        }

        [Fact]
        public void BasePathConstructorTakesTheTokenFromGlobalConfiguration()
        {
            // GlobalConfiguration.Instance is process-wide, so the old value is kept and put back
            // in finally even if the call fails.
            IReadableConfiguration global = GlobalConfiguration.Instance;
            try
            {
                GlobalConfiguration.Instance = new Configuration { AccessToken = StandInServer.Token };
                // This constructor takes only a base path, so the token must come from the global
                // instance set above.
                Assert.NotNull(new ConventionsApi(_server.BasePath).ListFlowConventions().Values);
            }
            finally
            {
                GlobalConfiguration.Instance = global;
            }
        }
    }
}
