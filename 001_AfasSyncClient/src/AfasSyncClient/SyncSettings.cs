using System;
using System.Collections.Generic;
using log4net;
using Net2Base.DAO;

namespace AfasSyncClient
{
    public class SyncSettings : B.SettingsBase
    {
        public const string DisplayName = "Net2 AFAS Sync Server";
        public const string ServerKey = "Net2AFASSyncServer";

        [System.Runtime.CompilerServices.SpecialName]
        public override string GetServiceName()
        {
            return Text.StringTable.GetString1();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override string GetServiceDescription()
        {
            return Text.StringTable.GetString2();
        }

        #region Global settings

        private const string EnvironmentIdKey = "EnvironmentId";
        private const string DefaultEnvironmentId = "12345";

        [System.Runtime.CompilerServices.SpecialName]
        public string GetEnvironmentId()
        {
            try
            {
                // On any failure, including a missing setting, a built-in default is returned.
                // This applies to all getters in this class. A malformed value therefore silently
                // reverts to its default rather than failing startup.
                return j(Text.StringTable.GetString121());
            }
            catch
            {
                return Text.StringTable.GetString122();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetEnvironmentId(string value)
        {
            A(Text.StringTable.GetString121(), value);
        }

        private const string ConnectorIdKey = "ConnectorId";
        private const string ApplicationTokenKey = "ApplicationToken";
        private const string CustomEndpointKey = "CustomEndpoint";

        [System.Runtime.CompilerServices.SpecialName]
        public List<string> GetConnectorIds()
        {
            try
            {
                // Stored as a single comma-joined string. The read side trims entries and drops
                // blanks and duplicates, so the stored and returned lists can differ.
                return SplitConnectorIds(j(Text.StringTable.GetString123()));
            }
            catch
            {
                return new List<string> { Text.StringTable.GetString124() };
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetConnectorIds(List<string> value)
        {
            A(Text.StringTable.GetString123(), value == null ? Text.StringTable.GetString6() :
                string.Join(Text.StringTable.GetString125(), value));
        }

        private const int DefaultSyncIntervalSec = 60;  // Number of seconds between synchronisations
        private const string SyncIntervalSecKey = "SyncIntervalSec";

        [System.Runtime.CompilerServices.SpecialName]
        public int GetSyncIntervalSec()
        {
            try
            {
                // A non-numeric value falls back to 60 s. Zero or negative values are passed
                // through as they are.
                return int.Parse(j(Text.StringTable.GetString138()));
            }
            catch
            {
                return DefaultSyncIntervalSec;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSyncIntervalSec(int value)
        {
            A(Text.StringTable.GetString138(), value.ToString());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetApplicationToken()
        {
            try
            {
                // The stored token is encrypted. The setter encrypts on write and this getter
                // decrypts on read, so the raw setting must never be written directly.
                return global::A.SecretProtector.a(j(Text.StringTable.GetString126()));
            }
            catch
            {
                return Text.StringTable.GetString127();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetApplicationToken(string value)
        {
            string encrypted = global::A.SecretProtector.A(value, true);
            A(Text.StringTable.GetString126(), encrypted);
        }


        private const string DefaultApplicationToken = "<token><version>1</version><data>123456789ABCDEFG0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF</data></token>";
        private const string DefaultConnectorId = "PXWerknemers";

        private const string MarkerFieldKey = "Net2MarkerField";
        private const string AfasKeyPropertyKey = "AFASKeyProperty";
        public const string CustomFieldNameKey = "Field10_50";
        private const string DefaultCustomEndpoint = "";
        private const string DefaultMarkerField = "";

        [System.Runtime.CompilerServices.SpecialName]
        public string GetCustomEndpoint()
        {
            try
            {
                return j(Text.StringTable.GetString128());
            }
            catch
            {
                return Text.StringTable.GetString6();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetCustomEndpoint(string value)
        {
            A(Text.StringTable.GetString128(), value);
        }

        private const string CardTypeKey = "Net2CardType";
        public const int DefaultCardType = 1;

        [System.Runtime.CompilerServices.SpecialName]
        public string GetConnectorId()
        {
            try
            {
                return j(Text.StringTable.GetString129());
            }
            catch
            {
                return Text.StringTable.GetString42();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetConnectorId(string value)
        {
            A(Text.StringTable.GetString129(),value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetMarkerField()
        {
            try
            {
                return j(Text.StringTable.GetString130());
            }
            catch
            {
                return Text.StringTable.GetString6();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetMarkerField(string value)
        {
            A(Text.StringTable.GetString130(), value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetCardType()
        {
            try
            {
                return int.Parse(j(Text.StringTable.GetString131()));
            }
            catch
            {
                return DefaultCardType;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetCardType(int value)
        {
            A(Text.StringTable.GetString131(), value.ToString());
        }

        private const string AccessLevelIdKey = "AccessLevelId";
        private const int DefaultAccessLevelId = 0;

        [System.Runtime.CompilerServices.SpecialName]
        public int GetAccessLevelId()
        {
            try
            {
                return int.Parse(j(Text.StringTable.GetString132()));
            }
            catch
            {
                return DefaultAccessLevelId;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetAccessLevelId(int value)
        {
            A(Text.StringTable.GetString132(), value.ToString());
        }

        private const string AccessLevelIdOnceKey = "AccessLevelIdOnce";
        private const bool DefaultAccessLevelIdOnce = false;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetSyncAccessLevel()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString133()));
            }
            catch
            {
                return DefaultAccessLevelIdOnce;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSyncAccessLevel(bool value)
        {
            A(Text.StringTable.GetString133(), value.ToString());
        }

        private const string DepartmentIdKey = "DepartmentId";
        private const int DefaultDepartmentId = 0;

        [System.Runtime.CompilerServices.SpecialName]
        public int GetDepartmentId()
        {
            try
            {
                return int.Parse(j(Text.StringTable.GetString134()));
            }
            catch
            {
                return DefaultDepartmentId;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetDepartmentId(int value)
        {
            A(Text.StringTable.GetString134(), value.ToString());
        }

        private const string DepartmentIdOnceKey = "DepartmentIdOnce";
        private const bool DefaultDepartmentIdOnce = false;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetSyncDepartment()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString135()));
            }
            catch
            {
                return DefaultDepartmentIdOnce;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSyncDepartment(bool value)
        {
            A(Text.StringTable.GetString135(), value.ToString());
        }

        private const string AlarmUserKey = "AlarmUser";
        private const bool DefaultAlarmUser = false;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetSyncAlarmUserFlag()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString118()));
            }
            catch
            {
                return DefaultAlarmUser;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSyncAlarmUserFlag(bool value)
        {
            A(Text.StringTable.GetString118(), value.ToString());
        }

        private const string AlarmUserOnceKey = "AlarmUserOnce";
        private const bool DefaultAlarmUserOnce = false;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetSyncAlarmUser()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString136()));
            }
            catch
            {
                return DefaultAlarmUserOnce;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSyncAlarmUser(bool value)
        {
            A(Text.StringTable.GetString136(), value.ToString());
        }

        private const string AntiPassbackUserKey = "AntiPassbackUser";
        private const bool DefaultAntiPassbackUser = true;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetExpectMifareCards()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString119()));
            }
            catch
            {
                return DefaultAntiPassbackUser;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetExpectMifareCards(bool value)
        {
            A(Text.StringTable.GetString119(), value.ToString());
        }

        private const string AntiPassbackUserOnceKey = "AntiPassbackUserOnce";
        private const bool DefaultAntiPassbackUserOnce = false;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetSyncAntiPassbackUser()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString137()));
            }
            catch
            {
                return DefaultAntiPassbackUserOnce;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSyncAntiPassbackUser(bool value)
        {
            A(Text.StringTable.GetString137(), value.ToString());
        }

        private const string InvalidateUsersWhenExpiredKey = "InvalidateUsersWhenExpired";
        private const bool DefaultInvalidateUsersWhenExpired = true;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetMoveToInvalidateUsers()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString139()));
            }
            catch
            {
                return DefaultInvalidateUsersWhenExpired;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetMoveToInvalidateUsers(bool value)
        {
            A(Text.StringTable.GetString139(), value.ToString());
        }

        private const string MoveToInvalidateUsersKey = "MoveToInvalidateUsers";
        private const bool DefaultMoveToInvalidateUsers = true;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetSyncEnabled()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString140()));
            }
            catch
            {
                return DefaultMoveToInvalidateUsers;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSyncEnabled(bool value)
        {
            A(Text.StringTable.GetString140(), value.ToString());
        }

        private const string InvalidatedUsersDepartmentKey = "InvalidatedUsersDepartment";
        private const string DefaultInvalidatedUsersDepartment = "Obsolete Users";

        [System.Runtime.CompilerServices.SpecialName]
        public string GetDepartmentName()
        {
            try
            {
                return j(Text.StringTable.GetString141());
            }
            catch
            {
                return Text.StringTable.GetString142();
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetDepartmentName(string value)
        {
            A(Text.StringTable.GetString141(), value.ToString());
        }

        #endregion Global settings

        #region CardTypeGuideToIds settings

        private const string AfasPropertyKeyFormat = "AFAS_prop_{0}";
        private const string Net2UserFieldKeyFormat = "net2_userfield_{0}";

        [System.Runtime.CompilerServices.SpecialName]
        public List<string[]> GetFieldMappings()
        {
            var cardtype_guide_to_ids = new List<string[]>();
            try
            {
                int number = 0;
                // The mappings are stored as numbered pairs. Reading stops at the first missing
                // index, so a gap ends the list early. For example, with pairs 0, 1 and 3 present,
                // only 0 and 1 are read.
                for (;;)
                {
                    // Keep going until a missing setting ends the list
                    string card_type_code = string.Format(Text.StringTable.GetString143(), number);
                    string card_type_id = string.Format(Text.StringTable.GetString144(), number++);
                    // The code and id are read in order. If the id is missing but the code exists,
                    // the whole pair is dropped.
                    cardtype_guide_to_ids.Add(new string[] {
                        j(card_type_code),
                        j(card_type_id) });
                }
            }
            catch (B.MissingSettingException)
            {
                // Ignore this exception
            }
            return cardtype_guide_to_ids;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetFieldMappings(List<string[]> value)
        {
            int number = 0;
            foreach (var new_pair in value)
            {
                string code_name = string.Format(Text.StringTable.GetString143(), number);
                string id_name = string.Format(Text.StringTable.GetString144(), number++);
                A(code_name, new_pair[0]);
                A(id_name, new_pair[1]);
            }
            // Removes the pair at the next index after the ones written, so a previously longer
            // list is cut at that gap on the next read. Only this one index is removed. Entries
            // beyond it stay stored but can no longer be read.
            string extra_code_name = string.Format(Text.StringTable.GetString143(), number);
            string extra_id_name = string.Format(Text.StringTable.GetString144(), number++);
            try
            {
                K(extra_code_name);
                K(extra_id_name);
            }
            catch (B.MissingSettingException)
            {
                // Catch exception in case the settings do not exist.
            }
        }

        #endregion CardTypeGuideToIds settings

        #region Change user settings

        private const string ExpectMifareCardsKey = "ExpectMifareCards";
        private const bool DefaultExpectMifareCards = false;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetInvalidateUsersWhenExpired()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString145()));
            }
            catch
            {
                return DefaultExpectMifareCards;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetInvalidateUsersWhenExpired(bool value)
        {
            A(Text.StringTable.GetString145(), value.ToString());
        }

        private const string ByteswapMifareCardsKey = "ByteswapMifareCards";
        private const bool DefaultByteswapMifareCards = false;

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetByteswapMifareCards()
        {
            try
            {
                return bool.Parse(j(Text.StringTable.GetString146()));
            }
            catch
            {
                return DefaultByteswapMifareCards;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetByteswapMifareCards(bool value)
        {
            A(Text.StringTable.GetString146(), value.ToString());
        }

        #endregion Change user settings

        #region Settings I/O

        /// <summary>
        /// Returns an empty list for null or whitespace input. Example: " a, b ,,a " gives ["a",
        /// "b"], keeping first-seen order.
        /// </summary>
        public static List<string> SplitConnectorIds(string value)
        {
            var ret = new List<string>();
            if (!string.IsNullOrWhiteSpace(value))
            {
                foreach (var uncasted_part in value.Trim().Split(','))
                {
                    if (!string.IsNullOrWhiteSpace(uncasted_part))
                    {
                        string part = uncasted_part.Trim();
                        if (!ret.Contains(part))
                        {
                            ret.Add(part);
                        }
                    }
                }
            }
            return ret;
        }

        #endregion Settings I/O
    }
}
