/*
 * Checks three rule sets directly, without the service harness. They are MyNet2UserInfo.Compare,
 * the pass-by-pass bookkeeping of SyncIssues, and the defaults and persistence of SyncSettings.
 * The settings test points AFASSYNC_SETTINGS at a fresh temporary file and resets it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AfasSyncClient;
using Net2AFASSyncServer.DAO;
using Net2Base.DAO;
using Xunit;
using CompareResult = Net2AFASSyncServer.DAO.MyNet2UserInfo.CompareResultType;

namespace AfasSync.Tests.Service
{
    /// <summary>
    /// The rules the sync passes rest on: comparing users, tracking issues between passes, and the
    /// settings' defaults and field mappings.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// Every user built here shares the key, the name and a null PIN, so each case differs only
        /// in what it changes afterwards.
        /// </summary>
        private static MyNet2UserInfo User(params string[] tokens)
        {
            var user = new MyNet2UserInfo { KeyValue = "E1", FirstName = "Anna", PinCode = null };
            foreach (string token in tokens)
                user.AddToken(new TokenInfo { Token = token, TokenType = CardType.Net2 });
            return user;
        }

        [Fact]
        public void CompareTellsWhichPartDiffers()
        {
            var net2 = User("1", "2");
            // The same tokens in another order, and an empty instead of a null PIN, are expected
            // to compare EQUAL.
            var same = User("2", "1");
            same.PinCode = "";
            Assert.Equal(CompareResult.EQUAL, MyNet2UserInfo.Compare(same, net2));
            var renamed = MyNet2UserInfo.Clone(net2);
            renamed.FirstName = "Annie";
            Assert.Equal(CompareResult.USR_ATTR, MyNet2UserInfo.Compare(renamed, net2));
            var blocked = User("1", "2");
            blocked.Tokens[0].IsBlocked = true;
            Assert.Equal(CompareResult.TOKENS, MyNet2UserInfo.Compare(blocked, net2));
            var moved = User("1");
            moved.DepartmentId = 4;
            Assert.Equal(CompareResult.USR_ATTR_AND_TOKENS, MyNet2UserInfo.Compare(moved, net2));
            // A null first argument reports both parts as changed.
            Assert.Equal(CompareResult.USR_ATTR_AND_TOKENS, MyNet2UserInfo.Compare(null, net2));
        }

        [Fact]
        public void IssuesAreNewOnlyWhenTheLastFinishedPassHadNone()
        {
            var issues = new SyncIssues();
            issues.Start();
            issues.AddAFASIssue("pin");
            issues.AddNet2Issue("card");
            issues.Stop();
            Assert.Equal(new[] { "AFAS; pin", "Net2; card" }, issues.NewIssues);
            issues.Start();
            issues.AddAFASIssue("pin");
            issues.AddAFASIssue("plate");
            issues.Stop();
            // pin was already in the last finished pass, so only plate is new, while Issues lists
            // the whole pass.
            Assert.Equal(new[] { "AFAS; plate" }, issues.NewIssues);
            Assert.Equal(new[] { "AFAS; pin", "AFAS; plate" }, issues.Issues);
            issues.Start();
            issues.Stop();
            // The empty pass finished with no issues, so card counts as new again. NewIssues is
            // read here before Stop, while the pass is still open.
            issues.Start();
            issues.AddNet2Issue("card");
            Assert.Equal(new[] { "Net2; card" }, issues.NewIssues);
        }

        [Fact]
        public void SettingsFallBackToDefaultsAndKeepMappingsInOrder()
        {
            // This file does not exist yet, so SyncSettings must start from its defaults.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            Environment.SetEnvironmentVariable("AFASSYNC_SETTINGS", file);
            try
            {
                var settings = new SyncSettings();
                Assert.Equal(60, settings.GetSyncIntervalSec());
                Assert.Equal(new[] { "PXWerknemers" }, settings.GetConnectorIds());
                Assert.Equal("Field10_50", settings.GetNet2MarkerField());
                Assert.True(settings.GetAntiPassbackUser());
                Assert.False(settings.IsEvaluated());
                // A non-numeric interval is expected to fall back to the default.
                settings.SetSetting("SyncIntervalSec", "soon");
                Assert.Equal(60, settings.GetSyncIntervalSec());

                // The ids are expected to be trimmed, with the empty entry and the repeated 'a'
                // dropped.
                settings.SetConnectorIds(new List<string> { " a", "b ", "", "a" });
                settings.SetApplicationToken("token");
                settings.SetFieldMappings(new List<string[]> { new[] { "Nr", "Field3_50" }, new[] { "Naam", "FirstName" }, new[] { "Pin", "PIN" } });
                // The second call replaces the three mappings rather than adding to them.
                settings.SetFieldMappings(new List<string[]> { new[] { "Naam", "FirstName" } });
                settings.SetEvaluated(true);

                // A new instance rereads the same file, which proves the values were saved.
                var reread = new SyncSettings();
                Assert.Equal(new[] { "a", "b" }, reread.GetConnectorIds());
                Assert.Equal("token", reread.GetApplicationToken());
                // The setting's own name is removed first, so only a stored plain-text value would
                // match.
                Assert.DoesNotContain("token", File.ReadAllText(file).Replace("ApplicationToken", ""));
                Assert.Equal(new[] { new[] { "Naam", "FirstName" } }, reread.GetFieldMappings());
                Assert.True(reread.IsEvaluated());
            }
            finally
            {
                Environment.SetEnvironmentVariable("AFASSYNC_SETTINGS", null);
                File.Delete(file);
            }
        }
    }
}
