using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using AppCore;

namespace ErrorReporting
{
    /// <summary>
    /// The program's shared module: the signature check, helpers for the forms and the jobs the
    /// main window starts. The jobs are in the other parts of this class.
    /// </summary>
    internal static partial class TrustVerifier
    {
        /// <summary>
        /// Verifies the file's strong-name signature against this program's own public key. It
        /// returns whether the check could run; trusted tells whether the signature holds.
        /// </summary>
        internal static bool VerifySignature(string path, bool force, out bool trusted)
        {
            trusted = false;
            try
            {
                byte[] publicKey = typeof(TrustVerifier).Assembly.GetName().GetPublicKey();
                trusted = publicKey != null && publicKey.Length > 0 && new Mono.Security.StrongName(publicKey).Verify(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static bool Verify(string path, bool force, out bool trusted)
        {
            return VerifySignature(path, force, out trusted);
        }

        internal static string EncodeUrl(string text)
        {
            return Uri.EscapeDataString(text ?? "");
        }

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr handle, int command);

        /// <summary>Shows a window in the given state (9 restores it, 3 maximizes it).</summary>
        internal static bool ShowWindow(IntPtr handle, int command)
        {
            try
            {
                return ShowWindowAsync(handle, command);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
        }

        /// <summary>Derives len bytes from a key, as the task program does.</summary>
        internal static byte[] DeriveBytes(int len, string key, ClientSessions.TripleDesCipher owner)
        {
            return c.CryptoHelper.DeriveBytes(key, null, len);
        }

        /// <summary>The count of bytes the given value makes in each unit, from kilobytes to petabytes.</summary>
        internal static AppSettings.ByteCounters ToByteCounters(long value)
        {
            AppSettings.ByteCounters counters = default(AppSettings.ByteCounters);
            counters.FromKilobytes = value * 1024L;
            counters.FromMegabytes = counters.FromKilobytes * 1024L;
            counters.FromGigabytes = counters.FromMegabytes * 1024L;
            counters.FromTerabytes = counters.FromGigabytes * 1024L;
            counters.FromPetabytes = counters.FromTerabytes * 1024L;
            return counters;
        }

        /// <summary>Splits a size text such as "650 MB" into "650,MB"; without a number or unit the part is left empty.</summary>
        internal static string NormalizeSizeText(string text, Encryption.SettingsForm form)
        {
            text = (text ?? "").Trim().ToUpperInvariant();
            int i = 0;
            while (i < text.Length && char.IsDigit(text[i]))
                i++;
            string number = i == 0 ? "0" : text.Substring(0, i);
            return number + "," + text.Substring(i).Trim();
        }

        internal static void Register(LicensingRecords.VssSnapshotSession session)
        {
            Sessions.Add(session);
        }

        /// <summary>The snapshot sessions that are open, released when the backup ends.</summary>
        internal static readonly System.Collections.Generic.List<LicensingRecords.VssSnapshotSession> Sessions = new System.Collections.Generic.List<LicensingRecords.VssSnapshotSession>();

        internal static LicensingRecords.LicenseRecord GetLastBackupRecord()
        {
            AppSettings.ReloadLastBackup();
            return AppSettings.LastBackup;
        }
    }

    internal static class InstanceBank
    {
        internal static Func<Assembly, string> Variant2 = assembly => assembly.CodeBase;
        internal static Func<Uri, string> Variant4 = uri => uri.LocalPath;
        internal static Func<Assembly, string> Variant6 = assembly => assembly.FullName;
        internal static Func<Exception, string> Variant12 = ex => ex.Message;
    }

    internal static class UrlBuilder
    {
        internal static Func<string, string, string, string> Apply = (text, oldValue, newValue) => text.Replace(oldValue, newValue);
    }

    internal static class PermissionChecker
    {
        internal static Func<string, string, bool> Check = (text, value) => text.Contains(value);
    }

    internal static class AssemblyProvider
    {
        internal static Func<Assembly> Current = () => typeof(AssemblyProvider).Assembly;
    }
}

namespace Licensing
{
    internal static class LicenseUtilities
    {
        internal static class ComputerRegistration
        {
            /// <summary>This machine's code: a hash of its name and the user's domain.</summary>
            internal static string ComputerCode()
            {
                using (SHA1 sha = SHA1.Create())
                {
                    byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserDomainName));
                    return BitConverter.ToString(hash, 0, 8).Replace("-", "");
                }
            }
        }
    }
}
