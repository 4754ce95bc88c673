/*
 * Keeps the column index and sort direction for a list view comparer, either defaulting to column
 * 0 ascending or taking both from the caller.
 */
using System.Collections;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace Messages;

internal partial class ListViewSorter : IComparer
{
    private int _sortColumn;
    private SortOrder _sortOrder;

    public ListViewSorter()
    {
        _sortColumn = 0;
        _sortOrder = SortOrder.Ascending;
    }

    /// <summary>
    /// Both values are stored as given, without any check.
    /// </summary>
    public ListViewSorter(int SortColumn, SortOrder SortOrder)
    {
        _sortColumn = SortColumn;
        _sortOrder = SortOrder;
    }
}
