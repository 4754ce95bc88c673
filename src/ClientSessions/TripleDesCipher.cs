/*
 * Wraps a TripleDES provider whose key is derived from the constructor's string and whose IV is
 * derived from a fixed string.
 */
using System.Security.Cryptography;
using ErrorReporting;

namespace ClientSessions;

internal sealed class TripleDesCipher
{
    internal TripleDESCryptoServiceProvider Provider;
    public TripleDesCipher(string key)
    {
        Provider = new TripleDESCryptoServiceProvider();
        // Sizes convert bits to bytes, so a 192-bit key needs 24 bytes and a 64-bit block needs 8.
        Provider.Key = TrustVerifier.DeriveBytes(Provider.KeySize / 8, key, this);
        Provider.IV = TrustVerifier.DeriveBytes(Provider.BlockSize / 8, "êbÞÅêÛòÛãû¢øÿã©§ÅÏØñ¶§Åƒ®¨ÿÅ§£ÆÁ¬", this);
    }
}
