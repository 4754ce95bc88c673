/*
 * Plain record of a window's state and bounds; nothing checks that Width or Height are positive.
 */
namespace Devices
{
    using System.Windows.Forms;

    internal class WindowLayout
    {
        public WindowLayout()
        {
        }

        internal FormWindowState State;
        internal int Left;
        internal int Top;
        internal int Width;
        internal int Height;
    }
}
