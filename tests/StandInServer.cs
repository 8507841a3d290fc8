/*
 * Wraps ConventionsServerApp as a blocking fixture: the constructor waits for start-up and Dispose
 * waits for shutdown, so tests see a ready server.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;

namespace Torvivo.Sdk.Tests
{
    /// <summary>
    /// Runs the stand-in back end of stubs/ConventionsServer in-process on a free loopback port.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        public const string Token = "test-token";
        public const string ClientId = "test-client";
        public const string ClientSecret = "test-secret";

        /// <summary>
        /// Port 0 makes the server bind a free loopback port, and the credentials passed here match
        /// the constants that clients use.
        /// </summary>
        private readonly WebApplication _app = ConventionsServerApp.Build(
            "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning",
            "--AccessToken", Token, "--ClientId", ClientId, "--ClientSecret", ClientSecret);

        public StandInServer()
        {
            _app.StartAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Read after start, this gives the address actually bound, including the chosen port.
        /// </summary>
        public string BasePath => _app.Urls.First();

        public void Dispose()
        {
            _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
    }
}
