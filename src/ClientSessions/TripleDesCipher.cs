using System.Security.Cryptography;
using ErrorReporting;

namespace ClientSessions;

internal sealed class TripleDesCipher
{
    internal TripleDESCryptoServiceProvider Provider;
    public TripleDesCipher(string key)
    {
        Provider = new TripleDESCryptoServiceProvider();
        Provider.Key = TrustVerifier.dzv(Provider.KeySize / 8, key, this);
        Provider.IV = TrustVerifier.dzv(Provider.BlockSize / 8, "êbÞÅêÛòÛãû¢øÿã©§ÅÏØñ¶§Åƒ®¨ÿÅ§£ÆÁ¬", this);
    }
}
