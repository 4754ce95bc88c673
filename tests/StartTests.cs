/*
 * Checks that the program's own signed assembly passes its signature check and that a copy with
 * one byte changed is not trusted.
 */
using System;
using System.IO;
using Xunit;

// The tests share the program's static settings: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackupApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void SignedProgramPassesItsSignatureCheckAndAnAlteredCopyFails()
        {
            string path = typeof(MainForm).Assembly.Location;
            bool trusted;
            Assert.True(ErrorReporting.TrustVerifier.VerifySignature(path, true, out trusted));
            Assert.True(trusted);

            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".exe");
            byte[] bytes = File.ReadAllBytes(path);
            // XOR with 0xFF flips all eight bits of the middle byte, so the copy always differs
            // from the signed file.
            bytes[bytes.Length / 2] ^= 0xFF;
            File.WriteAllBytes(copy, bytes);
            // Only the out value is checked for the altered copy. The return value of this call is
            // not asserted.
            ErrorReporting.TrustVerifier.VerifySignature(copy, true, out trusted);
            Assert.False(trusted);
            File.Delete(copy);
        }
    }
}
