/*
 * Drives AfasSyncLogic end to end. Each test builds a ServiceHarness, starts the logic with its
 * settings and waits for logged 'Synchronisation finished' messages. It then inspects the SQLite
 * database or the captured log. Besides the marked user E999, who is absent from AFAS, most tests
 * serve three employees: one with a card and a PIN, one with two plates and one with an invalid
 * PIN. Passes repeat every second until Stop or Dispose, so tests that need a settled state wait
 * for two passes.
 */
using System;
using System.Linq;
using Xunit;
using static AfasSync.Tests.Service.ServiceHarness;

namespace AfasSync.Tests.Service
{
    /// <summary>
    /// The service's jobs, one test each, through AfasSyncLogic as SyncProgram starts it.
    /// </summary>
    public class SyncJobTests
    {
        private static ServiceHarness ThreeEmployees()
        {
            return new ServiceHarness(Row("E001", "Anna", card: "12345", pin: "1234"),
                Row("E002", "Bert", plates: "AB12CD,XY99ZZ"),
                Row("E003", "Cees", pin: "12a"));
        }

        [Fact]
        public void StartLogsTheSettingsOrRefusesWithAReason()
        {
            using (var h = ThreeEmployees())
            {
                // Each refusal is checked in turn on the same logic, with the settings corrected
                // one step before the next Start.
                h.Settings.SetEvaluated(false);
                Assert.Contains("not saved as evaluated", Assert.Throws<Exception>(() => h.Logic.Start(h.Settings)).Message);
                // A refusal is also logged once as an alert.
                Assert.Single(Logged("ALERT Net2 AFAS Sync Server not started"));

                h.Settings.SetEvaluated(true);
                h.Settings.SetSetting("Net2Database", h.Folder + "/missing/net2.db");
                Assert.Contains("Net2 can not be reached", Assert.Throws<Exception>(() => h.Logic.Start(h.Settings)).Message);

                h.Settings.SetSetting("Net2Database", h.Database);
                // One AFAS property mapped to two Net2 fields is refused.
                h.Settings.SetFieldMappings(new[] { new[] { "Medewerker", "Field3_50" }, new[] { "Medewerker", "Field4_50" } }.ToList());
                Assert.Contains("mapped more than once: Medewerker", Assert.Throws<Exception>(() => h.Logic.Start(h.Settings)).Message);

                h.Settings.SetFieldMappings(new[] { new[] { "Voornaam", "FirstName" } }.ToList());
                Assert.Contains("key property is not mapped", Assert.Throws<Exception>(() => h.Logic.Start(h.Settings)).Message);

                h.Settings.SetFieldMappings(new[] { new[] { "Medewerker", "Field3_50" } }.ToList());
                // The log is cleared so the single-message checks count only this successful
                // Start.
                Log.Clear();
                h.Logic.Start(h.Settings);
                Assert.Single(Logged("Environment id: test"));
                Assert.Single(Logged("Medewerker -> Field3_50 (key)"));
                Assert.DoesNotContain(Logged("Application token"), m => m.Contains(Token));
            }
        }

        [Fact]
        public void PassCreatesTheEmployeesWithTheirTokensAndMarker()
        {
            using (var h = ThreeEmployees())
            {
                h.Logic.Start(h.Settings);
                Assert.True(WaitForPasses(1));
                var users = h.Query("SELECT * FROM Users WHERE Field3_50 LIKE 'E00%' ORDER BY Field3_50");
                // Ordering by Field3_50 gives E001, E002 and E003, while the LIKE pattern leaves
                // out E999.
                Assert.Equal(new[] { "Anna", "Bert", "Cees" }, users.Select(u => (string)u["FirstName"]));
                Assert.All(users, u => Assert.Equal("AFAS_SYNC", u["Field10_50"]));
                Assert.Equal("1234", users[0]["PIN"]);
                // Both 1s refer to the seeded rows: Staff as department and All hours as access
                // level.
                Assert.Equal(1L, users[0]["DepartmentID"]);
                Assert.Equal(1L, users[0]["AccessLevelID"]);
                Assert.Equal(12345L, h.Query("SELECT CardNumber FROM Cards WHERE UserID = " + users[0]["UserID"]).Single()[0]);
                // Plates are stored as Cards rows of type 3, keyed by VehicleIndexKey.
                Assert.Equal(new[] { "AB12CD", "XY99ZZ" }, h.Query("SELECT VehicleIndexKey FROM Cards WHERE CardTypeID = 3 AND UserID = "
                    + users[1]["UserID"] + " ORDER BY 1").Select(r => (string)r[0]));
                // E003's '12a' is invalid, so that user is still created but with an empty PIN.
                Assert.Equal("", users[2]["PIN"]);
            }
        }

        [Fact]
        public void PassUpdatesChangedAttributesAndTokens()
        {
            using (var h = ThreeEmployees())
            {
                h.Logic.Start(h.Settings);
                // By the second finished pass the employees exist, so that pass finds nothing to
                // create or update.
                Assert.True(WaitForPasses(2));
                Assert.NotEmpty(Logged("0 user(s) to create, 0 to update"));
                h.SetRows(Row("E001", "Annie", card: "777", pin: "1234"), Row("E002", "Bert", plates: "AB12CD"), Row("E003", "Cees", pin: "12a"));
                Log.Clear();
                // The test waits for two passes, because the first to finish after the log is
                // cleared may have fetched the rows before SetRows.
                Assert.True(WaitForPasses(2));
                var anna = h.Query("SELECT UserID, FirstName FROM Users WHERE Field3_50 = 'E001'").Single();
                Assert.Equal("Annie", anna["FirstName"]);
                // Card 12345 is replaced by 777, and plate XY99ZZ is removed rather than kept
                // alongside the new data.
                Assert.Equal(new object[] { 777L }, h.Query("SELECT CardNumber FROM Cards WHERE UserID = " + anna["UserID"]).Select(r => r[0]));
                Assert.Equal(new object[] { "AB12CD" }, h.Query("SELECT VehicleIndexKey FROM Cards c JOIN Users u ON u.UserID = c.UserID"
                    + " WHERE u.Field3_50 = 'E002'").Select(r => r[0]));
            }
        }

        [Fact]
        public void PassInvalidatesMarkedUsersGoneOrExpiredOrOnlyVerifiesWithoutMoving()
        {
            // E004's end date is already past and E999 is missing from AFAS. Both carry the
            // marker, so both are expected to be invalidated.
            using (var h = new ServiceHarness(Row("E004", "Dirk", card: "4444", pin: "4444", expires: "2020-01-01T00:00:00Z")))
            {
                h.Logic.Start(h.Settings);
                Assert.True(WaitForPasses(1));
                var invalidated = h.Query("SELECT u.*, d.Name AS DepartmentName FROM Users u JOIN Departments d ON d.DepartmentID = u.DepartmentID"
                    + " WHERE Field3_50 IN ('E999', 'E004')");
                Assert.Equal(2, invalidated.Count);
                foreach (var user in invalidated)
                {
                    // Invalidated users move to an 'Obsolete Users' department, lose their access
                    // level and PIN, and keep no cards.
                    Assert.Equal("Obsolete Users", user["DepartmentName"]);
                    Assert.Equal(0L, user["AccessLevelID"]);
                    Assert.Equal("", user["PIN"]);
                    Assert.Empty(h.Query("SELECT * FROM Cards WHERE UserID = " + user["UserID"]));
                }
            }
            using (var h = ThreeEmployees())
            {
                // With moving turned off, E999 is only logged as verified and keeps department 1
                // and card 555.
                h.Settings.SetMoveToInvalidateUsers(false);
                h.Logic.Start(h.Settings);
                Assert.True(WaitForPasses(1));
                Assert.Single(Logged("Verified user Old Leaver (key=E999)"));
                Assert.Equal(1L, h.Query("SELECT DepartmentID FROM Users WHERE Field3_50 = 'E999'").Single()[0]);
                Assert.Single(h.Query("SELECT * FROM Cards WHERE CardNumber = 555"));
            }
        }

        [Fact]
        public void IssuesAreLoggedEveryPassAndAlertedOnce()
        {
            using (var h = ThreeEmployees())
            {
                h.Logic.Start(h.Settings);
                Assert.True(WaitForPasses(2));
                // The indented issue line appears once per pass, while the alert about new issues
                // is logged only once across both passes.
                Assert.Equal(2, Logged("AFAS; Invalid PIN '12a' for E003").Count(m => m.StartsWith("  ")));
                Assert.Single(Logged("ALERT Net2 AFAS Sync Server: new synchronisation issues"));
            }
            using (var h = ThreeEmployees())
            {
                h.Settings.SetApplicationToken("wrong");
                h.Logic.Start(h.Settings);
                Assert.True(WaitForPasses(2));
                // With a wrong token, each pass logs the client's Unauthorized message, but the
                // failure alert is logged once.
                Assert.Equal(2, Logged("Unauthorized").Count(m => m == "Bad response received from AFAS webservice: Unauthorized"));
                Assert.Single(Logged("ALERT Net2 AFAS Sync Server: synchronisation failed"));
            }
        }

        [Fact]
        public void StopEndsTheSchedule()
        {
            using (var h = ThreeEmployees())
            {
                h.Logic.Start(h.Settings);
                Assert.True(WaitForPasses(1));
                h.Logic.Stop();
                int started = Logged("Synchronisation started").Count;
                // 2.5 seconds spans more than two intervals. No new pass may start in that time,
                // and the equal counts show that every started pass also finished.
                System.Threading.Thread.Sleep(2500);
                Assert.Equal(started, Logged("Synchronisation started").Count);
                Assert.Equal(started, Logged("Synchronisation finished").Count);
            }
        }
    }
}
