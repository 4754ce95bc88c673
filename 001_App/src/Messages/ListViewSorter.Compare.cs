using System.Windows.Forms;

namespace Messages;

internal partial class ListViewSorter
{
    public int Compare(object x, object y)
    {
        return Compare((ListViewItem)x, (ListViewItem)y, _sortColumn, _sortOrder);
    }

    /// <summary>Compares two list rows by the text of one column; descending order reverses it.</summary>
    internal static int Compare(ListViewItem x, ListViewItem y, int column, SortOrder order)
    {
        int result = string.Compare(x.SubItems[column].Text, y.SubItems[column].Text);
        return order == SortOrder.Descending ? -result : result;
    }
}
