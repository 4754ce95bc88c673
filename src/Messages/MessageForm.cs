using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace Messages
{
    [DesignerGenerated]
    internal partial class MessageForm : Form
    {
        /// <summary>
        /// FormClosing is wired so the handler can act on or veto a close, whichever way the close
        /// was started.
        /// </summary>
        public MessageForm()
        {
            base.Load += new EventHandler(MessageForm_Load);
            base.FormClosing += new FormClosingEventHandler(MessageForm_FormClosing);
            this.InitializeComponent();
        }

        private IContainer components;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        /// <summary>
        /// This fills StringResolver before first use of the form.
        /// </summary>
        static MessageForm()
        {
            Strings.CreateGetStringDelegate(typeof(MessageForm));
        }

        [NonSerialized]
        internal static GetString StringResolver;
    }
}
