using System;
using System.Windows.Forms;

public sealed partial class ItemBrowserForm : Form
{
    void CopySelectedAsText()
    {
        string result = string.Empty;
        if(this.itemList.SelectedItems.Count > 0)
        {
            foreach(ListViewItem item in this.itemList.SelectedItems)
            {
                ListViewItem.ListViewSubItemCollection subItems = item.SubItems;
                string isbnPart = string.Empty, givenNamePart = string.Empty, yearPart = string.Empty, familyNamePart = string.Empty, numberPart = string.Empty, linkPart = string.Empty;
                string publisherPart = string.Empty, seriesPart = string.Empty, genrePart = string.Empty, suffixPart = string.Empty, categoryPart = string.Empty;
                if(subItems[13].Text != StringLookup.cc(-1623442114))
                {
                    if(subItems[13].Text != string.Empty)
                    {
                        suffixPart = StringLookup.cc(-1623442122) + subItems[13].Text + StringLookup.cc(-1623442131);
                    }
                }
                if(subItems[12].Text != StringLookup.cc(-1623442114) && subItems[12].Text != string.Empty)
                {
                    categoryPart = StringLookup.cc(-1623442122) + subItems[12].Text + StringLookup.cc(-1623442215);
                }
                if(subItems[3].Text != StringLookup.cc(-1623442114) && subItems[3].Text != string.Empty)
                {
                    seriesPart = StringLookup.cc(-1623442122) + subItems[3].Text + StringLookup.cc(-1623442219);
                }
                if(subItems[4].Text != StringLookup.cc(-1623442114) && subItems[4].Text != string.Empty)
                {
                    genrePart = StringLookup.cc(-1623442122) + subItems[4].Text + StringLookup.cc(-1623442227);
                }
                if(subItems[8].Text != StringLookup.cc(-1623442114))
                {
                    isbnPart = StringLookup.cc(-1623442236) + subItems[8].Text;
                }
                if(subItems[6].Text != StringLookup.cc(-1623442187))
                {
                    givenNamePart = StringLookup.cc(-1623442122) + subItems[6].Text;
                }
                if(subItems[2].Text != StringLookup.cc(-1623442187))
                {
                    publisherPart = StringLookup.cc(-1623442122) + subItems[2].Text;
                }
                if(subItems[11].Text != StringLookup.cc(-1623442114))
                {
                    linkPart = StringLookup.cc(-1623442206) + subItems[11].Text;
                }
                if(subItems[5].Text != StringLookup.cc(-1623442274))
                {
                    familyNamePart = StringLookup.cc(-1623442122) + subItems[5].Text;
                }
                if(subItems[1].Text != StringLookup.cc(-1623442187))
                {
                    numberPart = StringLookup.cc(-1623442295) + subItems[1].Text;
                }
                if(subItems[9].Text != StringLookup.cc(-1623442187))
                {
                    yearPart = StringLookup.cc(-1623442122) + subItems[9].Text;
                }
                string filePart = string.Empty;
                string pathPart = string.Empty;
                if(subItems[14].Text != string.Empty)
                {
                    if(subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
                    {
                        filePart = StringLookup.cc(-1623442122) + subItems[14].Text;
                        pathPart = string.Empty;
                    }
                    else if(subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
                    {
                        filePart = StringLookup.cc(-1623442122) + subItems[14].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
                        seriesPart = seriesPart.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
                        pathPart = string.Empty;
                    }
                    else
                    {
                        pathPart = StringLookup.cc(-1623442353) + subItems[14].Text + StringLookup.cc(-1623442363);
                    }
                }
                string optionPart = string.Empty;
                if(this.IncludeCheckBox.Checked)
                {
                    optionPart = StringLookup.cc(-1623442307) + subItems[15].Text + StringLookup.cc(-1623442316);
                }
                string languageText = string.Empty;
                string searchPart = string.Empty;
                string languagePart = string.Empty;
                if(subItems[17].Text != string.Empty)
                {
                    languagePart = StringLookup.cc(-1623442122) + subItems[17].Text;
                }
                if(subItems[16].Text != string.Empty)
                {
                    searchPart = StringLookup.cc(-1623442324) + subItems[16].Text;
                }
                languageText = languagePart + searchPart;
                string[] parts = new string[20]
                {
                    result,
                    subItems[0].Text,
                    linkPart,
                    yearPart,
                    numberPart,
                    filePart,
                    publisherPart,
                    seriesPart,
                    genrePart,
                    familyNamePart,
                    givenNamePart,
                    languageText,
                    isbnPart,
                    StringLookup.cc(-1623442402),
                    subItems[10].Text,
                    categoryPart,
                    suffixPart,
                    pathPart,
                    optionPart,
                    Environment.NewLine
                };
                result = string.Concat(parts);
            }
            Clipboard.SetText(result);
        }
    }

    void OnListKeyDown(object sender, KeyEventArgs e)
    {
    }

    void OnListKeyPress(object sender, KeyPressEventArgs e)
    {
    }

    void OnQuickFilterBoxKeyDown(object sender, KeyEventArgs e)
    {
        if(e.KeyCode == Keys.Return && this.quickFilterBox.Text.Length > 0)
        {
            this.FilterItems(this.quickFilterBox.Text);
            this.quickFilterBox.Text = string.Empty;
            this.quickFilterMenu.Close();
        }
    }

    void OnInputChanged(object sender, EventArgs e)
    {
    }

    void OnItemListMouseClick(object sender, MouseEventArgs e)
    {
    }

    void OnContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if(this.itemList.SelectedItems.Count == 1)
        {
            this.copyPullCommandItem.Visible = true;
        }
        else
        {
            this.copyPullCommandItem.Visible = false;
        }
        if(this.itemList.SelectedItems.Count == 0)
        {
            e.Cancel = true;
        }
    }

    void OnDeselectAll(object sender, EventArgs e)
    {
        foreach(ListViewItem item in this.itemList.Items)
        {
            item.Selected = false;
        }
    }

    void OnSearchFilterBoxClick(object sender, EventArgs e)
    {
    }

    void OnQuickFilterBoxClick(object sender, EventArgs e)
    {
    }

    void OnCopyPullCommandClick(object sender, EventArgs e)
    {
        if(this.itemList.SelectedItems.Count == 1)
        {
            foreach(ListViewItem item in this.itemList.SelectedItems)
            {
                string title = item.Text;
                string[] files = System.IO.Directory.GetFiles(this.folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959));
                for(int index = 0; index < files.Length; index++)
                {
                    string file = files[index];
                    System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                    document.XmlResolver = null;
                    document.Load(file);
                    foreach(System.Xml.XmlElement element in document.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
                    {
                        string name;
                        if(this.GetLabelForCode(Convert.ToInt32(element.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
                        {
                            name = this.GetLabelForCode(Convert.ToInt32(element.GetAttribute(StringLookup.cc(-1623446313)))) + StringLookup.cc(-1623446020) + element.GetAttribute(StringLookup.cc(-1623446175));
                        }
                        else
                        {
                            name = element.GetAttribute(StringLookup.cc(-1623446175));
                        }
                        if(name == title && item.SubItems[15].Text == System.IO.Path.GetFileNameWithoutExtension(file))
                        {
                            if(item.SubItems[10].Text == element.GetAttribute(StringLookup.cc(-1623446295)) || item.SubItems[7].Text == StringLookup.cc(-1623442114))
                            {
                                int number = 0;
                                int.TryParse(element.GetAttribute(StringLookup.cc(-1623442397)), out number);
                                Clipboard.SetText(string.Concat(new object[]
                                {
                                    StringLookup.cc(-1623456806),
                                    number,
                                    StringLookup.cc(-1623456819),
                                    element.GetAttribute(StringLookup.cc(-1623446175)),
                                    StringLookup.cc(-1623456819),
                                    element.GetAttribute(StringLookup.cc(-1623446313)),
                                    StringLookup.cc(-1623456819),
                                    element.GetAttribute(StringLookup.cc(-1623446295))
                                }));
                            }
                        }
                        if(name == title && item.SubItems[6].Text.ToLower() == element.GetAttribute(StringLookup.cc(-1623446236)).ToLower() && item.SubItems[5].Text.ToLower() == element.GetAttribute(StringLookup.cc(-1623441928)).ToLower())
                        {
                            if(item.SubItems[10].Text == element.GetAttribute(StringLookup.cc(-1623446295)) || item.SubItems[7].Text == StringLookup.cc(-1623442114))
                            {
                                int number = 0;
                                int.TryParse(element.GetAttribute(StringLookup.cc(-1623442397)), out number);
                                Clipboard.SetText(string.Concat(new object[]
                                {
                                    StringLookup.cc(-1623456806),
                                    number,
                                    StringLookup.cc(-1623456819),
                                    element.GetAttribute(StringLookup.cc(-1623446175)),
                                    StringLookup.cc(-1623456819),
                                    element.GetAttribute(StringLookup.cc(-1623446313)),
                                    StringLookup.cc(-1623456819),
                                    element.GetAttribute(StringLookup.cc(-1623446295))
                                }));
                                break;
                            }
                        }
                    }
                }
            }
        }
    }

    void OnCopySimpleTextClick(object sender, EventArgs e)
    {
        this.CopySelectedAsSimpleText();
        foreach(ListViewItem item in this.itemList.Items)
        {
            item.Selected = false;
        }
    }

    public string FormatColourTerms(string text, bool wrapSingle)
    {
        string result = string.Empty;
        string[] parts = text.Split(new char[] { ',' });
        if(parts.Length > 1)
        {
            foreach(string part in parts)
            {
                string term = part.Trim();
                if(term.ToLower().Contains(StringLookup.cc(-1623456827)) || term.ToLower().Contains(StringLookup.cc(-1623456779)))
                {
                    result = string.Concat(new object[]
                    {
                        result,
                        StringLookup.cc(-1623456798),
                        '"',
                        StringLookup.cc(-1623442170),
                        this.ColorToHex(this.legendaryColorBox.BackColor),
                        '"',
                        StringLookup.cc(-1623456868),
                        term.TrimEnd(new char[] { ',' }),
                        StringLookup.cc(-1623456887)
                    });
                }
                else if(term != string.Empty)
                {
                    result = result + term.TrimEnd(new char[] { ',' }) + StringLookup.cc(-1623442122);
                }
            }
        }
        else if(wrapSingle)
        {
            result = string.Concat(new object[]
            {
                result,
                StringLookup.cc(-1623456798),
                '"',
                StringLookup.cc(-1623442170),
                this.ColorToHex(this.setColorBox.BackColor),
                '"',
                StringLookup.cc(-1623456868),
                text,
                StringLookup.cc(-1623456836)
            });
        }
        if(result == string.Empty)
        {
            return text;
        }
        return result.TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }) ?? string.Empty;
    }

    public string FormatWrappedTerms(string text, bool wrapSingle)
    {
        string result = string.Empty;
        string[] parts = text.Split(new char[] { ',' });
        if(parts.Length > 1)
        {
            foreach(string part in parts)
            {
                string term = part.Trim();
                if(term.ToLower().Contains(StringLookup.cc(-1623456827)) || term.ToLower().Contains(StringLookup.cc(-1623456779)))
                {
                    result = result + StringLookup.cc(-1623456864) + term.TrimEnd(new char[] { ',' }) + StringLookup.cc(-1623456930);
                }
                else if(term != string.Empty)
                {
                    result = result + term.TrimEnd(new char[] { ',' }) + StringLookup.cc(-1623442122);
                }
            }
        }
        else if(wrapSingle)
        {
            result = result + StringLookup.cc(-1623456864) + text + StringLookup.cc(-1623456951);
        }
        if(result == string.Empty)
        {
            return text;
        }
        return result.TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }) ?? string.Empty;
    }

    public string FormatSimpleTerms(string text, bool wrapSingle)
    {
        string result = string.Empty;
        string[] parts = text.Split(new char[] { ',' });
        if(parts.Length > 1)
        {
            foreach(string part in parts)
            {
                string term = part.Trim();
                if(term.ToLower().Contains(StringLookup.cc(-1623456827)) || term.ToLower().Contains(StringLookup.cc(-1623456779)))
                {
                    result = result + StringLookup.cc(-1623456864) + term.TrimEnd(new char[] { ',' }) + StringLookup.cc(-1623456930);
                }
                else if(term != string.Empty)
                {
                    result = result + term.TrimEnd(new char[] { ',' }) + StringLookup.cc(-1623442122);
                }
            }
        }
        else if(wrapSingle)
        {
            result = result + StringLookup.cc(-1623456955) + text + StringLookup.cc(-1623456951);
        }
        if(result == string.Empty)
        {
            return text;
        }
        return result.TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }).TrimEnd(' ').TrimEnd(new char[] { ',' }) ?? string.Empty;
    }

    void CopySelectedWithColors()
    {
        string result = string.Empty;
        if(this.itemList.SelectedItems.Count > 0)
        {
            foreach(ListViewItem item in this.itemList.SelectedItems)
            {
                ListViewItem.ListViewSubItemCollection subItems = item.SubItems;
                string isbnPart = string.Empty, givenNamePart = string.Empty, yearPart = string.Empty, familyNamePart = string.Empty, numberPart = string.Empty, linkPart = string.Empty;
                string publisherPart = string.Empty, seriesPart = string.Empty, genrePart = string.Empty, suffixPart = string.Empty, categoryPart = string.Empty;
                if(subItems[13].Text != StringLookup.cc(-1623442114))
                {
                    if(subItems[13].Text != string.Empty)
                    {
                        suffixPart = StringLookup.cc(-1623442122) + subItems[13].Text + StringLookup.cc(-1623442131);
                    }
                }
                if(subItems[12].Text != StringLookup.cc(-1623442114) && subItems[12].Text != string.Empty)
                {
                    categoryPart = StringLookup.cc(-1623442122) + subItems[12].Text + StringLookup.cc(-1623442215);
                }
                if(subItems[3].Text != StringLookup.cc(-1623442114) && subItems[3].Text != string.Empty)
                {
                    seriesPart = StringLookup.cc(-1623442122) + subItems[3].Text + StringLookup.cc(-1623442219);
                }
                if(subItems[4].Text != StringLookup.cc(-1623442114) && subItems[4].Text != string.Empty)
                {
                    genrePart = StringLookup.cc(-1623442122) + subItems[4].Text + StringLookup.cc(-1623442227);
                }
                if(subItems[8].Text != StringLookup.cc(-1623442114))
                {
                    isbnPart = StringLookup.cc(-1623442236) + subItems[8].Text;
                }
                if(subItems[6].Text != StringLookup.cc(-1623442187))
                {
                    givenNamePart = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[6].Text, false).TrimEnd(new char[] { ',' });
                }
                if(subItems[2].Text != StringLookup.cc(-1623442187))
                {
                    publisherPart = StringLookup.cc(-1623442122) + subItems[2].Text;
                }
                if(subItems[11].Text != StringLookup.cc(-1623442114))
                {
                    linkPart = StringLookup.cc(-1623442206) + subItems[11].Text;
                }
                if(subItems[5].Text != StringLookup.cc(-1623442274))
                {
                    familyNamePart = StringLookup.cc(-1623442122) + this.FormatColourTerms(subItems[5].Text, true);
                }
                if(subItems[1].Text != StringLookup.cc(-1623442187))
                {
                    numberPart = StringLookup.cc(-1623442295) + subItems[1].Text;
                }
                if(subItems[9].Text != StringLookup.cc(-1623442187))
                {
                    yearPart = StringLookup.cc(-1623442122) + subItems[9].Text;
                }
                string pathPart = string.Empty;
                string filePart = string.Empty;
                if(subItems[14].Text != string.Empty)
                {
                    if(subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442246)))
                    {
                        filePart = StringLookup.cc(-1623442122) + subItems[14].Text;
                        pathPart = string.Empty;
                    }
                    else if(subItems[14].Text.ToLower().Contains(StringLookup.cc(-1623442258)))
                    {
                        filePart = StringLookup.cc(-1623442122) + subItems[14].Text.Replace(StringLookup.cc(-1623442341), string.Empty).Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
                        seriesPart = seriesPart.Replace(StringLookup.cc(-1623442352), StringLookup.cc(-1623442035));
                        pathPart = string.Empty;
                    }
                    else
                    {
                        pathPart = string.Concat(new object[]
                        {
                            StringLookup.cc(-1623456900),
                            '"',
                            StringLookup.cc(-1623442170),
                            this.ColorToHex(this.ratingColorBox.BackColor),
                            '"',
                            StringLookup.cc(-1623456916),
                            subItems[14].Text,
                            StringLookup.cc(-1623457000)
                        });
                    }
                }
                string optionPart = string.Empty;
                if(this.IncludeCheckBox.Checked)
                {
                    optionPart = StringLookup.cc(-1623442307) + subItems[15].Text + StringLookup.cc(-1623442316);
                }
                string languageText = string.Empty;
                string searchPart = string.Empty;
                string languagePart = string.Empty;
                if(subItems[17].Text != string.Empty)
                {
                    languagePart = StringLookup.cc(-1623442122) + subItems[17].Text;
                }
                if(subItems[16].Text != string.Empty)
                {
                    searchPart = StringLookup.cc(-1623442324) + subItems[16].Text;
                }
                languageText = languagePart + searchPart;
                string[] parts = new string[21]
                {
                    result,
                    subItems[0].Text,
                    linkPart,
                    yearPart,
                    numberPart,
                    filePart,
                    publisherPart,
                    seriesPart,
                    genrePart,
                    familyNamePart,
                    givenNamePart,
                    languageText,
                    isbnPart,
                    StringLookup.cc(-1623442402),
                    subItems[10].Text,
                    categoryPart,
                    suffixPart,
                    pathPart,
                    optionPart,
                    Environment.NewLine,
                    Environment.NewLine
                };
                result = string.Concat(parts);
            }
            Clipboard.SetText(result);
        }
    }
}
