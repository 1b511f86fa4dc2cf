// Stand-in for the predecessor product's crypto library (Evviria.SolneLin.Cry), which cannot be
// had. It protects data with the machine's data protection (no key of its own), so what it
// encrypts can be read back on this machine only.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Evviria.SolneLin.Cry
{
    public static class Rijndael
    {
        private static byte[] Entropy(int keyIndex)
        {
            return BitConverter.GetBytes(keyIndex);
        }

        public static byte[] enc(string text, int keyIndex)
        {
            return ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? string.Empty), Entropy(keyIndex), DataProtectionScope.LocalMachine);
        }

        public static string dec(byte[] data, int keyIndex)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, Entropy(keyIndex), DataProtectionScope.LocalMachine));
        }

        /// <summary>Encrypts a password for storing in the settings (Base64).</summary>
        public static string EncryptPassword(string password)
        {
            return string.IsNullOrEmpty(password) ? string.Empty : Convert.ToBase64String(enc(password, 0));
        }

        /// <summary>Reads a password stored by <see cref="EncryptPassword"/>; empty when it cannot.</summary>
        public static string DecryptPassword(string encrypted)
        {
            if (string.IsNullOrEmpty(encrypted))
            {
                return string.Empty;
            }
            try
            {
                return dec(Convert.FromBase64String(encrypted), 0);
            }
            catch (FormatException)
            {
                return string.Empty;
            }
            catch (CryptographicException)
            {
                return string.Empty;
            }
        }
    }
}
