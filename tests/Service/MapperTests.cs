/*
 * Builds ParseResult rows in memory and runs them through one AfasUserMapper with a fixed field
 * map, so each test checks the resulting Net2 users without a server. m_issues is started once per
 * test instance and never stopped, so NewIssues lists every issue the mapper added during that
 * test. Bad field values are expected to keep the default and add an issue. A missing or repeated
 * key or an unparsable date throws instead and stops the whole mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AfasSyncClient;
using Net2AFASSyncServer.AFAS;
using Net2AFASSyncServer.DAO;
using Net2Base.DAO;
using Xunit;

namespace AfasSync.Tests.Service
{
    /// <summary>
    /// AfasUserMapper's conversions, the issues it reports and the rows it refuses.
    /// </summary>
    public class MapperTests
    {
        /// <summary>
        /// AFAS property names are on the left and Net2 field names on the right; rows use only the
        /// left-hand names.
        /// </summary>
        private static readonly Dictionary<string, string> Map = new Dictionary<string, string> {
            { "Nr", "Field3_50" }, { "Naam", "FirstName" }, { "Pin", "PIN" }, { "Kaart", "Card" }, { "Kenteken", "LicensePlate" },
            { "Afdeling", "Department" }, { "Niveau", "AccessLevel" }, { "Start", "ValidFrom" }, { "Eind", "ExpiresEnd" },
            { "Alarm", "AlarmUser" }, { "Geblokkeerd", "AccessIsBlocked" }, { "Notitie", "Field13_Memo" } };

        private readonly SyncIssues m_issues = new SyncIssues();

        public MapperTests()
        {
            m_issues.Start();
        }

        /// <summary>
        /// Judging by the defaults test, 2 and 9 are the access level and department a row gets
        /// without those columns. The dictionaries map 'all hours' to level 1 and 'staff' to
        /// department 5. duplicatePins decides whether a later row may reuse a PIN already taken.
        /// </summary>
        private Dictionary<string, MyNet2UserInfo> MapRows(bool mifare, bool byteswap, bool duplicatePins, params Dictionary<string, object>[] rows)
        {
            var parse = new ParseResult();
            foreach (var row in rows)
            {
                var user = parse.AddUser();
                foreach (var field in row)
                    user.Add(field.Key, field.Value);
            }
            var mapper = new AfasUserMapper(Map, "Nr", "Field10_50", CardType.Net2, 2, 9, false, true);
            return mapper.MapUsers(parse, new Dictionary<string, int> { { "all hours", 1 } }, new Dictionary<string, int> { { "staff", 5 } },
                4, duplicatePins, mifare, byteswap, m_issues);
        }

        private static Dictionary<string, object> Row(string key, params object[] fields)
        {
            // Each row starts with its key under Nr. The remaining arguments alternate between
            // property name and value.
            var row = new Dictionary<string, object> { { "Nr", key } };
            for (int i = 0; i < fields.Length; i += 2)
                row.Add((string)fields[i], fields[i + 1]);
            return row;
        }

        [Fact]
        public void ConvertsEveryKindOfField()
        {
            // Afdeling and Niveau differ in case from the dictionary keys, so both lookups are
            // expected to ignore case.
            var user = MapRows(false, false, false, Row("E1", "Naam", new string('x', 60), "Pin", " 42 ", "Kaart", "12345",
                "Kenteken", "AB12CD; XY99ZZ", "Afdeling", "STAFF", "Niveau", "All Hours", "Start", new DateTime(1990, 1, 1),
                "Eind", new DateTime(2030, 6, 1), "Alarm", "Ja", "Notitie", new string('m', 200)))["E1"];
            // The 60-character name is expected to be cut to 50 and the 200-character memo kept
            // whole. ' 42 ' is trimmed and padded with zeros to '0042'.
            Assert.Equal(50, user.FirstName.Length);
            Assert.Equal(200, user.Field13_Memo.Length);
            Assert.Equal("0042", user.PinCode);
            Assert.Equal(5, user.DepartmentId);
            Assert.Equal(1, user.AccessLevelId);
            // A start date in 1990 is expected to be raised to 1 January 2000.
            Assert.Equal(new DateTime(2000, 1, 1), user.ActivationDate);
            Assert.Equal(new DateTime(2030, 6, 1), user.ExpiryDate);
            Assert.True(user.AlarmUser);
            Assert.True(user.AntiPassbackUser);
            Assert.Equal("E1", user.Field3_50);
            Assert.Equal("E1", user.Field10_50);
            // The card becomes one Net2 token, and the plate text is split at ';' and trimmed into
            // two PLATE tokens, in that order.
            Assert.Equal(new[] { "12345/Net2", "AB12CD/PLATE", "XY99ZZ/PLATE" }, user.Tokens.Select(t => t.Token + "/" + t.TokenType));
            Assert.Equal(0, m_issues.NewCount);
        }

        [Fact]
        public void DefaultsApplyWithoutColumnsAndBlockingClearsTheAccessLevel()
        {
            var users = MapRows(false, false, false, Row("E1"), Row("E2", "Niveau", "All hours", "Geblokkeerd", true));
            Assert.Equal(2, users["E1"].AccessLevelId);
            Assert.Equal(9, users["E1"].DepartmentId);
            Assert.Equal(Net2UserInfo.NEVER_EXPIRES_DATE, users["E1"].ExpiryDate);
            Assert.Equal("", users["E1"].PinCode);
            // E2 has an access level column, but Geblokkeerd set to true brings its level to 0.
            Assert.Equal(0, users["E2"].AccessLevelId);
        }

        [Fact]
        public void MifareNumbersArePlainOrByteSwappedHex()
        {
            // Hex 0000A1B2 is 41394. With byteswap the bytes B2 A1 00 00 are first reversed to 00
            // 00 A1 B2, which gives the same number.
            Assert.Equal("41394", MapRows(true, false, false, Row("E1", "Kaart", "0000A1B2"))["E1"].Tokens.Single().Token);
            Assert.Equal("41394", MapRows(true, true, false, Row("E1", "Kaart", "B2A10000"))["E1"].Tokens.Single().Token);
            Assert.Empty(MapRows(true, false, false, Row("E1", "Kaart", "G1"))["E1"].Tokens);
            Assert.Contains("AFAS; Invalid MIFARE card number 'G1' for E1", m_issues.NewIssues);
        }

        [Fact]
        public void BadValuesKeepTheDefaultAndBecomeIssues()
        {
            // E1 breaks one check per field; E3 and E4 share PIN 1234 to test reuse.
            var users = MapRows(false, false, false,
                Row("E1", "Pin", "12a", "Kaart", "123456789", "Kenteken", "A,ABCDEFGHI,AB12CD,AB12CD", "Afdeling", "Nowhere", "Niveau", 7),
                Row("E2", "Pin", "99999"),
                Row("E3", "Pin", "1234"), Row("E4", "Pin", "1234"));
            Assert.Equal("", users["E1"].PinCode);
            Assert.Equal(9, users["E1"].DepartmentId);
            Assert.Equal(2, users["E1"].AccessLevelId);
            // Of 'A', the nine-character 'ABCDEFGHI' and AB12CD given twice, only the first AB12CD
            // is kept.
            Assert.Equal(new[] { "AB12CD" }, users["E1"].Tokens.Select(t => t.Token));
            Assert.Equal("1234", users["E3"].PinCode);
            // The first row to claim 1234 keeps it; the later row gets an empty PIN and an issue.
            Assert.Equal("", users["E4"].PinCode);
            Assert.Equal(new[] {
                "AFAS; Invalid PIN '12a' for E1", "AFAS; Invalid card number '123456789' for E1",
                "AFAS; A license plate has 2 to 8 characters: 'A' for E1", "AFAS; A license plate has 2 to 8 characters: 'ABCDEFGHI' for E1",
                "AFAS; License plate AB12CD repeats for E1", "AFAS; Unknown department 'Nowhere' for E1",
                "AFAS; The access level of E1 is not text", "AFAS; Invalid PIN '99999' for E2", "AFAS; PIN 1234 of E4 is already in use" },
                m_issues.NewIssues);
            // With duplicatePins set to true, the same two rows both keep 1234.
            Assert.Equal("1234", MapRows(false, false, true, Row("E3", "Pin", "1234"), Row("E4", "Pin", "1234"))["E4"].PinCode);
        }

        [Fact]
        public void RowsWithoutKeyRepeatedKeyOrBadDateAbortTheMapping()
        {
            // A null key counts as missing, and each of these cases throws a plain Exception
            // rather than adding an issue.
            Assert.Contains("The AFAS key property 'Nr' is missing", Assert.Throws<Exception>(() => MapRows(false, false, false, Row(null))).Message);
            Assert.Equal("Employee E1: The AFAS key repeats: E1.",
                Assert.Throws<Exception>(() => MapRows(false, false, false, Row("E1"), Row("E1"))).Message);
            Assert.Equal("Employee E1: Not a valid start date",
                Assert.Throws<Exception>(() => MapRows(false, false, false, Row("E1", "Start", "gisteren"))).Message);
        }
    }
}
