/*
 * Keeps the column index and direction used to compare list view rows, defaulting to column 0
 * ascending.
 */
using System.Collections;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace Retention;

internal partial class ColumnSorter : IComparer
{
    private int _sortColumn;
    private SortOrder _sortOrder;

    public ColumnSorter()
    {
        _sortColumn = 0;
        _sortOrder = SortOrder.Ascending;
    }

    /// <summary>
    /// SortListBoxOrder becomes the stored direction, and neither argument is checked.
    /// </summary>
    public ColumnSorter(int SortColumn, SortOrder SortListBoxOrder)
    {
        _sortColumn = SortColumn;
        _sortOrder = SortListBoxOrder;
    }
}
