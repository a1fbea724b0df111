using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Net2Base.DAO;

namespace AfasSync.Settings
{
    /// <summary>
    /// What the settings pages offer to choose from: access levels and departments from the Net2
    /// database the settings name, the Net2 user fields, and the language of the texts.
    /// </summary>
    public class SettingsDefaults
    {
        private readonly Net2Connector m_net2;

        /// <summary>
        /// Reads the settings file once for the path of the Net2 database.
        /// </summary>
        public SettingsDefaults()
        {
            m_net2 = new Net2Connector(new AfasSyncClient.SyncSettings().GetNet2Database());
        }

        /// <summary>
        /// The Net2 access levels; empty when Net2 cannot be read.
        /// </summary>
        public AccessLevels ReadAccessLevels()
        {
            return m_net2.u();
        }

        /// <summary>
        /// The Net2 departments (column 0 the id, column 1 the name); null when Net2 cannot be read.
        /// </summary>
        public DataSet ReadDepartments()
        {
            return m_net2.X();
        }

        /// <summary>
        /// The Net2 user text fields: the names, the phone numbers and the fourteen custom fields,
        /// each shown by its name. The list is the same for any flags.
        /// </summary>
        public List<FieldMappingEntry> GetUserFields(bool a, bool b)
        {
            var fields = new List<string> { "FirstName", "MiddleName", "Surname", "Telephone", "Fax" };
            string[] custom = AfasSyncClient.SettingsCatalog.GetCustomFieldNames();
            for (int i = 1; i < custom.Length; i++)
            {
                fields.Add(custom[i]);
            }
            var result = new List<FieldMappingEntry>();
            foreach (string name in fields)
            {
                var entry = new FieldMappingEntry();
                entry.SetName(name);
                entry.SetText(name);
                result.Add(entry);
            }
            return result;
        }

        /// <summary>
        /// The two-letter code of the language the texts are shown in.
        /// </summary>
        public string GetLanguage()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }
}
