namespace BackupApp {
	/// <summary>
	/// One product line of the shop: its code, title, description, price and the price's unit.
	/// </summary>
	internal class InvoiceLine {
		internal string code;
		internal string title;
		internal string description;
		internal string unit;
		internal decimal price;
		internal string Note;
	}
}
