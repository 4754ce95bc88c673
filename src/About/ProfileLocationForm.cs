/*
 * Sets up a dialog where the user picks a parent folder, can copy the current profile into an
 * application subfolder there, and then switches to that folder. The constructor subscribes the
 * form-level handlers and then calls InitializeComponent, whose property setters hook Click on the
 * two link labels. The private fields back those properties.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace About
{
    [DesignerGenerated]
    internal partial class ProfileLocationForm : Form
    {
        /// <summary>
        /// Shown is wired before Load here, but Windows Forms raises Load first regardless.
        /// Subscription order does not change event order.
        /// </summary>
        public ProfileLocationForm()
        {
            base.Shown += new EventHandler(ProfileLocationForm_Shown);
            base.FormClosing += new FormClosingEventHandler(ProfileLocationForm_FormClosing);
            base.FormClosed += new FormClosedEventHandler(ProfileLocationForm_FormClosed);
            // Escape reaches this handler even when a child control has focus, because
            // InitializeComponent sets KeyPreview.
            base.KeyDown += new KeyEventHandler(ProfileLocationForm_KeyDown);
            base.Load += new EventHandler(ProfileLocationForm_Load);
            // This call comes after the subscriptions but still inside the constructor, so every
            // control exists before Load writes LabelStatus.
            this.InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// All fields marked this way are reached through same-named properties that attach and
        /// detach their event handlers. Assign the property, not the field.
        /// </summary>
        [AccessedThroughProperty("GroupBoxCreateNow")]
        private GroupBox _GroupBoxCreateNow;

        [AccessedThroughProperty("LabelCreateNow")]
        private Label _LabelCreateNow;

        [AccessedThroughProperty("PictureBoxCreateNow")]
        private PictureBox _PictureBoxCreateNow;

        /// <summary>
        /// Only the two LinkLabel fields have setters that move event handlers; the other
        /// properties just pass the value through.
        /// </summary>
        [AccessedThroughProperty("LinkLabelCreateNow")]
        private LinkLabel _LinkLabelCreateNow;

        [AccessedThroughProperty("GroupBoxCopyProfile")]
        private GroupBox _GroupBoxCopyProfile;

        [AccessedThroughProperty("PictureBoxCopyProfile")]
        private PictureBox _PictureBoxCopyProfile;

        [AccessedThroughProperty("GroupBoxLocation")]
        private GroupBox _GroupBoxLocation;

        /// <summary>
        /// Holds the parent folder only; Create now appends the application folder name and treats
        /// a blank or whitespace-only entry as no choice.
        /// </summary>
        [AccessedThroughProperty("TextBoxLocation")]
        private TextBox _TextBoxLocation;

        [AccessedThroughProperty("PictureBoxLocation")]
        private PictureBox _PictureBoxLocation;

        [AccessedThroughProperty("LinkLabelLocation")]
        private LinkLabel _LinkLabelLocation;

        [AccessedThroughProperty("LabelStatus")]
        private Label _LabelStatus;

        /// <summary>
        /// Gets an image only after a successful switch, while LabelStatus shows the profile path
        /// from Load onward.
        /// </summary>
        [AccessedThroughProperty("PictureBoxStatus")]
        private PictureBox _PictureBoxStatus;

        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;

        [AccessedThroughProperty("LabelCopyProfile")]
        private Label _LabelCopyProfile;

        /// <summary>
        /// Starts checked; with No chosen, Create now skips the copy dialog and only creates and
        /// selects the folder.
        /// </summary>
        [AccessedThroughProperty("RadioButtonCopyYes")]
        private RadioButton _RadioButtonCopyYes;

        [AccessedThroughProperty("RadioButtonCopyNo")]
        private RadioButton _RadioButtonCopyNo;

        [AccessedThroughProperty("LabelSeparator")]
        private Label _LabelSeparator;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static ProfileLocationForm()
        {
            Strings.CreateGetStringDelegate(typeof(ProfileLocationForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}
