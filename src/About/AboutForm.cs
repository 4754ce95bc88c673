/*
 * Builds a fixed tool window with no control box that asks for a masked key, with an encryption
 * checkbox that starts checked. OK and Cancel close the window through their DialogResult values,
 * and Enter acts as OK through AcceptButton. KeyPreview sends key presses to the form before they
 * reach the focused control.
 */
using System;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace About;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
internal partial class AboutForm : Form
{
    private global::System.ComponentModel.IContainer components = null;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
    private Button _Button2;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
    private Button _Button1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
    private Label _Label2;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
    private TextBox _TextBox1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
    private Label _Label1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
    private PictureBox _PictureBox1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooterLine")]
    private Label _LabelFooterLine;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelFooter")]
    private Label _LabelFooter;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox1")]
    private CheckBox _CheckBox1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolTip1")]
    private ToolTip _ToolTip1;

    /// <summary>
    /// Title, IsAccepted and Message get empty or false starting values in the constructor.
    /// </summary>
    internal string Title;
    internal bool IsAccepted;
    internal string Message;

    public AboutForm()
    {
        // These handlers can be attached before the controls exist, because Load, FormClosed and
        // KeyDown fire only once the form is shown and used.
        Load += new EventHandler(AboutForm_Load);
        FormClosed += new FormClosedEventHandler(AboutForm_FormClosed);
        this.KeyDown += new KeyEventHandler(AboutForm_KeyDown);
        Title = "";
        IsAccepted = false;
        Message = "";
        InitializeComponent();
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new global::System.ComponentModel.Container();
        _Button2 = new global::System.Windows.Forms.Button();
        _Button1 = new global::System.Windows.Forms.Button();
        _Label2 = new global::System.Windows.Forms.Label();
        _TextBox1 = new global::System.Windows.Forms.TextBox();
        _Label1 = new global::System.Windows.Forms.Label();
        _PictureBox1 = new global::System.Windows.Forms.PictureBox();
        _LabelFooterLine = new global::System.Windows.Forms.Label();
        _LabelFooter = new global::System.Windows.Forms.Label();
        _CheckBox1 = new global::System.Windows.Forms.CheckBox();
        _ToolTip1 = new global::System.Windows.Forms.ToolTip(components);
        ((global::System.ComponentModel.ISupportInitialize)_PictureBox1).BeginInit();
        SuspendLayout();
        // 
        // Button2
        // 
        _Button2.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
        _Button2.Location = new global::System.Drawing.Point(366, 169);
        _Button2.Name = "Button2";
        _Button2.Size = new global::System.Drawing.Size(50, 25);
        _Button2.TabIndex = 4;
        _Button2.Text = "Cancel";
        _Button2.UseVisualStyleBackColor = true;
        // 
        // Button1
        // 
        _Button1.DialogResult = global::System.Windows.Forms.DialogResult.OK;
        _Button1.Location = new global::System.Drawing.Point(297, 169);
        _Button1.Name = "Button1";
        _Button1.Size = new global::System.Drawing.Size(50, 25);
        _Button1.TabIndex = 3;
        _Button1.Text = "OK";
        _Button1.UseVisualStyleBackColor = true;
        // 
        // Label2
        // 
        _Label2.BackColor = global::System.Drawing.Color.Transparent;
        _Label2.Font = new global::System.Drawing.Font("Segoe UI Semibold", 13f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, (byte)0);
        _Label2.ForeColor = global::System.Drawing.Color.FromArgb(38, 96, 105);
        _Label2.Location = new global::System.Drawing.Point(137, 37);
        _Label2.Name = "Label2";
        _Label2.Size = new global::System.Drawing.Size(279, 30);
        _Label2.TabIndex = 19;
        _Label2.Text = "Backup Key";
        // 
        // TextBox1
        // 
        _TextBox1.Location = new global::System.Drawing.Point(55, 122);
        _TextBox1.Name = "TextBox1";
        _TextBox1.Size = new global::System.Drawing.Size(361, 26);
        _TextBox1.TabIndex = 21;
        _TextBox1.UseSystemPasswordChar = true;
        // 
        // Label1
        // 
        _Label1.AutoSize = true;
        _Label1.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, (byte)0);
        _Label1.ForeColor = global::System.Drawing.Color.FromArgb(38, 96, 105);
        _Label1.Location = new global::System.Drawing.Point(50, 96);
        _Label1.Name = "Label1";
        _Label1.Size = new global::System.Drawing.Size(137, 23);
        _Label1.TabIndex = 20;
        _Label1.Text = "Backup Key";
        // 
        // PictureBox1
        // 
        _PictureBox1.Image = global::Accounts.a.apb;
        _PictureBox1.Location = new global::System.Drawing.Point(30, 30);
        _PictureBox1.Name = "PictureBox1";
        _PictureBox1.Size = new global::System.Drawing.Size(100, 40);
        _PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        _PictureBox1.TabIndex = 18;
        _PictureBox1.TabStop = false;
        // 
        // LabelFooterLine
        // 
        _LabelFooterLine.BackColor = global::System.Drawing.Color.FromArgb(231, 147, 34);
        _LabelFooterLine.Location = new global::System.Drawing.Point(2, 393);
        _LabelFooterLine.Name = "LabelFooterLine";
        _LabelFooterLine.Size = new global::System.Drawing.Size(582, 8);
        _LabelFooterLine.TabIndex = 23;
        // 
        // LabelFooter
        // 
        _LabelFooter.BackColor = global::System.Drawing.Color.FromArgb(38, 96, 105);
        _LabelFooter.Location = new global::System.Drawing.Point(2, 401);
        _LabelFooter.Name = "LabelFooter";
        _LabelFooter.Size = new global::System.Drawing.Size(582, 16);
        _LabelFooter.TabIndex = 22;
        // 
        // CheckBox1
        // 
        _CheckBox1.AutoSize = true;
        _CheckBox1.Checked = true;
        _CheckBox1.CheckState = global::System.Windows.Forms.CheckState.Checked;
        _CheckBox1.Location = new global::System.Drawing.Point(55, 154);
        _CheckBox1.Name = "CheckBox1";
        _CheckBox1.Size = new global::System.Drawing.Size(122, 24);
        _CheckBox1.TabIndex = 2;
        _CheckBox1.Text = "Encrypt Files";
        _ToolTip1.SetToolTip(_CheckBox1, "Encrypt the data/files sent to the NAS");
        _CheckBox1.UseVisualStyleBackColor = true;
        // 
        // Form1
        // 
        AcceptButton = _Button1;
        AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 18f);
        AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        BackColor = global::System.Drawing.Color.White;
        ClientSize = new global::System.Drawing.Size(580, 210);
        ControlBox = false;
        Controls.Add(_CheckBox1);
        Controls.Add(_TextBox1);
        Controls.Add(_Button2);
        Controls.Add(_Button1);
        Controls.Add(_Label1);
        Controls.Add(_Label2);
        Controls.Add(_LabelFooter);
        Controls.Add(_LabelFooterLine);
        Controls.Add(_PictureBox1);
        Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
        FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        KeyPreview = true;
        Margin = new global::System.Windows.Forms.Padding(4);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "BackupKey";
        StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Backup Key";
        ((global::System.ComponentModel.ISupportInitialize)_PictureBox1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
