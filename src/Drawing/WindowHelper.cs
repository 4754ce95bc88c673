/*
 * Holds a point-valued location together with a nested rectangle type given as four separate edge
 * values rather than as an origin and a size.
 */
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

namespace Drawing
{
	internal class WindowHelper
	{
		/// <summary>
		/// Point is a value type, so reading or assigning this field copies the X and Y pair
		/// instead of sharing it.
		/// </summary>
		internal System.Drawing.Point Location;
		/// <summary>
		/// Plain mutable fields with no constructor or validation, so a default instance has all
		/// four values at zero and nothing keeps Right above Left.
		/// </summary>
		internal struct Bounds
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}
	}
}
