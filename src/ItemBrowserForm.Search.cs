/*
 * Loads the item entries from every XML file in a folder into a list view, filtering them by the
 * search box text. It then re-sorts, filters and copies the loaded rows. LoadItems fills itemList
 * with rows whose subitem positions are fixed, and CopySelectedAsSimpleText and FindItemDetails
 * depend on those positions or rebuild the same row title. The sorter and event handlers are wired
 * once in ApplySettings, which must run before column sorting or the keyboard shortcuts can work.
 * itemClasses is shared state that LoadItems clears and refills alongside the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

public sealed partial class ItemBrowserForm : Form
{
    private void OnSearchBoxTextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Returns an empty string for null or empty input; otherwise upper-cases only the first
    /// character with the current culture and keeps the rest, so "sword" becomes "Sword".
    /// </summary>
    private static string CapitalizeFirst(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }
        return char.ToUpper(value[0]) + value.Substring(1);
    }

    /// <summary>
    /// Maps a numeric item code to a display label through a fixed switch. Codes with no case, such
    /// as 3, 9, 56, 65, 72, zero, negative values or anything above 77, leave the label empty.
    /// LoadItems and FindItemDetails treat that empty result as "no prefix" when they build a row
    /// title.
    /// </summary>
    private string GetLabelForCode(int code)
    {
        string label = string.Empty;
        switch (code)
        {
            case 1: label = StringLookup.cc(-1623446949); break;
            case 2: label = StringLookup.cc(-1623446955); break;
            case 4: label = StringLookup.cc(-1623446971); break;
            case 5: label = StringLookup.cc(-1623446927); break;
            case 6: label = StringLookup.cc(-1623446931); break;
            case 7: label = StringLookup.cc(-1623447014); break;
            case 8: label = StringLookup.cc(-1623447019); break;
            case 10: label = StringLookup.cc(-1623447038); break;
            case 11: label = StringLookup.cc(-1623446978); break;
            case 12: label = StringLookup.cc(-1623446998); break;
            case 13: label = StringLookup.cc(-1623447077); break;
            case 14: label = StringLookup.cc(-1623447094); break;
            case 15: label = StringLookup.cc(-1623447100); break;
            case 16: label = StringLookup.cc(-1623447063); break;
            case 17: label = StringLookup.cc(-1623447144); break;
            case 18: label = StringLookup.cc(-1623447153); break;
            case 19: label = StringLookup.cc(-1623447105); break;
            case 20: label = StringLookup.cc(-1623447127); break;
            case 21: label = StringLookup.cc(-1623447205); break;
            case 22: label = StringLookup.cc(-1623447211); break;
            case 23: label = StringLookup.cc(-1623447227); break;
            case 24: label = StringLookup.cc(-1623447190); break;
            case 25: label = StringLookup.cc(-1623447271); break;
            case 26: label = StringLookup.cc(-1623447286); break;
            case 27: label = StringLookup.cc(-1623447235); break;
            case 28: label = StringLookup.cc(-1623447253); break;
            case 29: label = StringLookup.cc(-1623447336); break;
            case 30: label = StringLookup.cc(-1623447348); break;
            case 31: label = StringLookup.cc(-1623447300); break;
            case 32: label = StringLookup.cc(-1623447316); break;
            case 33: label = StringLookup.cc(-1623447399); break;
            case 34: label = StringLookup.cc(-1623447402); break;
            case 35: label = StringLookup.cc(-1623447424); break;
            case 36: label = StringLookup.cc(-1623447369); break;
            case 37: label = StringLookup.cc(-1623447392); break;
            case 38: label = StringLookup.cc(-1623447466); break;
            case 39: label = StringLookup.cc(-1623447485); break;
            case 40: label = StringLookup.cc(-1623447428); break;
            case 41: label = StringLookup.cc(-1623447456); break;
            case 42: label = StringLookup.cc(-1623447535); break;
            case 43: label = StringLookup.cc(-1623447551); break;
            case 44: label = StringLookup.cc(-1623447504); break;
            case 45: label = StringLookup.cc(-1623447520); break;
            case 46: label = StringLookup.cc(-1623445545); break;
            case 47: label = StringLookup.cc(-1623445564); break;
            case 48: label = StringLookup.cc(-1623445521); break;
            case 49: label = StringLookup.cc(-1623445613); break;
            case 50: label = StringLookup.cc(-1623445632); break;
            case 51: label = StringLookup.cc(-1623445581); break;
            case 52: label = StringLookup.cc(-1623445585); break;
            case 53: label = StringLookup.cc(-1623445671); break;
            case 54: label = StringLookup.cc(-1623445694); break;
            case 55: label = StringLookup.cc(-1623445641); break;
            case 57: label = StringLookup.cc(-1623445735); break;
            case 58: label = StringLookup.cc(-1623445739); break;
            case 59: label = StringLookup.cc(-1623445760); break;
            case 60: label = StringLookup.cc(-1623445709); break;
            case 61: label = StringLookup.cc(-1623445720); break;
            case 62: label = StringLookup.cc(-1623445723); break;
            case 63: label = StringLookup.cc(-1623445808); break;
            case 64: label = StringLookup.cc(-1623445821); break;
            case 66: label = StringLookup.cc(-1623445761); break;
            case 67: label = StringLookup.cc(-1623445777); break;
            case 68: label = StringLookup.cc(-1623445863); break;
            case 69: label = StringLookup.cc(-1623445868); break;
            case 70: label = StringLookup.cc(-1623445883); break;
            case 71: label = StringLookup.cc(-1623445835); break;
            case 73: label = StringLookup.cc(-1623445852); break;
            case 74: label = StringLookup.cc(-1623445936); break;
            case 75: label = StringLookup.cc(-1623445951); break;
            case 76: label = StringLookup.cc(-1623445889); break;
            case 77: label = StringLookup.cc(-1623445900); break;
        }
        return label;
    }

    /// <summary>
    /// Reads the saved colour settings, wires the list and search handlers, and installs the column
    /// sorter. Each call adds another subscription to every event, so a second call would make each
    /// handler run twice per event.
    /// </summary>
    private void ApplySettings(object sender, EventArgs e)
    {
        // The settings hold bare hex digits, so "#" is prepended before ColorTranslator.FromHtml
        // parses them; a value it cannot parse throws here.
        setColorBox.BackColor = ColorTranslator.FromHtml("#" + ReadInv.Properties.Settings.Default.SetColor);
        legendaryColorBox.BackColor = ColorTranslator.FromHtml("#" + ReadInv.Properties.Settings.Default.LegendaryColor);
        ratingColorBox.BackColor = ColorTranslator.FromHtml("#" + ReadInv.Properties.Settings.Default.RatingColor);

        itemList.MouseUp += new MouseEventHandler(ShowContextMenu);
        itemList.KeyPress += new KeyPressEventHandler(OnListKeyPress);
        searchBox.KeyDown += OnSearchKeyDown;

        // SortByColumn depends on the sorter created just below being assigned as the list's
        // ListViewItemSorter, so both must stay together.
        itemList.ColumnClick += new ColumnClickEventHandler(SortByColumn);
        sorter = new ColumnSorter();
        itemList.ListViewItemSorter = sorter;
        // KeyPreview lets the form see key presses before the focused control, so the Ctrl
        // shortcuts work while the list or search box has focus.
        KeyPreview = true;
        this.KeyDown += OnShortcutKeyDown;
        // The saved header setting picks both the visible header style and the checked state of
        // the matching menu item, keeping the two in step.
        if (!ReadInv.Properties.Settings.Default.HeaderSetting)
        {
            itemList.HeaderStyle = ColumnHeaderStyle.None;
            headerItem.Checked = false;
            
        }
        else
        {
            itemList.HeaderStyle = ColumnHeaderStyle.Clickable;
            headerItem.Checked = true;
        }
    }
    /// <summary>
    /// Only a right click opens a menu, placed at the click point converted to screen coordinates.
    /// An empty list opens emptyListMenu and a non-empty selection opens contextMenu. A selection
    /// implies the list has items, so at most one of the two menus opens per click.
    /// </summary>
    private void ShowContextMenu(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            if(itemList.Items.Count == 0)
            {
                Point point = itemList.PointToScreen(e.Location);
                emptyListMenu.Show(point);
            }
            if (itemList.SelectedItems.Count > 0)
            {
                Point point = itemList.PointToScreen(e.Location);
                contextMenu.Show(point);
            }
        }
    }
    /// <summary>
    /// Enter in the quick filter box applies FilterItems only when there is text, then closes the
    /// filter menu. An empty box leaves the list unchanged.
    /// </summary>
    private void OnFindKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return && quickFilterBox.Text.Length > 0)
        {
            FilterItems(quickFilterBox.Text);
            filterCategoryMenu.Close();
        }
    }
    /// <summary>
    /// Each shortcut is checked separately, so only the combination pressed takes effect.
    /// </summary>
    private void OnShortcutKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.F)//Search
        {
            // The quick filter menu opens at the current mouse position and the box is focused so
            // typing goes straight into it.
            quickFilterMenu.Show(Control.MousePosition);
            quickFilterBox.Focus();//Set focus to the searchbox
        }
        if (e.Control && e.KeyCode == Keys.A)//SelectAll
        {
            foreach (ListViewItem item in itemList.Items)
            {
                item.Selected = true;
            }
        }
        // The copy helper runs first, then every row is deselected so the next Ctrl+C does not
        // repeat the same rows.
        if(e.Control && e.KeyCode == Keys.C)//Copy Selected
        {
            CopySelectedAsText();
            foreach(ListViewItem item in itemList.Items)
            {
                item.Selected = false;
            }
        }
    }
    /// <summary>
    /// Clicking the column that is already sorted flips its order. Clicking another column makes it
    /// the sort key in ascending order. For example, clicking column 3 twice gives ascending and
    /// then descending, and clicking column 5 next resets to ascending on column 5.
    /// </summary>
    private void SortByColumn(object sender, ColumnClickEventArgs e)
    {
        if (e.Column == sorter.SortColumn)
        {
            if (sorter.Order == SortOrder.Ascending)
            {
                sorter.Order = SortOrder.Descending;
            }
            else
            {
                sorter.Order = SortOrder.Ascending;
            }
        }
        else
        {
            sorter.SortColumn = e.Column;
            sorter.Order = SortOrder.Ascending;
        }

        // Sort asks the list to reorder using the sorter's updated column and order.
        itemList.Sort();
    }
    /// <summary>
    /// Enter reloads the list whether or not the search box has text; empty text matches every
    /// entry in LoadItems. Focus then moves to the list.
    /// </summary>
    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
        if ((e.KeyCode == Keys.Return && searchBox.Text.Length > 0) || (e.KeyCode == Keys.Return && searchBox.Text.Length == 0))
        {
            LoadItems();
            itemList.Focus();
        }
    }
    private void OnSearchButtonClick(object sender, EventArgs e)
    {
        LoadItems();
    }
    private void OnItemListSelectionChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Removes every row whose text and subitem texts all lack the given value, compared
    /// case-insensitively. Rows are only removed, so filtering again narrows the list further, and
    /// only LoadItems brings rows back.
    /// </summary>
    private void FilterItems(String value)
    {
        // The items are copied into an ArrayList first because removing from itemList.Items while
        // enumerating it directly would break the loop.
        foreach(ListViewItem item in new System.Collections.ArrayList(itemList.Items))
        {
            bool Match = false;
            if(item.Text.ToLower().Contains(value.ToLower()))
            {
                Match = true;
            }
            else
            {
                if(!Match)
                {
                    // SubItems includes index 0, the row's own text, so the main text is checked
                    // again here; one matching subitem is enough to keep the row.
                    foreach(ListViewItem.ListViewSubItem sub in item.SubItems)
                    {
                        if(sub.Text.ToLower().Contains(value.ToLower()))
                        {
                            Match = true;
                        }
                    }
                    if(!Match)
                    {
                        itemList.Items.Remove(item);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Rebuilds the list from scratch. Nothing happens when the folder is missing, and the old rows
    /// stay in that case. Otherwise each Loot child of each file's root element is turned into a
    /// row if the search text appears in one of the checked attributes, in the label for its code
    /// or in the file name.
    /// </summary>
    private void LoadItems()
    {
        string titel;
        if (Directory.Exists(folderPath + @"\"))
        {
            // The rows and the itemClasses map are cleared together because itemClasses is keyed
            // by row objects that are about to be discarded.
            itemList.Items.Clear();
            itemClasses.Clear();

            List<ListViewItem> list = new List<ListViewItem>();

            foreach (string xFile in Directory.GetFiles(folderPath + @"\", "*.xml"))//--- Character File Search
            {
                var xDoc = new XmlDocument();
                // With XmlResolver set to null, the document loads without resolving external
                // resources such as DTDs or external entities.
                xDoc.XmlResolver = null;
                xDoc.Load(xFile);

                foreach (XmlElement xNode in xDoc.DocumentElement.SelectNodes("Loot"))//--- XmlItems
                {
                    // Every test lower-cases both sides, so matching ignores case. Empty search
                    // text matches every entry because any string contains "". The value and
                    // workmanship attributes must hold integers; Convert.ToInt32 throws on an
                    // empty or non-numeric string, which stops the whole load.
                    if (xNode.GetAttribute("name").ToLower().Contains(searchBox.Text.ToLower()) || xNode.GetAttribute("iconString").ToLower().Contains(searchBox.Text.ToLower()) ||
                        xNode.GetAttribute("elementalDamageVsMonstersBonus").ToLower().Contains(searchBox.Text.ToLower()) || xNode.GetAttribute("spells").ToLower().Contains(searchBox.Text.ToLower()) ||
                        xNode.GetAttribute("type").ToLower().Contains(searchBox.Text.ToLower()) || xNode.GetAttribute("value").ToLower().Contains(searchBox.Text.ToLower()) ||
                        xNode.GetAttribute("imbued").ToLower().Contains(searchBox.Text.ToLower()) || xNode.GetAttribute("icon").ToLower().Contains(searchBox.Text.ToLower()) ||
                        xNode.GetAttribute("workmanship").ToLower().Contains(searchBox.Text.ToLower()) || xNode.GetAttribute("burden").ToLower().Contains(searchBox.Text.ToLower()) ||
                        GetLabelForCode(Convert.ToInt32(xNode.GetAttribute("value"))).ToLower().Contains(searchBox.Text.ToLower())
                        || Path.GetFileNameWithoutExtension(xFile).ToLower().Contains(searchBox.Text.ToLower()) || xNode.GetAttribute("totalRating").ToLower().Contains(searchBox.Text.ToLower()))
                    {
                        // The row title is "label, name" when the code has a label and just the
                        // name otherwise. FindItemDetails rebuilds titles the same way to find a
                        // row's source entry.
                        if (GetLabelForCode(Convert.ToInt32(xNode.GetAttribute("value"))) != string.Empty)
                        {
                            titel = GetLabelForCode(Convert.ToInt32(xNode.GetAttribute("value"))) + ", " + xNode.GetAttribute("name");
                        }
                        else
                        {
                            titel = xNode.GetAttribute("name");
                        }
                        // Negative workmanship is shown as 0; other values are kept as parsed.
                        int field7 = Convert.ToInt32(xNode.GetAttribute("workmanship"));
                        if (field7 < 0)
                        {
                            field7 = 0;
                        }
                        else
                        {
                            field7 = Convert.ToInt32(xNode.GetAttribute("workmanship"));
                        }
                        // Subitem order sets the column positions that the copy code reads by
                        // index. From 0 to 17 they are: title, iconString,
                        // elementalDamageVsMonstersBonus, damage bonus %, resist bonus %, spells,
                        // type, value, imbued, icon, workmanship, burden, crit resist %, mana
                        // conversion %, totalRating, file name, aetheriaLevel and coverage.
                        var myitem = new ListViewItem(titel);
                        myitem.SubItems.Add(xNode.GetAttribute("iconString"));
                        myitem.SubItems.Add(xNode.GetAttribute("elementalDamageVsMonstersBonus"));

                        double tmpNumW = 0;
                        // The multiplier is parsed with the invariant culture, so "1.15" reads the
                        // same under any locale. A missing or unparsable value stays 0 and shows
                        // as an empty cell. Otherwise 1.15 becomes (1.15 - 1) * 100 = 15, giving
                        // "15%".
                        double.TryParse(xNode.GetAttribute("damageVsMonstersBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out tmpNumW);
                        if (tmpNumW != 0)
                        {
                            myitem.SubItems.Add(Math.Round((tmpNumW - 1) * 100) + "%");
                        }
                        else
                        {
                            myitem.SubItems.Add(string.Empty);
                        }

                        double tmpNumP = 0;
                        double.TryParse(xNode.GetAttribute("damageResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out tmpNumP);
                        if(tmpNumP != 0)
                        {
                            myitem.SubItems.Add(Math.Round((tmpNumP - 1) *100) + "%");
                        }
                        else
                        {
                            myitem.SubItems.Add(string.Empty);
                        }

                        myitem.SubItems.Add(xNode.GetAttribute("spells"));
                        myitem.SubItems.Add(xNode.GetAttribute("type"));
                        myitem.SubItems.Add(xNode.GetAttribute("value"));
                        myitem.SubItems.Add(xNode.GetAttribute("imbued"));
                        myitem.SubItems.Add(xNode.GetAttribute("icon"));
                        myitem.SubItems.Add(field7.ToString());
                        myitem.SubItems.Add(xNode.GetAttribute("burden"));

                        double tmpNumD = 0;
                        // These two bonuses keep one decimal place, so 1.045 becomes about 4.5 and
                        // shows as "4.5%".
                        double.TryParse(xNode.GetAttribute("critResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out tmpNumD);
                        if (tmpNumD != 0)
                        {
                            myitem.SubItems.Add(Math.Round((tmpNumD - 1) * 100, 1) + "%");
                        }
                        else
                        {
                            myitem.SubItems.Add(string.Empty);
                        }
                        double tmpNumA = 0;
                        double.TryParse(xNode.GetAttribute("manaConversionBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out tmpNumA);
                        if (tmpNumA != 0)
                        {
                            myitem.SubItems.Add(Math.Round((tmpNumA - 1) * 100, 1) + "%");
                        }
                        else
                        {
                            myitem.SubItems.Add(string.Empty);
                        }
                        myitem.SubItems.Add(xNode.GetAttribute("totalRating"));
                        // The file name without its extension is stored as a column, and
                        // FindItemDetails compares its character argument against this value.
                        myitem.SubItems.Add(Path.GetFileNameWithoutExtension(xFile));
                        myitem.SubItems.Add(xNode.GetAttribute("aetheriaLevel") ?? string.Empty);
                        myitem.SubItems.Add(xNode.GetAttribute("coverage") ?? string.Empty);

                        list.Add(myitem);

                        // Only a non-empty objectClass is recorded, so rows without one have no
                        // entry in itemClasses.
                        if (!itemClasses.ContainsKey(myitem))
                        {
                            string savedText = xNode.GetAttribute("objectClass");
                            if (savedText != string.Empty)
                            {
                                itemClasses.Add(myitem, savedText);
                            }
                        }
                    }
                }
                
            }
            // The rows are added in one AddRange call after all files are read rather than one by
            // one, then sorted.
            itemList.Items.AddRange(list.ToArray());
            itemList.Sorting = SortOrder.Ascending;
            itemList.Sort();
        }
    }
    /// <summary>
    /// Copies the selection with the shared copy helper and then deselects every row, the same
    /// steps as the Ctrl+C shortcut.
    /// </summary>
    private void OnCopyClick(object sender, EventArgs e)
    {
        CopySelectedAsText();
        foreach (ListViewItem item in itemList.Items)
        {
            item.Selected = false;
        }
    }
    /// <summary>
    /// Builds one text block per selected row from fixed subitem positions, so it relies on rows
    /// laid out by LoadItems with at least 18 subitems. Cells equal to "&lt;None&gt;" are skipped,
    /// and some columns are also skipped when empty. Each row ends with two line breaks.
    /// </summary>
    private void CopySelectedAsSimpleText()
    {
        string itemText = string.Empty;
        if (itemList.SelectedItems.Count > 0)
        {
            foreach (ListViewItem selRow in itemList.SelectedItems)
            {
                ListViewItem.ListViewSubItemCollection subitems = selRow.SubItems;

                string vaWep = string.Empty;
                string dbWep = string.Empty;
                string xVar1 = string.Empty;
                string saved = string.Empty;
                string fWepDam = string.Empty;
                string fleet = string.Empty;
                string afDam = string.Empty;
                string ffDam = string.Empty;
                string fbgDam = string.Empty;
                string pierce = string.Empty;
                string phys = string.Empty;
                string stars = string.Empty;

                // Column 13 holds the mana conversion percentage from LoadItems and is added in
                // parentheses only when it has a value.
                if (subitems[13].Text != "<None>")
                {

                    if (subitems[13].Text != string.Empty)
                    {
                        xVar1 = @" (" + subitems[13].Text + @")";
                    }

                }
                if (subitems[12].Text != "<None>" && subitems[12].Text != string.Empty)
                {
                    saved = @" (" + subitems[12].Text + @")";
                }
                if (subitems[3].Text != "<None>" && subitems[3].Text != string.Empty)
                {
                    fWepDam = @" (" + subitems[3].Text + @"Fleetg Dmg)";
                }
                if (subitems[4].Text != "<None>" && subitems[4].Text != string.Empty)
                {
                    fleet = @" (" + subitems[4].Text + @"Fleetg Mean)";
                }
                if (subitems[8].Text != "<None>")
                {
                    dbWep = @" (" + subitems[8].Text;
                }
                if (subitems[6].Text != "<None>")
                {
                    vaWep = @" (" + subitems[6].Text;
                }
                if (subitems[2].Text != "<None>")
                {
                    phys = @" (" + subitems[2].Text;
                }
                if (subitems[11].Text != "<None>")
                {
                    afDam = @" (" + subitems[11].Text;
                }
                if (subitems[5].Text != "<None>")
                {
                    pierce = @" (" + subitems[5].Text;
                }
                if (subitems[1].Text != "<None>")
                {
                    ffDam = @" (" + subitems[1].Text;
                }
                if (subitems[9].Text != "<None>")
                {
                    fbgDam = @" (" + subitems[9].Text;
                }

                string cName = string.Empty;
                string fComSet = string.Empty;

                // Column 14, filled from totalRating, picks one of three forms. Text containing
                // "weapon" is added as is, text containing "common set" has "Common Set" removed,
                // and any other non-empty text becomes "(text Set)". The first two forms clear
                // fComSet.
                if (subitems[14].Text != string.Empty)
                {
                    if (subitems[14].Text.ToLower().Contains("weapon"))
                    {
                        cName = @" (" + subitems[14].Text;
                        fComSet = string.Empty;
                    }
                    else if (subitems[14].Text.ToLower().Contains("common set"))
                    {
                        cName = @" (" + subitems[14].Text.Replace("Common Set", string.Empty);
                        fWepDam = fWepDam.Replace("fNormal", "%");
                        fComSet = string.Empty;
                    }
                    else
                    {
                        fComSet = @" (" + subitems[14].Text + @" Set)";
                    }
                }

                string argCode = string.Empty;

                // The file-name column is added only when the include checkbox is ticked.
                if (IncludeCheckBox.Checked)
                {
                    argCode = @" (" + subitems[15].Text + @")";
                }


                string datV2 = string.Empty;
                string stars2 = string.Empty;
                if (subitems[17].Text != string.Empty)
                {
                    stars2 = @" (" + subitems[17].Text;
                }
                if (subitems[16].Text != string.Empty)
                {
                    datV2 = @" (" + subitems[16].Text;
                }

                // Coverage (column 17) comes before aetheria level (column 16) in the combined
                // piece.
                stars = stars2 + datV2;

                // The parts are joined in a fixed order: title, bonus columns, "[item] " with the
                // workmanship column, then the trailing extras and two line breaks.
                itemText = itemText + subitems[0].Text + afDam + fbgDam + ffDam + cName + phys + fWepDam + fleet +
                    pierce + vaWep + stars + dbWep + "[item] " + subitems[10].Text +
                    saved + xVar1 + fComSet + argCode + Environment.NewLine + Environment.NewLine;
            }
            // Clipboard.SetText rejects an empty string, but this runs only when a row is
            // selected, and each row adds at least its line breaks, so the text is never empty.
            Clipboard.SetText(itemText);
        }
    }
    /// <summary>
    /// Rescans every XML file to find the entry behind a displayed row by comparing the rebuilt
    /// title, the file name and the workmanship text. "&lt;None&gt;" as workmanship matches any
    /// value. Every match overwrites the results, so the last match across files and entries wins.
    /// With no match, all three outputs are empty strings.
    /// </summary>
    public void FindItemDetails(string label, string character, string workmanship, out string objectClass, out string coverageName, out string coverageValue)
    {
        string objectClassText = string.Empty;
        string coverageText = string.Empty;
        string coverageValueText = string.Empty;
        foreach (string xFile in Directory.GetFiles(folderPath + @"\", "*.xml"))//--- Character File Search
        {
            var xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(xFile);

            foreach (XmlElement xNode in xDoc.DocumentElement.SelectNodes("Loot"))//--- XmlItems
            {
                string checkThis = string.Empty;
                // The title is rebuilt exactly as LoadItems builds it, so a label taken from a row
                // can match. The same integer-parse rule applies here.
                if (GetLabelForCode(Convert.ToInt32(xNode.GetAttribute("value"))) != string.Empty)
                {
                    checkThis = GetLabelForCode(Convert.ToInt32(xNode.GetAttribute("value"))) + ", " + xNode.GetAttribute("name");
                }
                else
                {
                    checkThis = xNode.GetAttribute("name");
                }

                if (checkThis == label && character == Path.GetFileNameWithoutExtension(xFile))
                {
                    // The workmanship attribute is compared as raw text, not as the clamped number
                    // shown in the list.
                    if (workmanship == xNode.GetAttribute("workmanship") || workmanship == "<None>")
                    {
                        objectClassText = (xNode.GetAttribute("objectClass") ?? string.Empty);
                        coverageText = (xNode.GetAttribute("coverage") ?? string.Empty);
                        coverageValueText = (xNode.GetAttribute("coverage") ?? string.Empty);
                    }
                }
            }
        }
        // The out parameters are assigned once after the scan, so they are set even when nothing
        // matched.
        objectClass = objectClassText;
        coverageName = coverageText;
        coverageValue = coverageValueText;
    }
}
