using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace App.Controls
{
    internal partial class PurchaseLinkBox
    {
        private void InitializeComponent()
        {
        }

        private void PurchaseLinkBox_Load(object sender, EventArgs e)
        {
        }
    }
}
