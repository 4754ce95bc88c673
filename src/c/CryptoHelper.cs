using System;
using System.Security.Cryptography;
using System.Text;

namespace c
{
    internal static class CryptoHelper
    {
        /// <summary>Derives len bytes from a key: the SHA-256 hash of the key, repeated as needed.</summary>
        internal static byte[] DeriveBytes(string key, Security.TripleDesCipher owner, int len)
        {
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            byte[] result = new byte[len];
            for (int i = 0; i < len; i++)
                result[i] = hash[i % hash.Length];
            return result;
        }

        /// <summary>This machine's id: a hash of its name and the user's domain.</summary>
        internal static string GetMachineId()
        {
            return Licensing.LicenseUtilities.ComputerRegistration.ComputerCode();
        }

        /// <summary>No licence is held locally: the task program starts unlicensed.</summary>
        internal static Scheduling.BackupProfile LoadLicenseInfo()
        {
            return new Scheduling.BackupProfile();
        }
    }
}
