using System;
using System.Security.Cryptography;
using System.Text;

namespace A
{
    /// <summary>
    /// Protects secrets stored in the settings with the machine's data protection, so that the
    /// stored text is of no use on another machine.
    /// </summary>
    public static class SecretProtector
    {
        private static readonly byte[] s_entropy = Encoding.UTF8.GetBytes("Net2AFASSyncServer");

        /// <summary>
        /// Returns the protected form of the text as Base64; machineWide protects it for every
        /// user of this machine, else for the current user only.
        /// </summary>
        public static string A(string text, bool machineWide)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? ""), s_entropy,
                machineWide ? DataProtectionScope.LocalMachine : DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Returns the text that A(text, true) protected; throws when it can't be read.
        /// </summary>
        public static string a(string protectedText)
        {
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(protectedText), s_entropy,
                DataProtectionScope.LocalMachine);
            return Encoding.UTF8.GetString(data);
        }
    }
}
