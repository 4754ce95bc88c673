/*
 * Declares a three-member enum where Binary is zero and the default, and Automatic is two.
 */
namespace BackupSettings
{
    internal enum TransferMode { Binary, Ascii, Automatic }
}
