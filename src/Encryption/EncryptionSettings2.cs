using Ionic.Zip;

namespace Encryption {

	/// <summary>
	/// Encryption settings
	/// </summary>
	internal class EncryptionSettings2 {

		/// <summary>
		/// Whether encryption should be used
		/// </summary>
		internal bool Enabled;

		/// <summary>
		/// Encryption password
		/// </summary>
		internal string Password;

		/// <summary>
		/// Encryption algorithm
		/// </summary>
		internal EncryptionAlgorithm Algorithm;

	}

}
