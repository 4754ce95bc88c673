/*
 * Builds the progress form: the constructor subscribes the load, shown, closing, closed and
 * key-down handlers, zeroes both counters and the closing flag, then calls InitializeComponent.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace AppCore;

internal partial class CopyProgressForm
{
    private long _soFar;
    private long _total;
    private bool _closing;

    public CopyProgressForm()
    {
        Load += new EventHandler(CopyProgressForm_Load);
        Shown += new EventHandler(CopyProgressForm_Shown);
        FormClosing += new FormClosingEventHandler(CopyProgressForm_FormClosing);
        FormClosed += new FormClosedEventHandler(CopyProgressForm_FormClosed);
        this.KeyDown += new KeyEventHandler(CopyProgressForm_KeyDown);
        // These assignments match the field defaults, so the counters start at 0 and the form is
        // not marked as closing.
        _soFar = 0L;
        _total = 0L;
        _closing = false;
        InitializeComponent();
    }
}
