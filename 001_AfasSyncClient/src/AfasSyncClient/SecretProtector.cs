using System;
using System.Security.Cryptography;
using System.Text;

namespace AfasSyncClient
{
    /// <summary>
    /// Protects secrets stored in the settings with the system's data protection, so that the
    /// stored text is of no use to another user or on another machine.
    /// </summary>
    public static class SecretProtector
    {
        private static readonly byte[] s_entropy = Encoding.UTF8.GetBytes("Net2AFASSyncServer");

        /// <summary>
        /// Returns the protected form of the text as Base64; forCurrentUser protects it for the
        /// current user only (the user both programs run as), else for every user of this machine.
        /// </summary>
        public static string Protect(string text, bool forCurrentUser)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? ""), s_entropy,
                forCurrentUser ? DataProtectionScope.CurrentUser : DataProtectionScope.LocalMachine);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Returns the text that Protect(text, true) protected; throws when it can't be read.
        /// </summary>
        public static string Unprotect(string protectedText)
        {
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(protectedText), s_entropy,
                DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
