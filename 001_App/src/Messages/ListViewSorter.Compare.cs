using System.Windows.Forms;

namespace Messages;

internal partial class ListViewSorter
{
    public int Compare(object x, object y)
    {
        return Compare((ListViewItem)x, (ListViewItem)y, _sortColumn, _sortOrder);
    }

    /// <summary>
    /// Compares two list rows by one column: as numbers when both texts start with one (a size or
    /// a ratio), else as dates when both are dates, else as text. Descending order reverses it.
    /// </summary>
    internal static int Compare(ListViewItem x, ListViewItem y, int column, SortOrder order)
    {
        string a = column < x.SubItems.Count ? x.SubItems[column].Text : "";
        string b = column < y.SubItems.Count ? y.SubItems[column].Text : "";
        int result;
        double numberA, numberB;
        System.DateTime dateA, dateB;
        if (double.TryParse(a.Split(' ')[0].TrimEnd('%'), out numberA) && double.TryParse(b.Split(' ')[0].TrimEnd('%'), out numberB))
            result = Scaled(numberA, a).CompareTo(Scaled(numberB, b));
        else if (System.DateTime.TryParse(a, out dateA) && System.DateTime.TryParse(b, out dateB))
            result = dateA.CompareTo(dateB);
        else
            result = string.Compare(a, b, System.StringComparison.CurrentCultureIgnoreCase);
        return order == SortOrder.Descending ? -result : (order == SortOrder.None ? 0 : result);
    }

    private static double Scaled(double number, string text)
    {
        string unit = text.Contains(" ") ? text.Substring(text.IndexOf(' ') + 1) : "";
        int power = System.Array.IndexOf(new[] { "B", "KB", "MB", "GB", "TB", "PB" }, unit);
        return number * System.Math.Pow(1024, power < 0 ? 0 : power);
    }
}
