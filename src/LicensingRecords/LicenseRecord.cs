/*
 * Records a timestamp, a path, a private code and a ProductLine result.
 */
using System;

namespace LicensingRecords {
	internal class LicenseRecord {
		internal DateTime Timestamp;
		internal string Path;
		string code;
		internal App.Logging.ProductLine Result;

		public LicenseRecord(){}
	}
}
