namespace Email {
	/// <summary>
	/// Expiry and LastCheck are raw long values, zero until set.
	/// </summary>
	internal class LicenseDetails {
		internal Profiles.ViewLayout Layout;
		internal AssemblyGuard.TrialFlags Trial;
		internal bool Activated;
		internal int Attempts;
		internal long Expiry;
		internal long LastCheck;
		internal BackupApp.PricingPlan Plan;
		internal SubscriptionTier Tier;

		public LicenseDetails(){}
	}
}
