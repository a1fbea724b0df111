using System;

namespace AfasSyncClient
{
    /// <summary>
    /// Thrown when Net2 returns no data where the sync needs it.
    /// </summary>
    public class SyncDataException : Exception
    {
        public SyncDataException(string message) : base(message) { }
    }
}
