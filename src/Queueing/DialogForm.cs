using System.Windows.Forms;

namespace Queueing
{
    internal class DialogForm : Form
    {
    }
}
