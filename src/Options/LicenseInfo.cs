/*
 * Plain record of license details and status flags, with no logic.
 */
namespace Options
{
    internal class LicenseInfo
    {
		/// <summary>
		/// Assigns nothing, so strings start null, numbers zero and flags false until a caller sets
		/// them.
		/// </summary>
		public LicenseInfo()
		{
		}

		internal bool IsTrialActive;

		internal string LicenseOwner;

		internal string ActivationCode;

		internal string LicenseKey;

		internal string LicenseType;

		internal int SeatCount;

		internal string IssuedTo;

		internal string IssuerName;

		internal int ValidDays;

		internal BackupTasks.LevelKind Policy;

		internal bool IsPerpetual;

		internal bool IsOnline;

		internal bool IsExpired;

		internal bool IsRevoked;
	}
}
