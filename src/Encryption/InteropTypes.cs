/*
 * Declares data-only types and constants: a two-member enum, integer coordinate and size pairs,
 * single-bit flag constants, two packed four-byte structs and byte-valued 0 and 1. Only the two
 * pair constructors contain code.
 */
using System.Drawing;
using System.Runtime.InteropServices;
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
using static Encryption.InteropTypes.Mode;
namespace Encryption
{
	internal class InteropTypes
	{
		public enum Mode
		{
			First,
			Second
		}

		public struct IntPoint
		{
			public int X;

			public int Y;
			public IntPoint(int x, int y)
			{
				// Clearing the whole struct first means every field is definitely assigned before
				// the explicit assignments below.
				this = default;
				X = x;
				Y = y;
			}
		}

		public struct IntSize
		{
			public int Width;

			public int Height;
			public IntSize(int width, int height)
			{
				this = default;
				Width = width;
				Height = height;
			}
		}

		/// <summary>
		/// Each is a distinct bit, so they combine with OR: FlagOne | FlagFour is 5, and (value
		/// &amp; FlagTwo) != 0 tests one flag.
		/// </summary>
		public const int FlagOne = 1;
		public const int FlagTwo = 2;
		public const int FlagFour = 4;

		/// <summary>
		/// Pack = 1 with sequential layout keeps the bytes in declared order with no padding, so
		/// the struct occupies exactly four bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RgbaBytes
		{
			public byte FirstByte;

			public byte SecondByte;

			public byte ThirdByte;

			public byte FourthByte;
		}

		/// <summary>
		/// Same four-byte layout as RgbaBytes but a separate type, so values convert only by
		/// copying fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ArgbBytes
		{
			public byte FirstByte;

			public byte SecondByte;

			public byte ThirdByte;

			public byte FourthByte;
		}

		public const byte Off = 0;
		public const byte On = 1;
	}
}
