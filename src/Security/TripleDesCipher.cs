/*
 * Wraps a TripleDES provider whose key and IV are derived from strings by
 * c.CryptoHelper.DeriveBytes.
 */
using System.Security.Cryptography;

namespace Security
{
    internal sealed class TripleDesCipher
    {
        internal TripleDESCryptoServiceProvider tripleDes;

        public TripleDesCipher(string key)
        {
            // Sizes come from the provider: a KeySize of 192 bits gives 24 key bytes, and a
            // BlockSize of 64 gives 8 IV bytes.
            tripleDes = new TripleDESCryptoServiceProvider();

            // Set private key
            tripleDes.Key = c.CryptoHelper.DeriveBytes(key, this, tripleDes.KeySize / 8);

            // Set initialization vector
            tripleDes.IV = c.CryptoHelper.DeriveBytes(My.Resources.Resources.cw, this, tripleDes.BlockSize / 8);
        }
    }
}
