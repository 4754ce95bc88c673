using System;

namespace AppCore
{
    internal sealed partial class AppSettings
    {
        /// <summary>The licence server's address (here the stand-in stubs/LicenseServer.cs).</summary>
        internal static string LicenseServerUrl = "http://localhost:8765/licence/";
        /// <summary>The shop's address; the product code is appended.</summary>
        internal static string PurchaseUrl = Resources.WebsiteLink + "buy/";
        /// <summary>When the free edition shows the purchase reminder again at start; DateTime.MaxValue is never.</summary>
        internal static DateTime PurchaseReminderDate;
    }
}
