using System;

namespace AfasSyncClient
{
    /// <summary>
    /// Thrown when a setting is not stored.
    /// </summary>
    public class MissingSettingException : Exception
    {
        public MissingSettingException(string key) : base("Missing setting: " + key) { }
    }
}
