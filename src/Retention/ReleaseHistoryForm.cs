/*
 * Holds the designer-built controls of a release-history window and wires its key and load
 * handlers. The constructor attaches both handlers before InitializeComponent builds the controls.
 * The static constructor sets StringResolver once, before the first instance is made.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace Retention
{
    [DesignerGenerated]
    internal partial class ReleaseHistoryForm : Form
    {
        /// <summary>
        /// The KeyDown handler is attached here. For a form to see keys before its child controls,
        /// KeyPreview must be set, normally in InitializeComponent.
        /// </summary>
        public ReleaseHistoryForm()
        {
            // Both handlers are attached before InitializeComponent, and Load fires only when the
            // form is first shown, so they are in place in time.
            base.KeyDown += new KeyEventHandler(ReleaseHistoryForm_KeyDown);
            base.Load += new EventHandler(ReleaseHistoryForm_Load);
            this.InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// AccessedThroughProperty records that code reaches this field through a property named
        /// ListView1, not directly.
        /// </summary>
        [AccessedThroughProperty("ListView1")]
        private ListView _ListView1;

        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader _ColumnHeader2;

        [AccessedThroughProperty("ColumnHeader3")]
        private ColumnHeader _ColumnHeader3;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;

        [AccessedThroughProperty("ReleaseNotesToolStripMenuItem")]
        private ToolStripMenuItem _ReleaseNotesToolStripMenuItem;

        [AccessedThroughProperty("Label21")]
        private Label _Label21;

        [AccessedThroughProperty("Label20")]
        private Label _Label20;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static ReleaseHistoryForm()
        {
            // Sets every static GetString field of this type by reflection. Here that is
            // StringResolver, which answers the same blank text for any id.
            Strings.CreateGetStringDelegate(typeof(ReleaseHistoryForm));
        }

        /// <summary>
        /// NonSerialized keeps this delegate out of field serialization.
        /// </summary>
        [NonSerialized]
        internal static GetString StringResolver;
    }
}
