using System;
using System.Collections.Generic;
using System.IO;

namespace AfasSyncClient
{
    /// <summary>
    /// Settings store shared by the service and the settings manager: a plain file of "key=value"
    /// lines. Its place is the AFASSYNC_SETTINGS environment variable, or settings.ini in the
    /// Net2AFASSyncServer folder of the user's local application data. Every change is written
    /// to the file at once.
    /// </summary>
    public abstract class SettingsBase
    {
        private const string EvaluatedKey = "Evaluated";
        private const string DebugFlagsKey = "DebugFlags";
        private const string Net2DatabaseKey = "Net2Database";

        private readonly string m_path;
        private readonly SortedDictionary<string, string> m_values = new SortedDictionary<string, string>();

        protected SettingsBase()
        {
            m_path = Environment.GetEnvironmentVariable("AFASSYNC_SETTINGS");
            if (string.IsNullOrWhiteSpace(m_path))
            {
                m_path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Net2AFASSyncServer", "settings.ini");
            }
            if (File.Exists(m_path))
            {
                foreach (string line in File.ReadAllLines(m_path))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                        m_values[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
        }

        public abstract string GetServiceName();

        public abstract string GetServiceDescription();

        /// <summary>
        /// The path of the settings file.
        /// </summary>
        public string GetPath()
        {
            return m_path;
        }

        /// <summary>
        /// Returns a stored value; throws MissingSettingException when the key is not stored.
        /// </summary>
        public string GetSetting(string key)
        {
            lock (m_values)
            {
                string value;
                if (!m_values.TryGetValue(key, out value))
                    throw new MissingSettingException(key);
                return value;
            }
        }

        /// <summary>
        /// Stores a value and writes the file.
        /// </summary>
        public void SetSetting(string key, string value)
        {
            lock (m_values)
            {
                m_values[key] = value ?? "";
                Save();
            }
        }

        /// <summary>
        /// Removes a value and writes the file; throws MissingSettingException when the key is not
        /// stored.
        /// </summary>
        public void RemoveSetting(string key)
        {
            lock (m_values)
            {
                if (!m_values.Remove(key))
                    throw new MissingSettingException(key);
                Save();
            }
        }

        /// <summary>
        /// True when the settings manager saved these settings with every page valid.
        /// </summary>
        public bool IsEvaluated()
        {
            try
            {
                return bool.Parse(GetSetting(EvaluatedKey));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets or clears the evaluated flag read by IsEvaluated().
        /// </summary>
        public void SetEvaluated(bool evaluated)
        {
            SetSetting(EvaluatedKey, evaluated.ToString());
        }

        /// <summary>
        /// True when the given bit of the DebugFlags setting is set: 1 logs the AFAS responses, 2
        /// the users read from AFAS and 4 the users read from Net2.
        /// </summary>
        public bool IsDebugFlagSet(int flag)
        {
            try
            {
                return (int.Parse(GetSetting(DebugFlagsKey)) & flag) != 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The Net2 database file: the Net2Database setting, or net2.db beside the settings file.
        /// </summary>
        public string GetNet2Database()
        {
            try
            {
                return GetSetting(Net2DatabaseKey);
            }
            catch (MissingSettingException)
            {
                return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(m_path)), "net2.db");
            }
        }

        private void Save()
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(m_path));
            Directory.CreateDirectory(folder);
            var lines = new List<string>();
            foreach (var pair in m_values)
                lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(m_path, lines);
        }
    }
}
