/*
 * Builds a fixed-size dialog, centred on screen, that collects a username and password, with OK,
 * Cancel and Test buttons stacked in a group at the right. The constructor attaches the load, key
 * and close handlers, then InitializeComponent creates and places every control. KeyPreview lets
 * the form's KeyDown handler catch Escape and close the window whichever control has focus. OK
 * starts disabled.
 */
using System;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace Accounts;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
internal partial class SettingsForm : Form
{
    /// <summary>
    /// Holds the ToolTip, which is created with this container as its owner.
    /// </summary>
    private global::System.ComponentModel.IContainer components = null;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
    private Button _Button2;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonCancel")]
    private Button _ButtonCancel;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ButtonOk")]
    private Button _ButtonOk;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox2")]
    private CheckBox _CheckBox2;
    /// <summary>
    /// Checked, disabled and with AutoCheck off, so clicking never changes its state.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox1")]
    private CheckBox _CheckBox1;
    /// <summary>
    /// Password box; UseSystemPasswordChar masks the typed text.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox3")]
    private TextBox _TextBox3;
    /// <summary>
    /// Username box, beside Label6.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox2")]
    private TextBox _TextBox2;
    /// <summary>
    /// Starts hidden and disabled, at the same point as TextBox1, which is also hidden.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
    private Button _Button1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
    private TextBox _TextBox1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("OpenFileDialog1")]
    private OpenFileDialog _OpenFileDialog1;
    /// <summary>
    /// Supplies hover text for Button2, ButtonCancel and Button3.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolTip1")]
    private ToolTip _ToolTip1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
    private Label _Label1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
    private Label _Label6;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox1")]
    private GroupBox _GroupBox1;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox2")]
    private GroupBox _GroupBox2;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox3")]
    private GroupBox _GroupBox3;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
    private Button _Button3;
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("ContextMenuStrip1")]
    private ContextMenuStrip _ContextMenuStrip1;

    internal h.HostSettings Configuration;

    public SettingsForm()
    {
        // The handlers are defined in the other part of this partial class; Escape closes the form
        // through KeyDown.
        FormClosed += new FormClosedEventHandler(SettingsForm_FormClosed);
        this.KeyDown += new KeyEventHandler(SettingsForm_KeyDown);
        Load += new EventHandler(SettingsForm_Load);
        InitializeComponent();
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new global::System.ComponentModel.Container();
        var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        _Button2 = new global::System.Windows.Forms.Button();
        _ButtonCancel = new global::System.Windows.Forms.Button();
        _ButtonOk = new global::System.Windows.Forms.Button();
        _CheckBox2 = new global::System.Windows.Forms.CheckBox();
        _CheckBox1 = new global::System.Windows.Forms.CheckBox();
        _TextBox3 = new global::System.Windows.Forms.TextBox();
        _TextBox2 = new global::System.Windows.Forms.TextBox();
        _Button1 = new global::System.Windows.Forms.Button();
        _TextBox1 = new global::System.Windows.Forms.TextBox();
        _OpenFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
        _ToolTip1 = new global::System.Windows.Forms.ToolTip(components);
        _Label1 = new global::System.Windows.Forms.Label();
        _Label6 = new global::System.Windows.Forms.Label();
        _GroupBox1 = new global::System.Windows.Forms.GroupBox();
        _GroupBox2 = new global::System.Windows.Forms.GroupBox();
        _GroupBox3 = new global::System.Windows.Forms.GroupBox();
        _Button3 = new global::System.Windows.Forms.Button();
        _GroupBox2.SuspendLayout();
        _GroupBox3.SuspendLayout();
        SuspendLayout();
        // 
        // Button2
        // 
        _Button2.Location = new global::System.Drawing.Point(337, 135);
        _Button2.Name = "Button2";
        _Button2.Size = new global::System.Drawing.Size(100, 35);
        _Button2.TabIndex = 6;
        _Button2.Text = "Cancel";
        _ToolTip1.SetToolTip(_Button2, "Cancel without making any changes");
        _Button2.UseVisualStyleBackColor = true;
        // 
        // ButtonCancel
        // 
        _ButtonCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
        _ButtonCancel.ContextMenuStrip = _ContextMenuStrip1;
        _ButtonCancel.Image = (resources.GetObject("ButtonCancel.Image") as global::System.Drawing.Image);
        _ButtonCancel.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        _ButtonCancel.Location = new global::System.Drawing.Point(4, 40);
        _ButtonCancel.Name = "ButtonCancel";
        _ButtonCancel.Size = new global::System.Drawing.Size(100, 35);
        _ButtonCancel.TabIndex = 7;
        _ButtonCancel.Text = "Cancel";
        _ButtonCancel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        _ToolTip1.SetToolTip(_ButtonCancel, "Cancel without making any changes");
        _ButtonCancel.UseVisualStyleBackColor = true;
        // 
        // ButtonOk
        // 
        _ButtonOk.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
        _ButtonOk.Enabled = false;
        _ButtonOk.Image = (resources.GetObject("ButtonOk.Image") as global::System.Drawing.Image);
        _ButtonOk.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        _ButtonOk.Location = new global::System.Drawing.Point(4, 220);
        _ButtonOk.Name = "ButtonOk";
        _ButtonOk.Size = new global::System.Drawing.Size(100, 35);
        _ButtonOk.TabIndex = 8;
        _ButtonOk.Text = "Ok";
        _ButtonOk.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        _ButtonOk.UseVisualStyleBackColor = true;
        // 
        // CheckBox2
        // 
        _CheckBox2.Checked = true;
        _CheckBox2.CheckState = global::System.Windows.Forms.CheckState.Checked;
        _CheckBox2.Location = new global::System.Drawing.Point(22, 58);
        _CheckBox2.Name = "CheckBox2";
        _CheckBox2.Size = new global::System.Drawing.Size(287, 36);
        _CheckBox2.TabIndex = 1;
        _CheckBox2.Text = "Prompt for Username and Password";
        _CheckBox2.UseVisualStyleBackColor = true;
        // 
        // CheckBox1
        // 
        _CheckBox1.AutoCheck = false;
        _CheckBox1.Checked = true;
        _CheckBox1.CheckState = global::System.Windows.Forms.CheckState.Checked;
        _CheckBox1.Enabled = false;
        _CheckBox1.Location = new global::System.Drawing.Point(22, 85);
        _CheckBox1.Name = "CheckBox1";
        _CheckBox1.Size = new global::System.Drawing.Size(148, 33);
        _CheckBox1.TabIndex = 2;
        _CheckBox1.Text = "Login Required";
        _CheckBox1.UseVisualStyleBackColor = true;
        // 
        // TextBox3
        // 
        _TextBox3.Location = new global::System.Drawing.Point(137, 123);
        _TextBox3.Name = "TextBox3";
        _TextBox3.PasswordChar = '*';
        _TextBox3.Size = new global::System.Drawing.Size(192, 26);
        _TextBox3.TabIndex = 4;
        _TextBox3.UseSystemPasswordChar = true;
        // 
        // TextBox2
        // 
        _TextBox2.Location = new global::System.Drawing.Point(137, 72);
        _TextBox2.Name = "TextBox2";
        _TextBox2.Size = new global::System.Drawing.Size(192, 26);
        _TextBox2.TabIndex = 6;
        // 
        // Button1
        // 
        _Button1.Enabled = false;
        _Button1.Location = new global::System.Drawing.Point(184, 277);
        _Button1.Name = "Button1";
        _Button1.Size = new global::System.Drawing.Size(25, 25);
        _Button1.TabIndex = 22;
        _Button1.Text = "...";
        _Button1.UseVisualStyleBackColor = true;
        _Button1.Visible = false;
        // 
        // TextBox1
        // 
        _TextBox1.Location = new global::System.Drawing.Point(184, 277);
        _TextBox1.Multiline = true;
        _TextBox1.Name = "TextBox1";
        _TextBox1.ReadOnly = true;
        _TextBox1.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
        _TextBox1.Size = new global::System.Drawing.Size(310, 111);
        _TextBox1.TabIndex = 24;
        _TextBox1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
        _TextBox1.Visible = false;
        // 
        // OpenFileDialog1
        // 
        _OpenFileDialog1.FileName = "OpenFileDialog1";
        // 
        // Label1
        // 
        _Label1.Location = new global::System.Drawing.Point(20, 131);
        _Label1.Name = "Label1";
        _Label1.Padding = new global::System.Windows.Forms.Padding(5);
        _Label1.Size = new global::System.Drawing.Size(100, 22);
        _Label1.TabIndex = 3;
        _Label1.Text = "Password : ";
        _Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Label6
        // 
        _Label6.Location = new global::System.Drawing.Point(20, 81);
        _Label6.Name = "Label6";
        _Label6.Padding = new global::System.Windows.Forms.Padding(5);
        _Label6.Size = new global::System.Drawing.Size(100, 22);
        _Label6.TabIndex = 5;
        _Label6.Text = "Username : ";
        _Label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        // 
        // GroupBox1
        // 
        _GroupBox1.Controls.Add(_Button2);
        _GroupBox1.Location = new global::System.Drawing.Point(12, 164);
        _GroupBox1.Name = "GroupBox1";
        _GroupBox1.Size = new global::System.Drawing.Size(448, 172);
        _GroupBox1.TabIndex = 26;
        _GroupBox1.TabStop = false;
        // 
        // GroupBox2
        // 
        _GroupBox2.Controls.Add(_CheckBox2);
        _GroupBox2.Controls.Add(_Label1);
        _GroupBox2.Controls.Add(_TextBox3);
        _GroupBox2.Controls.Add(_TextBox2);
        _GroupBox2.Controls.Add(_Label6);
        _GroupBox2.Controls.Add(_CheckBox1);
        _GroupBox2.Location = new global::System.Drawing.Point(12, 14);
        _GroupBox2.Name = "GroupBox2";
        _GroupBox2.Size = new global::System.Drawing.Size(334, 160);
        _GroupBox2.TabIndex = 27;
        _GroupBox2.TabStop = false;
        // 
        // GroupBox3
        // 
        _GroupBox3.Controls.Add(_Button3);
        _GroupBox3.Controls.Add(_ButtonOk);
        _GroupBox3.Controls.Add(_ButtonCancel);
        _GroupBox3.Location = new global::System.Drawing.Point(352, 16);
        _GroupBox3.Name = "GroupBox3";
        _GroupBox3.Size = new global::System.Drawing.Size(109, 303);
        _GroupBox3.TabIndex = 28;
        _GroupBox3.TabStop = false;
        // 
        // Button3
        // 
        _Button3.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
        _Button3.Image = (resources.GetObject("Button3.Image") as global::System.Drawing.Image);
        _Button3.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        _Button3.Location = new global::System.Drawing.Point(4, 265);
        _Button3.Name = "Button3";
        _Button3.Size = new global::System.Drawing.Size(100, 35);
        _Button3.TabIndex = 31;
        _Button3.Text = "Test";
        _Button3.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        _ToolTip1.SetToolTip(_Button3, "Test the current username/password credentials");
        _Button3.UseVisualStyleBackColor = true;
        // 
        // AuthenticationInfo
        // 
        AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 18f);
        AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new global::System.Drawing.Size(473, 326);
        Controls.Add(_TextBox1);
        Controls.Add(_Button1);
        Controls.Add(_GroupBox2);
        Controls.Add(_GroupBox3);
        Controls.Add(_GroupBox1);
        FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AuthenticationInfo";
        StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Authenticating to NAS";
        _GroupBox2.ResumeLayout(false);
        _GroupBox2.PerformLayout();
        _GroupBox3.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
