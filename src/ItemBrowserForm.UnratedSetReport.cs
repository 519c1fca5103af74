using System;
using System.Windows.Forms;

public sealed partial class ItemBrowserForm : Form
{
	private string BuildUnratedSetText()
	{
		string text = StringLookup.cc(-1623457176) + Environment.NewLine;
		text += StringLookup.cc(-1623446028);
		if (this.CountSelectedOfCategory(StringLookup.cc(-1623457040)) >= 1)
		{
			text = text + StringLookup.cc(-1623457050) + Environment.NewLine;
			text += StringLookup.cc(-1623446028);
			foreach (ListViewItem listViewItem in this.itemList.SelectedItems)
			{
				ListViewItem.ListViewSubItemCollection subItems = listViewItem.SubItems;
				string text0 = "";
				string text1 = "";
				string text2 = "";
				string text3 = "";
				string text4 = "";
				string text5 = "";
				string text6 = "";
				string text7 = "";
				string text8 = "";
				string text9 = "";
				string text50 = "";
				if (subItems[13].Text != StringLookup.cc(-1623442114) && subItems[13].Text != string.Empty)
				{
					text9 = StringLookup.cc(-1623442122) + subItems[13].Text + StringLookup.cc(-1623442131);
				}
				if (subItems[12].Text != StringLookup.cc(-1623442114) && subItems[12].Text != string.Empty)
				{
					text8 = StringLookup.cc(-1623442122) + subItems[12].Text + StringLookup.cc(-1623442215);
				}
				if (subItems[3].Text != StringLookup.cc(-1623442114) && subItems[3].Text != string.Empty)
				{
					text6 = StringLookup.cc(-1623442122) + subItems[3].Text + StringLookup.cc(-1623442219);
				}
				if (subItems[4].Text != StringLookup.cc(-1623442114) && subItems[4].Text != string.Empty)
				{
					text7 = StringLookup.cc(-1623442122) + subItems[4].Text + StringLookup.cc(-1623442227);
				}
				if (subItems[8].Text != StringLookup.cc(-1623442114))
				{
					text4 = StringLookup.cc(-1623442236) + subItems[8].Text;
				}
				if (subItems[6].Text != StringLookup.cc(-1623442187))
				{
					text5 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[6].Text, false).TrimEnd(new char[]
					{
						','
					});
				}
				if (subItems[2].Text != StringLookup.cc(-1623442187))
				{
					text3 = StringLookup.cc(-1623442122) + subItems[2].Text;
				}
				if (subItems[11].Text != StringLookup.cc(-1623442114))
				{
					text2 = StringLookup.cc(-1623442206) + subItems[11].Text;
				}
				if (subItems[5].Text != StringLookup.cc(-1623442274))
				{
					text1 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[5].Text, true);
				}
				if (subItems[1].Text != StringLookup.cc(-1623442187))
				{
					text0 = StringLookup.cc(-1623442295) + subItems[1].Text;
				}
				if (subItems[9].Text != StringLookup.cc(-1623442187))
				{
					text50 = StringLookup.cc(-1623442122) + subItems[9].Text;
				}
				string text10 = "";
				string text11 = "";
				if (subItems[14].Text != string.Empty)
				{
					if (subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
					{
						text11 = StringLookup.cc(-1623442122) + subItems[14].Text;
						text10 = string.Empty;
					}
					else if (subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
					{
						text11 = StringLookup.cc(-1623442122) + subItems[14].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
						text6 = text6.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
						text10 = string.Empty;
					}
					else
					{
						text10 = StringLookup.cc(-1623456900) + '"' + StringLookup.cc(-1623442170) + this.ColorToHex(this.ratingColorBox.BackColor) + '"' + StringLookup.cc(-1623456916) + subItems[14].Text + StringLookup.cc(-1623457000);
					}
				}
				string text12 = string.Empty;
				if (this.IncludeCheckBox.Checked)
				{
					text12 = StringLookup.cc(-1623442307) + subItems[15].Text + StringLookup.cc(-1623442316);
				}
				string text13 = string.Empty;
				string text14 = string.Empty;
				string text15 = string.Empty;
				if (subItems[17].Text != string.Empty)
				{
					text15 = StringLookup.cc(-1623442122) + subItems[17].Text;
				}
				if (subItems[16].Text != string.Empty)
				{
					text14 = StringLookup.cc(-1623442324) + subItems[16].Text;
				}
				text13 = text15 + text14;
				if (!text1.ToLower().Contains(StringLookup.cc(-1623457012)) && text1.ToLower() != string.Empty && text1.ToLower().Contains(StringLookup.cc(-1623457040)) && text5.ToLower().Contains(StringLookup.cc(-1623456827)) && text10 == string.Empty)
				{
					text = text + subItems[0].Text + text2 + text50 + text0 + text11 + text3 + text6 + text7 + text1 + text5 + text13 + text4 + StringLookup.cc(-1623442402) + subItems[10].Text + text8 + text9 + text10 + text12 + Environment.NewLine;
				}
			}
			text += StringLookup.cc(-1623446044);
		}
		if (this.CountSelectedOfCategory(StringLookup.cc(-1623457142)) >= 1)
		{
			text = text + StringLookup.cc(-1623457095) + Environment.NewLine;
			text += StringLookup.cc(-1623446028);
			foreach (ListViewItem listViewItem2 in this.itemList.SelectedItems)
			{
				ListViewItem.ListViewSubItemCollection subItems2 = listViewItem2.SubItems;
				string text16 = "";
				string text17 = "";
				string text18 = "";
				string text19 = "";
				string text20 = "";
				string text21 = "";
				string text22 = "";
				string text23 = "";
				string text24 = "";
				string text25 = "";
				string text26 = "";
				if (subItems2[13].Text != StringLookup.cc(-1623442114) && subItems2[13].Text != string.Empty)
				{
					text26 = StringLookup.cc(-1623442122) + subItems2[13].Text + StringLookup.cc(-1623442131);
				}
				if (subItems2[12].Text != StringLookup.cc(-1623442114) && subItems2[12].Text != string.Empty)
				{
					text25 = StringLookup.cc(-1623442122) + subItems2[12].Text + StringLookup.cc(-1623442215);
				}
				if (subItems2[3].Text != StringLookup.cc(-1623442114) && subItems2[3].Text != string.Empty)
				{
					text23 = StringLookup.cc(-1623442122) + subItems2[3].Text + StringLookup.cc(-1623442219);
				}
				if (subItems2[4].Text != StringLookup.cc(-1623442114) && subItems2[4].Text != string.Empty)
				{
					text24 = StringLookup.cc(-1623442122) + subItems2[4].Text + StringLookup.cc(-1623442227);
				}
				if (subItems2[8].Text != StringLookup.cc(-1623442114))
				{
					text21 = StringLookup.cc(-1623442236) + subItems2[8].Text;
				}
				if (subItems2[6].Text != StringLookup.cc(-1623442187))
				{
					text22 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems2[6].Text, false).TrimEnd(new char[]
					{
						','
					});
				}
				if (subItems2[2].Text != StringLookup.cc(-1623442187))
				{
					text20 = StringLookup.cc(-1623442122) + subItems2[2].Text;
				}
				if (subItems2[11].Text != StringLookup.cc(-1623442114))
				{
					text19 = StringLookup.cc(-1623442206) + subItems2[11].Text;
				}
				if (subItems2[5].Text != StringLookup.cc(-1623442274))
				{
					text18 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems2[5].Text, true);
				}
				if (subItems2[1].Text != StringLookup.cc(-1623442187))
				{
					text17 = StringLookup.cc(-1623442295) + subItems2[1].Text;
				}
				if (subItems2[9].Text != StringLookup.cc(-1623442187))
				{
					text16 = StringLookup.cc(-1623442122) + subItems2[9].Text;
				}
				string text27 = "";
				string text28 = "";
				if (subItems2[14].Text != string.Empty)
				{
					if (subItems2[14].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
					{
						text28 = StringLookup.cc(-1623442122) + subItems2[14].Text;
						text27 = string.Empty;
					}
					else if (subItems2[14].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
					{
						text28 = StringLookup.cc(-1623442122) + subItems2[14].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
						text23 = text23.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
						text27 = string.Empty;
					}
					else
					{
						text27 = StringLookup.cc(-1623456900) + '"' + StringLookup.cc(-1623442170) + this.ColorToHex(this.ratingColorBox.BackColor) + '"' + StringLookup.cc(-1623456916) + subItems2[14].Text + StringLookup.cc(-1623457000);
					}
				}
				string text29 = string.Empty;
				if (this.IncludeCheckBox.Checked)
				{
					text29 = StringLookup.cc(-1623442307) + subItems2[15].Text + StringLookup.cc(-1623442316);
				}
				string text30 = string.Empty;
				string text31 = string.Empty;
				string text32 = string.Empty;
				if (subItems2[17].Text != string.Empty)
				{
					text32 = StringLookup.cc(-1623442122) + subItems2[17].Text;
				}
				if (subItems2[16].Text != string.Empty)
				{
					text31 = StringLookup.cc(-1623442324) + subItems2[16].Text;
				}
				text30 = text32 + text31;
				if (!text18.ToLower().Contains(StringLookup.cc(-1623457012)) && text18.ToLower() != string.Empty && text18.ToLower().Contains(StringLookup.cc(-1623457142)) && text22.ToLower().Contains(StringLookup.cc(-1623456827)) && text27 == string.Empty)
				{
					text += subItems2[0].Text + text19 + text16 + text17 + text28 + text20 + text23 + text24 + text18 + text22 + text30 + text21 + StringLookup.cc(-1623442402) + subItems2[10].Text + text25 + text26 + text27 + text29 + Environment.NewLine;
				}
			}
			text += StringLookup.cc(-1623446044);
		}
		if (this.CountSelectedOfCategory(StringLookup.cc(-1623457106)) >= 1)
		{
			text = text + StringLookup.cc(-1623457199) + Environment.NewLine;
			text += StringLookup.cc(-1623446028);
			foreach (ListViewItem listViewItem3 in this.itemList.SelectedItems)
			{
				ListViewItem.ListViewSubItemCollection subItems3 = listViewItem3.SubItems;
				string text33 = "";
				string text34 = "";
				string text35 = "";
				string text36 = "";
				string text37 = "";
				string text38 = "";
				string text39 = "";
				string text40 = "";
				string text41 = "";
				string text42 = "";
				string text43 = "";
				if (subItems3[13].Text != StringLookup.cc(-1623442114) && subItems3[13].Text != string.Empty)
				{
					text43 = StringLookup.cc(-1623442122) + subItems3[13].Text + StringLookup.cc(-1623442131);
				}
				if (subItems3[12].Text != StringLookup.cc(-1623442114) && subItems3[12].Text != string.Empty)
				{
					text42 = StringLookup.cc(-1623442122) + subItems3[12].Text + StringLookup.cc(-1623442215);
				}
				if (subItems3[3].Text != StringLookup.cc(-1623442114) && subItems3[3].Text != string.Empty)
				{
					text40 = StringLookup.cc(-1623442122) + subItems3[3].Text + StringLookup.cc(-1623442219);
				}
				if (subItems3[4].Text != StringLookup.cc(-1623442114) && subItems3[4].Text != string.Empty)
				{
					text41 = StringLookup.cc(-1623442122) + subItems3[4].Text + StringLookup.cc(-1623442227);
				}
				if (subItems3[8].Text != StringLookup.cc(-1623442114))
				{
					text38 = StringLookup.cc(-1623442236) + subItems3[8].Text;
				}
				if (subItems3[6].Text != StringLookup.cc(-1623442187))
				{
					text39 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems3[6].Text, false).TrimEnd(new char[]
					{
						','
					});
				}
				if (subItems3[2].Text != StringLookup.cc(-1623442187))
				{
					text37 = StringLookup.cc(-1623442122) + subItems3[2].Text;
				}
				if (subItems3[11].Text != StringLookup.cc(-1623442114))
				{
					text36 = StringLookup.cc(-1623442206) + subItems3[11].Text;
				}
				if (subItems3[5].Text != StringLookup.cc(-1623442274))
				{
					text35 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems3[5].Text, true);
				}
				if (subItems3[1].Text != StringLookup.cc(-1623442187))
				{
					text34 = StringLookup.cc(-1623442295) + subItems3[1].Text;
				}
				if (subItems3[9].Text != StringLookup.cc(-1623442187))
				{
					text33 = StringLookup.cc(-1623442122) + subItems3[9].Text;
				}
				string text44 = "";
				string text45 = "";
				if (subItems3[14].Text != string.Empty)
				{
					if (subItems3[14].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
					{
						text45 = StringLookup.cc(-1623442122) + subItems3[14].Text;
						text44 = string.Empty;
					}
					else if (subItems3[14].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
					{
						text45 = StringLookup.cc(-1623442122) + subItems3[14].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
						text40 = text40.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
						text44 = string.Empty;
					}
					else
					{
						text44 = StringLookup.cc(-1623456900) + '"' + StringLookup.cc(-1623442170) + this.ColorToHex(this.ratingColorBox.BackColor) + '"' + StringLookup.cc(-1623456916) + subItems3[14].Text + StringLookup.cc(-1623457000);
					}
				}
				string text46 = string.Empty;
				if (this.IncludeCheckBox.Checked)
				{
					text46 = StringLookup.cc(-1623442307) + subItems3[15].Text + StringLookup.cc(-1623442316);
				}
				string text47 = string.Empty;
				string text48 = string.Empty;
				string text49 = string.Empty;
				if (subItems3[17].Text != string.Empty)
				{
					text49 = StringLookup.cc(-1623442122) + subItems3[17].Text;
				}
				if (subItems3[16].Text != string.Empty)
				{
					text48 = StringLookup.cc(-1623442324) + subItems3[16].Text;
				}
				text47 = text49 + text48;
				if (!text35.ToLower().Contains(StringLookup.cc(-1623457012)) && text35.ToLower() != string.Empty && text35.ToLower().Contains(StringLookup.cc(-1623457106)) && text39.ToLower().Contains(StringLookup.cc(-1623456827)) && text44 == string.Empty)
				{
					text += subItems3[0].Text + text36 + text33 + text34 + text45 + text37 + text40 + text41 + text35 + text39 + text47 + text38 + StringLookup.cc(-1623442402) + subItems3[10].Text + text42 + text43 + text44 + text46 + Environment.NewLine;
				}
			}
			text += StringLookup.cc(-1623446044);
			text += Environment.NewLine;
		}
		text = text + StringLookup.cc(-1623457158) + Environment.NewLine;
		text += StringLookup.cc(-1623446028);
		foreach (ListViewItem listViewItem4 in this.itemList.SelectedItems)
		{
			ListViewItem.ListViewSubItemCollection subItems4 = listViewItem4.SubItems;
			string text51 = "";
			string text52 = "";
			string text53 = "";
			string text54 = "";
			string text55 = "";
			string text56 = "";
			string text57 = "";
			string text58 = "";
			string text59 = "";
			string text60 = "";
			string text61 = "";
			if (subItems4[13].Text != StringLookup.cc(-1623442114) && subItems4[13].Text != string.Empty)
			{
				text61 = StringLookup.cc(-1623442122) + subItems4[13].Text + StringLookup.cc(-1623442131);
			}
			if (subItems4[12].Text != StringLookup.cc(-1623442114) && subItems4[12].Text != string.Empty)
			{
				text60 = StringLookup.cc(-1623442122) + subItems4[12].Text + StringLookup.cc(-1623442215);
			}
			if (subItems4[3].Text != StringLookup.cc(-1623442114) && subItems4[3].Text != string.Empty)
			{
				text58 = StringLookup.cc(-1623442122) + subItems4[3].Text + StringLookup.cc(-1623442219);
			}
			if (subItems4[4].Text != StringLookup.cc(-1623442114) && subItems4[4].Text != string.Empty)
			{
				text59 = StringLookup.cc(-1623442122) + subItems4[4].Text + StringLookup.cc(-1623442227);
			}
			if (subItems4[8].Text != StringLookup.cc(-1623442114))
			{
				text56 = StringLookup.cc(-1623442236) + subItems4[8].Text;
			}
			if (subItems4[6].Text != StringLookup.cc(-1623442187))
			{
				text57 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems4[6].Text, false).TrimEnd(new char[]
				{
					','
				});
			}
			if (subItems4[2].Text != StringLookup.cc(-1623442187))
			{
				text55 = StringLookup.cc(-1623442122) + subItems4[2].Text;
			}
			if (subItems4[11].Text != StringLookup.cc(-1623442114))
			{
				text54 = StringLookup.cc(-1623442206) + subItems4[11].Text;
			}
			if (subItems4[5].Text != StringLookup.cc(-1623442274))
			{
				text53 = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems4[5].Text, true);
			}
			if (subItems4[1].Text != StringLookup.cc(-1623442187))
			{
				text52 = StringLookup.cc(-1623442295) + subItems4[1].Text;
			}
			if (subItems4[9].Text != StringLookup.cc(-1623442187))
			{
				text51 = StringLookup.cc(-1623442122) + subItems4[9].Text;
			}
			string text62 = "";
			string text63 = "";
			if (subItems4[14].Text != string.Empty)
			{
				if (subItems4[14].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
				{
					text63 = StringLookup.cc(-1623442122) + subItems4[14].Text;
					text62 = string.Empty;
				}
				else if (subItems4[14].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
				{
					text63 = StringLookup.cc(-1623442122) + subItems4[14].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
					text58 = text58.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
					text62 = string.Empty;
				}
				else
				{
					text62 = StringLookup.cc(-1623456900) + '"' + StringLookup.cc(-1623442170) + this.ColorToHex(this.ratingColorBox.BackColor) + '"' + StringLookup.cc(-1623456916) + subItems4[14].Text + StringLookup.cc(-1623457000);
				}
			}
			string text64 = string.Empty;
			if (this.IncludeCheckBox.Checked)
			{
				text64 = StringLookup.cc(-1623442307) + subItems4[15].Text + StringLookup.cc(-1623442316);
			}
			string text65 = string.Empty;
			string text66 = string.Empty;
			string text67 = string.Empty;
			if (subItems4[17].Text != string.Empty)
			{
				text67 = StringLookup.cc(-1623442122) + subItems4[17].Text;
			}
			if (subItems4[16].Text != string.Empty)
			{
				text66 = StringLookup.cc(-1623442324) + subItems4[16].Text;
			}
			text65 = text67 + text66;
			if (this.itemClasses.ContainsKey(listViewItem4))
			{
				string itemPath = this.itemClasses[listViewItem4];
				if (itemPath == ItemBrowserForm.ObjectClass.Armor.ToString())
				{
					if (!text53.ToLower().Contains(StringLookup.cc(-1623457012)) && text53.ToLower() != string.Empty && !text53.ToLower().Contains(StringLookup.cc(-1623457142)) && !text53.ToLower().Contains(StringLookup.cc(-1623457040)) && !text53.ToLower().Contains(StringLookup.cc(-1623457106)) && text57.ToLower().Contains(StringLookup.cc(-1623456827)) && text62 == string.Empty)
					{
						text = text + subItems4[0].Text + text54 + text51 + text52 + text63 + text55 + text58 + text59 + text53 + text57 + text65 + text56 + StringLookup.cc(-1623442402) + subItems4[10].Text + text60 + text61 + text62 + text64 + Environment.NewLine;
					}
				}
			}
		}
		text += StringLookup.cc(-1623446044);
		text += StringLookup.cc(-1623446044);
		return text;
	}
}
