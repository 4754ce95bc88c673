/*
 * Keeps the column index and direction used to compare list view rows. The parameterless
 * constructor starts at column 0 ascending.
 */
using Microsoft.VisualBasic;
using System.Collections;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Retention;

internal partial class ColumnSortSettings : IComparer
{
    private int _sortColumn;
    private SortOrder _sortOrder;

    public ColumnSortSettings()
    {
        _sortColumn = 0;
        _sortOrder = SortOrder.Ascending;
    }

    /// <summary>
    /// Both values are kept unchecked, so a negative column or SortOrder.None is stored as given.
    /// </summary>
    public ColumnSortSettings(int SortColumn, SortOrder SortOrder)
    {
        _sortColumn = SortColumn;
        _sortOrder = SortOrder;
    }
}
