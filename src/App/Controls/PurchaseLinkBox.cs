/*
 * Declares a reusable control for one purchasable item: a group box with a logo, a short
 * description as a link, a longer description label and a Buy button. The item itself is held in
 * the product field.
 */
using System;
using System.Windows.Forms;

namespace App.Controls
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class PurchaseLinkBox : global::System.Windows.Forms.UserControl
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox1")]
        private global::System.Windows.Forms.GroupBox _GroupBox1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonBuy")]
        private global::System.Windows.Forms.Button _ButtonBuy;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelLongDescription")]
        private global::System.Windows.Forms.Label _LabelLongDescription;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBoxLogo")]
        private global::System.Windows.Forms.PictureBox _PictureBoxLogo;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LinkLabelShortDescription")]
        private global::System.Windows.Forms.LinkLabel _LinkLabelShortDescription;
        /// <summary>
        /// The item to display, of type BackupApp.InvoiceLine. It is null by default and internal,
        /// so a hosting form in the assembly can assign it.
        /// </summary>
        internal global::BackupApp.InvoiceLine product;

        /// <summary>
        /// A UserControl's Load event fires when the control is first made visible, after the
        /// constructor. Product can therefore still be set between construction and display.
        /// </summary>
        public PurchaseLinkBox()
        {
            this.Load += new global::System.EventHandler(this.PurchaseLinkBox_Load);
            this.InitializeComponent();
        }

        [global::System.NonSerialized]
        internal static global::SmartAssembly.Delegates.GetString getString = new global::SmartAssembly.Delegates.GetString(global::SmartAssembly.HouseOfCards.Strings.GetString);
    }
}
