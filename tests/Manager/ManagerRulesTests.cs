/*
 * Tests the rules each manager page rests on by driving its controller apart from the main form:
 * EvaluationCtrl, SyncSettingsCtrl, AFASSettingsCtrl, FieldMappingPanel and AccessLevelProvider
 * over the harness database. AFAS data is built by hand with Data, and the pages are fed through
 * their properties and driven by calling their views' request handlers directly, as a click would.
 * Results are read from the issue list box, from status messages through Ui.NextMessage, from
 * IsValid and IsChanged, and from a new SyncSettings after WriteSettings. Each test keeps a
 * ServiceHarness open while it runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AfasSync.Settings;
using AfasSync.Tests.Service;
using AfasSyncClient;
using Net2AFASSyncServer.AFAS;
using Net2AFASSyncServerMgr.Controller;
using Net2AFASSyncServerMgr.Resources;
using Xunit;
using static Net2AFASSyncServer.AFAS.ParseResult;

namespace AfasSync.Tests.Manager
{
    /// <summary>
    /// The rules the manager's pages rest on: the evaluation's checks, the key check, each page's
    /// validity, changes and writing, the mapping rows and the lists from Net2.
    /// </summary>
    public class ManagerRulesTests
    {
        /// <summary>
        /// A marker distinct from null: Data skips a pair whose value is Missing, so the user lacks
        /// that property, while a null value is stored as a value.
        /// </summary>
        private static readonly object Missing = new object();

        /// <summary>
        /// AFAS data as the fetch gives it: the users' values by property, pairs of name and value
        /// (Missing leaves the property out), and each property's type by its first value.
        /// </summary>
        private static ParseResult Data(params object[][] users)
        {
            var data = new ParseResult();
            foreach (object[] values in users)
            {
                var user = data.AddUser();
                // The values alternate name and value, so the loop steps by 2 and reads the value
                // at i + 1.
                for (int i = 0; i < values.Length; i += 2)
                {
                    if (values[i + 1] == Missing)
                        continue;
                    user[(string)values[i]] = values[i + 1];
                    object v = values[i + 1];
                    // Only string, int, bool and DateTime map to a named type; any other value,
                    // such as a long like 12L, is added as UNKNOWN.
                    data.AddProperty((string)values[i], v is string ? PropertyType.STRING : v is int ? PropertyType.INTEGER :
                        v is bool ? PropertyType.BOOLEAN : v is DateTime ? PropertyType.DATE : PropertyType.UNKNOWN);
                }
            }
            return data;
        }

        private static object[] User(params object[] values)
        {
            return values;
        }

        private static AccessLevelEntry Entry(int id, string name)
        {
            var entry = new AccessLevelEntry();
            entry.SetId(id);
            entry.SetName(name);
            return entry;
        }

        /// <summary>
        /// Single throws unless the controller placed exactly one view of type T on the form it was
        /// given.
        /// </summary>
        private static T View<T>(Form form) where T : Control
        {
            return form.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// The evaluation page on its own, knowing the access level "All hours", the department
        /// "Staff" and PIN length 4.
        /// </summary>
        private static EvaluationCtrl EvaluationPage(SyncSettings settings)
        {
            // The bare form and tooltip are enough to build the page; the lists and PIN length are
            // set afterwards through its properties.
            var ctrl = new EvaluationCtrl(new Form(), settings, new ToolTip());
            ctrl.AccessLevels = new List<AccessLevelEntry> { Entry(1, "All hours") };
            ctrl.Departments = new List<AccessLevelEntry> { Entry(1, "Staff") };
            ctrl.PinLength = 4;
            return ctrl;
        }

        /// <summary>
        /// Runs an evaluation of the mapped pairs ("property=field") and returns the issues listed.
        /// </summary>
        private static List<string> Evaluate(EvaluationCtrl ctrl, ParseResult data, params string[] pairs)
        {
            ctrl.AFASParseResult = data;
            // Each "property=field" pair becomes a two-element array, property first, as the page
            // expects its links.
            ctrl.LinkedAFASToNet2Fields = pairs.Select(p => p.Split('=')).ToList();
            // The page's view sits in the private field m_panel and is reached by reflection, so
            // renaming that field breaks this helper.
            var view = (MappingEvaluationView)typeof(EvaluationCtrl).GetField("m_panel",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ctrl);
            var button = view.Controls.OfType<Button>().Single();
            // Raises the view's evaluation request as a click on its button would.
            view.EvaluationRequested(view, EventArgs.Empty);
            // The button is re-enabled when the run has finished, so waiting on it makes the list
            // below complete.
            Ui.WaitFor(() => button.Enabled);
            // Messages from the run are dropped so that later checks of Ui.Messages start empty.
            Ui.Messages.Clear();
            // The list box items are the issue texts in the order the run added them.
            return view.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToList();
        }

        [Fact]
        public void EvaluationFlagsWrongTypesLongTextsUnknownNamesAndLostProperties()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    // Three users; the third carries only Afd, so the properties it lacks raise no
                    // issue of their own.
                    var data = Data(
                        User("Naam", 12, "Lang", new string('x', 51), "Tel", 612345678, "Afd", "STAFF", "Niveau", "All Hours", "Flag", "yes", "Van", "2020-13-45", "Leeg", null),
                        User("Naam", 13, "Lang", "ok", "Tel", "0612", "Afd", "Nowhere", "Niveau", "Nope", "Flag", "no", "Van", null, "Leeg", null),
                        User("Afd", "nowhere"));
                    // Gone is mapped but absent from the data, so it comes first; the rest follow
                    // the mapping order. STAFF and All Hours match Staff and All hours without
                    // regard to case, Nowhere and nowhere give one unknown department, shown as
                    // "nowhere", Tel (an int, then a string) and Leeg (only null) give no issue,
                    // and Van gives both a type issue and an invalid-date issue.
                    Assert.Equal(new[] {
                        string.Format(Lang.msgAFASPropertyNoLongerExists, "Gone"),
                        string.Format(Lang.msgAFASNotString, "Naam", PropertyType.INTEGER),
                        string.Format(Lang.msgAFASStringTooLong, "Lang", 50),
                        string.Format(Lang.msgAFASUnknownDepartments, "Afd", "nowhere"),
                        string.Format(Lang.msgAFASUnknownAccessLevels, "Niveau", "nope"),
                        string.Format(Lang.msgAFASNotBoolean, "Flag", PropertyType.STRING),
                        string.Format(Lang.msgAFASNotDate, "Van", PropertyType.STRING),
                        string.Format(Lang.msgAFASInvalidDate, "Van") },
                        Evaluate(EvaluationPage(h.Settings), data, "Gone=Field1_100", "Naam=FirstName", "Lang=Surname", "Tel=Telephone",
                            "Afd=Department", "Niveau=AccessLevel", "Flag=AlarmUser", "Van=ValidFrom", "Leeg=Fax"));
                }
            });
        }

        [Fact]
        public void EvaluationChecksCardsAsDecimalOrMifareHexAcrossUsers()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    var page = EvaluationPage(h.Settings);
                    // "12345" and 12345 count as the same card whether given as text or as a
                    // number, so they give one duplicate; the invalid values give a single message
                    // for the property.
                    var decimals = Data(User("Kaart", "12345"), User("Kaart", 12345), User("Kaart", "0"), User("Kaart", "x"));
                    Assert.Equal(new[] { string.Format(Lang.msgAFASDuplicateCards, "Kaart", "12345"), string.Format(Lang.msgAFASInvalidCards, "Kaart") },
                        Evaluate(page, decimals, "Kaart=Card"));

                    var hex = Data(User("Kaart", "B2A10000"), User("Kaart", "b2a10000"), User("Kaart", "0000A1B2"));
                    // The same page is reused, so the Mifare options set here stay set for each
                    // later run.
                    page.ExpectMifareCards = true;
                    Assert.Equal(new[] { string.Format(Lang.msgAFASInvalidMifareCards, "Kaart") }, Evaluate(page, hex, "Kaart=Card"));
                    // With byteswap on, the same three values also give a duplicate, reported as
                    // "b2a10000".
                    page.ByteswapMifareCards = true;
                    Assert.Equal(new[] { string.Format(Lang.msgAFASDuplicateCards, "Kaart", "b2a10000"), string.Format(Lang.msgAFASInvalidMifareCards, "Kaart") },
                        Evaluate(page, hex, "Kaart=Card"));
                }
            });
        }

        [Fact]
        public void EvaluationChecksPinLengthWithLeadingZerosAndEveryPlateOfAUser()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    // Each user's plates are checked one by one: "AB12CD ; TOOLONGPLATE" holds two
                    // plates, and "ab12cd" counts as a duplicate of AB12CD.
                    var data = Data(User("Pin", "0123", "Plaat", "AB12CD,X"), User("Pin", 42, "Plaat", "ab12cd"),
                        User("Pin", "00123", "Plaat", "AB12CD ; TOOLONGPLATE"), User("Pin", "x", "Plaat", null));
                    // The plate message carries the allowed length range, 2 to 8 characters; it
                    // appears once for the first user, with "X", and once for the third, with
                    // "TOOLONGPLATE".
                    string badPlate = string.Format(Lang.msgAFASInvalidLicensePlates, "Plaat", 2, 8);
                    // All the invalid PINs give a single message; "0123" keeps its leading zero
                    // and counts as 4 digits.
                    Assert.Equal(new[] { string.Format(Lang.msgAFASInvalidPinCodes, "Pin", 4),
                        badPlate, string.Format(Lang.msgAFASDuplicateLicensePlates, "Plaat", "AB12CD"), badPlate },
                        Evaluate(EvaluationPage(h.Settings), data, "Pin=PIN", "Plaat=LicensePlate"));
                }
            });
        }

        [Fact]
        public void EvaluationPageIsValidAfterAFinishedRunUntilNewDataComes()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    var page = EvaluationPage(h.Settings);
                    // Before any run the page is invalid, and writing it leaves the evaluated flag
                    // false.
                    Assert.False(page.IsValid());
                    page.WriteSettings();
                    Assert.False(h.Settings.IsEvaluated());

                    Assert.NotEmpty(Evaluate(page, Data(User("Pin", "x")), "Pin=PIN"));
                    // A finished run makes the page valid even when it listed issues.
                    Assert.True(page.IsValid());
                    h.Settings.SetEvaluated(true);
                    // Writing a valid page keeps the flag that was set.
                    page.WriteSettings();
                    Assert.True(h.Settings.IsEvaluated());

                    // New AFAS data makes the page invalid until it is evaluated again.
                    page.AFASParseResult = Data(User("Pin", "1"));
                    Assert.False(page.IsValid());
                }
            });
        }

        [Fact]
        public void KeyCheckNeedsAStringOrIntegerValueThatNoOtherEmployeeHas()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    var form = new Form();
                    var ctrl = new SyncSettingsCtrl(form, h.Settings, new ToolTip());
                    var panel = View<SyncSettingsPanel>(form);
                    // Feeds two users with the given key values, runs the check as a click would
                    // and returns its result; the message caption must agree with that result.
                    Func<object, object, bool> check = (first, second) =>
                    {
                        ctrl.AFASParseResult = Data(User("K", first), User("K", second));
                        panel.SelectAfasKey("K");
                        panel.CheckUniqueRequested(panel, EventArgs.Empty);
                        Assert.StartsWith(ctrl.IsAFASKeyChecked ? Lang.success : Lang.failed, Ui.NextMessage());
                        return ctrl.IsAFASKeyChecked;
                    };
                    // 1L and "2" are different values, so the check passes.
                    Assert.True(check(1L, "2"));
                    // 12L and "12" are the same value in different types, so they count as
                    // duplicates.
                    Assert.False(check(12L, "12"));
                    // A null, a boolean or a missing value on either user fails the check.
                    Assert.False(check("a", null));
                    Assert.False(check("a", true));
                    Assert.False(check("a", Missing));
                }
            });
        }

        /// <summary>
        /// The sync options page with the Net2 lists and the AFAS properties, filled from the
        /// settings.
        /// </summary>
        private static SyncSettingsCtrl SyncPage(SyncSettings settings, out SyncSettingsPanel panel)
        {
            var form = new Form();
            var ctrl = new SyncSettingsCtrl(form, settings, new ToolTip());
            // The Net2 lists come from the harness database through the provider.
            var lists = new AccessLevelProvider();
            ctrl.AccessLevels = lists.GetAccessLevels();
            ctrl.Departments = lists.GetDepartments();
            ctrl.UserFields = lists.GetKeyProperties();
            // The two users share Voornaam and differ in Medewerker, so only Medewerker can pass a
            // key check.
            ctrl.AFASParseResult = Data(User("Medewerker", "E1", "Voornaam", "Anna"), User("Medewerker", "E2", "Voornaam", "Anna"));
            // Init runs after the lists and data are set, and loads the stored settings into the
            // panel.
            ctrl.Init();
            panel = View<SyncSettingsPanel>(form);
            return ctrl;
        }

        [Fact]
        public void SyncOptionsPageWritesEachOptionToItsSettingAndSeesEachChange()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    // Stored values give the loaded page selections to start from.
                    h.Settings.SetSyncIntervalSec(60);
                    h.Settings.SetDepartmentId(1);
                    h.Settings.SetAccessLevelId(1);
                    SyncSettingsPanel panel;
                    var ctrl = SyncPage(h.Settings, out panel);
                    // A page freshly loaded from the settings reports no change.
                    Assert.False(ctrl.IsChanged());
                    // An edit of an option is passed on, and the host is told the page's validity.
                    int told = 0;
                    ctrl.OnValidityChanged += (s, valid) => told++;
                    // Each edit must raise at least one validity notification.
                    Action<Action> edit = set => { int before = told; set(); Assert.True(told > before); };
                    edit(() => panel.SetDepartmentOnce(!panel.GetDepartmentOnce()));
                    edit(() => panel.SetAccessLevelOnce(!panel.GetAccessLevelOnce()));
                    edit(() => panel.SetAlarmUserOnce(!panel.GetAlarmUserOnce()));
                    edit(() => panel.SetAntiPassbackUserOnce(!panel.GetAntiPassbackUserOnce()));
                    // Reloading the card types counts as an edit too.
                    edit(() => panel.LoadCardTypes(AfasSyncClient.SettingsCatalog.GetCardTypeNames(), 2));
                    panel.SetSyncInterval(30);
                    Assert.True(ctrl.IsChanged());
                    panel.SelectNet2MarkerField("Field5_50");
                    panel.SelectAfasKey("Voornaam");
                    panel.LoadCardTypes(AfasSyncClient.SettingsCatalog.GetCardTypeNames(), 2);
                    panel.SelectDepartment(2);
                    panel.SelectAccessLevel(2);
                    panel.SetInvalidatedDepartment("Gone");
                    // Neighbouring options get opposite values, and each gets both values in turn.
                    foreach (bool b in new[] { true, false })
                    {
                        panel.SetExpectMifare(b);
                        panel.SetByteswap(!b);
                        panel.SetDepartmentOnce(b);
                        panel.SetAccessLevelOnce(!b);
                        panel.SetAlarmUser(b);
                        panel.SetAlarmUserOnce(!b);
                        panel.SetAntiPassbackUser(b);
                        panel.SetAntiPassbackUserOnce(!b);
                        panel.SetInvalidateWhenExpired(b);
                        panel.SetMoveMethod(!b);
                        ctrl.WriteSettings();
                        Assert.False(ctrl.IsChanged());
                        var s = new SyncSettings();
                        // The expected values follow the order of the getters below: interval,
                        // marker field, key, card type, department, access level, invalidation
                        // department, then the ten flags in the order they were set.
                        Assert.Equal(new object[] { 30, "Field5_50", "Voornaam", 2, 2, 2, "Gone", b, !b, b, !b, b, !b, b, !b, b, !b },
                            new object[] { s.GetSyncIntervalSec(), s.GetNet2MarkerField(), s.GetAfasKeyProperty(), s.GetCardType(), s.GetDepartmentId(),
                                s.GetAccessLevelId(), s.GetInvalidatedUsersDepartment(), s.GetExpectMifareCards(), s.GetByteswapMifareCards(),
                                s.GetDepartmentIdOnce(), s.GetAccessLevelIdOnce(), s.GetAlarmUser(), s.GetAlarmUserOnce(),
                                s.GetAntiPassbackUser(), s.GetAntiPassbackUserOnce(), s.GetInvalidateUsersWhenExpired(), s.GetMoveToInvalidateUsers() });
                        SyncSettingsPanel loaded;
                        // A page loaded from the written settings shows no change, so every option
                        // survives a write and a load.
                        Assert.False(SyncPage(s, out loaded).IsChanged());
                    }
                }
            });
        }

        [Fact]
        public void SyncOptionsPageIsValidWithACheckedKeyAndAnInvalidationDepartmentOfItsOwn()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    h.Settings.SetSyncIntervalSec(60);
                    SyncSettingsPanel panel;
                    var ctrl = SyncPage(h.Settings, out panel);
                    // Without a checked key the page is invalid.
                    Assert.False(ctrl.IsValid());
                    panel.SelectAfasKey("Medewerker");
                    panel.CheckUniqueRequested(panel, EventArgs.Empty);
                    // Takes the key check's message off the queue.
                    Ui.NextMessage();
                    Assert.True(ctrl.IsValid());

                    // Holds the last validity the page reported.
                    bool? told = null;
                    ctrl.OnValidityChanged += (s, valid) => told = valid;
                    // Without moving, even a blank invalidation department keeps the page valid.
                    panel.SetMoveMethod(false);
                    panel.SetInvalidatedDepartment(" ");
                    Assert.True(told);
                    // Moving needs a department: the switch itself tells the host the page is invalid.
                    panel.SetMoveMethod(true);
                    Assert.False(told);
                    panel.SetMoveMethod(false);
                    Assert.True(told);
                    // The default department is refused as the invalidation department only when
                    // users are moved.
                    panel.SetInvalidatedDepartment(panel.GetDepartmentName());
                    Assert.True(ctrl.IsValid());
                    panel.SetMoveMethod(true);
                    Assert.False(ctrl.IsValid());
                    ctrl.WriteSettings();
                    // Writing this page leaves the evaluated flag false here.
                    Assert.False(h.Settings.IsEvaluated());
                }
            });
        }

        [Fact]
        public void AfasPageIsValidAfterAFetchOfTheValuesShownAndWritesOnlyWhatItLoaded()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    var form = new Form();
                    var ctrl = new AFASSettingsCtrl(form, h.Settings, new ToolTip());
                    var view = View<SettingsView>(form);
                    // Before Init nothing has been loaded, so writing keeps the stored environment
                    // id "test".
                    ctrl.WriteSettings();
                    Assert.Equal("test", new SyncSettings().GetEnvironmentId());
                    Assert.False(h.Settings.IsEvaluated());

                    // Two connectors are stored, and the next check shows that their order
                    // matters.
                    h.Settings.SetConnectorIds(new List<string> { "PXWerknemers", "Other" });
                    ctrl.Init();
                    Assert.False(ctrl.IsChanged());
                    // The same ids in reverse order count as a change.
                    view.ConnectorIds = new List<string> { "Other", "PXWerknemers" };
                    Assert.True(ctrl.IsChanged());

                    view.ConnectorIds = new List<string> { "PXWerknemers" };
                    // A fetch of the values shown makes the page valid; editing the environment
                    // afterwards makes it invalid again.
                    view.FetchRequested(view, EventArgs.Empty);
                    Assert.StartsWith(Lang.success, Ui.NextMessage());
                    Assert.True(ctrl.IsValid());
                    view.EnvironmentId = "other";
                    Assert.False(ctrl.IsValid());

                    // The flag is set just before writing to show that WriteSettings clears it.
                    h.Settings.SetEvaluated(true);
                    ctrl.WriteSettings();
                    var saved = new SyncSettings();
                    Assert.Equal("other", saved.GetEnvironmentId());
                    // The shown environment and connectors are written, the stored token is kept
                    // and the flag is cleared.
                    Assert.Equal(new[] { "PXWerknemers" }, saved.GetConnectorIds());
                    Assert.Equal(ServiceHarness.Token, saved.GetApplicationToken());
                    Assert.False(saved.IsEvaluated());
                }
            });
        }

        [Fact]
        public void MappingRowsRestoreIntoFreeRowsAndCollectOnlyWhatIsSelected()
        {
            Ui.Run(() =>
            {
                using (new ServiceHarness())
                {
                    var panel = new FieldMappingPanel(new ToolTip());
                    panel.SetNet2Fields(new AccessLevelProvider().GetFieldMappings());
                    // Prints each pair as "property=field", with "?" where no field is set.
                    Func<List<string[]>, string> show = pairs => string.Join(" ", pairs.Select(p => p[0] + "=" + (p[1] ?? "?")));

                    panel.SetMappings(new List<string[]> { new[] { "A", "FirstName" }, new[] { "B", "NoSuchField" } });
                    // GetMappings leaves out the row whose field is unknown, while CollectMappings
                    // keeps it with no field.
                    Assert.Equal("A=FirstName", show(panel.GetMappings()));
                    Assert.Equal("A=FirstName B=?", show(panel.CollectMappings()));
                    panel.SetMappings(new List<string[]> { new[] { "C", "Surname" } });
                    // SetMappings adds to the free rows and keeps A.
                    Assert.Equal("A=FirstName C=Surname", show(panel.GetMappings()));

                    panel.ResetRows();
                    // After ResetRows no row holds a mapping.
                    Assert.Empty(panel.CollectMappings());
                    panel.SetMappings(Enumerable.Range(1, 16).Select(i => new[] { "P" + i, "Field" + i + "_50" }).ToList());
                    // Of 16 pairs only 14 are collected, since CollectMappings keeps rows even
                    // without a known field and only 14 rows are filled.
                    Assert.Equal(14, panel.CollectMappings().Count);
                }
            });
        }

        [Fact]
        public void ProviderListsNet2LevelsAndDepartmentsAndTheFieldsByShownName()
        {
            Ui.Run(() =>
            {
                using (var h = new ServiceHarness())
                {
                    // The new department gets id 3, as the expected list below shows.
                    h.Exec("INSERT INTO AccessLevels VALUES (7, 'Access'); INSERT INTO Departments (Name) VALUES ('Admin');");
                    var lists = new AccessLevelProvider();
                    // Both lists are sorted by name, not by id: Access comes before All hours, and
                    // Admin before Staff.
                    Assert.Equal(new[] { "7 Access", "1 All hours", "2 Office hours" }, lists.GetAccessLevels().Select(e => e.GetId() + " " + e.GetName()));
                    Assert.Equal(new[] { "3 Admin", "1 Staff", "2 Visitors" }, lists.GetDepartments().Select(e => e.GetId() + " " + e.GetName()));
                    // The key properties are the custom field names without the first, compared
                    // without regard to order.
                    Assert.Equal(AfasSyncClient.SettingsCatalog.GetCustomFieldNames().Skip(1).OrderBy(n => n), lists.GetKeyProperties().Select(e => e.GetName()).OrderBy(n => n));

                    // The UI culture is changed for the field texts and restored in finally, so
                    // the tests that follow keep their culture.
                    CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                    try
                    {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("nl-NL");
                        List<FieldMappingEntry> dutch = lists.GetFieldMappings();
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
                        List<FieldMappingEntry> english = lists.GetFieldMappings();
                        // Both cultures give the same field names.
                        Assert.Equal(dutch.Select(e => e.GetName()).OrderBy(n => n), english.Select(e => e.GetName()).OrderBy(n => n));
                        // Exactly 10 fields have a different shown text in the two cultures.
                        Assert.Equal(10, english.Count(e => dutch.Single(d => d.GetName() == e.GetName()).GetText() != e.GetText()));
                        // The list comes sorted by its shown text.
                        Assert.Equal(english.Select(e => e.GetText()).OrderBy(n => n), english.Select(e => e.GetText()));
                    }
                    finally
                    {
                        Thread.CurrentThread.CurrentUICulture = culture;
                    }
                }
            });
        }
    }
}
