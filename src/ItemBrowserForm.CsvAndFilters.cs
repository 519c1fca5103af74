/*
 * Exports the selected inventory rows to a CSV file, filters the list by item category, picks
 * highlight colours, and loads items from XML files into the list view. Two loaders, for rated and
 * unrated items, read XML files under folderPath and turn each accepted element into an 18-column
 * row. They also record the item's class in itemClasses. Export and the category filters both read
 * that itemClasses mapping, and export reads cells by fixed column position, so the loaders'
 * column order has to match the indices used in ExportSelected. Colour choices and the header
 * checkbox state are saved to application settings when the form closes.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Globalization;

public sealed partial class ItemBrowserForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Builds one text line per selected row and sorts the lines into six category lists, dropping
	/// exact duplicates. Then it asks for a file and writes them out; when nothing is selected, no
	/// dialog appears.
	/// </summary>
	private void ExportSelected(object @object, EventArgs eventArgs)
	{
		// The category lists are fields, so they are cleared first; otherwise lines from an
		// earlier export would be written again.
		this.armorLines.Clear();
		this.missileLines.Clear();
		this.meleeLines.Clear();
		this.jewelryLines.Clear();
		this.wandLines.Clear();
		this.clothingLines.Clear();
		if (this.itemList.SelectedItems.Count > 0)
		{
			foreach (ListViewItem listViewItem in this.itemList.SelectedItems)
			{
				ListViewItem.ListViewSubItemCollection subItems = listViewItem.SubItems;
				string elementalBonus = string.Empty;
				string skill = string.Empty;
				string structure = string.Empty;
				string pyreal = string.Empty;
				string burden = string.Empty;
				string workmanship = string.Empty;
				string itemType = string.Empty;
				string meleeDefense = string.Empty;
				string magicDefense = string.Empty;
				string script = string.Empty;
				string ratings = string.Empty;
				// Each optional piece is added only when its cell differs from a looked-up string.
				// Columns 1, 2, 6 and 9 compare against one such string, column 5 against another,
				// and the rest against a third.
				if (subItems[13].Text != StringLookup.cc(-1623442114))
				{
					if (subItems[13].Text != "")
					{
						script = " ( Script - " + subItems[13].Text + " ) ";
					}
				}
				// Columns 3, 4 and 12 are also skipped when empty, and column 13 is as well
				// through the nested check above. Column 8 has no empty check, so an empty cell
				// there still produces its label.
				if (subItems[12].Text != StringLookup.cc(-1623442114) && subItems[12].Text != "")
				{
					ratings = " ( Ratings - " + subItems[12].Text + " )";
				}
				if (subItems[3].Text != StringLookup.cc(-1623442114) && subItems[3].Text != "")
				{
					meleeDefense = " ( Melee_D - " + subItems[3].Text + " )";
				}
				if (subItems[4].Text != StringLookup.cc(-1623442114) && subItems[4].Text != "")
				{
					magicDefense = " ( Magic_D - " + subItems[4].Text + " )";
				}
				if (subItems[8].Text != StringLookup.cc(-1623442114))
				{
					elementalBonus = " ( Elem Bonus - " + subItems[8].Text;
				}
				if (subItems[6].Text != StringLookup.cc(-1623442187))
				{
					// Any trailing commas left in the formatted skill text are trimmed off.
					skill = " ( Skill - " + this.FormatWrappedTerms(subItems[6].Text, false).TrimEnd(new char[]
					{
						','
					});
				}
				if (subItems[2].Text != StringLookup.cc(-1623442187))
				{
					itemType = " ( ItemType - " + subItems[2].Text;
				}
				if (subItems[11].Text != StringLookup.cc(-1623442114))
				{
					workmanship = " ( Workmanship - " + subItems[11].Text;
				}
				if (subItems[5].Text != StringLookup.cc(-1623442274))
				{
					pyreal = " ( Pyr - " + this.FormatWrappedTerms(subItems[5].Text, true);
				}
				if (subItems[1].Text != StringLookup.cc(-1623442187))
				{
					burden = " ( Burden - " + subItems[1].Text;
				}
				if (subItems[9].Text != StringLookup.cc(-1623442187))
				{
					structure = " ( Structure - " + subItems[9].Text;
				}
				string note = string.Empty;
				string status = string.Empty;
				// Column 14 is only non-empty for rows loaded as rated, because the unrated loader
				// requires that attribute to be empty. For unrated rows, status and note therefore
				// stay empty.
				if (subItems[14].Text != string.Empty)
				{
					if (subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
					{
						status = " ( Buffed - " + subItems[14].Text;
						note = string.Empty;
					}
					else if (subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
					{
						// This also rewrites meleeDefense, so it depends on meleeDefense having
						// been built from column 3 beforehand.
						status = " ( Structure - " + subItems[14].Text.Replace("Structure Level Up - ", string.Empty).Replace(StringLookup.cc(-1623442352), "0");
						meleeDefense = meleeDefense.Replace(StringLookup.cc(-1623442352), "0");
						note = string.Empty;
					}
					else
					{
						note = StringLookup.cc(-1623455867) + subItems[14].Text + StringLookup.cc(-1623455824);
					}
				}
				string hashText = string.Empty;
				// The checkbox is read at export time. In rows made by the loaders, column 15
				// holds the source file name without its extension.
				if (this.IncludeCheckBox.Checked)
				{
					hashText = "( Hash - " + subItems[15].Text + " )";
				}
				string extraInfo = string.Empty;
				string expireText = string.Empty;
				string artifactText = string.Empty;
				if (subItems[17].Text != string.Empty)
				{
					artifactText = " ( Artifact - " + subItems[17].Text;
				}
				if (subItems[16].Text != string.Empty)
				{
					expireText = " ( Expire - " + subItems[16].Text;
				}
				// Artifact text comes before expire text when both are present.
				extraInfo = artifactText + expireText;
				// Rows with no itemClasses entry are left out of the export, because the loaders
				// add an entry only when the class attribute is non-empty.
				if (this.itemClasses.ContainsKey(listViewItem))
				{
					string category = this.itemClasses[listViewItem];
					// The piece order here fixes the column order of each exported line. A
					// looked-up separator goes in front of column 10, which the loaders fill with
					// the clamped integer value.
					string item = subItems[0].Text + workmanship + structure + burden + status + itemType + meleeDefense + magicDefense + pyreal + skill + extraInfo + elementalBonus + StringLookup.cc(-1623442402) + subItems[10].Text + ratings + script + note + hashText;
					if (category == ObjectClass.Armor.ToString())
					{
						if (!this.armorLines.Contains(item))
						{
							this.armorLines.Add(item);
						}
					}
					else if (category == ObjectClass.MissileWeapon.ToString())
					{
						if (!this.missileLines.Contains(item))
						{
							this.missileLines.Add(item);
						}
					}
					else if (category == ObjectClass.MeleeWeapon.ToString())
					{
						if (!this.meleeLines.Contains(item))
						{
							this.meleeLines.Add(item);
						}
					}
					else if (category == ObjectClass.WandStaffOrb.ToString())
					{
						if (!this.wandLines.Contains(item))
						{
							this.wandLines.Add(item);
						}
					}
					else if (category == ObjectClass.Jewelry.ToString() && !this.jewelryLines.Contains(item))
					{
						this.jewelryLines.Add(item);
					}
					// This is a separate if rather than part of the chain, but a category string
					// can equal only one class name, so each line still goes into at most one
					// list.
					if (category == ObjectClass.Clothing.ToString() && !this.clothingLines.Contains(item))
					{
						this.clothingLines.Add(item);
					}
				}
			}
			// Runs only when at least one row was selected.
			this.SaveExportFile();
		}
	}

	/// <summary>
	/// Joins the six sections in a fixed order: armor, missile, melee, wand, jewelry, clothing.
	/// Each is followed by a newline, so an empty category adds just a blank line. If the dialog is
	/// cancelled, nothing is written.
	/// </summary>
	private void SaveExportFile()
	{
		string text = string.Empty;
		text = text + this.FormatSection(this.armorLines, StringLookup.cc(-1623444500)) + Environment.NewLine;
		text = text + this.FormatSection(this.missileLines, StringLookup.cc(-1623449328)) + Environment.NewLine;
		text = text + this.FormatSection(this.meleeLines, StringLookup.cc(-1623444548)) + Environment.NewLine;
		text = text + this.FormatSection(this.wandLines, StringLookup.cc(-1623455828)) + Environment.NewLine;
		text = text + this.FormatSection(this.jewelryLines, StringLookup.cc(-1623444676)) + Environment.NewLine;
		text = text + this.FormatSection(this.clothingLines, StringLookup.cc(-1623444786)) + Environment.NewLine;
		this.saveDialog.Filter = " CSV (*.csv) | *.csv";
		if (this.saveDialog.ShowDialog() == DialogResult.OK)
		{
			// This StreamWriter constructor overwrites an existing file and writes UTF-8 text.
			// WriteLine adds one more newline after the last section.
			StreamWriter streamWriter = new StreamWriter(this.saveDialog.FileName);
			streamWriter.WriteLine(text);
			streamWriter.Close();
		}
	}

	/// <summary>
	/// Returns a header built from looked-up strings and quote characters, the section name, and
	/// three text rows per list entry with the entry in the middle row. The text is built even for
	/// an empty list, but then it is discarded and an empty string is returned.
	/// </summary>
	public string FormatSection(List<string> list, string name)
	{
		string text = string.Empty;
		text = string.Concat(new object[]
		{
			text,
			StringLookup.cc(-1623455922),
			'"',
			StringLookup.cc(-1623455887),
			'"',
			StringLookup.cc(-1623455895),
			'"',
			StringLookup.cc(-1623455900),
			'"',
			StringLookup.cc(-1623455977),
			Environment.NewLine
		});
		text = text + StringLookup.cc(-1623455985) + name + StringLookup.cc(-1623455937);
		// Entries come out in the order they were added during export, which follows the order of
		// the selected rows.
		foreach (string str in list)
		{
			text = text + StringLookup.cc(-1623455954) + Environment.NewLine;
			text = string.Concat(new string[]
			{
				text,
				StringLookup.cc(-1623456037),
				str,
				StringLookup.cc(-1623456048),
				Environment.NewLine
			});
			text = text + StringLookup.cc(-1623456052) + Environment.NewLine;
		}
		text += StringLookup.cc(-1623456008);
		// The empty check comes after building, so an empty list still returns an empty string and
		// SaveExportFile writes only a newline for it.
		if (list.Count == 0)
		{
			return string.Empty;
		}
		return text;
	}

	private void OnFilterCategoryClick(object @object, EventArgs eventArgs)
	{
	}

	private void OnQuickFilterMenuOpening(object @object, CancelEventArgs cancelEventArgs)
	{
	}

	private void OnFilterCategoryMenuOpening(object @object, CancelEventArgs cancelEventArgs)
	{
	}

	private void NoOpEventTwo(object @object, EventArgs eventArgs)
	{
	}

	/// <summary>
	/// Removes every row in the view whose itemClasses value differs from key, including rows that
	/// have no entry at all. The removal can't be undone here; removed rows come back only through
	/// a new load, and their itemClasses entries are kept.
	/// </summary>
	private void RemoveOutsideCategory(string key)
	{
		// Iterates over a copy of the items, because removing items while enumerating
		// itemList.Items directly would break the enumeration.
		foreach (ListViewItem item in new System.Collections.ArrayList(this.itemList.Items))
		{
			bool matches = false;
			if (this.itemClasses.ContainsKey(item))
			{
				string text = this.itemClasses[item];
				if (text == key)
				{
					matches = true;
				}
			}
			if (!matches)
			{
				this.itemList.Items.Remove(item);
			}
		}
	}

	/// <summary>
	/// Works like RemoveOutsideCategory but only looks at selected rows. Unselected rows stay,
	/// whatever their category.
	/// </summary>
	private void RemoveSelectedOutsideCategory(string key)
	{
		foreach (ListViewItem item in new System.Collections.ArrayList(this.itemList.Items))
		{
			if (!item.Selected)
			{
				continue;
			}
			bool matches = false;
			if (this.itemClasses.ContainsKey(item))
			{
				string text = this.itemClasses[item];
				if (text == key)
				{
					matches = true;
				}
			}
			if (!matches)
			{
				this.itemList.Items.Remove(item);
			}
		}
	}

	/// <summary>
	/// The AndClose variants also close filterCategoryMenu after filtering; the plain variants
	/// further down leave any menu alone.
	/// </summary>
	private void FilterArmorAndClose(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.Armor.ToString());
		this.filterCategoryMenu.Close();
	}

	private void FilterMeleeAndClose(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.MeleeWeapon.ToString());
		this.filterCategoryMenu.Close();
	}

	private void FilterMissileAndClose(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.MissileWeapon.ToString());
		this.filterCategoryMenu.Close();
	}

	private void FilterWandAndClose(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.WandStaffOrb.ToString());
		this.filterCategoryMenu.Close();
	}

	private void FilterJewelryAndClose(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.Jewelry.ToString());
		this.filterCategoryMenu.Close();
	}

	private void FilterClothingAndClose(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.Clothing.ToString());
		this.filterCategoryMenu.Close();
	}

	private void FilterArmor(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.Armor.ToString());
	}

	private void FilterMelee(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.MeleeWeapon.ToString());
	}

	private void FilterMissile(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.MissileWeapon.ToString());
	}

	private void FilterWand(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.WandStaffOrb.ToString());
	}

	private void FilterJewelry(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.Jewelry.ToString());
	}

	private void FilterClothing(object @object, EventArgs eventArgs)
	{
		this.RemoveOutsideCategory(ObjectClass.Clothing.ToString());
	}

	private void OnIncludeCheckBoxChanged(object @object, EventArgs eventArgs)
	{
	}

	private void NoOpEventFour(object @object, EventArgs eventArgs)
	{
	}

	/// <summary>
	/// The dialog is owned by contextMenu. If it is cancelled, the colour box keeps its previous
	/// colour, and SaveSettings stores whatever that box shows.
	/// </summary>
	private void PickSetColor(object @object, EventArgs eventArgs)
	{
		ColorDialog colorDialog = new ColorDialog();
		DialogResult dialogResult = colorDialog.ShowDialog(this.contextMenu);
		if (dialogResult == DialogResult.OK)
		{
			this.setColorBox.BackColor = colorDialog.Color;
		}
	}

	/// <summary>
	/// Produces six uppercase hex digits in RRGGBB order and drops alpha. For example, R=10, G=200,
	/// B=255 gives "0AC8FF".
	/// </summary>
	private string ColorToHex(Color color)
	{
		return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
	}

	private void PickLegendaryColor(object @object, EventArgs eventArgs)
	{
		ColorDialog colorDialog = new ColorDialog();
		DialogResult dialogResult = colorDialog.ShowDialog(this.contextMenu);
		if (dialogResult == DialogResult.OK)
		{
			this.legendaryColorBox.BackColor = colorDialog.Color;
		}
	}

	private void PickRatingColor(object @object, EventArgs eventArgs)
	{
		ColorDialog colorDialog = new ColorDialog();
		DialogResult dialogResult = colorDialog.ShowDialog(this.contextMenu);
		if (dialogResult == DialogResult.OK)
		{
			this.ratingColorBox.BackColor = colorDialog.Color;
		}
	}

	/// <summary>
	/// Runs when the form is closing. It stores the three colour boxes as hex strings plus the
	/// header item's checked state, and Save persists them for the next run.
	/// </summary>
	private void SaveSettings(object @object, FormClosingEventArgs formClosingEventArgs)
	{
		ReadInv.Properties.Settings.Default.SetColor = this.ColorToHex(this.setColorBox.BackColor);
		ReadInv.Properties.Settings.Default.LegendaryColor = this.ColorToHex(this.legendaryColorBox.BackColor);
		ReadInv.Properties.Settings.Default.RatingColor = this.ColorToHex(this.ratingColorBox.BackColor);
		ReadInv.Properties.Settings.Default.HeaderSetting = this.headerItem.Checked;
		ReadInv.Properties.Settings.Default.Save();
	}

	private void OnLoadSetLegendaryRatedClick(object @object, EventArgs eventArgs)
	{
		this.LoadSetLegendaryRated();
	}

	private void OnLoadSetLegendaryUnratedClick(object @object, EventArgs eventArgs)
	{
		this.LoadSetLegendaryUnrated();
	}

	/// <summary>
	/// Loads rated items: the type attribute must contain a looked-up string and the attribute
	/// later shown in column 14 must be non-empty. Rows are collected in a local list and added to
	/// the view all at once at the end, so an exception part-way through adds no rows.
	/// </summary>
	private void LoadSetLegendaryRated()
	{
		if (Directory.Exists(this.folderPath + StringLookup.cc(-1623441878)))
		{
			List<ListViewItem> list = new List<ListViewItem>();
			// Every file in the folder that matches the looked-up search pattern is parsed, and
			// each element selected by the looked-up XPath becomes a candidate row.
			string[] files = Directory.GetFiles(this.folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959));
			foreach (string path in files)
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver, Load doesn't fetch external DTDs or entities that the file
				// refers to.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(path);
				foreach (XmlElement xmlElement in xmlDocument.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
				{
					// Elements whose attribute, lower-cased, equals a looked-up string are skipped
					// before any other checks.
					if (xmlElement.GetAttribute(StringLookup.cc(-1623441928)).ToLower() == StringLookup.cc(-1623457012))
					{
						continue;
					}
					if (xmlElement.GetAttribute(StringLookup.cc(-1623446236)).ToLower().Contains(StringLookup.cc(-1623456827)) && xmlElement.GetAttribute(StringLookup.cc(-1623446344)) != string.Empty)
					{
						string label = string.Empty;
						// A missing or non-numeric code attribute makes Convert.ToInt32 throw,
						// which ends the whole load. When GetLabelForCode returns text, the label
						// is that text, a comma, and the name attribute.
						if (this.GetLabelForCode(Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
						{
							label = this.GetLabelForCode(Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446313)))) + ", " + xmlElement.GetAttribute(StringLookup.cc(-1623446175));
						}
						else
						{
							label = xmlElement.GetAttribute(StringLookup.cc(-1623446175));
						}
						// Negative values are clamped to zero, so -5 shows as "0" in column 10 and
						// 12 stays 12. An empty attribute throws here, just as it does above.
						int result = Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446295)));
						if (result < 0)
						{
							result = 0;
						}
						else
						{
							result = Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446295)));
						}
						var listViewItem = new ListViewItem(label);
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446242)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623441982)));
						// Multipliers are shown as whole-percent differences from 1. For example,
						// 1.15 gives "15%" and 0.9 gives "-10%". Math.Round rounds halves to even,
						// so 1.125 gives 12.5 and then "12%". A failed parse or an exact 0 leaves
						// the cell empty, while 1.0 shows "0%".
						double meleeDefenseMod = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442022)), NumberStyles.Float, CultureInfo.InvariantCulture, out meleeDefenseMod);
						if (meleeDefenseMod != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((meleeDefenseMod - 1.0) * 100.0) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						double magicDefenseMod = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442043)), NumberStyles.Float, CultureInfo.InvariantCulture, out magicDefenseMod);
						if (magicDefenseMod != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((magicDefenseMod - 1.0) * 100.0) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						// The subitems below must stay in this order, because ExportSelected reads
						// cells by index: this one is column 5, then 6, 7, 8, 9, 10 for the
						// clamped value, and 11.
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623441928)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446236)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446313)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446336)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623441942)));
						listViewItem.SubItems.Add(result.ToString());
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446299)));
						// Columns 12 and 13 keep one decimal place. For example, 1.05 gives "5%".
						// The number is converted with the current culture, so the decimal
						// separator can be a comma.
						double perUseRate = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442001)), NumberStyles.Float, CultureInfo.InvariantCulture, out perUseRate);
						if (perUseRate != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((perUseRate - 1.0) * 100.0, 1) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						double perUseBonus = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442092)), NumberStyles.Float, CultureInfo.InvariantCulture, out perUseBonus);
						if (perUseBonus != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((perUseBonus - 1.0) * 100.0, 1) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446344)));
						// Column 15 is the source file name without its extension. Columns 16 and
						// 17 follow, and GetAttribute returns an empty string when an attribute is
						// missing.
						listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(path));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623442057)) ?? string.Empty);
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623442073)) ?? string.Empty);
						// Adds the row only when no row already in the view matches. Rows
						// collected earlier in this same load are not in the view yet, so they are
						// not compared.
						if (!this.MatchesFilter(label, xmlElement.GetAttribute(StringLookup.cc(-1623446336)), xmlElement.GetAttribute(StringLookup.cc(-1623446313))))
						{
							list.Add(listViewItem);
						}
						// Only rows that were kept get a class entry; kept rows without a class
						// attribute get none, so export and category filtering leave them out.
						if (list.Contains(listViewItem))
						{
							string attribute = xmlElement.GetAttribute(StringLookup.cc(-1623442160));
							if (attribute != string.Empty)
							{
								this.itemClasses.Add(listViewItem, attribute);
							}
						}
					}
				}
			}
			// Ascending sorting orders the whole view by item text, so the new rows are mixed in
			// with the existing ones.
			this.itemList.Items.AddRange(list.ToArray());
			this.itemList.Sorting = SortOrder.Ascending;
			this.itemList.Sort();
		}
	}

	/// <summary>
	/// Returns true if any row in the view has text containing label (ignoring case) and any of its
	/// cells, including the first, contains imbued or material. An empty label matches every row,
	/// and an empty imbued or material matches every cell, because Contains("") is true.
	/// </summary>
	private bool MatchesFilter(string label, string imbued, string material)
	{
		bool result = false;
		foreach (ListViewItem listViewItem in this.itemList.Items)
		{
			if (!listViewItem.Text.ToLower().Contains(label.ToLower()))
			{
				continue;
			}
			foreach (ListViewItem.ListViewSubItem listViewSubItem in listViewItem.SubItems)
			{
				if (listViewSubItem.Text.ToLower().Contains(imbued.ToLower()) ||
				    listViewSubItem.Text.ToLower().Contains(material.ToLower()))
				{
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Same steps and column layout as LoadSetLegendaryRated, except that the attribute shown in
	/// column 14 must be empty. These rows therefore never get a status or note on export.
	/// </summary>
	private void LoadSetLegendaryUnrated()
	{
		if (Directory.Exists(this.folderPath + StringLookup.cc(-1623441878)))
		{
			List<ListViewItem> list = new List<ListViewItem>();
			string[] files = Directory.GetFiles(this.folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959));
			foreach (string path in files)
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(path);
				foreach (XmlElement xmlElement in xmlDocument.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
				{
					if (xmlElement.GetAttribute(StringLookup.cc(-1623441928)).ToLower() == StringLookup.cc(-1623457012))
					{
						continue;
					}
					// This empty-attribute condition is the only difference from the rated
					// loader's filter.
					if (xmlElement.GetAttribute(StringLookup.cc(-1623446236)).ToLower().Contains(StringLookup.cc(-1623456827)) && xmlElement.GetAttribute(StringLookup.cc(-1623446344)) == string.Empty)
					{
						string label = string.Empty;
						if (this.GetLabelForCode(Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
						{
							label = this.GetLabelForCode(Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446313)))) + ", " + xmlElement.GetAttribute(StringLookup.cc(-1623446175));
						}
						else
						{
							label = xmlElement.GetAttribute(StringLookup.cc(-1623446175));
						}
						int result = Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446295)));
						if (result < 0)
						{
							result = 0;
						}
						else
						{
							result = Convert.ToInt32(xmlElement.GetAttribute(StringLookup.cc(-1623446295)));
						}
						var listViewItem = new ListViewItem(label);
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446242)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623441982)));
						double meleeDefenseMod = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442022)), NumberStyles.Float, CultureInfo.InvariantCulture, out meleeDefenseMod);
						if (meleeDefenseMod != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((meleeDefenseMod - 1.0) * 100.0) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						double magicDefenseMod = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442043)), NumberStyles.Float, CultureInfo.InvariantCulture, out magicDefenseMod);
						if (magicDefenseMod != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((magicDefenseMod - 1.0) * 100.0) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623441928)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446236)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446313)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446336)));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623441942)));
						listViewItem.SubItems.Add(result.ToString());
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446299)));
						double perUseRate = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442001)), NumberStyles.Float, CultureInfo.InvariantCulture, out perUseRate);
						if (perUseRate != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((perUseRate - 1.0) * 100.0, 1) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						double perUseBonus = 0.0;
						double.TryParse(xmlElement.GetAttribute(StringLookup.cc(-1623442092)), NumberStyles.Float, CultureInfo.InvariantCulture, out perUseBonus);
						if (perUseBonus != 0.0)
						{
							listViewItem.SubItems.Add(Math.Round((perUseBonus - 1.0) * 100.0, 1) + "%");
						}
						else
						{
							listViewItem.SubItems.Add(string.Empty);
						}
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623446344)));
						listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(path));
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623442057)) ?? string.Empty);
						listViewItem.SubItems.Add(xmlElement.GetAttribute(StringLookup.cc(-1623442073)) ?? string.Empty);
						if (!this.MatchesFilter(label, xmlElement.GetAttribute(StringLookup.cc(-1623446336)), xmlElement.GetAttribute(StringLookup.cc(-1623446313))))
						{
							list.Add(listViewItem);
						}
						if (list.Contains(listViewItem))
						{
							string attribute = xmlElement.GetAttribute(StringLookup.cc(-1623442160));
							if (attribute != string.Empty)
							{
								this.itemClasses.Add(listViewItem, attribute);
							}
						}
					}
				}
			}
			this.itemList.Items.AddRange(list.ToArray());
			this.itemList.Sorting = SortOrder.Ascending;
			this.itemList.Sort();
		}
	}
}
