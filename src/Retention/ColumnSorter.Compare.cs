using System.Windows.Forms;

namespace Retention;

internal partial class ColumnSorter
{
    public int Compare(object x, object y)
    {
        return Messages.ListViewSorter.Compare((ListViewItem)x, (ListViewItem)y, _sortColumn, _sortOrder);
    }
}

internal partial class ColumnSortSettings
{
    public int Compare(object x, object y)
    {
        return Messages.ListViewSorter.Compare((ListViewItem)x, (ListViewItem)y, _sortColumn, _sortOrder);
    }
}
