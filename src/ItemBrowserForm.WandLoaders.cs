/*
 * Fills the form's item list from XML loot exports, with one loader for each kind of wand query.
 * Each loader reads every .xml file in folderPath and visits Loot elements with a positive icon.
 * It applies its own test on name, spells, objectClass or totalRating, and turns each hit into a
 * ListViewItem of eighteen cells. Rows that MatchesFilter rejects are dropped, the objectClass of
 * kept rows goes into itemClasses, and the batch is appended to itemList and re-sorted.
 * HasRepeatedMatch is the name test shared by the four repeated-wand loaders, which split their
 * hits by whether spells is exactly "wand" and whether totalRating is present.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

public sealed partial class ItemBrowserForm : Form
{
    /// <summary>
    /// Lists tinkered wands: Loot elements whose name contains "wand" in any case and whose
    /// objectClass parses to WandStaffOrb. An unreadable XML file, or a qualifying Loot whose value
    /// or workmanship is not an integer, throws out of the method before AddRange, so one bad file
    /// blocks the whole batch. Rows are appended to whatever itemList already holds.
    /// </summary>
    private void LoadTinkeredWands()
    {
        // When the folder does not exist the method returns without touching itemList or
        // itemClasses.
        if (Directory.Exists(this.folderPath + "\\"))
        {
            // Gathers the kept rows from all files so they reach the ListView in a single AddRange
            // call.
            List<ListViewItem> list = new List<ListViewItem>();
            // GetFiles with a pattern and no search option looks only at the top level, so exports
            // in subfolders are not read.
            string[] files = Directory.GetFiles(this.folderPath + "\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // XmlDocument.Load throws on malformed XML, which ends the load for all remaining
                // files as well.
                xmlDoc.Load(files[i]);
                // The XPath predicate compares icon as a number, so a Loot with no icon, a
                // non-numeric icon, or an icon of 0 or less is never visited; // finds Loot
                // elements at any depth.
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//Loot[@icon > 0]"))
                {
                    // This is a substring test on the lowercased name, so any name with "wand"
                    // inside a longer word also passes this check.
                    if (!node.GetAttribute("name").ToLower().Contains("wand"))
                    {
                        continue;
                    }

                    string text;
                    // An empty objectClass skips the node. A non-empty one must be a member name
                    // or number that Enum.Parse accepts, matched case-sensitively, or it throws
                    // and aborts the load.
                    if (node.GetAttribute("objectClass") != string.Empty && (ItemBrowserForm.ObjectClass)Enum.Parse(typeof(ItemBrowserForm.ObjectClass), node.GetAttribute("objectClass")) == ItemBrowserForm.ObjectClass.WandStaffOrb)
                    {
                        // GetLabelForCode is keyed by the integer in value. A non-empty label
                        // makes the display text "label, name", e.g. label A and name B give "A,
                        // B". An empty label leaves just the name.
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) + ", " + node.GetAttribute("name");
                        }

                        else
                        {
                            text = node.GetAttribute("name");
                        }

                        // Negative workmanship is shown as 0. The else branch parses the same
                        // attribute again, so -1 becomes 0 and 7 stays 7.
                        int num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        }

                        // The order of these Add calls fixes which column each value lands in. All
                        // five loaders add the same eighteen cells in the same order, so a change
                        // here must be repeated in the other four.
                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("iconString"));
                        listViewItem.SubItems.Add(node.GetAttribute("elementalDamageVsMonstersBonus"));
                        // Bonus attributes hold multipliers. A missing or unparseable value leaves
                        // 0 and an empty cell. Otherwise the cell shows the distance from 1 as a
                        // whole percent, e.g. 1.2 gives "20%" and 0.9 gives "-10%"; exactly 1.0
                        // shows "0%", not blank.
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("damageVsMonstersBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        // damageResistRatingBonus uses the same multiplier-to-percent rule,
                        // rounded to whole percents.
                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("damageResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("spells"));
                        listViewItem.SubItems.Add(node.GetAttribute("type"));
                        listViewItem.SubItems.Add(node.GetAttribute("value"));
                        listViewItem.SubItems.Add(node.GetAttribute("imbued"));
                        listViewItem.SubItems.Add(node.GetAttribute("icon"));
                        // This cell holds the clamped workmanship, not the raw attribute text.
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("burden"));
                        // The crit-resist and mana-conversion bonuses keep one decimal place, e.g.
                        // 1.15 gives "15%". The rounded double becomes text through the current
                        // culture, so a fractional result uses the user's decimal separator.
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("critResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("manaConversionBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("totalRating"));
                        // Shows which export file the row came from, as the file name without its
                        // folder or .xml extension.
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("aetheriaLevel") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("coverage") ?? string.Empty);
                        // A true result from MatchesFilter drops the row. It sees only the display
                        // text, imbued and value, not the other cells.
                        if (!this.MatchesFilter(text, node.GetAttribute("imbued"), node.GetAttribute("value")))
                        {
                            list.Add(listViewItem);
                        }

                        // The row was created in this iteration, so this holds exactly when it was
                        // kept above. Filtered-out rows never get an itemClasses entry.
                        if (list.Contains(listViewItem))
                        {
                            // Kept rows with no objectClass stay in the list but are left out of
                            // itemClasses.
                            string attribute = node.GetAttribute("objectClass");
                            if (attribute != string.Empty)
                            {
                                this.itemClasses.Add(listViewItem, attribute);
                            }
                        }
                    }
                }
            }

            // Rows are appended after those from earlier loads; nothing is cleared first.
            this.itemList.Items.AddRange(list.ToArray());
            // Setting Sorting and calling Sort reorders the whole list, including rows added by
            // earlier loads.
            this.itemList.Sorting = SortOrder.Ascending;
            this.itemList.Sort();
        }
    }

    private void OnLoadBloodThirstClick(object obj1, EventArgs e1)
    {
        this.PopulateBloodThirst();
    }

    private void OnLoadHeartSeekerClick(object obj1, EventArgs e1)
    {
        this.PopulateHeartSeeker();
    }

    private void OnLoadSpiritThirstClick(object obj1, EventArgs e1)
    {
        this.PopulateSpiritThirst();
    }

    /// <summary>
    /// Each click appends another full batch of tinkered-wand rows, because LoadTinkeredWands does
    /// not clear itemList.
    /// </summary>
    private void OnLoadTinkeredWandsClick(object obj1, EventArgs e1)
    {
        this.LoadTinkeredWands();
    }

    /// <summary>
    /// Counts whole-word matches of "wand" in the lowercased name and returns true at two or more.
    /// "Wand Wand" counts 2 and passes. "Wand of Wands" counts 1, because "wands" fails the word
    /// boundary. A missing name reads as empty and gives false.
    /// </summary>
    public bool HasRepeatedMatch(XmlElement itemnode)
    {
        if (Regex.Matches(itemnode.GetAttribute("name").ToLower(), "\\bwand\\b").Count >= 2)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Lists Loot whose name repeats "wand" as a word and that has a totalRating, except those
    /// whose spells is exactly "wand". Unlike LoadTinkeredWands it does not look at objectClass.
    /// File reading, row building, filtering and appending are the same as there.
    /// </summary>
    private void LoadRepeatedWandsRated()
    {
        if (Directory.Exists(this.folderPath + "\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//Loot[@icon > 0]"))
                {
                    // The spells check compares the whole lowercased value, so "Wand" or "WAND" is
                    // excluded while a longer list that mentions wand passes. Each Loot with a
                    // repeated name lands in exactly one of the four repeated loaders, split by
                    // this test and by totalRating.
                    if (node.GetAttribute("spells").ToLower() != "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("totalRating") != string.Empty)
                    {
                        string text;
                        // A non-integer or missing value throws here, as in LoadTinkeredWands, and
                        // stops the load before anything is shown.
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) + ", " + node.GetAttribute("name");
                        }

                        else
                        {
                            text = node.GetAttribute("name");
                        }

                        // Negative workmanship is clamped to 0, as above.
                        int num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        }

                        // The cell layout is identical to LoadTinkeredWands, so the columns line
                        // up whichever loader filled them.
                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("iconString"));
                        listViewItem.SubItems.Add(node.GetAttribute("elementalDamageVsMonstersBonus"));
                        double num8 = 0.0;
                        // These percent cells follow the same rule as above: 0 or unparseable
                        // gives a blank cell, and otherwise (x - 1) × 100 is rounded.
                        double.TryParse(node.GetAttribute("damageVsMonstersBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("damageResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("spells"));
                        listViewItem.SubItems.Add(node.GetAttribute("type"));
                        listViewItem.SubItems.Add(node.GetAttribute("value"));
                        listViewItem.SubItems.Add(node.GetAttribute("imbued"));
                        listViewItem.SubItems.Add(node.GetAttribute("icon"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("burden"));
                        double num10 = 0.0;
                        // Again one decimal place is kept for this bonus and for
                        // manaConversionBonus.
                        double.TryParse(node.GetAttribute("critResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("manaConversionBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("totalRating"));
                        // The source file name lets rows from different exports be told apart in
                        // this mixed list.
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("aetheriaLevel") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("coverage") ?? string.Empty);
                        // A true result from MatchesFilter drops the row, and that row then gets
                        // no itemClasses entry below.
                        if (!this.MatchesFilter(text, node.GetAttribute("imbued"), node.GetAttribute("value")))
                        {
                            list.Add(listViewItem);
                        }

                        if (list.Contains(listViewItem))
                        {
                            string attribute = node.GetAttribute("objectClass");
                            if (attribute != string.Empty)
                            {
                                this.itemClasses.Add(listViewItem, attribute);
                            }
                        }
                    }
                }
            }

            // The rated repeated-name rows are appended to the current list and the whole list is
            // re-sorted.
            this.itemList.Items.AddRange(list.ToArray());
            this.itemList.Sorting = SortOrder.Ascending;
            this.itemList.Sort();
        }
    }

    /// <summary>
    /// Counterpart of LoadRepeatedWandsRated for rows whose totalRating is missing or empty. Spells
    /// must still not be exactly "wand".
    /// </summary>
    private void LoadRepeatedWandsUnrated()
    {
        if (Directory.Exists(this.folderPath + "\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//Loot[@icon > 0]"))
                {
                    // Only the totalRating test differs from the rated loader: a missing attribute
                    // reads as empty and so qualifies here.
                    if (node.GetAttribute("spells").ToLower() != "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("totalRating") == string.Empty)
                    {
                        string text;
                        // Value must parse as an integer, or the load aborts.
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) + ", " + node.GetAttribute("name");
                        }

                        else
                        {
                            text = node.GetAttribute("name");
                        }

                        int num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        }

                        // Same eighteen-cell layout; the totalRating cell for these rows is always
                        // blank.
                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("iconString"));
                        listViewItem.SubItems.Add(node.GetAttribute("elementalDamageVsMonstersBonus"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("damageVsMonstersBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("damageResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("spells"));
                        listViewItem.SubItems.Add(node.GetAttribute("type"));
                        listViewItem.SubItems.Add(node.GetAttribute("value"));
                        listViewItem.SubItems.Add(node.GetAttribute("imbued"));
                        listViewItem.SubItems.Add(node.GetAttribute("icon"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("burden"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("critResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("manaConversionBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        // An empty string in every row this loader produces, because of the
                        // selection test above.
                        listViewItem.SubItems.Add(node.GetAttribute("totalRating"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("aetheriaLevel") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("coverage") ?? string.Empty);
                        // Rows rejected by MatchesFilter are skipped.
                        if (!this.MatchesFilter(text, node.GetAttribute("imbued"), node.GetAttribute("value")))
                        {
                            list.Add(listViewItem);
                        }

                        if (list.Contains(listViewItem))
                        {
                            string attribute = node.GetAttribute("objectClass");
                            if (attribute != string.Empty)
                            {
                                this.itemClasses.Add(listViewItem, attribute);
                            }
                        }
                    }
                }
            }

            // The rows are added to whatever is already listed, and the list is sorted again.
            this.itemList.Items.AddRange(list.ToArray());
            this.itemList.Sorting = SortOrder.Ascending;
            this.itemList.Sort();
        }
    }

    /// <summary>
    /// Lists repeated-name Loot whose spells is exactly "wand" in any case and that has a
    /// totalRating. objectClass is not checked.
    /// </summary>
    private void LoadWandSetRepeatedWandsRated()
    {
        if (Directory.Exists(this.folderPath + "\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//Loot[@icon > 0]"))
                {
                    // This is the mirror of the spells test in LoadRepeatedWandsRated. Together
                    // the two rated loaders cover every repeated-name Loot that has a rating.
                    if (node.GetAttribute("spells").ToLower() == "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("totalRating") != string.Empty)
                    {
                        string text;
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) + ", " + node.GetAttribute("name");
                        }

                        else
                        {
                            text = node.GetAttribute("name");
                        }

                        // Negative workmanship shows as 0.
                        int num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        }

                        // The spells cell of these rows always holds "wand" in its original
                        // casing.
                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("iconString"));
                        listViewItem.SubItems.Add(node.GetAttribute("elementalDamageVsMonstersBonus"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("damageVsMonstersBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("damageResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("spells"));
                        listViewItem.SubItems.Add(node.GetAttribute("type"));
                        listViewItem.SubItems.Add(node.GetAttribute("value"));
                        listViewItem.SubItems.Add(node.GetAttribute("imbued"));
                        listViewItem.SubItems.Add(node.GetAttribute("icon"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("burden"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("critResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("manaConversionBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("totalRating"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("aetheriaLevel") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("coverage") ?? string.Empty);
                        // Filtered rows are dropped and get no class mapping.
                        if (!this.MatchesFilter(text, node.GetAttribute("imbued"), node.GetAttribute("value")))
                        {
                            list.Add(listViewItem);
                        }

                        if (list.Contains(listViewItem))
                        {
                            string attribute = node.GetAttribute("objectClass");
                            if (attribute != string.Empty)
                            {
                                this.itemClasses.Add(listViewItem, attribute);
                            }
                        }
                    }
                }
            }

            // The batch is appended and the full list re-sorted.
            this.itemList.Items.AddRange(list.ToArray());
            this.itemList.Sorting = SortOrder.Ascending;
            this.itemList.Sort();
        }
    }

    /// <summary>
    /// Lists repeated-name Loot whose spells is exactly "wand" and whose totalRating is missing or
    /// empty. It completes the four-way split with the other repeated loaders.
    /// </summary>
    private void LoadWandSetRepeatedWandsUnrated()
    {
        if (Directory.Exists(this.folderPath + "\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//Loot[@icon > 0]"))
                {
                    // Both string tests must hold: spells is exactly "wand" ignoring case, and
                    // totalRating reads as empty.
                    if (node.GetAttribute("spells").ToLower() == "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("totalRating") == string.Empty)
                    {
                        string text;
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("value"))) + ", " + node.GetAttribute("name");
                        }

                        else
                        {
                            text = node.GetAttribute("name");
                        }

                        // The same clamp to a minimum of 0 as in the other loaders.
                        int num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("workmanship"));
                        }

                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("iconString"));
                        listViewItem.SubItems.Add(node.GetAttribute("elementalDamageVsMonstersBonus"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("damageVsMonstersBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("damageResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("spells"));
                        listViewItem.SubItems.Add(node.GetAttribute("type"));
                        listViewItem.SubItems.Add(node.GetAttribute("value"));
                        listViewItem.SubItems.Add(node.GetAttribute("imbued"));
                        listViewItem.SubItems.Add(node.GetAttribute("icon"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("burden"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("critResistRatingBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("manaConversionBonus"), NumberStyles.Float, CultureInfo.InvariantCulture, out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        // Always blank for these rows, given the selection test.
                        listViewItem.SubItems.Add(node.GetAttribute("totalRating"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("aetheriaLevel") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("coverage") ?? string.Empty);
                        // As elsewhere, true from MatchesFilter removes the row from this batch.
                        if (!this.MatchesFilter(text, node.GetAttribute("imbued"), node.GetAttribute("value")))
                        {
                            list.Add(listViewItem);
                        }

                        if (list.Contains(listViewItem))
                        {
                            string attribute = node.GetAttribute("objectClass");
                            if (attribute != string.Empty)
                            {
                                this.itemClasses.Add(listViewItem, attribute);
                            }
                        }
                    }
                }
            }

            // Appends the rows and re-sorts the whole list ascending.
            this.itemList.Items.AddRange(list.ToArray());
            this.itemList.Sorting = SortOrder.Ascending;
            this.itemList.Sort();
        }
    }

    /// <summary>
    /// The four repeated-wand handlers each map to one loader. Every click appends another batch,
    /// since none of the loaders clears itemList.
    /// </summary>
    private void OnLoadRepeatedWandsRatedClick(object obj1, EventArgs e1)
    {
        this.LoadRepeatedWandsRated();
    }

    private void OnLoadRepeatedWandsUnratedClick(object obj1, EventArgs e1)
    {
        this.LoadRepeatedWandsUnrated();
    }

    private void OnLoadWandSetRepeatedWandsUnratedClick(object obj1, EventArgs e1)
    {
        this.LoadWandSetRepeatedWandsUnrated();
    }

    private void OnLoadWandSetRepeatedWandsRatedClick(object obj1, EventArgs e1)
    {
        this.LoadWandSetRepeatedWandsRated();
    }

    /// <summary>
    /// Clears every row's selection and closes the context menu only after CopyGroupedToClipboard
    /// returns, so the copy runs while the selection is still as the user left it.
    /// </summary>
    private void OnCopyGroupedTextClick(object obj1, EventArgs e1)
    {
        this.CopyGroupedToClipboard();
        foreach (ListViewItem listViewItem in this.itemList.Items)
        {
            listViewItem.Selected = false;
        }

        this.contextMenu.Close();
    }

    /// <summary>
    /// Collects the selected rows into a separate list first and removes them in a second pass, so
    /// the Items collection is not changed while it is being enumerated.
    /// </summary>
    private void RemoveSelectedItems(object obj1, EventArgs e1)
    {
        List<ListViewItem> list = new List<ListViewItem>();
        foreach (ListViewItem listViewItem in this.itemList.Items)
        {
            if (listViewItem.Selected)
            {
                list.Add(listViewItem);
            }
        }

        foreach (ListViewItem listViewItem2 in list)
        {
            this.itemList.Items.Remove(listViewItem2);
        }
    }
}
