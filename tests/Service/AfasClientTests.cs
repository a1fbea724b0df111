/*
 * Runs AfasUserClient against a local connector server. Each test instance starts its own server
 * on a fixed loopback port with the token "t", serving rows from a temporary JSON file. Fetch
 * builds a client for one token and list of connector ids and disposes it after a single fetch.
 * The first test checks how the rows of two connectors are merged and which property types are
 * inferred. The second checks the messages of each failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AfasServer;
using AfasSyncClient;
using Net2AFASSyncServer.AFAS;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AfasSync.Tests.Service
{
    /// <summary>
    /// AfasUserClient against the AFAS connector stand-in: the rows and property types it parses,
    /// and the failures it reports.
    /// </summary>
    public class AfasClientTests : IDisposable
    {
        private const int Port = 18231;
        /// <summary>
        /// The port in this URL must match Port so the client reaches m_server.
        /// </summary>
        private const string Endpoint = "http://127.0.0.1:18231/{ENV}/connectors/{CONNECTOR}?skip=0&take=100000";
        private readonly string m_rows = Path.GetTempFileName();
        private readonly AfasConnectorServer m_server;

        public AfasClientTests()
        {
            // Connector A holds one row with a number, an ISO date string, a boolean and a null;
            // connector B holds a second row with only the key and a text note.
            File.WriteAllText(m_rows, new JObject {
                { "A", new JArray(new JObject { { "Nr", "E1" }, { "Uren", 38 }, { "Start", "2020-01-01T00:00:00Z" }, { "Actief", true }, { "Notitie", null } }) },
                { "B", new JArray(new JObject { { "Nr", "E2" }, { "Notitie", "x" } }) } }.ToString());
            m_server = new AfasConnectorServer(Port, "t", m_rows);
            m_server.Start();
        }

        private static ParseResult Fetch(string token, params string[] connectors)
        {
            using (var client = new AfasUserClient("env", new List<string>(connectors), token, Endpoint))
                return client.Fetch(true);
        }

        [Fact]
        public void FetchMergesTheConnectorsAndTypesTheProperties()
        {
            // Rows come back in connector order, A before B.
            ParseResult result = Fetch("t", "A", "B");
            Assert.Equal(new[] { "E1", "E2" }, result.Users.ConvertAll(u => u["Nr"]));
            Assert.Equal(38L, result.Users[0]["Uren"]);
            // The date string carries a Z offset, so the parsed value is turned back to UTC before
            // it is compared with midnight on 1 January 2020.
            Assert.Equal(new DateTime(2020, 1, 1), ((DateTime)result.Users[0]["Start"]).ToUniversalTime());
            Assert.Equal(ParseResult.PropertyType.INTEGER, result.Properties["Uren"]);
            Assert.Equal(ParseResult.PropertyType.DATE, result.Properties["Start"]);
            Assert.Equal(ParseResult.PropertyType.BOOLEAN, result.Properties["Actief"]);
            // Notitie is null in A and text in B, yet the expected type is UNKNOWN.
            Assert.Equal(ParseResult.PropertyType.UNKNOWN, result.Properties["Notitie"]);
        }

        [Fact]
        public void FailuresAreReportedWithTheirCause()
        {
            Assert.Equal("Bad response received from AFAS webservice: Unauthorized",
                Assert.Throws<AfasClientException>(() => Fetch("wrong", "A")).Message);
            Assert.Equal("Bad response received from AFAS webservice: NotFound",
                Assert.Throws<AfasClientException>(() => Fetch("t", "C")).Message);
            Assert.Throws<AfasClientException>(() => new AfasUserClient(" ", new List<string> { "A" }, "t", Endpoint));
            m_server.Dispose();
            // With the server gone, whatever Fetch throws is expected not to be an
            // AggregateException.
            Assert.IsNotType<AggregateException>(Record.Exception(() => Fetch("t", "A")));
        }

        public void Dispose()
        {
            m_server.Dispose();
            File.Delete(m_rows);
        }
    }
}
