using System.ComponentModel;
using BackupApp;

namespace ErrorReporting
{
    // Licence check, deactivation and the purchase reminder's products. (issue "Licence")
    internal static partial class TrustVerifier
    {
        internal static App.Purchase.InvoiceRecord GetInvoiceRecord() { return new App.Purchase.InvoiceRecord(); }
        internal static void LicenseCheck_DoWork(MainForm form, DoWorkEventArgs e) { }
        internal static void LicenseCheck_Completed(MainForm form, RunWorkerCompletedEventArgs e) { }
        internal static void DeactivateLicense(MainForm form) { }
    }
}
