/*
 * Builds one isolated environment per test. A temporary folder holds a SQLite Net2 database, the
 * connector rows file and the settings file, and a connector server runs on a free loopback port.
 * A static log4net MemoryAppender captures what AfasSyncLogic's assembly logs, and Logged and
 * WaitForPasses follow the run through those messages. The appender and AFASSYNC_SETTINGS are
 * process-wide, which is why the assembly attribute turns off parallel tests. Dispose stops the
 * logic and the server, clears the pools and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AfasServer;
using AfasSyncClient;
using log4net;
using log4net.Appender;
using log4net.Config;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AfasSync.Tests.Service
{
    /// <summary>
    /// The service as SyncProgram joins it, against the two stand-ins: a Net2 database seeded with
    /// departments, an access level and one synchronised user (E999) who is not in AFAS, and an
    /// AFAS connector serving the rows given. Settings go to a temporary file.
    /// </summary>
    public sealed class ServiceHarness : IDisposable
    {
        public const string Token = "secret-token";
        /// <summary>
        /// It is static because it is configured once, in the static constructor. Each harness
        /// constructor clears it.
        /// </summary>
        public static readonly MemoryAppender Log = new MemoryAppender();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "afassync-" + Guid.NewGuid().ToString("N"));
        public readonly string Database;
        public readonly string RowsFile;
        public readonly SyncSettings Settings;
        public readonly AfasSyncLogic Logic = new AfasSyncLogic();
        private readonly AfasConnectorServer m_server;

        static ServiceHarness()
        {
            // Attaches the appender to the repository that AfasSyncLogic's assembly logs to.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(AfasSyncLogic).Assembly), Log);
        }

        public ServiceHarness(params JObject[] rows)
        {
            Directory.CreateDirectory(Folder);
            Log.Clear();
            Database = Path.Combine(Folder, "net2.db");
            SqliteConnection.CreateFile(Database);
            new Net2Base.DAO.Net2Connector(Database).F();
            // Departments get ids 1 and 2 in insert order, Staff first, and the user is the first
            // row, so the card 555 row refers to it as UserID 1. Field10_50 set to 'AFAS_SYNC'
            // marks E999 as synchronised.
            Exec("INSERT INTO Departments (Name) VALUES ('Staff'), ('Visitors');" +
                "INSERT INTO AccessLevels VALUES (1, 'All hours'), (2, 'Office hours');" +
                "INSERT INTO SystemValues VALUES ('PinLength', '4');" +
                "INSERT INTO Users (FirstName, Surname, DepartmentID, AccessLevelID, Active, PIN, Field3_50, Field10_50)" +
                " VALUES ('Old', 'Leaver', 1, 1, 1, '1111', 'E999', 'AFAS_SYNC');" +
                "INSERT INTO Cards (CardNumber, UserID, CardTypeID, LostCard) VALUES (555, 1, 1, 0);");
            RowsFile = Path.Combine(Folder, "rows.json");
            SetRows(rows);
            int port = FreePort();
            m_server = new AfasConnectorServer(port, Token, RowsFile);
            m_server.Start();

            // This is set before SyncSettings is built, so settings.ini is read and saved inside
            // Folder.
            Environment.SetEnvironmentVariable("AFASSYNC_SETTINGS", Path.Combine(Folder, "settings.ini"));
            Settings = new SyncSettings();
            Settings.SetSetting("Net2Database", Database);
            Settings.SetEnvironmentId("test");
            Settings.SetConnectorIds(new List<string> { "PXWerknemers" });
            Settings.SetApplicationToken(Token);
            // {ENV} and {CONNECTOR} are placeholders for the environment id and connector ids set
            // above.
            Settings.SetCustomEndpoint("http://127.0.0.1:" + port + "/{ENV}/connectors/{CONNECTOR}?skip=0&take=100000");
            // A one-second interval keeps WaitForPasses short.
            Settings.SetSyncIntervalSec(1);
            Settings.SetNet2MarkerField("Field10_50");
            Settings.SetAfasKeyProperty("Medewerker");
            Settings.SetFieldMappings(new List<string[]> {
                new[] { "Medewerker", "Field3_50" }, new[] { "Voornaam", "FirstName" }, new[] { "Achternaam", "Surname" },
                new[] { "Kaartnummer", "Card" }, new[] { "Kenteken", "LicensePlate" }, new[] { "Pincode", "PIN" },
                new[] { "Afdeling", "Department" }, new[] { "Toegangsniveau", "AccessLevel" }, new[] { "Uitdienst", "ExpiresEnd" } });
            // Without this, Start refuses to run, as the first job test shows.
            Settings.SetEvaluated(true);
        }

        public static JObject Row(string key, string first, string card = null, string plates = null, string pin = null, string expires = null)
        {
            // Null arguments become JSON nulls, so an omitted card, plate, PIN or end date is sent
            // as a property with no value. Every row uses the seeded Staff department and the All
            // hours level.
            return new JObject { { "Medewerker", key }, { "Voornaam", first }, { "Achternaam", "Tester" },
                { "Kaartnummer", card }, { "Kenteken", plates }, { "Pincode", pin }, { "Afdeling", "Staff" },
                { "Toegangsniveau", "All hours" }, { "Uitdienst", expires } };
        }

        public void SetRows(params JObject[] rows)
        {
            // Rewriting this file between passes changes what later fetches return, and the update
            // test relies on this.
            File.WriteAllText(RowsFile, new JObject { { "PXWerknemers", new JArray(rows) } }.ToString());
        }

        public void Exec(string sql)
        {
            // Each call opens and closes its own connection, so none stays open when Dispose
            // deletes the folder.
            using (var conn = new SqliteConnection("Data Source=" + Database))
            {
                conn.Open();
                using (var cmd = new SqliteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
        }

        public List<DataRow> Query(string sql)
        {
            using (var conn = new SqliteConnection("Data Source=" + Database))
            using (var adapter = new SqliteDataAdapter(sql, conn))
            {
                var table = new DataTable();
                // SQLite integers arrive as long, hence the 1L-style expectations in the job
                // tests.
                adapter.Fill(table);
                return table.Rows.Cast<DataRow>().ToList();
            }
        }

        /// <summary>
        /// The messages logged so far that contain the text.
        /// </summary>
        public static List<string> Logged(string text)
        {
            return Log.GetEvents().Select(e => e.RenderedMessage).Where(m => m.Contains(text)).ToList();
        }

        /// <summary>
        /// Waits until the number of finished passes reaches the count; false after 20 seconds.
        /// </summary>
        public static bool WaitForPasses(int count)
        {
            for (int i = 0; i < 200; i++)
            {
                // This counts every finished message since the last Log.Clear, so a caller waiting
                // for new passes clears the log first.
                if (Logged("Synchronisation finished").Count >= count)
                    return true;
                Thread.Sleep(100);
            }
            return false;
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick an unused port. The listener is closed again so the
            // connector server can bind to it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // Stop is wrapped because a test may never have started the logic, or its Start may
            // have failed.
            try { Logic.Stop(); } catch (Exception) { }
            m_server.Dispose();
            Environment.SetEnvironmentVariable("AFASSYNC_SETTINGS", null);
            // Pooled connections keep the database file open. Clearing them lets the folder be
            // deleted, and any remaining IOException is ignored.
            SqliteConnection.ClearAllPools();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
