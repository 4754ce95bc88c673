/*
 * Holds product, company and version text plus trial, registered and licensed flags, with no
 * logic.
 */
namespace Scheduling
{
    internal class LicenseCheck
    {
		internal bool IsTrial;

		internal string ProductName;

		internal string CompanyName;

		internal string ProductVersion;

		internal bool IsRegistered;

		internal bool IsLicensed;
	}
}
