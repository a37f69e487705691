/*
 * Provides the shared running host and the helpers every test class calls: SQL run directly
 * through MySqlConnector, JSON bodies made with ServiceStack's serializer, HttpClients signed in
 * as a chosen user, and readers for responses. The constructor picks a free loopback port, loads
 * Seed.Rows and only then starts the AppHost, so seeding is done before the first request. xUnit
 * builds one instance for the "host" collection and disposes it when the collection finishes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using FennoRel.Host;
using MySqlConnector;
using ServiceStack.Text;
using Xunit;

namespace FennoRel.Tests
{
    /// <summary>
    /// Starts the real AppHost on a loopback port against the test database (loaded from schema.sql by
    /// the test script) and calls it over HTTP.
    /// </summary>
    public class HostFixture : IDisposable
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("FENNOREL_TEST_DB")
            ?? "Server=127.0.0.1;Port=3307;User ID=root;Password=;Database=fennorel_test;SslMode=None;AllowUserVariables=true";

        readonly AppHost host;
        public readonly string BaseUrl;

        public HostFixture()
        {
            // Binding port 0 lets the operating system pick a free port, and stopping the listener
            // frees it for the host to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();

            // The base seed goes in before the host starts; the static constructors of the test
            // classes add their own rows later through Sql.
            Sql(Seed.Rows);
            host = new AppHost(ConnectionString);
            host.Init().Start(BaseUrl);
        }

        public void Dispose() { host.Dispose(); }

        public static void Sql(string sql)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                // ExecuteNonQuery runs the whole text, so one call can carry several statements
                // separated by semicolons.
                using (var command = new MySqlCommand(sql, connection)) command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                // ExecuteScalar returns the first column of the first row, null when there is no
                // row, and DBNull for a SQL NULL.
                using (var command = new MySqlCommand(sql, connection)) return command.ExecuteScalar();
            }
        }

        /// <summary>A client signed in as userName; null signs in no one.</summary>
        public HttpClient Client(string userName = "admin")
        {
            // Each client gets its own cookie container, so the session cookie set at sign-in
            // stays with this client alone.
            var client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(BaseUrl) };
            if (userName != null)
            {
                // A sign-in that is not answered with OK fails the test here rather than in the
                // caller.
                var response = client.PostAsync("auth/credentials", Json(new Dictionary<string, string> { { "UserName", userName }, { "Password", "x" } })).Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            }
            return client;
        }

        public static StringContent Json(object body)
        {
            // Serializing with the runtime type keeps every member of anonymous objects and
            // dictionaries.
            return new StringContent(JsonSerializer.SerializeToString(body, body.GetType()), Encoding.UTF8, "application/json");
        }
    }

    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<HostFixture> { }

    public static class HttpExtensions
    {
        public static T Read<T>(this HttpResponseMessage response)
        {
            var body = response.Content.ReadAsStringAsync().Result;
            // The status code and body form the failure message, so a failed call shows the
            // server's reply.
            Assert.True(response.IsSuccessStatusCode, (int)response.StatusCode + " " + body);
            return JsonSerializer.DeserializeFromString<T>(body);
        }

        public static string Error(this HttpResponseMessage response)
        {
            Assert.False(response.IsSuccessStatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }
    }
}
