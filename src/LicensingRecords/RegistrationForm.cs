/*
 * Defines a tabbed registration dialog. Its constructor wires load, shown, closing and closed
 * handlers, marks registration as not completed and only then builds the controls. The control
 * fields cover the TabPage1, TabPage2 and TabPage4 pages, with their Back, Next, Cancel and Close
 * buttons, renewal-key and expiry-date text boxes, a paste button and a purchase link. Once the
 * dialog closes, the caller reads the outcome from ProductKey and License. A static constructor
 * sets the shared StringResolver before any instance exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace LicensingRecords
{
    [DesignerGenerated]
    internal partial class RegistrationForm : Form
    {
        /// <summary>
        /// Completion starts false, so any close before the wizard finishes counts as not
        /// registered. The FormClosing handler can rely on this default.
        /// </summary>
        public RegistrationForm()
        {
            // Handlers are attached before InitializeComponent, so they are in place whatever the
            // designer code does. WinForms raises Load and then Shown when the form is first
            // displayed.
            base.Load += new EventHandler(RegistrationForm_Load);
            base.Shown += new EventHandler(RegistrationForm_Shown);
            // FormClosing can still cancel the close, while FormClosed fires only after the close
            // has gone through. Any check that must be able to veto closing belongs in the
            // FormClosing handler.
            base.FormClosing += new FormClosingEventHandler(RegistrationForm_FormClosing);
            base.FormClosed += new FormClosedEventHandler(RegistrationForm_FormClosed);
            // This is set before InitializeComponent, so any handler that the designer code
            // triggers already sees the not-registered state.
            this.registrationCompleted = false;
            this.InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// Each control field here is marked as reached through the property named in its
        /// attribute. Code should use that property rather than the underscored field.
        /// </summary>
        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        [AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;

        [AccessedThroughProperty("ButtonTabPage1Cancel")]
        private Button _ButtonTabPage1Cancel;

        [AccessedThroughProperty("ButtonTabPage1Next")]
        private Button _ButtonTabPage1Next;

        [AccessedThroughProperty("LabelFooterLine")]
        private Label _LabelFooterLine;

        [AccessedThroughProperty("LabelFooter")]
        private Label _LabelFooter;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;

        [AccessedThroughProperty("GroupBoxRenewalKey")]
        private GroupBox _GroupBoxRenewalKey;

        [AccessedThroughProperty("TextBoxRenewalKey")]
        private TextBox _TextBoxRenewalKey;

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        [AccessedThroughProperty("Panel2")]
        private Panel _Panel2;

        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;

        [AccessedThroughProperty("Label19")]
        private Label _Label19;

        [AccessedThroughProperty("Label18")]
        private Label _Label18;

        [AccessedThroughProperty("Label12")]
        private Label _Label12;

        [AccessedThroughProperty("ButtonTabPage2Back")]
        private Button _ButtonTabPage2Back;

        [AccessedThroughProperty("ButtonTabPage2Cancel")]
        private Button _ButtonTabPage2Cancel;

        [AccessedThroughProperty("ButtonTabPage2Next")]
        private Button _ButtonTabPage2Next;

        [AccessedThroughProperty("LabelFooterLine2")]
        private Label _LabelFooterLine2;

        [AccessedThroughProperty("LabelFooter2")]
        private Label _LabelFooter2;

        [AccessedThroughProperty("TabPage4")]
        private TabPage _TabPage4;

        [AccessedThroughProperty("ButtonTabPage4Close")]
        private Button _ButtonTabPage4Close;

        [AccessedThroughProperty("LabelFooterLine4")]
        private Label _LabelFooterLine4;

        [AccessedThroughProperty("LabelFooter4")]
        private Label _LabelFooter4;

        [AccessedThroughProperty("Label38")]
        private Label _Label38;

        [AccessedThroughProperty("Label39")]
        private Label _Label39;

        [AccessedThroughProperty("Panel7")]
        private Panel _Panel7;

        [AccessedThroughProperty("PictureBox7")]
        private PictureBox _PictureBox7;

        [AccessedThroughProperty("GroupBoxProductKey")]
        private GroupBox _GroupBoxProductKey;

        [AccessedThroughProperty("TextBoxExpiryDate")]
        private TextBox _TextBoxExpiryDate;

        [AccessedThroughProperty("ButtonPaste")]
        private Button _ButtonPaste;

        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;

        [AccessedThroughProperty("LinkLabelPurchase")]
        private LinkLabel _LinkLabelPurchase;

        /// <summary>
        /// This becomes true only once registration succeeds. Until then the form treats closing as
        /// abandoning it.
        /// </summary>
        private bool registrationCompleted;

        /// <summary>
        /// This holds the key as it stood when the form opened, so a changed entry can be told
        /// apart from the unchanged one.
        /// </summary>
        private string originalKey;

        /// <summary>
        /// ProductKey and License are internal so the caller can read the outcome after the dialog
        /// closes.
        /// </summary>
        internal string ProductKey;

        /// <summary>
        /// The constructor does not assign this field, so it stays null until something sets it.
        /// </summary>
        internal global::h.LicenseInfo License;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static RegistrationForm()
        {
            // A static constructor runs before the first instance is built or any static member is
            // used. This call therefore precedes the instance constructor above.
            Strings.CreateGetStringDelegate(typeof(RegistrationForm));
        }

        /// <summary>
        /// Because the field is static, one delegate is shared by every RegistrationForm.
        /// </summary>
        [NonSerialized]
        internal static GetString StringResolver;
    }
}
