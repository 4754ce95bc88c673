using System.Windows.Forms;

namespace Messages;

internal partial class ListViewSorter
{
    public int Compare(object x, object y)
    {
        return Compare((ListViewItem)x, (ListViewItem)y, _sortColumn, _sortOrder);
    }

    /// <summary>
    /// Compares two list rows by one column: by the cells' values where the list keeps them in the
    /// cells' tags (sizes, dates, ratios), else by their text; descending order reverses it.
    /// </summary>
    internal static int Compare(ListViewItem x, ListViewItem y, int column, SortOrder order)
    {
        object a = x.SubItems[column].Tag, b = y.SubItems[column].Tag;
        int result = a is System.IComparable && b != null ? ((System.IComparable)a).CompareTo(b) : string.Compare(x.SubItems[column].Text, y.SubItems[column].Text);
        return order == SortOrder.Descending ? -result : result;
    }
}
