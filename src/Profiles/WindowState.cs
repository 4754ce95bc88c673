/*
 * Stores a WinForms window state plus left, top, width and height.
 */
using System.Windows.Forms;

namespace Profiles {
	internal class WindowState {
		internal FormWindowState WindowStateValue;
		internal int Left;
		internal int Top;
		internal int Width;
		internal int Height;
	}
}
