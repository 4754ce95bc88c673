/*
 * Groups a ViewLayout, TrialFlags, a one-click flag, an attempt count, expiry and last-check
 * longs, a plan and a tier.
 */
namespace Email {
	internal class LicenseDetails {
		internal Profiles.ViewLayout MinimizeToTray;
		internal AssemblyGuard.TrialFlags Prompts;
		internal bool OneClickBackup;
		internal int Attempts;
		internal long Expiry;
		internal long LastCheck;
		internal BackupApp.PricingPlan Plan;
		internal SubscriptionTier Tier;

		public LicenseDetails(){}
	}
}
