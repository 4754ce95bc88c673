using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Controls;
using AppCore;
using Drawing;

namespace App.Purchase
{
    internal partial class PurchaseReminderForm
    {
        internal virtual PurchaseLinkBox PurchaseLinkBox1 { get { return _PurchaseLinkBox1; } set { _PurchaseLinkBox1 = value; } }
        internal virtual PurchaseLinkBox PurchaseLinkBox2 { get { return _PurchaseLinkBox2; } set { _PurchaseLinkBox2 = value; } }
        internal virtual PurchaseLinkBox PurchaseLinkBox3 { get { return _PurchaseLinkBox3; } set { _PurchaseLinkBox3 = value; } }
        internal virtual PurchaseLinkBox PurchaseLinkBox4 { get { return _PurchaseLinkBox4; } set { _PurchaseLinkBox4 = value; } }
        internal virtual PurchaseLinkBox PurchaseLinkBox5 { get { return _PurchaseLinkBox5; } set { _PurchaseLinkBox5 = value; } }
        internal virtual PurchaseLinkBox PurchaseLinkBox6 { get { return _PurchaseLinkBox6; } set { _PurchaseLinkBox6 = value; } }
        internal virtual PurchaseLinkBox PurchaseLinkBox7 { get { return _PurchaseLinkBox7; } set { _PurchaseLinkBox7 = value; } }
        internal virtual PurchaseLinkBox PurchaseLinkBox8 { get { return _PurchaseLinkBox8; } set { _PurchaseLinkBox8 = value; } }
        internal virtual Label LabelCountdown { get { return _LabelCountdown; } set { _LabelCountdown = value; } }
        internal virtual ToolStrip ToolStrip1 { get { return _ToolStrip1; } set { _ToolStrip1 = value; } }

        internal virtual Timer Timer1
        {
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Timer1_Tick;
                if (_Timer1 != null) _Timer1.Tick -= handler;
                _Timer1 = value;
                if (_Timer1 != null) _Timer1.Tick += handler;
            }
        }

        internal virtual ToolStripButton ToolStripButton1
        {
            get { return _ToolStripButton1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ToolStripButton1_Click;
                if (_ToolStripButton1 != null) _ToolStripButton1.Click -= handler;
                _ToolStripButton1 = value;
                if (_ToolStripButton1 != null) _ToolStripButton1.Click += handler;
            }
        }

        internal virtual ToolStripMenuItem RemindMeIn1WeekToolStripMenuItem
        {
            get { return _RemindMeIn1WeekToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = RemindMe_Click;
                if (_RemindMeIn1WeekToolStripMenuItem != null) _RemindMeIn1WeekToolStripMenuItem.Click -= handler;
                _RemindMeIn1WeekToolStripMenuItem = value;
                if (_RemindMeIn1WeekToolStripMenuItem != null) _RemindMeIn1WeekToolStripMenuItem.Click += handler;
            }
        }

        internal virtual ToolStripMenuItem RemindMeIn2WeeksToolStripMenuItem
        {
            get { return _RemindMeIn2WeeksToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = RemindMe_Click;
                if (_RemindMeIn2WeeksToolStripMenuItem != null) _RemindMeIn2WeeksToolStripMenuItem.Click -= handler;
                _RemindMeIn2WeeksToolStripMenuItem = value;
                if (_RemindMeIn2WeeksToolStripMenuItem != null) _RemindMeIn2WeeksToolStripMenuItem.Click += handler;
            }
        }

        internal virtual ToolStripMenuItem RemindMeIn1MonthToolStripMenuItem
        {
            get { return _RemindMeIn1MonthToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = RemindMe_Click;
                if (_RemindMeIn1MonthToolStripMenuItem != null) _RemindMeIn1MonthToolStripMenuItem.Click -= handler;
                _RemindMeIn1MonthToolStripMenuItem = value;
                if (_RemindMeIn1MonthToolStripMenuItem != null) _RemindMeIn1MonthToolStripMenuItem.Click += handler;
            }
        }

        internal virtual ToolStripMenuItem NeverRemindMeAgainToolStripMenuItem
        {
            get { return _NeverRemindMeAgainToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = RemindMe_Click;
                if (_NeverRemindMeAgainToolStripMenuItem != null) _NeverRemindMeAgainToolStripMenuItem.Click -= handler;
                _NeverRemindMeAgainToolStripMenuItem = value;
                if (_NeverRemindMeAgainToolStripMenuItem != null) _NeverRemindMeAgainToolStripMenuItem.Click += handler;
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _PictureBoxLogo = new PictureBox { Image = new Bitmap(64, 64), Location = new Point(12, 12), Size = new Size(64, 64), Name = "PictureBoxLogo" };
            _LabelHeader = new Label { Font = new Font("Segoe UI Semibold", 13f, FontStyle.Bold), ForeColor = Color.FromArgb(38, 96, 105), Location = new Point(90, 12), Size = new Size(700, 28), Name = "LabelHeader", Text = "Get the full edition" };
            _LabelDescription = new Label { Location = new Point(90, 44), Size = new Size(700, 40), Name = "LabelDescription", Text = "One-click backup, profile selection, portable mode and switching to the application come with a licence. Choose the licence that suits you." };
            _SplitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, FixedPanel = FixedPanel.Panel1, IsSplitterFixed = true, SplitterDistance = 96, Name = "SplitContainer1" };
            _LabelSeparator = new Label { BorderStyle = BorderStyle.Fixed3D, Dock = DockStyle.Top, Height = 2, Name = "LabelSeparator" };
            PurchaseLinkBox1 = new PurchaseLinkBox { Location = new Point(12, 10), Name = "PurchaseLinkBox1", Visible = false };
            PurchaseLinkBox2 = new PurchaseLinkBox { Location = new Point(212, 10), Name = "PurchaseLinkBox2", Visible = false };
            PurchaseLinkBox3 = new PurchaseLinkBox { Location = new Point(412, 10), Name = "PurchaseLinkBox3", Visible = false };
            PurchaseLinkBox4 = new PurchaseLinkBox { Location = new Point(612, 10), Name = "PurchaseLinkBox4", Visible = false };
            PurchaseLinkBox5 = new PurchaseLinkBox { Location = new Point(12, 215), Name = "PurchaseLinkBox5", Visible = false };
            PurchaseLinkBox6 = new PurchaseLinkBox { Location = new Point(212, 215), Name = "PurchaseLinkBox6", Visible = false };
            PurchaseLinkBox7 = new PurchaseLinkBox { Location = new Point(412, 215), Name = "PurchaseLinkBox7", Visible = false };
            PurchaseLinkBox8 = new PurchaseLinkBox { Location = new Point(612, 215), Name = "PurchaseLinkBox8", Visible = false };
            LabelCountdown = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleCenter, Name = "LabelCountdown" };
            Timer1 = new Timer(components) { Interval = 1000 };
            RemindMeIn1WeekToolStripMenuItem = new ToolStripMenuItem("Remind me in 1 week");
            RemindMeIn2WeeksToolStripMenuItem = new ToolStripMenuItem("Remind me in 2 weeks");
            RemindMeIn1MonthToolStripMenuItem = new ToolStripMenuItem("Remind me in 1 month");
            NeverRemindMeAgainToolStripMenuItem = new ToolStripMenuItem("Never remind me again");
            _ToolStripDropDownButton1 = new ToolStripDropDownButton("Remind me later");
            _ToolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { _RemindMeIn1WeekToolStripMenuItem, _RemindMeIn2WeeksToolStripMenuItem, _RemindMeIn1MonthToolStripMenuItem, _NeverRemindMeAgainToolStripMenuItem });
            ToolStripButton1 = new ToolStripButton("Continue with the free edition") { Alignment = ToolStripItemAlignment.Right };
            ToolStrip1 = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Name = "ToolStrip1" };
            _ToolStrip1.Items.AddRange(new ToolStripItem[] { _ToolStripDropDownButton1, _ToolStripButton1 });
            _SplitContainer1.Panel1.Controls.AddRange(new Control[] { _PictureBoxLogo, _LabelHeader, _LabelDescription });
            _SplitContainer1.Panel2.Controls.AddRange(new Control[] { _LabelSeparator, _PurchaseLinkBox1, _PurchaseLinkBox2, _PurchaseLinkBox3, _PurchaseLinkBox4, _PurchaseLinkBox5, _PurchaseLinkBox6, _PurchaseLinkBox7, _PurchaseLinkBox8 });
            Controls.AddRange(new Control[] { _SplitContainer1, _LabelCountdown, _ToolStrip1 });
            BackColor = Color.White;
            ClientSize = new Size(814, 566);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PurchaseReminderForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Purchase";
        }

        /// <summary>Fills the boxes with the product lines (as many as there are boxes) and marks the selected product.</summary>
        private void PurchaseReminderForm_Load(object sender, EventArgs e)
        {
            PurchaseLinkBox[] boxes = { PurchaseLinkBox1, PurchaseLinkBox2, PurchaseLinkBox3, PurchaseLinkBox4, PurchaseLinkBox5, PurchaseLinkBox6, PurchaseLinkBox7, PurchaseLinkBox8 };
            invoiceLines.Clear();
            invoiceLines.AddRange(invoiceRecord.lines);
            shownInvoiceLines.Clear();
            shownInvoiceLines.AddRange(invoiceLines.GetRange(0, Math.Min(boxes.Length, invoiceLines.Count)));
            for (int i = 0; i < shownInvoiceLines.Count; i++)
            {
                boxes[i].product = shownInvoiceLines[i];
                boxes[i].BackColor = shownInvoiceLines[i].code == selectedProduct.Transport.ToString() ? SystemColors.Info : Color.White;
                boxes[i].Visible = true;
            }
        }

        /// <summary>Starts the countdown at each showing: until it ends the window stays open.</summary>
        private void PurchaseReminderForm_Shown(object sender, EventArgs e)
        {
            if (!isCountdownStarted)
            {
                isCountdownStarted = true;
                ToolStrip1.Enabled = false;
                stopwatch.Restart();
                Timer1.Start();
                Timer1_Tick(Timer1, e);
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            countdown = TimeSpan.FromSeconds(10) - stopwatch.Elapsed;
            if (countdown > TimeSpan.Zero)
            {
                LabelCountdown.Text = "You can continue in " + Math.Ceiling(countdown.TotalSeconds) + " seconds.";
                return;
            }
            Timer1.Stop();
            stopwatch.Stop();
            LabelCountdown.Text = "";
            ToolStrip1.Enabled = true;
        }

        /// <summary>The user cannot close the window while the countdown runs.</summary>
        private void PurchaseReminderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = e.CloseReason == CloseReason.UserClosing && Timer1.Enabled;
        }

        private void PurchaseReminderForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            isCountdownStarted = false;
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Stores when the reminder shows again at start: in 1 week, 2 weeks, 1 month, or never.</summary>
        private void RemindMe_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                AppSettings.PurchaseReminderDate = sender == RemindMeIn1WeekToolStripMenuItem ? now.AddDays(7) : sender == RemindMeIn2WeeksToolStripMenuItem ? now.AddDays(14) : sender == RemindMeIn1MonthToolStripMenuItem ? now.AddMonths(1) : DateTime.MaxValue;
                AppSettings.Save();
                Close();
            }
            catch (Exception ex)
            {
                PathDefaults.WriteLog(getString(107388079), ex);
                MessageBox.Show(getString(107388058) + ex.Message, AppSettings.PathConstants.VendorName + getString(107393861) + AppSettings.PathConstants.ProductFolderName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
