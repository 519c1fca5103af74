using System;
using System.Windows.Forms;

public sealed partial class ItemBrowserForm : Form
{
	// Set items with legendary spells and ratings
	private int CountRatedSetItems()
	{
		this.CollectSelectedItems();
		return this.ratedSetEntries.Count;
	}

	private string BuildRatedSetText()
	{
		this.CollectSelectedItems();
		return this.FormatGroups(this.ratedSetEntries, StringLookup.cc(-1623457072));
	}

	// Set items with legendary spells and no ratings, reported by BuildUnratedSetText
	private int CountUnratedSetItems()
	{
		this.CollectSelectedItems();
		return this.unratedSetEntries.Count;
	}

	private int CountCantripItems()
	{
		this.CollectSelectedItems();
		return this.cantripEntries.Count;
	}

	private int CountOtherItems()
	{
		this.CollectSelectedItems();
		return this.otherEntries.Count;
	}

	private string BuildGroupedText()
	{
		this.CollectSelectedItems();
		return this.FormatGroups(this.cantripEntries, StringLookup.cc(-1623457743)) + this.FormatGroups(this.otherEntries, StringLookup.cc(-1623457772));
	}

	// Armor, jewelry and clothing, reported by BuildWearableReport
	private int CountWearableItems()
	{
		this.CollectSelectedItems();
		return this.wearableEntries.Count;
	}

	private int CountSelectedOfCategory(string word)
	{
		int count = 0;
		foreach (ListViewItem listViewItem in this.itemList.SelectedItems)
		{
			if (listViewItem.SubItems[5].Text.ToLower().Contains(word))
			{
				count++;
			}
		}
		return count;
	}
}
