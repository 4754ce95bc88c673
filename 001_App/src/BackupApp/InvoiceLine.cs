namespace BackupApp {
	/// <summary>
	/// Only Note can be reached from outside; price defaults to 0m.
	/// </summary>
	internal class InvoiceLine {
		string code;
		string title;
		string description;
		string unit;
		decimal price;
		internal string Note;
	}
}
