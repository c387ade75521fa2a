using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Sorts the rows of a ListView by one column. The column types list one entry per column:
/// 0 compares the texts as numbers, 1 as plain text, 2 as dates/times; a text that does not parse is
/// compared as plain text.
/// </summary>
public class ListViewItemComparer : IComparer
{
    private readonly int column;
    private readonly SortOrder order;
    private readonly ArrayList columnTypes;

    public ListViewItemComparer(int column, SortOrder order, ArrayList columnTypes)
    {
        this.column = column;
        this.order = order;
        this.columnTypes = columnTypes;
    }

    public int Compare(object x, object y)
    {
        string a = Text((ListViewItem)x);
        string b = Text((ListViewItem)y);
        int type = column < columnTypes.Count ? Convert.ToInt32(columnTypes[column]) : 1;
        int result;
        decimal numberA, numberB;
        DateTime dateA, dateB;
        if (type == 0 && decimal.TryParse(a, out numberA) && decimal.TryParse(b, out numberB))
        {
            result = numberA.CompareTo(numberB);
        }
        else if (type == 2 && DateTime.TryParse(a, out dateA) && DateTime.TryParse(b, out dateB))
        {
            result = dateA.CompareTo(dateB);
        }
        else
        {
            result = string.Compare(a, b, StringComparison.CurrentCulture);
        }
        return order == SortOrder.Descending ? -result : result;
    }

    private string Text(ListViewItem item)
    {
        return column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;
    }
}
