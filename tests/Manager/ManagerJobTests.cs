/*
 * Drives the manager's main form through a ManagerHarness built on a ServiceHarness seeded with
 * AFAS rows, one test per user job: opening, fetching, mapping, choosing sync options, evaluating
 * and saving. Each test builds a fresh harness inside Ui.Run and moves between pages with "Next >"
 * and "< Back", so the page order matters: AFAS settings, field mappings, sync options,
 * evaluation. Results are read from status messages, page controls and a new SyncSettings that
 * reads back what Save wrote. The last test starts the service logic with the saved settings and
 * counts the synced rows in Net2's Users table.
 */
using System.Collections.Generic;
using System.Linq;
using AfasSync.Settings;
using AfasSync.Tests.Service;
using AfasSyncClient;
using Net2AFASSyncServerMgr.Resources;
using Newtonsoft.Json.Linq;
using Xunit;
using static AfasSync.Tests.Service.ServiceHarness;

namespace AfasSync.Tests.Manager
{
    /// <summary>
    /// The manager's jobs, one test each, through the main form and its pages as a user moves
    /// through them.
    /// </summary>
    public class ManagerJobTests
    {
        /// <summary>
        /// Two employees whose values are all valid and distinct, so an evaluation of these rows
        /// lists no issue and a key check on the employee number succeeds.
        /// </summary>
        private static JObject[] Clean()
        {
            return new[] { Row("E001", "Anna", card: "12345", plates: "AB12CD", pin: "1234", expires: "2030-12-31T00:00:00Z"),
                Row("E002", "Bert", card: "23456", plates: "XY99ZZ", pin: "4321", expires: "2031-06-30T00:00:00Z") };
        }

        /// <summary>
        /// Builds a status text as the form shows it, caption then ": " then the filled format; for
        /// example (Lang.success, Lang.msgDataRetrieved, 2, 9) gives the success caption followed
        /// by the retrieved text with 2 and 9 filled in.
        /// </summary>
        private static string Message(string caption, string format, params object[] args)
        {
            return caption + ": " + string.Format(format, args);
        }

        /// <summary>
        /// Fetch, then on to the sync options page with a checked key.
        /// </summary>
        private static void ToCheckedKey(ManagerHarness m)
        {
            // The fetch must come first, because "Next >" stays disabled until a fetch succeeds.
            m.Fetch();
            // Two clicks pass the mapping page and reach the sync options page.
            m.Click("Next >");
            m.Click("Next >");
            // Medewerker holds E001 and E002, which differ, so the check passes and enables "Next
            // >".
            m.CheckKey("Medewerker");
        }

        [Fact]
        public void StartOpensOnTheAfasPageWithTheStoredValues()
        {
            Ui.Run(() =>
            {
                // Nothing has been fetched yet, so only the AFAS page is visible and both
                // navigation buttons are disabled.
                using (var m = new ManagerHarness(new ServiceHarness(Clean())))
                {
                    Assert.True(m.Page<SettingsView>().Visible);
                    Assert.False(m.Page<FieldMappingPanel>().Visible);
                    Assert.False(m.Page<SyncSettingsPanel>().Visible);
                    Assert.False(m.Page<MappingEvaluationView>().Visible);
                    // The environment id and token shown come from the settings the harness
                    // stored.
                    Assert.Equal("test", m.Page<SettingsView>().EnvironmentId);
                    Assert.Equal(Token, m.Page<SettingsView>().ApplicationToken);
                    Assert.False(m.Button("< Back").Enabled);
                    Assert.False(m.Button("Next >").Enabled);
                    Assert.NotNull(ImageResources.MainIcon);
                }
            });
        }

        [Fact]
        public void FetchSaysHowManyEmployeesAndPropertiesOrWhyItFailed()
        {
            Ui.Run(() =>
            {
                using (var m = new ManagerHarness(new ServiceHarness(Clean())))
                {
                    // The two rows of Clean give the employee count of 2, and a successful fetch
                    // enables "Next >".
                    Assert.Equal(Message(Lang.success, Lang.msgDataRetrieved, 2, 9), m.Fetch());
                    Assert.True(m.Button("Next >").Enabled);

                    // Editing a fetched value disables "Next >" at once, so the page stays valid
                    // only for the values that were fetched.
                    m.Page<SettingsView>().ApplicationToken = "wrong";
                    Assert.False(m.Button("Next >").Enabled);
                    // A failed fetch shows the failed caption with the service's reason and leaves
                    // "Next >" disabled.
                    string failed = m.Fetch();
                    Assert.StartsWith(Lang.failed + ": ", failed);
                    Assert.Contains("Unauthorized", failed);
                    Assert.False(m.Button("Next >").Enabled);
                }
            });
        }

        [Fact]
        public void MappingPageShowsTheSavedMappingsAndSaveKeepsTheNewOnes()
        {
            Ui.Run(() =>
            {
                using (var m = new ManagerHarness(new ServiceHarness(Clean())))
                {
                    // The saved pairs are read before the page opens and joined as
                    // "property=field" so that the lists compare by value.
                    var saved = m.Service.Settings.GetFieldMappings().Select(p => p[0] + "=" + p[1]).ToList();
                    m.Fetch();
                    m.Click("Next >");
                    var panel = m.Page<FieldMappingPanel>();
                    Assert.True(panel.Visible);
                    Assert.Equal(saved, panel.GetMappings().Select(p => p[0] + "=" + p[1]));

                    // ResetRows clears the page first; SetMappings alone fills free rows and keeps
                    // the existing ones.
                    panel.ResetRows();
                    panel.SetMappings(new List<string[]> { new[] { "Medewerker", "Field3_50" }, new[] { "Voornaam", "FirstName" } });
                    m.Click("Save");
                    Assert.Equal(new[] { "Medewerker=Field3_50", "Voornaam=FirstName" },
                        new SyncSettings().GetFieldMappings().Select(p => p[0] + "=" + p[1]));
                }
            });
        }

        [Fact]
        public void SyncOptionsPageListsNet2AndChecksTheKeyOnTheFetchedData()
        {
            Ui.Run(() =>
            {
                var service = new ServiceHarness(Clean());
                // The stored key differs from the one checked later, so the test can tell stored
                // options from selected ones.
                service.Settings.SetAfasKeyProperty("Achternaam");
                using (var m = new ManagerHarness(service))
                {
                    // A Save before any fetch keeps the stored options; a fetch selects them.
                    m.Click("Save");
                    Assert.Equal("Achternaam", new SyncSettings().GetAfasKeyProperty());
                    m.Fetch();
                    m.Click("Next >");
                    m.Click("Next >");
                    var panel = m.Page<SyncSettingsPanel>();
                    Assert.True(panel.Visible);
                    Assert.Equal("Achternaam", panel.GetAfasKey());
                    Assert.Equal("Field10_50", panel.GetNet2MarkerField());
                    // Selecting 2 gives the Visitors department.
                    panel.SelectDepartment(2);
                    Assert.Equal("Visitors", panel.GetDepartmentName());
                    // "Next >" stays disabled until the chosen key has passed its uniqueness
                    // check.
                    Assert.False(m.Button("Next >").Enabled);

                    // Both employee numbers differ, so the check succeeds with a count of 2.
                    Assert.Equal(Message(Lang.success, Lang.msgPropertyValuesUnique, 2), m.CheckKey("Medewerker"));
                    Assert.True(m.Button("Next >").Enabled);
                    // Afdeling fails the check on these rows, and the failed check disables "Next
                    // >" again.
                    Assert.Equal(Message(Lang.failed, Lang.msgPropertyValuesNotUnique, 2), m.CheckKey("Afdeling"));
                    Assert.False(m.Button("Next >").Enabled);
                }
            });
        }

        [Fact]
        public void EvaluationListsTheIssuesOfTheMappedPropertiesOrSaysThereAreNone()
        {
            Ui.Run(() =>
            {
                // The third employee's PIN "12a" is not a 4-digit code, which gives the single
                // issue expected below.
                using (var m = new ManagerHarness(new ServiceHarness(Clean().Concat(new[] { Row("E003", "Cees", pin: "12a") }).ToArray())))
                {
                    ToCheckedKey(m);
                    m.Click("Next >");
                    Assert.True(m.Page<MappingEvaluationView>().Visible);
                    Assert.Equal(new[] { string.Format(Lang.msgAFASInvalidPinCodes, "Pincode", 4) }, m.Evaluate());
                    // When issues are listed, no message is shown.
                    Assert.Empty(Ui.Messages);

                    // The service's rows are replaced, and three Back clicks return to the AFAS
                    // page so that the next fetch reads the clean rows.
                    m.Service.SetRows(Clean());
                    m.Click("< Back");
                    m.Click("< Back");
                    m.Click("< Back");
                    ToCheckedKey(m);
                    m.Click("Next >");
                    Assert.Empty(m.Evaluate());
                    // With no issues, the page reports success through a message instead.
                    Assert.Equal(Lang.success + ": " + Lang.msgNoPotentialIssuesDetected, Ui.NextMessage());
                }
            });
        }

        [Fact]
        public void SaveWritesEveryPageAndTheServiceStartsWithIt()
        {
            Ui.Run(() =>
            {
                using (var m = new ManagerHarness(new ServiceHarness(Clean())))
                {
                    // The flag starts false, so the assertions below show whether Save sets it.
                    m.Service.Settings.SetEvaluated(false);
                    ToCheckedKey(m);
                    m.Page<SyncSettingsPanel>().SetSyncInterval(30);
                    m.Click("Next >");
                    // Saving before any Evaluate run keeps the flag false.
                    m.Click("Save");
                    Assert.False(new SyncSettings().IsEvaluated());

                    // A mapping changed after Evaluate must be evaluated again.
                    m.Evaluate();
                    // Two Back clicks reach the mapping page.
                    m.Click("< Back");
                    m.Click("< Back");
                    m.Page<FieldMappingPanel>().ResetRows();
                    m.Page<FieldMappingPanel>().SetMappings(new List<string[]> { new[] { "Medewerker", "Field3_50" }, new[] { "Voornaam", "FirstName" } });
                    m.Click("Save");
                    Assert.False(new SyncSettings().IsEvaluated());

                    // Two clicks return to the evaluation page for a new run on the changed
                    // mapping.
                    m.Click("Next >");
                    m.Click("Next >");
                    m.Evaluate();
                    m.Click("Save");
                    var saved = new SyncSettings();
                    Assert.True(saved.IsEvaluated());
                    Assert.Equal(30, saved.GetSyncIntervalSec());
                    Assert.Equal("Medewerker", saved.GetAfasKeyProperty());

                    // An interval of 1 second lets the started logic complete a pass quickly
                    // enough for WaitForPasses.
                    saved.SetSyncIntervalSec(1);
                    m.Service.Logic.Start(saved);
                    Assert.True(WaitForPasses(1));
                    // Both employees of Clean reach Users, with the marker field set to AFAS_SYNC
                    // and Field3_50 holding their number under the saved mapping
                    // Medewerker=Field3_50.
                    Assert.Equal(2, m.Service.Query("SELECT * FROM Users WHERE Field10_50 = 'AFAS_SYNC' AND Field3_50 LIKE 'E00%'").Count);
                }
            });
        }
    }
}
