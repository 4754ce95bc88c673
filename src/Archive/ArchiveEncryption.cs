/*
 * Lists the encryption modes an archive can use, two of them marked obsolete.
 */
using System;

namespace Archive
{
    internal enum ArchiveEncryption
    {
        [Obsolete("Use `RawZip`.")]
        RawZip,

        Standard,

        [Obsolete("Use `RawZipAndAes`.")]
        RawZipAndAes,

        Aes,
    }
}
