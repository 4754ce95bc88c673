using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace App.Purchase
{
    internal partial class PurchaseReminderForm
    {
        private void InitializeComponent()
        {
        }

        private void PurchaseReminderForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void PurchaseReminderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void PurchaseReminderForm_Load(object sender, EventArgs e)
        {
        }

        private void PurchaseReminderForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
