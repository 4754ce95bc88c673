/*
 * Declares an EncryptionSettings class with no members, fields or behaviour.
 */
namespace Encryption
{
    internal class EncryptionSettings
    {
    }
}
