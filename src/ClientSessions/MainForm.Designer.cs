using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static System.Drawing.Color;
using static System.Drawing.FontStyle;
using static System.Windows.Forms.DockStyle;
using static System.Windows.Forms.AnchorStyles;
using static System.Windows.Forms.FormBorderStyle;
using static System.Windows.Forms.BorderStyle;
using static System.Windows.Forms.FormWindowState;
using static System.Windows.Forms.Cursors;
using static System.Windows.Forms.ImageLayout;
using static System.Windows.Forms.ScrollBars;
using static System.Windows.Forms.LeftRightAlignment;
using static System.Windows.Forms.FlatStyle;
using static System.Drawing.ContentAlignment;
using static System.Windows.Forms.CheckBox;
using static System.Windows.Forms.RadioButton;
using static System.Windows.Forms.ButtonState;
using static System.Windows.Forms.ButtonBase;
using static System.Windows.Forms.ButtonBorderStyle;
using static System.Windows.Forms.Orientation;
using static System.Windows.Forms.ProgressBarStyle;
using static System.Windows.Forms.MessageBoxButtons;
using static System.Windows.Forms.MouseButtons;
using static System.Windows.Forms.MessageBoxIcon;
using static System.Windows.Forms.MessageBoxDefaultButton;
using Microsoft.VisualBasic.CompilerServices;
namespace ClientSessions
{
	[DesignerGenerated]
	internal sealed partial class MainForm : System.Windows.Forms.Form
	{
		public MainForm()
		{
			Load += new System.EventHandler(MainForm_Load);
			InitializeComponent();
		}

		private System.ComponentModel.IContainer components;
	}
}
