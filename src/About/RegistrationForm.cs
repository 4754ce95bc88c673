/*
 * Declares the state of a registration window. Its private fields hold the controls: product key,
 * email and password boxes, a check box, a tab control with three pages carrying Next, Back,
 * Cancel and Close buttons, and copy-to-clipboard and save-file buttons with a save dialog. It
 * also has fields that carry the entered key, a trial flag and license data between the window and
 * the rest of the assembly. The constructor attaches the Load, Shown, FormClosing and FormClosed
 * handlers, sets the trial flag to false and then calls InitializeComponent. Every control field
 * is reached through the property named in its attribute.
 */
using System;
using System.Windows.Forms;

namespace About
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class RegistrationForm : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for the form's non-visual components. The constructor never assigns it, so it
        /// stays null until InitializeComponent or other code sets it.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// The AccessedThroughProperty attribute ties this field to the GroupBoxProductKey
        /// property. The same pattern repeats for every underscore-prefixed control field below, so
        /// code should use the property name, and reflection-based tools map the property back to
        /// its field.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBoxProductKey")]
        private global::System.Windows.Forms.GroupBox _GroupBoxProductKey;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxProductKey")]
        private global::System.Windows.Forms.TextBox _TextBoxProductKey;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBoxEmail")]
        private global::System.Windows.Forms.GroupBox _GroupBoxEmail;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxEmail")]
        private global::System.Windows.Forms.TextBox _TextBoxEmail;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBoxPassword")]
        private global::System.Windows.Forms.GroupBox _GroupBoxPassword;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private global::System.Windows.Forms.Button _Button1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxPassword")]
        private global::System.Windows.Forms.TextBox _TextBoxPassword;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox1")]
        private global::System.Windows.Forms.CheckBox _CheckBox1;
        /// <summary>
        /// The tab page fields are TabPage1, TabPage2 and TabPage4, with no TabPage3. The digit in
        /// a page's name is therefore not its index among these three fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TabControl1")]
        private global::System.Windows.Forms.TabControl _TabControl1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage1")]
        private global::System.Windows.Forms.TabPage _TabPage1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonTabPage1Cancel")]
        private global::System.Windows.Forms.Button _ButtonTabPage1Cancel;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonTabPage1Next")]
        private global::System.Windows.Forms.Button _ButtonTabPage1Next;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooterLine")]
        private global::System.Windows.Forms.Label _LabelFooterLine;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooter")]
        private global::System.Windows.Forms.Label _LabelFooter;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private global::System.Windows.Forms.Label _Label2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _Label1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel1")]
        private global::System.Windows.Forms.Panel _Panel1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
        private global::System.Windows.Forms.PictureBox _PictureBox1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage2")]
        private global::System.Windows.Forms.TabPage _TabPage2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label9")]
        private global::System.Windows.Forms.Label _Label9;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel2")]
        private global::System.Windows.Forms.Panel _Panel2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox2")]
        private global::System.Windows.Forms.PictureBox _PictureBox2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label19")]
        private global::System.Windows.Forms.Label _Label19;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label18")]
        private global::System.Windows.Forms.Label _Label18;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label12")]
        private global::System.Windows.Forms.Label _Label12;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonTabPage2Back")]
        private global::System.Windows.Forms.Button _ButtonTabPage2Back;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonTabPage2Cancel")]
        private global::System.Windows.Forms.Button _ButtonTabPage2Cancel;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonTabPage2Next")]
        private global::System.Windows.Forms.Button _ButtonTabPage2Next;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooterLine2")]
        private global::System.Windows.Forms.Label _LabelFooterLine2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooter2")]
        private global::System.Windows.Forms.Label _LabelFooter2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage4")]
        private global::System.Windows.Forms.TabPage _TabPage4;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonTabPage4Close")]
        private global::System.Windows.Forms.Button _ButtonTabPage4Close;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooterLine4")]
        private global::System.Windows.Forms.Label _LabelFooterLine4;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooter4")]
        private global::System.Windows.Forms.Label _LabelFooter4;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label38")]
        private global::System.Windows.Forms.Label _Label38;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label39")]
        private global::System.Windows.Forms.Label _Label39;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel7")]
        private global::System.Windows.Forms.Panel _Panel7;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox7")]
        private global::System.Windows.Forms.PictureBox _PictureBox7;
        /// <summary>
        /// ToolTip1 holds the hover text for controls on this form. SaveFileDialog1 below is the
        /// only dialog component declared here.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolTip1")]
        private global::System.Windows.Forms.ToolTip _ToolTip1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonCopyClipboard")]
        private global::System.Windows.Forms.Button _ButtonCopyClipboard;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonSaveFile")]
        private global::System.Windows.Forms.Button _ButtonSaveFile;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("SaveFileDialog1")]
        private global::System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
        /// <summary>
        /// Set to false in the constructor, which is also a bool's default. The form therefore
        /// begins with no trial activation requested.
        /// </summary>
        private bool activateTrial;
        /// <summary>
        /// Holds product key text. It is null until code with internal access in this assembly
        /// assigns it, so anything that reads it must handle null.
        /// </summary>
        internal string productKeyText;

        /// <summary>
        /// License data of type h.LicenseInfo, exposed to the rest of the assembly. It is null
        /// until assigned.
        /// </summary>
        internal global::h.LicenseInfo registrationData;

        /// <summary>
        /// The four lifecycle handlers are attached before InitializeComponent runs. Load and Shown
        /// fire only when the form is first displayed, and FormClosing always precedes FormClosed,
        /// so each handler runs after InitializeComponent has returned.
        /// </summary>
        public RegistrationForm()
        {
            this.Load += new EventHandler(this.RegistrationForm_Load);
            this.Shown += new EventHandler(this.RegistrationForm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.RegistrationForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.RegistrationForm_FormClosed);
            this.activateTrial = false;
            this.InitializeComponent();
        }

        /// <summary>
        /// Static delegate bound once, when the type is initialized, to Strings.GetString. Every
        /// instance shares it and calls through it to fetch strings.
        /// </summary>
        [global::System.NonSerialized]
        internal static global::SmartAssembly.Delegates.GetString getString = new global::SmartAssembly.Delegates.GetString(global::SmartAssembly.HouseOfCards.Strings.GetString);
    }
}
