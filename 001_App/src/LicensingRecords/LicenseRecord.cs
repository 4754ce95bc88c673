using System;

namespace LicensingRecords {
	/// <summary>
	/// The private code field has no accessor in this class and stays null.
	/// </summary>
	internal class LicenseRecord {
		internal DateTime IssuedOn;
		internal string Key;
		string code;
		internal App.Logging.ProductLine Product;

		public LicenseRecord(){}
	}
}
