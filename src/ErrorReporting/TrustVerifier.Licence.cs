using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AppCore;
using BackupApp;
using Drawing;
using Licensing;

namespace ErrorReporting
{
    // Licence check, deactivation and the purchase reminder's products.
    internal static partial class TrustVerifier
    {
        /// <summary>The shop's product lines the purchase reminder offers.</summary>
        internal static App.Purchase.InvoiceRecord GetInvoiceRecord()
        {
            return new App.Purchase.InvoiceRecord
            {
                lines = new List<InvoiceLine>
                {
                    new InvoiceLine { code = "ZoneManager", title = "Personal licence", description = "One-click backup, profile selection, portable mode and switching to the application on one computer.", unit = "USD", price = 29.95m },
                    new InvoiceLine { code = "Family", title = "Family licence", description = "Every feature of the full edition on up to three computers of one household.", unit = "USD", price = 49.95m },
                    new InvoiceLine { code = "Business", title = "Business licence", description = "The full edition for commercial use on one computer.", unit = "USD", price = 59.95m },
                    new InvoiceLine { code = "Business5", title = "Business 5 computers", description = "The full edition for commercial use on up to five computers.", unit = "USD", price = 249.95m },
                    new InvoiceLine { code = "Business10", title = "Business 10 computers", description = "The full edition for commercial use on up to ten computers.", unit = "USD", price = 449.95m },
                    new InvoiceLine { code = "Site", title = "Site licence", description = "The full edition on every computer of one site.", unit = "USD", price = 999.95m },
                    new InvoiceLine { code = "Upgrade", title = "Upgrade", description = "Upgrade a licence of an earlier version to this version.", unit = "USD", price = 14.95m },
                    new InvoiceLine { code = "Support", title = "Priority support", description = "One year of answers by e-mail within one working day.", unit = "USD", price = 19.95m }
                }
            };
        }

        /// <summary>The request text for the licence server: the request, this computer's code and the given name/value pairs.</summary>
        internal static string LicenseRequest(string request, params string[] fields)
        {
            string text = "request=" + request + "&computer=" + EncodeUrl(LicenseUtilities.ComputerRegistration.ComputerCode());
            for (int i = 0; i < fields.Length; i += 2)
                text += "&" + fields[i] + "=" + EncodeUrl(fields[i + 1]);
            return text;
        }

        /// <summary>Posts the request text to the licence server; returns the answer's status (OK, EXPIRED or REFUSED) and gives its message.</summary>
        internal static string AskLicenseServer(string request, out string message)
        {
            string[] answer = LicenseServer.Post(AppSettings.LicenseServerUrl, request).Split(new char[] { '\n' }, 2);
            message = answer[answer.Length - 1];
            return answer[0];
        }

        /// <summary>Asks the licence server about the key; only its acceptance gives the licensed edition. Returns the answer's status.</summary>
        internal static string CheckLicense()
        {
            string message;
            string status = AskLicenseServer(LicenseRequest("check", "key", AppSettings.ManifestPath), out message);
            AppSettings.SyncState = status == "OK" ? LicenseMode.Licensed : LicenseMode.Free;
            return status;
        }

        internal static void LicenseCheck_DoWork(MainForm form, DoWorkEventArgs e)
        {
            e.Result = CheckLicense();
        }

        /// <summary>An expired licence opens the renewal; after the first run the free edition then shows the purchase reminder when it is due.</summary>
        internal static void LicenseCheck_Completed(MainForm form, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    PathDefaults.WriteLog("LicenseCheck", e.Error);
                }
                else if ((string)e.Result == "EXPIRED")
                {
                    new LicensingRecords.RegistrationForm { ProductKey = AppSettings.ManifestPath }.ShowDialog(form);
                }
                if (AppSettings.SyncState == LicenseMode.Free && !AppSettings.IsFirstRun && DateTime.Now >= AppSettings.PurchaseReminderDate)
                {
                    SyncState syncState = new SyncState();
                    syncState.Peer = PeerRoute.Purchase;
                    syncState.Transport = Messages.TransportChannel.ZoneManager;
                    syncState.IsSyncing = false;
                    MyProject.Forms.Purchase.selectedProduct = syncState;
                    MyProject.Forms.Purchase.ShowDialog(form);
                }
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog("LicenseCheck_Completed", ex);
                MessageBox.Show(ex.Message, AppSettings.PathConstants.VendorName + " " + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>Asks the licence server to release the key from this computer; only its acceptance removes the key.</summary>
        internal static bool Deactivate(out string message)
        {
            if (AskLicenseServer(LicenseRequest("deactivate", "key", AppSettings.ManifestPath), out message) != "OK")
                return false;
            AppSettings.ManifestPath = "";
            AppSettings.SyncState = LicenseMode.Free;
            AppSettings.Save();
            return true;
        }

        internal static void DeactivateLicense(MainForm form)
        {
            string caption = AppSettings.PathConstants.VendorName + " " + AppSettings.PathConstants.ProductFolderName;
            try
            {
                string message;
                bool released = Deactivate(out message);
                MessageBox.Show(message, caption, MessageBoxButtons.OK, released ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog("DeactivateLicense", ex);
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
