/*
 * A settings dialog whose constructor subscribes its own load, close and key handlers and then
 * builds its controls. The fields hold those controls, and a static constructor calls
 * Strings.CreateGetStringDelegate for this type once, before any instance is made.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace App.Controls
{
    [DesignerGenerated]
    internal partial class OptionsForm : Form
    {
        /// <summary>
        /// The handlers are hooked before InitializeComponent, so they are in place before the form
        /// can load.
        /// </summary>
        public OptionsForm()
        {
            base.Load += new EventHandler(OptionsForm_Load);
            base.FormClosed += new FormClosedEventHandler(OptionsForm_FormClosed);
            // The form's own KeyDown sees keys typed into child controls only when KeyPreview is
            // true; otherwise only the focused control receives them.
            base.KeyDown += new KeyEventHandler(OptionsForm_KeyDown);
            this.InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// Each AccessedThroughProperty attribute names the property that wraps its field, so other
        /// code should read and set the control through that property.
        /// </summary>
        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;

        [AccessedThroughProperty("ButtonOpenLocation")]
        private Button _ButtonOpenLocation;

        [AccessedThroughProperty("ButtonDefaultLocation")]
        private Button _ButtonDefaultLocation;

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static OptionsForm()
        {
            Strings.CreateGetStringDelegate(typeof(OptionsForm));
        }

        /// <summary>
        /// Being static, one resolver is shared by every instance of the form.
        /// </summary>
        [NonSerialized]
        internal static GetString StringResolver;
    }
}
