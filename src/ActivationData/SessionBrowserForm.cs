/*
 * Declares a folder-picker dialog: a tree view with icons from an image list, OK and Cancel
 * buttons, and footer labels. It keeps the WinSCP session options for the connection and hands
 * back the picked folder through selectedFolderPath. The constructor attaches key, load, shown and
 * closing handlers and then calls InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace ActivationData
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class SessionBrowserForm : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonOk")]
        private global::System.Windows.Forms.Button _ButtonOk;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooterLine")]
        private global::System.Windows.Forms.Label _LabelFooterLine;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonCancel")]
        private global::System.Windows.Forms.Button _ButtonCancel;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooter")]
        private global::System.Windows.Forms.Label _LabelFooter;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TreeView1")]
        private global::System.Windows.Forms.TreeView _TreeView1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ImageList1")]
        private global::System.Windows.Forms.ImageList _ImageList1;
        /// <summary>
        /// Connection settings for a WinSCP session. The field starts null and is internal, so the
        /// caller can set it before calling Show or ShowDialog.
        /// </summary>
        internal global::WinSCP.SessionOptions sessionOptions;

        /// <summary>
        /// Path of the folder chosen in TreeView1; read by the caller after the dialog closes.
        /// </summary>
        internal string selectedFolderPath;

        /// <summary>
        /// KeyDown is attached along with the lifecycle handlers. A form receives KeyDown for keys
        /// pressed inside child controls only when KeyPreview is true.
        /// </summary>
        public SessionBrowserForm()
        {
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.SessionBrowserForm_KeyDown);
            this.Load += new global::System.EventHandler(this.SessionBrowserForm_Load);
            this.Shown += new global::System.EventHandler(this.SessionBrowserForm_Shown);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.SessionBrowserForm_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.SessionBrowserForm_FormClosed);
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared string-lookup delegate, created once for the type.
        /// </summary>
        [global::System.NonSerialized]
        internal static global::SmartAssembly.Delegates.GetString getString = new global::SmartAssembly.Delegates.GetString(global::SmartAssembly.HouseOfCards.Strings.GetString);
    }
}
