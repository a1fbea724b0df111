/*
 * Reads and writes the service's settings through SettingsBase's GetSetting, SetSetting and
 * RemoveSetting, with one typed getter and setter per setting. Each getter except GetFieldMappings
 * catches every exception from reading or parsing and returns a fixed default, so AfasSyncLogic
 * gets a value for those settings even when the store lacks or garbles them. The application token
 * passes through SecretProtector on write and on read. Field mappings are stored as numbered pairs
 * that are read until the first gap, and connector ids as one joined string that SplitConnectorIds
 * takes apart.
 */
using System;
using System.Collections.Generic;
using log4net;
using Net2Base.DAO;

namespace AfasSyncClient
{
    public class SyncSettings : SettingsBase
    {
        public const string DisplayName = "Net2 AFAS Sync Server";
        public const string ServerKey = "Net2AFASSyncServer";

        public override string GetServiceName()
        {
            return Text.StringTable.GetString1();
        }

        public override string GetServiceDescription()
        {
            return Text.StringTable.GetString2();
        }

        #region Global settings

        private const string EnvironmentIdKey = "EnvironmentId";
        private const string DefaultEnvironmentId = "12345";

        /// <summary>
        /// A missing or unreadable setting yields table default 122 rather than an exception.
        /// </summary>
        public string GetEnvironmentId()
        {
            try
            {
                return GetSetting(Text.StringTable.GetString121());
            }
            catch
            {
                return Text.StringTable.GetString122();
            }
        }

        public void SetEnvironmentId(string value)
        {
            SetSetting(Text.StringTable.GetString121(), value);
        }

        private const string ConnectorIdKey = "ConnectorId";
        private const string ApplicationTokenKey = "ApplicationToken";
        private const string CustomEndpointKey = "CustomEndpoint";

        /// <summary>
        /// Read failures yield a one-element list holding table default 124. A stored empty or
        /// blank value gives an empty list instead, because SplitConnectorIds returns no parts for
        /// it.
        /// </summary>
        public List<string> GetConnectorIds()
        {
            try
            {
                return SplitConnectorIds(GetSetting(Text.StringTable.GetString123()));
            }
            catch
            {
                return new List<string> { Text.StringTable.GetString124() };
            }
        }

        /// <summary>
        /// Null stores table value 6. Otherwise the ids are joined with separator 125, and reading
        /// them back goes through SplitConnectorIds, which splits on commas.
        /// </summary>
        public void SetConnectorIds(List<string> value)
        {
            SetSetting(Text.StringTable.GetString123(), value == null ? Text.StringTable.GetString6() :
                string.Join(Text.StringTable.GetString125(), value));
        }

        private const int DefaultSyncIntervalSec = 60;  // Number of seconds between synchronisations
        private const string SyncIntervalSecKey = "SyncIntervalSec";

        /// <summary>
        /// A missing or non-integer value falls back to 60 seconds. Zero and negative numbers parse
        /// and are returned as stored.
        /// </summary>
        public int GetSyncIntervalSec()
        {
            try
            {
                return int.Parse(GetSetting(Text.StringTable.GetString138()));
            }
            catch
            {
                return DefaultSyncIntervalSec;
            }
        }

        public void SetSyncIntervalSec(int value)
        {
            SetSetting(Text.StringTable.GetString138(), value.ToString());
        }

        /// <summary>
        /// The stored value is protected, so it is unprotected here. A failure of either the read
        /// or Unprotect returns table default 127.
        /// </summary>
        public string GetApplicationToken()
        {
            try
            {
                return SecretProtector.Unprotect(GetSetting(Text.StringTable.GetString126()));
            }
            catch
            {
                return Text.StringTable.GetString127();
            }
        }

        /// <summary>
        /// Protected with the same SecretProtector.Protect(value, true) call that AfasSyncLogic
        /// uses when logging the token.
        /// </summary>
        public void SetApplicationToken(string value)
        {
            string encrypted = SecretProtector.Protect(value, true);
            SetSetting(Text.StringTable.GetString126(), encrypted);
        }


        private const string DefaultApplicationToken = "<token><version>1</version><data>123456789ABCDEFG0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF</data></token>";
        private const string DefaultConnectorId = "PXWerknemers";

        private const string MarkerFieldKey = "Net2MarkerField";
        private const string AfasKeyPropertyKey = "AFASKeyProperty";
        public const string CustomFieldNameKey = "Field10_50";
        private const string DefaultCustomEndpoint = "";
        private const string DefaultMarkerField = "";

        /// <summary>
        /// Passed as the last constructor argument of AfasUserClient; a read failure yields table
        /// value 6.
        /// </summary>
        public string GetCustomEndpoint()
        {
            try
            {
                return GetSetting(Text.StringTable.GetString128());
            }
            catch
            {
                return Text.StringTable.GetString6();
            }
        }

        public void SetCustomEndpoint(string value)
        {
            SetSetting(Text.StringTable.GetString128(), value);
        }

        private const string CardTypeKey = "Net2CardType";
        public const int DefaultCardType = 1;

        /// <summary>
        /// The marker field is given to both the job and the mapper; a read failure yields table
        /// value 42.
        /// </summary>
        public string GetNet2MarkerField()
        {
            try
            {
                return GetSetting(Text.StringTable.GetString129());
            }
            catch
            {
                return Text.StringTable.GetString42();
            }
        }

        public void SetNet2MarkerField(string value)
        {
            SetSetting(Text.StringTable.GetString129(),value);
        }

        /// <summary>
        /// AfasSyncLogic requires one field mapping whose AFAS property equals this value. If the
        /// read fails, start-up succeeds only when a mapping's property equals table value 6.
        /// </summary>
        public string GetAfasKeyProperty()
        {
            try
            {
                return GetSetting(Text.StringTable.GetString130());
            }
            catch
            {
                return Text.StringTable.GetString6();
            }
        }

        public void SetAfasKeyProperty(string value)
        {
            SetSetting(Text.StringTable.GetString130(), value);
        }

        /// <summary>
        /// Falls back to 1 on a missing or non-integer value. AfasSyncLogic casts the number to
        /// CardType without checking the range.
        /// </summary>
        public int GetCardType()
        {
            try
            {
                return int.Parse(GetSetting(Text.StringTable.GetString131()));
            }
            catch
            {
                return DefaultCardType;
            }
        }

        public void SetCardType(int value)
        {
            SetSetting(Text.StringTable.GetString131(), value.ToString());
        }

        private const string AccessLevelIdKey = "AccessLevelId";
        private const int DefaultAccessLevelId = 0;

        /// <summary>
        /// Falls back to 0. With AccessLevelIdOnce on, it only matters for users created in Net2.
        /// </summary>
        public int GetAccessLevelId()
        {
            try
            {
                return int.Parse(GetSetting(Text.StringTable.GetString132()));
            }
            catch
            {
                return DefaultAccessLevelId;
            }
        }

        public void SetAccessLevelId(int value)
        {
            SetSetting(Text.StringTable.GetString132(), value.ToString());
        }

        private const string AccessLevelIdOnceKey = "AccessLevelIdOnce";
        private const bool DefaultAccessLevelIdOnce = false;

        /// <summary>
        /// bool.Parse ignores case and surrounding whitespace, so the stored "True" or "False" from
        /// the setter reads back. Any other text returns the default.
        /// </summary>
        public bool GetAccessLevelIdOnce()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString133()));
            }
            catch
            {
                return DefaultAccessLevelIdOnce;
            }
        }

        public void SetAccessLevelIdOnce(bool value)
        {
            SetSetting(Text.StringTable.GetString133(), value.ToString());
        }

        private const string DepartmentIdKey = "DepartmentId";
        private const int DefaultDepartmentId = 0;

        public int GetDepartmentId()
        {
            try
            {
                return int.Parse(GetSetting(Text.StringTable.GetString134()));
            }
            catch
            {
                return DefaultDepartmentId;
            }
        }

        public void SetDepartmentId(int value)
        {
            SetSetting(Text.StringTable.GetString134(), value.ToString());
        }

        private const string DepartmentIdOnceKey = "DepartmentIdOnce";
        private const bool DefaultDepartmentIdOnce = false;

        /// <summary>
        /// When true, AfasSyncLogic keeps each existing user's Net2 department unless the
        /// department is mapped from AFAS or the user is being invalidated.
        /// </summary>
        public bool GetDepartmentIdOnce()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString135()));
            }
            catch
            {
                return DefaultDepartmentIdOnce;
            }
        }

        public void SetDepartmentIdOnce(bool value)
        {
            SetSetting(Text.StringTable.GetString135(), value.ToString());
        }

        private const string AlarmUserKey = "AlarmUser";
        private const bool DefaultAlarmUser = false;

        /// <summary>
        /// Its key index 118 is also what reconcile_users_preliminary passes to HasMappedValue for
        /// the alarm flag.
        /// </summary>
        public bool GetAlarmUser()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString118()));
            }
            catch
            {
                return DefaultAlarmUser;
            }
        }

        public void SetAlarmUser(bool value)
        {
            SetSetting(Text.StringTable.GetString118(), value.ToString());
        }

        private const string AlarmUserOnceKey = "AlarmUserOnce";
        private const bool DefaultAlarmUserOnce = false;

        public bool GetAlarmUserOnce()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString136()));
            }
            catch
            {
                return DefaultAlarmUserOnce;
            }
        }

        public void SetAlarmUserOnce(bool value)
        {
            SetSetting(Text.StringTable.GetString136(), value.ToString());
        }

        private const string AntiPassbackUserKey = "AntiPassbackUser";
        private const bool DefaultAntiPassbackUser = true;

        /// <summary>
        /// Unlike the other flag defaults, this one is true when the setting is missing or
        /// unreadable.
        /// </summary>
        public bool GetAntiPassbackUser()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString119()));
            }
            catch
            {
                return DefaultAntiPassbackUser;
            }
        }

        public void SetAntiPassbackUser(bool value)
        {
            SetSetting(Text.StringTable.GetString119(), value.ToString());
        }

        private const string AntiPassbackUserOnceKey = "AntiPassbackUserOnce";
        private const bool DefaultAntiPassbackUserOnce = false;

        public bool GetAntiPassbackUserOnce()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString137()));
            }
            catch
            {
                return DefaultAntiPassbackUserOnce;
            }
        }

        public void SetAntiPassbackUserOnce(bool value)
        {
            SetSetting(Text.StringTable.GetString137(), value.ToString());
        }

        private const string InvalidateUsersWhenExpiredKey = "InvalidateUsersWhenExpired";
        private const bool DefaultInvalidateUsersWhenExpired = true;

        /// <summary>
        /// AfasSyncLogic reads this as "AFAS is leading": when true, users whose AFAS expiry date
        /// has passed are invalidated.
        /// </summary>
        public bool GetInvalidateUsersWhenExpired()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString139()));
            }
            catch
            {
                return DefaultInvalidateUsersWhenExpired;
            }
        }

        public void SetInvalidateUsersWhenExpired(bool value)
        {
            SetSetting(Text.StringTable.GetString139(), value.ToString());
        }

        private const string MoveToInvalidateUsersKey = "MoveToInvalidateUsers";
        private const bool DefaultMoveToInvalidateUsers = true;

        /// <summary>
        /// When true, AfasSyncLogic gets or creates the department named by
        /// GetInvalidatedUsersDepartment at every pass. When false, users cannot be moved there and
        /// go to VerifyUsers instead.
        /// </summary>
        public bool GetMoveToInvalidateUsers()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString140()));
            }
            catch
            {
                return DefaultMoveToInvalidateUsers;
            }
        }

        public void SetMoveToInvalidateUsers(bool value)
        {
            SetSetting(Text.StringTable.GetString140(), value.ToString());
        }

        private const string InvalidatedUsersDepartmentKey = "InvalidatedUsersDepartment";
        private const string DefaultInvalidatedUsersDepartment = "Obsolete Users";

        public string GetInvalidatedUsersDepartment()
        {
            try
            {
                return GetSetting(Text.StringTable.GetString141());
            }
            catch
            {
                return Text.StringTable.GetString142();
            }
        }

        /// <summary>
        /// A null value throws in ToString before anything is stored.
        /// </summary>
        public void SetInvalidatedUsersDepartment(string value)
        {
            SetSetting(Text.StringTable.GetString141(), value.ToString());
        }

        #endregion Global settings

        #region Field mapping settings

        private const string AfasPropertyKeyFormat = "AFAS_prop_{0}";
        private const string Net2UserFieldKeyFormat = "net2_userfield_{0}";

        /// <summary>
        /// Reads pairs numbered 0, 1, 2 and so on until GetSetting throws MissingSettingException;
        /// any other exception propagates. For example, with pairs 0 and 1 stored and property 2
        /// missing, two pairs are returned.
        /// </summary>
        public List<string[]> GetFieldMappings()
        {
            var field_mappings = new List<string[]>();
            try
            {
                int number = 0;
                for (;;)
                {
                    // Keep going until a missing setting ends the list
                    string afas_property_name = string.Format(Text.StringTable.GetString143(), number);
                    // The increment sits in the second Format, so both names built in one
                    // iteration share the same number.
                    string net2_field_name = string.Format(Text.StringTable.GetString144(), number++);
                    // The AFAS property and the Net2 field are read in order. If the field is missing
                    // but the property exists, the whole pair is dropped.
                    field_mappings.Add(new string[] {
                        GetSetting(afas_property_name),
                        GetSetting(net2_field_name) });
                }
            }
            catch (MissingSettingException)
            {
                // Ignore this exception
            }
            return field_mappings;
        }

        /// <summary>
        /// Writes pairs 0 to n-1, then removes the names at number n, so a list shrunk from 3 to 2
        /// pairs is read back as 2. Numbers beyond n stay stored but are never read, because
        /// reading stops at the first gap.
        /// </summary>
        public void SetFieldMappings(List<string[]> value)
        {
            int number = 0;
            foreach (var new_pair in value)
            {
                string afas_property_name = string.Format(Text.StringTable.GetString143(), number);
                string net2_field_name = string.Format(Text.StringTable.GetString144(), number++);
                SetSetting(afas_property_name, new_pair[0]);
                SetSetting(net2_field_name, new_pair[1]);
            }
            string extra_afas_property_name = string.Format(Text.StringTable.GetString143(), number);
            string extra_net2_field_name = string.Format(Text.StringTable.GetString144(), number++);
            // If the property at number n is missing, the field removal is skipped;
            // GetFieldMappings stops at that property anyway.
            try
            {
                RemoveSetting(extra_afas_property_name);
                RemoveSetting(extra_net2_field_name);
            }
            catch (MissingSettingException)
            {
                // Catch exception in case the settings do not exist.
            }
        }

        #endregion Field mapping settings

        #region Change user settings

        private const string ExpectMifareCardsKey = "ExpectMifareCards";
        private const bool DefaultExpectMifareCards = false;

        /// <summary>
        /// Passed with the byteswap flag to AfasUserMapper.MapUsers on every pass; a missing or
        /// unparsable value gives false.
        /// </summary>
        public bool GetExpectMifareCards()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString145()));
            }
            catch
            {
                return DefaultExpectMifareCards;
            }
        }

        public void SetExpectMifareCards(bool value)
        {
            SetSetting(Text.StringTable.GetString145(), value.ToString());
        }

        private const string ByteswapMifareCardsKey = "ByteswapMifareCards";
        private const bool DefaultByteswapMifareCards = false;

        public bool GetByteswapMifareCards()
        {
            try
            {
                return bool.Parse(GetSetting(Text.StringTable.GetString146()));
            }
            catch
            {
                return DefaultByteswapMifareCards;
            }
        }

        public void SetByteswapMifareCards(bool value)
        {
            SetSetting(Text.StringTable.GetString146(), value.ToString());
        }

        #endregion Change user settings

        #region Settings I/O

        /// <summary>
        /// Trims the whole value, splits on commas, trims each part, and drops blank parts and
        /// repeats while keeping first-seen order. For example, " A, B,,A " gives A and B. Null or
        /// whitespace gives an empty list.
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
                        // List.Contains on strings compares ordinally, so "a" and "A" are both
                        // kept.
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
