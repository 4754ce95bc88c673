/*
 * Bundles hidden-file inclusion, a pattern, prefix, suffix, verification and overwrite switches.
 */
namespace Compression;

internal class CompressionOptions { internal bool IncludeHidden; internal string Pattern; internal string Prefix; internal string Suffix; internal bool Verify; internal bool Overwrite; }
