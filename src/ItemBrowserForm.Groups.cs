using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

public sealed partial class ItemBrowserForm : Form
{
	// The Wearables section: selected armor, jewelry and clothing
	private string BuildWearableReport()
	{
		string text = StringLookup.cc(-1623457481) + Environment.NewLine;
		text += StringLookup.cc(-1623446028);
		foreach (ListViewItem listViewItem in this.itemList.SelectedItems)
		{
			ListViewItem.ListViewSubItemCollection subItems = listViewItem.SubItems;
			string text2 = string.Empty;
			string text3 = string.Empty;
			string text6 = string.Empty;
			string text7 = string.Empty;
			string text8 = string.Empty;
			string text9 = string.Empty;
			string text10 = string.Empty;
			string text11 = string.Empty;
			string text12 = string.Empty;
			string text13 = string.Empty;
			string text14 = string.Empty;
			if (subItems[0x0D].Text != StringLookup.cc(-1623442114))
			{
				if (subItems[0x0D].Text != string.Empty)
				{
					text12 = StringLookup.cc(-1623442122) + subItems[0x0D].Text + StringLookup.cc(-1623442131);
				}
			}
			if (subItems[0x0C].Text != StringLookup.cc(-1623442114) &
				subItems[0x0C].Text != string.Empty)
			{
				text13 = StringLookup.cc(-1623442122) + subItems[0x0C].Text + StringLookup.cc(-1623442215);
			}
			if (subItems[0x03].Text != StringLookup.cc(-1623442114) &
				subItems[0x03].Text != string.Empty)
			{
				text7 = StringLookup.cc(-1623442122) + subItems[0x03].Text + StringLookup.cc(-1623442219);
			}
			if (subItems[0x04].Text != StringLookup.cc(-1623442114) &
				subItems[0x04].Text != string.Empty)
			{
				text8 = StringLookup.cc(-1623442122) + subItems[0x04].Text + StringLookup.cc(-1623442227);
			}
			if (subItems[0x08].Text != StringLookup.cc(-1623442114))
			{
				text3 = StringLookup.cc(-1623442236) + subItems[0x08].Text;
			}
			if (subItems[0x06].Text != StringLookup.cc(-1623442187))
			{
				text6 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[0x06].Text, false).TrimEnd(new char[] { ',' });
			}
			if (subItems[0x02].Text != StringLookup.cc(-1623442187))
			{
				text11 = StringLookup.cc(-1623442122) + subItems[0x02].Text;
			}
			if (subItems[0x0B].Text != StringLookup.cc(-1623442114))
			{
				text10 = StringLookup.cc(-1623442206) + subItems[0x0B].Text;
			}
			if (subItems[0x05].Text != StringLookup.cc(-1623442274))
			{
				text2 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[0x05].Text, true);
			}
			if (subItems[0x01].Text != StringLookup.cc(-1623442187))
			{
				text14 = StringLookup.cc(-1623442295) + subItems[0x01].Text;
			}
			if (subItems[0x09].Text != StringLookup.cc(-1623442187))
			{
				text9 = StringLookup.cc(-1623442122) + subItems[0x09].Text;
			}
			string text16 = string.Empty;
			string text17 = string.Empty;
			if (subItems[0x0E].Text != string.Empty)
			{
				if (subItems[0x0E].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
				{
					text17 = StringLookup.cc(-1623442122) + subItems[0x0E].Text;
					text16 = string.Empty;
				}
				else if (subItems[0x0E].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
				{
					text17 = StringLookup.cc(-1623442122) + subItems[0x0E].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
					text7 = text7.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
					text16 = string.Empty;
				}
				else
				{
					text16 = string.Concat(new object[]
                    {
                        StringLookup.cc(-1623456900),
                        '"',
                        StringLookup.cc(-1623442170),
                        ColorToHex(this.ratingColorBox.BackColor),
                        '"',
                        StringLookup.cc(-1623456916),
                        subItems[0x0E].Text,
                        StringLookup.cc(-1623457000)
                    });
				}
			}
			string text18 = string.Empty;
			if (this.IncludeCheckBox.Checked)
			{
				text18 = StringLookup.cc(-1623442307) + subItems[0x0F].Text + StringLookup.cc(-1623442316);
			}
			string text20 = string.Empty;
			string text21 = string.Empty;
			string text22 = string.Empty;
			if (subItems[0x11].Text != string.Empty)
			{
				text22 = StringLookup.cc(-1623442122) + subItems[0x11].Text;
			}
			if (subItems[0x10].Text != string.Empty)
			{
				text21 = StringLookup.cc(-1623442324) + subItems[0x10].Text;
			}
			text20 = text22 + text21;
			if (this.itemClasses.ContainsKey(listViewItem))
			{
				string text23 = this.itemClasses[listViewItem];
				if ((text23 == ItemBrowserForm.ObjectClass.Armor.ToString() |
					text23 == ItemBrowserForm.ObjectClass.Jewelry.ToString() |
					text23 == ItemBrowserForm.ObjectClass.Clothing.ToString()) &
					(text2.ToLower().Contains(StringLookup.cc(-1623457012)) |
					(text2.ToLower() == string.Empty & text6.ToLower().Contains(StringLookup.cc(-1623456827)))))
				{
					text = string.Concat(new string[]
                    {
                        text,
                        subItems[0x00].Text,
                        text10,
                        text9,
                        text14,
                        text17,
                        text11,
                        text7,
                        text8,
                        text2,
                        text6,
                        text20,
                        text3,
                        StringLookup.cc(-1623442402),
                        subItems[0x0A].Text,
                        text13,
                        text12,
                        text16,
                        text18,
                        Environment.NewLine
                    });
				}
			}
		}
		text += StringLookup.cc(-1623446044);
		return text;
	}

	// Group the selected items by category
	public void CollectSelectedItems()
	{
		this.Groups.Clear();
		this.ratedSetEntries.Clear();
		this.unratedSetEntries.Clear();
		this.otherEntries.Clear();
		this.cantripEntries.Clear();
		this.wearableEntries.Clear();
		foreach (ListViewItem listViewItem in this.itemList.SelectedItems)
		{
			ListViewItem.ListViewSubItemCollection subItems = listViewItem.SubItems;
			string text = string.Empty;
			string text2 = string.Empty;
			string text3 = string.Empty;
			string text4 = string.Empty;
			if (subItems[0x0D].Text != StringLookup.cc(-1623442114))
			{
				if (subItems[0x0D].Text != string.Empty)
				{
					text4 = StringLookup.cc(-1623442122) + subItems[0x0D].Text + StringLookup.cc(-1623442131);
				}
			}
			if (subItems[0x0C].Text != StringLookup.cc(-1623442114) &
				subItems[0x0C].Text != string.Empty)
			{
				text3 = StringLookup.cc(-1623442122) + subItems[0x0C].Text + StringLookup.cc(-1623442215);
			}
			if (subItems[0x03].Text != StringLookup.cc(-1623442114) &
				subItems[0x03].Text != string.Empty)
			{
				text2 = StringLookup.cc(-1623442122) + subItems[0x03].Text + StringLookup.cc(-1623442219);
			}
			if (subItems[0x04].Text != StringLookup.cc(-1623442114) &
				subItems[0x04].Text != string.Empty)
			{
				text = StringLookup.cc(-1623442122) + subItems[0x04].Text + StringLookup.cc(-1623442227);
			}
			string text6 = string.Empty;
			string text8 = string.Empty;
			string text9 = string.Empty;
			string text10 = string.Empty;
			string text11 = string.Empty;
			string text14 = string.Empty;
			string text15 = string.Empty;
			if (subItems[0x08].Text != StringLookup.cc(-1623442114))
			{
				text8 = StringLookup.cc(-1623442236) + subItems[0x08].Text;
			}
			if (subItems[0x06].Text != StringLookup.cc(-1623442187))
			{
				text10 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[0x06].Text, false).TrimEnd(new char[] { ',' });
			}
			if (subItems[0x02].Text != StringLookup.cc(-1623442187))
			{
				text15 = StringLookup.cc(-1623442122) + subItems[0x02].Text;
			}
			if (subItems[0x0B].Text != StringLookup.cc(-1623442114))
			{
				text14 = StringLookup.cc(-1623442206) + subItems[0x0B].Text;
			}
			if (subItems[0x05].Text != StringLookup.cc(-1623442274))
			{
				text11 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[0x05].Text, true);
			}
			if (subItems[0x01].Text != StringLookup.cc(-1623442187))
			{
				text9 = StringLookup.cc(-1623442295) + subItems[0x01].Text;
			}
			if (subItems[0x09].Text != StringLookup.cc(-1623442187))
			{
				text6 = StringLookup.cc(-1623442122) + subItems[0x09].Text;
			}
			string text16 = string.Empty;
			string text17 = string.Empty;
			if (subItems[0x0E].Text != string.Empty)
			{
				if (subItems[0x0E].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
				{
					text17 = StringLookup.cc(-1623442122) + subItems[0x0E].Text;
					text16 = string.Empty;
				}
				else if (subItems[0x0E].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
				{
					text17 = StringLookup.cc(-1623442122) + subItems[0x0E].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
					text2 = text2.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
					text16 = string.Empty;
				}
				else
				{
					text16 = string.Concat(new object[]
                    {
                        StringLookup.cc(-1623456900),
                        '"',
                        StringLookup.cc(-1623442170),
                        ColorToHex(this.ratingColorBox.BackColor),
                        '"',
                        StringLookup.cc(-1623456916),
                        subItems[0x0E].Text,
                        StringLookup.cc(-1623457000)
                    });
				}
			}
			string text18 = string.Empty;
			if (this.IncludeCheckBox.Checked)
			{
				text18 = StringLookup.cc(-1623442307) + subItems[0x0F].Text + StringLookup.cc(-1623442316);
			}
			string text20 = string.Empty;
			string text21 = string.Empty;
			if (subItems[0x11].Text != string.Empty)
			{
				text21 = StringLookup.cc(-1623442122) + subItems[0x11].Text;
			}
			if (subItems[0x10].Text != string.Empty)
			{
				text20 = StringLookup.cc(-1623442324) + subItems[0x10].Text;
			}
			string text22 = text21 + text20;
			if (this.itemClasses.ContainsKey(listViewItem))
			{
				ItemBrowserForm.ObjectClass objectClass = (ItemBrowserForm.ObjectClass)Enum.Parse(typeof(ItemBrowserForm.ObjectClass), this.itemClasses[listViewItem]);
				string text23 = subItems[0x00].Text + text14 + text6 + text9 + text17 + text15 + text2 + text + text11 + text10 + text22 + text8 + StringLookup.cc(-1623442402) + subItems[0x0A].Text + text3 + text4 + text16 + text18;
				if (!text11.ToLower().Contains(StringLookup.cc(-1623457012)) & text11.ToLower() != string.Empty & text10.ToLower().Contains(StringLookup.cc(-1623456827)) & text16 != string.Empty)
				{
					if (text11.ToLower().Contains(StringLookup.cc(-1623457142)))
					{
						if (!this.ratedSetEntries.ContainsKey(text23))
						{
							this.ratedSetEntries.Add(text23, StringLookup.cc(-1623457502));
						}
					}
					else if (text11.ToLower().Contains(StringLookup.cc(-1623457040)))
					{
						if (!this.ratedSetEntries.ContainsKey(text23))
						{
							this.ratedSetEntries.Add(text23, StringLookup.cc(-1623447652));
						}
					}
					else if (text11.ToLower().Contains(StringLookup.cc(-1623457106)))
					{
						if (!this.ratedSetEntries.ContainsKey(text23))
						{
							this.ratedSetEntries.Add(text23, StringLookup.cc(-1623447625));
						}
					}
					else if (!this.ratedSetEntries.ContainsKey(text23))
					{
						this.ratedSetEntries.Add(text23, StringLookup.cc(-1623457577));
					}
				}
				else if (!text11.ToLower().Contains(StringLookup.cc(-1623457012)) & text11.ToLower() != string.Empty & text10.ToLower().Contains(StringLookup.cc(-1623456827)) & text16 == string.Empty)
				{
					if (text11.ToLower().Contains(StringLookup.cc(-1623457142)))
					{
						if (!this.unratedSetEntries.ContainsKey(text23))
						{
							this.unratedSetEntries.Add(text23, StringLookup.cc(-1623457502));
						}
					}
					else if (text11.ToLower().Contains(StringLookup.cc(-1623457040)))
					{
						if (!this.unratedSetEntries.ContainsKey(text23))
						{
							this.unratedSetEntries.Add(text23, StringLookup.cc(-1623447652));
						}
					}
					else if (text11.ToLower().Contains(StringLookup.cc(-1623457106)))
					{
						if (!this.unratedSetEntries.ContainsKey(text23))
						{
							this.unratedSetEntries.Add(text23, StringLookup.cc(-1623447625));
						}
					}
					else if (!this.unratedSetEntries.ContainsKey(text23))
					{
						this.unratedSetEntries.Add(text23, StringLookup.cc(-1623457577));
					}
				}
				else if (text11.ToLower().Contains(StringLookup.cc(-1623457012)) |
					(text11.ToLower() == string.Empty & text10.ToLower().Contains(StringLookup.cc(-1623457220))) |
					(text10.ToLower().Contains(StringLookup.cc(-1623457281)) |
					text10.ToLower().Contains(StringLookup.cc(-1623457440)) |
					text10.ToLower().Contains(StringLookup.cc(-1623457594)) |
					text10.ToLower().Contains(StringLookup.cc(-1623457404)) |
					(text10.ToLower().Contains(StringLookup.cc(-1623457463)) & text16 == string.Empty)))
				{
					if (text10.ToLower().Contains(StringLookup.cc(-1623457220)))
					{
						if (!this.cantripEntries.ContainsKey(text23))
						{
							this.cantripEntries.Add(text23, StringLookup.cc(-1623457555));
						}
					}
					else if (text10.ToLower().Contains(StringLookup.cc(-1623457281)))
					{
						if (!this.cantripEntries.ContainsKey(text23))
						{
							this.cantripEntries.Add(text23, StringLookup.cc(-1623457649));
						}
					}
					else if (text10.ToLower().Contains(StringLookup.cc(-1623457440)))
					{
						if (!this.cantripEntries.ContainsKey(text23))
						{
							this.cantripEntries.Add(text23, StringLookup.cc(-1623457622));
						}
					}
					else if (text10.ToLower().Contains(StringLookup.cc(-1623457594)))
					{
						if (!this.cantripEntries.ContainsKey(text23))
						{
							this.cantripEntries.Add(text23, StringLookup.cc(-1623457710));
						}
					}
					else if (text10.ToLower().Contains(StringLookup.cc(-1623457404)))
					{
						if (!this.cantripEntries.ContainsKey(text23))
						{
							this.cantripEntries.Add(text23, StringLookup.cc(-1623457671));
						}
					}
					else if (text10.ToLower().Contains(StringLookup.cc(-1623457463)))
					{
						if (!this.cantripEntries.ContainsKey(text23))
						{
							this.cantripEntries.Add(text23, StringLookup.cc(-1623457696));
						}
					}
				}
				else
				{
					bool wearable = objectClass == ItemBrowserForm.ObjectClass.Armor ||
						objectClass == ItemBrowserForm.ObjectClass.Jewelry ||
						(objectClass == ItemBrowserForm.ObjectClass.Clothing && text11.ToLower().Contains(StringLookup.cc(-1623457012))) ||
						(text11.ToLower() == string.Empty && text10.ToLower().Contains(StringLookup.cc(-1623456827)));
					if (wearable)
					{
						if (objectClass == ItemBrowserForm.ObjectClass.Armor)
						{
							if (!this.wearableEntries.ContainsKey(text23))
							{
								this.wearableEntries.Add(text23, StringLookup.cc(-1623444500));
							}
						}
						else if (objectClass == ItemBrowserForm.ObjectClass.Jewelry)
						{
							if (!this.wearableEntries.ContainsKey(text23))
							{
								this.wearableEntries.Add(text23, StringLookup.cc(-1623444676));
							}
						}
						else if (objectClass == ItemBrowserForm.ObjectClass.Clothing)
						{
							if (!this.wearableEntries.ContainsKey(text23))
							{
								this.wearableEntries.Add(text23, StringLookup.cc(-1623444786));
							}
						}
					}
				}
			}
		}
	}

	// Build grouped text output
	public string FormatGroups(Dictionary<string, string> entries, string title)
	{
		if (entries.Count < 1)
		{
			return string.Empty;
		}
		string text = title + Environment.NewLine;
		text += StringLookup.cc(-1623446028);
		using (IEnumerator<KeyValuePair<string, string>> enumerator = (from pair in entries
                                                                       orderby pair.Value
                                                                       select pair).GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<string, string> keyValuePair = enumerator.Current;
				bool flag = false;
				if (!this.Seen.Contains(keyValuePair.Value))
				{
					this.Seen.Add(keyValuePair.Value);
					text = text + keyValuePair.Value + StringLookup.cc(-1623456819);
					text += StringLookup.cc(-1623446028);
					foreach (KeyValuePair<string, string> keyValuePair2 in from pair in entries
                                                                           orderby pair.Key
                                                                           select pair)
					{
						if (keyValuePair.Value == keyValuePair2.Value)
						{
							text = text + keyValuePair2.Key + Environment.NewLine;
						}
					}
					flag = true;
				}
				if (!this.Emitted.Contains(keyValuePair.Value) && flag)
				{
					this.Emitted.Add(keyValuePair.Value);
					text += StringLookup.cc(-1623446044);
				}
			}
		}
		text += StringLookup.cc(-1623446044);
		this.Seen.Clear();
		this.Emitted.Clear();
		return text;
	}

	// Build the summary text for a single group
	public string FormatGroup(Dictionary<string, string> entries, string title)
	{
		if (entries.Count < 1)
		{
			return string.Empty;
		}
		string text = string.Empty;
		List<string> list = new List<string>();
		List<ItemBrowserForm.ItemSummary> list2 = new List<ItemBrowserForm.ItemSummary>();
		using (IEnumerator<KeyValuePair<string, string>> enumerator = (from pair in entries
                                                                       orderby pair.Key
                                                                       select pair).GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<string, string> keyValuePair = enumerator.Current;
				list.Add(keyValuePair.Key);
			}
		}
		list2.Add(new ItemBrowserForm.ItemSummary(title, list));
		text += list2.First<ItemBrowserForm.ItemSummary>().report;
		this.Seen.Clear();
		this.Emitted.Clear();
		return text;
	}

	// Copy the selected items grouped by set and cantrip
	private void CopyGroupedToClipboard()
	{
		this.CollectSelectedItems();
		this.Seen.Clear();
		this.Emitted.Clear();
		string text = string.Empty;
		text += this.FormatGroups(this.ratedSetEntries, StringLookup.cc(-1623457072));
		text += this.FormatGroups(this.unratedSetEntries, StringLookup.cc(-1623457176));
		text += this.FormatGroups(this.otherEntries, StringLookup.cc(-1623457772));
		text += this.FormatGroups(this.cantripEntries, StringLookup.cc(-1623457743));
		text += this.FormatGroups(this.wearableEntries, StringLookup.cc(-1623457481));
		if (text != string.Empty)
		{
			Clipboard.SetText(text);
		}
	}

	// Copy the report for the selected items
	private void CopyReport()
	{
		string text = string.Empty;
		if (this.itemList.SelectedItems.Count > 0)
		{
			if (this.CountRatedSetItems() >= 1)
			{
				text += this.BuildRatedSetText();
				text += Environment.NewLine;
			}
			if (this.CountUnratedSetItems() >= 1)
			{
				text += this.BuildUnratedSetText();
				text += Environment.NewLine;
			}
			if (this.CountCantripItems() >= 1 || this.CountOtherItems() >= 1)
			{
				text += this.BuildGroupedText();
				text += Environment.NewLine;
			}
			if (this.CountWearableItems() >= 1)
			{
				text += this.BuildWearableReport();
			}
			if (text != string.Empty)
			{
				Clipboard.SetText(text);
			}
		}
	}

	// Copy the selected items with colours, then deselect them
	private void OnCopyWithColorsClick(object sender, EventArgs e)
	{
		this.CopySelectedWithColors();
		foreach (ListViewItem listViewItem in this.itemList.Items)
		{
			listViewItem.Selected = false;
		}
		this.contextMenu.Close();
	}

	// Build a text line for each selected item
	private void BuildSelectedLines(object sender, EventArgs e)
	{
		List<string> list = new List<string>();
		if (this.itemList.SelectedItems.Count > 0)
		{
			foreach (ListViewItem listViewItem2 in this.itemList.SelectedItems)
			{
				ListViewItem.ListViewSubItemCollection subItems2 = listViewItem2.SubItems;
				string text9 = string.Empty;
				string text10 = string.Empty;
				string text3 = string.Empty;
				string text = string.Empty;
				string text2 = string.Empty;
				string text13 = string.Empty;
				string text14 = string.Empty;
				string text11 = string.Empty;
				string text12 = string.Empty;
				string text4 = string.Empty;
				string text5 = string.Empty;
				if (subItems2[0x0D].Text != StringLookup.cc(-1623442114))
				{
					if (subItems2[0x0D].Text != string.Empty)
					{
						text4 = StringLookup.cc(-1623442122) + subItems2[0x0D].Text + StringLookup.cc(-1623442131);
					}
				}
				if (subItems2[0x0C].Text != StringLookup.cc(-1623442114) &
					subItems2[0x0C].Text != string.Empty)
				{
					text5 = StringLookup.cc(-1623442122) + subItems2[0x0C].Text + StringLookup.cc(-1623442215);
				}
				if (subItems2[0x03].Text != StringLookup.cc(-1623442114) &
					subItems2[0x03].Text != string.Empty)
				{
					text11 = StringLookup.cc(-1623442122) + subItems2[0x03].Text + StringLookup.cc(-1623442219);
				}
				if (subItems2[0x04].Text != StringLookup.cc(-1623442114) &
					subItems2[0x04].Text != string.Empty)
				{
					text12 = StringLookup.cc(-1623442122) + subItems2[0x04].Text + StringLookup.cc(-1623442227);
				}
				if (subItems2[0x08].Text != StringLookup.cc(-1623442114))
				{
					text9 = StringLookup.cc(-1623442236) + subItems2[0x08].Text;
				}
				if (subItems2[0x06].Text != StringLookup.cc(-1623442187))
				{
					text10 = StringLookup.cc(-1623442122) + subItems2[0x06].Text;
				}
				if (subItems2[0x02].Text != StringLookup.cc(-1623442187))
				{
					text14 = StringLookup.cc(-1623442122) + subItems2[0x02].Text;
				}
				if (subItems2[0x0B].Text != StringLookup.cc(-1623442114))
				{
					text13 = StringLookup.cc(-1623442206) + subItems2[0x0B].Text;
				}
				if (subItems2[0x05].Text != StringLookup.cc(-1623442274))
				{
					text = StringLookup.cc(-1623442122) + subItems2[0x05].Text;
				}
				if (subItems2[0x01].Text != StringLookup.cc(-1623442187))
				{
					text2 = StringLookup.cc(-1623442295) + subItems2[0x01].Text;
				}
				if (subItems2[0x09].Text != StringLookup.cc(-1623442187))
				{
					text3 = StringLookup.cc(-1623442122) + subItems2[0x09].Text;
				}
				string text7 = string.Empty;
				string text8 = string.Empty;
				if (subItems2[0x0E].Text != string.Empty)
				{
					if (subItems2[0x0E].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
					{
						text8 = StringLookup.cc(-1623442122) + subItems2[0x0E].Text;
						text7 = string.Empty;
					}
					else if (subItems2[0x0E].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
					{
						text8 = StringLookup.cc(-1623455788) + subItems2[0x0E].Text.Replace(StringLookup.cc(-1623442341), string.Empty);
						text11 = text11.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
						text7 = string.Empty;
					}
					else
					{
						text7 = StringLookup.cc(-1623442353) + subItems2[0x0E].Text + StringLookup.cc(-1623442363);
					}
				}
				list.Add(subItems2[0x00].Text + text13 + text3 + text2 + text8 + text14 + text11 + text12 + text + text10 + text9 + StringLookup.cc(-1623442402) + subItems2[0x0A].Text + text5 + text4 + text7);
			}
		}
	}

	// Map item type codes to their names
	public static Dictionary<int, string> CreateCodeNames()
	{
		Dictionary<int, string> dictionary = new Dictionary<int, string>();
		dictionary.Add(0, StringLookup.cc(-1623455796));
		dictionary.Add(1, StringLookup.cc(-1623455746));
		dictionary.Add(2, StringLookup.cc(-1623444500));
		dictionary.Add(3, StringLookup.cc(-1623444786));
		dictionary.Add(4, StringLookup.cc(-1623444676));
		dictionary.Add(9, StringLookup.cc(-1623455764));
		dictionary.Add(31, StringLookup.cc(-1623455856));
		return dictionary;
	}
}
