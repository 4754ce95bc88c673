using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppCore;
using Drawing;
using ErrorReporting;

namespace App.Controls
{
    internal partial class PurchaseLinkBox
    {
        internal virtual Label LabelLongDescription { get { return _LabelLongDescription; } set { _LabelLongDescription = value; } }

        internal virtual Button ButtonBuy
        {
            get { return _ButtonBuy; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonBuy_Click;
                if (_ButtonBuy != null) _ButtonBuy.Click -= handler;
                _ButtonBuy = value;
                if (_ButtonBuy != null) _ButtonBuy.Click += handler;
            }
        }

        internal virtual LinkLabel LinkLabelShortDescription
        {
            get { return _LinkLabelShortDescription; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonBuy_Click;
                if (_LinkLabelShortDescription != null) _LinkLabelShortDescription.Click -= handler;
                _LinkLabelShortDescription = value;
                if (_LinkLabelShortDescription != null) _LinkLabelShortDescription.Click += handler;
            }
        }

        private void InitializeComponent()
        {
            _GroupBox1 = new GroupBox { Dock = DockStyle.Fill, Name = "GroupBox1" };
            _PictureBoxLogo = new PictureBox { Image = new Bitmap(48, 48), Location = new Point(10, 20), Size = new Size(48, 48), Name = "PictureBoxLogo" };
            LinkLabelShortDescription = new LinkLabel { Location = new Point(64, 20), Size = new Size(116, 48), Name = "LinkLabelShortDescription" };
            LabelLongDescription = new Label { Location = new Point(10, 72), Size = new Size(170, 92), Name = "LabelLongDescription" };
            ButtonBuy = new Button { Location = new Point(10, 166), Size = new Size(170, 26), Name = "ButtonBuy" };
            _GroupBox1.Controls.AddRange(new Control[] { _PictureBoxLogo, _LinkLabelShortDescription, _LabelLongDescription, _ButtonBuy });
            Controls.Add(_GroupBox1);
            Name = "PurchaseLinkBox";
            Size = new Size(190, 200);
        }

        private void PurchaseLinkBox_Load(object sender, EventArgs e)
        {
            LinkLabelShortDescription.Text = product.title;
            LabelLongDescription.Text = product.description;
            ButtonBuy.Text = "Buy  " + product.price.ToString("0.00") + " " + product.unit;
        }

        private void ButtonBuy_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(AppSettings.PurchaseUrl + TrustVerifier.EncodeUrl(product.code));
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog(getString(107388122), ex);
                MessageBox.Show(getString(107388101) + ex.Message, AppSettings.PathConstants.VendorName + getString(107393861) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
