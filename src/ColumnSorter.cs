using System.Collections;
using System.Windows.Forms;

// Sorts the item list by the text of one column; Descending reverses the order.
public sealed class ColumnSorter : IComparer
{
	public int SortColumn { get; set; }

	public SortOrder Order { get; set; } = SortOrder.Ascending;

	public int Compare(object x, object y)
	{
		int result = string.Compare(((ListViewItem)x).SubItems[this.SortColumn].Text, ((ListViewItem)y).SubItems[this.SortColumn].Text);
		return this.Order == SortOrder.Descending ? -result : result;
	}
}
