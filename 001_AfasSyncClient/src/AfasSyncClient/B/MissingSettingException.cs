using System;

namespace AfasSyncClient.B
{
    /// <summary>
    /// Thrown when a setting is not stored.
    /// </summary>
    public class MissingSettingException : Exception
    {
        public MissingSettingException(string key) : base("Missing setting: " + key) { }
    }
}
