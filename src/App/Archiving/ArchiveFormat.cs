/*
 * Numbers archive formats; using the obsolete legacy values 0 and 2 draws a compiler warning.
 */
using System;
using Microsoft.VisualBasic.FileIO;

namespace App.Archiving
{
	internal enum ArchiveFormat
	{
		[Obsolete("Use `RawZip`.")]
		LegacyRawZip = 0,

		ZipStandard = 1,

		[Obsolete("Use `RawZipAndAes`.")]
		LegacyRawZipAndAes = 2,

		ZipWithAes = 3,
	}
}
