using System.Collections.Generic;

namespace App.Purchase {
	/// <summary>
	/// An invoice of the shop; its product lines are what the purchase reminder offers.
	/// </summary>
	internal class InvoiceRecord {
		string invoiceNumber;
		long createdTicks;
		string currency;
		string status;
		/// <summary>
		/// The lines list is null until created.
		/// </summary>
		internal List<BackupApp.InvoiceLine> lines;
		string firstName;
		string lastName;
		string company;
		string street;
		string city;
		string postalCode;
		string country;
		string email;
		AssemblyGuard.RegistrationInfo registration;
		string taxId;
		string notes;
		bool paid;
		ActivationData.ContactDetails contact;

		public InvoiceRecord(){}
	}
}
