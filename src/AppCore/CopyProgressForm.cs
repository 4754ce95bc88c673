/*
 * Lays out the small window that shows progress while a backup file's folder tree is read, and
 * declares the tree holder that the reader fills. InitializeComponent assigns BackgroundWorker1
 * through its property, so the work, progress and completion handlers get attached, and turns on
 * progress reports and cancellation. The form starts at zero opacity, so it stays invisible until
 * the first progress report sets Opacity to 1; a quick read never flashes a window. With no
 * control box, the window closes only when the run completes. TreeNodeGroup carries RootNode out
 * of the form.
 */
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AppCore;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
internal partial class CopyProgressForm : Form
{
    private global::System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The property setter, not this field, attaches the worker's handlers; a worker stored
    /// straight into the field would run with none of them.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("BackgroundWorker1")]
    private BackgroundWorker _BackgroundWorker1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ProgressBar1")]
    private ProgressBar _ProgressBar1;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        BackgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
        _ProgressBar1 = new global::System.Windows.Forms.ProgressBar();
        SuspendLayout();
        // 
        // BackgroundWorker1
        // 
        _BackgroundWorker1.WorkerReportsProgress = true;
        _BackgroundWorker1.WorkerSupportsCancellation = true;
        // 
        // ProgressBar1
        // 
        _ProgressBar1.Location = new global::System.Drawing.Point(12, 18);
        _ProgressBar1.Name = "ProgressBar1";
        _ProgressBar1.Size = new global::System.Drawing.Size(340, 9);
        _ProgressBar1.TabIndex = 1;
        // 
        // ReportProgressForm
        // 
        AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 18f);
        AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new global::System.Drawing.Size(363, 43);
        ControlBox = false;
        Controls.Add(_ProgressBar1);
        Font = new global::System.Drawing.Font("Segoe UI", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
        FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        KeyPreview = true;
        Margin = new global::System.Windows.Forms.Padding(4);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ReportProgressForm";
        Opacity = 0.0D;
        StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Reports";
        ResumeLayout(false);
    }

    /// <summary>
    /// Holds the tree that BuildTree builds; RootNode stays null until BuildTree has run.
    /// </summary>
    internal class TreeNodeGroup
    {
        public global::System.Windows.Forms.TreeNode RootNode;
        public TreeNodeGroup()
        {
        }

        internal class TreeNodeEntry
        {
            public global::System.Windows.Forms.TreeNode Node;
            public string Path;
            public TreeNodeEntry()
            {
            }

            internal class TreeNodeEntrySnapshot
            {
                public global::System.Windows.Forms.TreeNode[] Nodes;
                public string Text;
                public TreeNodeGroup Root;
                public TreeNodeEntry Entry;

                /// <summary>
                /// Copy constructor: it takes Text and Nodes from args, so both snapshots share one
                /// Nodes array rather than separate copies; Root and Entry are left null, and a
                /// null args leaves every field null.
                /// </summary>
                public TreeNodeEntrySnapshot(TreeNodeEntrySnapshot args)
                {
                    if (args != null)
                    {
                        Text = args.Text;
                        Nodes = args.Nodes;
                    }
                }
            }
        }

        internal class TreeNodeLeaf
        {
            public global::System.Windows.Forms.TreeNode Node;
            public string Label;
            public TreeNodeLeaf()
            {
            }

            internal class TreeNodeLeafSnapshot
            {
                public global::System.Windows.Forms.TreeNode[] Nodes;
                public string Text;
                public TreeNodeGroup Root;
                public TreeNodeLeaf Entry;

                /// <summary>
                /// Follows the same copy rule as TreeNodeEntrySnapshot: only Text and the shared
                /// Nodes array are taken.
                /// </summary>
                public TreeNodeLeafSnapshot(TreeNodeLeafSnapshot args)
                {
                    if (args != null)
                    {
                        Text = args.Text;
                        Nodes = args.Nodes;
                    }
                }
            }
        }
    }
}
