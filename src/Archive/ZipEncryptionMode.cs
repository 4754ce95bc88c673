/*
 * Lists ZIP encryption modes with fixed integer values and marks both legacy members obsolete.
 */
using System;

namespace Archive
{
    internal enum ZipEncryptionMode : int
    {
        [Obsolete("Use `RawZip`.")]
        LegacyZip = 0,
        Plain = 1,
        [Obsolete("Use `RawZipAndAes`.")]
        LegacyZipAndAes = 2,
        Aes = 3,
    }
}
