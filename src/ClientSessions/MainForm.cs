/*
 * Builds the form's component container and 284 by 261 client area; loading it does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace ClientSessions
{
	internal sealed partial class MainForm
	{
		private void InitializeComponent()
		{
			components = new Container();
			ClientSize = new Size(284, 261);
			Name = "MainForm";
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
		}
	}
}
