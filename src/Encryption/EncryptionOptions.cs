/*
 * Pairs an on/off switch with a passphrase and a DotNetZip EncryptionAlgorithm value.
 */
using Ionic.Zip;

namespace Encryption;

internal class EncryptionOptions
{
    internal bool UseEncryption;
    internal string Passphrase;
    internal EncryptionAlgorithm Algorithm;
}
