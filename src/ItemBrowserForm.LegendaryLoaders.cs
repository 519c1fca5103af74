/*
 * Fills the itemList view with rows built from XML files in one subfolder of folderPath. There is
 * one loader per kind of row, plus click handlers that either append a load or clear and reload.
 * Each loader opens every matching file, walks the selected elements and keeps those that pass its
 * own attribute test. It turns each kept element into a ListViewItem with the same eighteen cells,
 * drops rows that MatchesFilter accepts, records a class value for kept rows in itemClasses, then
 * adds all kept rows at once and sorts the list. itemList and itemClasses are shared state, and
 * only the reload handlers clear them, together, before loading.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

public sealed partial class ItemBrowserForm : Form
{
    /// <summary>
    /// Loads elements that pass both gates below and have a non-empty value in the third attribute
    /// checked at the second gate. PopulateNoSetLegendaryUnrated takes the complementary set, where
    /// that value is empty, so the two loaders together cover every element that passes the first
    /// two checks. Rows are appended to itemList, not swapped in.
    /// </summary>
    private void PopulateNoSetLegendaryRated()
    {
        // If the subfolder is missing, the method returns without touching itemList or
        // itemClasses.
        if (Directory.Exists(folderPath + StringLookup.cc(-1623441878)))
        {
            // Kept rows are buffered here and added in one call at the end. An exception part-way
            // through leaves itemList as it was, though itemClasses entries already made in this
            // call remain.
            var all_items = new List<ListViewItem>();

            // Directory.GetFiles with a pattern searches only the top level of the folder. File
            // order does not matter, because the list is sorted at the end.
            foreach (var file in Directory.GetFiles(folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959)))
            {
                var xml = new XmlDocument();
                // A file that is not well-formed XML makes Load throw, which ends the whole load.
                xml.Load(file);
                // The foreach casts each selected node to XmlElement, so a node of any other type
                // would throw InvalidCastException.
                foreach (XmlElement el in xml.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
                {
                    // First gate: the lower-cased value of this attribute must equal the lookup
                    // value exactly. ToLower uses the current culture.
                    if (el.GetAttribute(StringLookup.cc(-1623441928)).ToLower() != StringLookup.cc(-1623457012))
                        continue;
                    // Second gate: a substring match on another lower-cased attribute, plus a
                    // non-empty third attribute. That third attribute is the only test that
                    // separates this loader from the unrated one.
                    if (el.GetAttribute(StringLookup.cc(-1623446236)).ToLower().Contains(StringLookup.cc(-1623456827)) &&
                        el.GetAttribute(StringLookup.cc(-1623446344)) != string.Empty)
                    {
                        // When GetLabelForCode returns a non-empty label, the first-column text is
                        // that label, a separator and another attribute; otherwise it is that
                        // attribute alone. The code goes through Convert.ToInt32, so an empty or
                        // non-numeric value throws FormatException and stops the load.
                        var spell_class_name = string.Empty;
                        if (GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
                            spell_class_name = GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) + StringLookup.cc(-1623446020) + el.GetAttribute(StringLookup.cc(-1623446175));
                        else
                            spell_class_name = el.GetAttribute(StringLookup.cc(-1623446175));

                        // Negative counts are shown as 0. For example, "-3" becomes 0 and "5"
                        // stays 5. An empty or non-numeric value throws, as with the code.
                        var count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));
                        if (count < 0) count = 0;
                        else count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));

                        // Each row holds eighteen cells: this text plus seventeen subitems. Every
                        // loader in this file adds them in the same order, so rows from all five
                        // line up in the same columns.
                        var new_item = new ListViewItem(spell_class_name);
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446242)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441982)));

                        // Multipliers are shown as the percent change from 1, computed as (value -
                        // 1) * 100 and rounded to a whole number with Math.Round's default
                        // round-half-to-even. For example, 1.25 gives 25, 0.9 gives -10, and 1.125
                        // gives 12.5, which rounds to 12.
                        var first_percent = 0d;
                        // The invariant culture makes a dot decimal separator parse on any system
                        // locale. A missing or unparsable value leaves the result at 0.
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442022)), NumberStyles.Float, CultureInfo.InvariantCulture, out first_percent);
                        // Zero is treated as absent and produces an empty cell. A stored value of
                        // exactly 1 is not zero, so it shows as 0 with the suffix.
                        if (first_percent != 0)
                            new_item.SubItems.Add(Math.Round(((first_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        // Uses the same conversion and empty-cell rule as the previous multiplier.
                        var second_percent = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442043)), NumberStyles.Float, CultureInfo.InvariantCulture, out second_percent);
                        if (second_percent != 0)
                            new_item.SubItems.Add(Math.Round(((second_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        // The attribute tested by the first gate is also shown, in its original
                        // casing.
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441928)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446236)));
                        // The raw code is shown here as well as being turned into a label for the
                        // first column.
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446313)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446336)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441942)));
                        // This is the clamped count, not the raw attribute text.
                        new_item.SubItems.Add(count.ToString());
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446299)));

                        // Converted like the earlier multipliers but rounded to one decimal place.
                        // For example, 1.125 gives 12.5 and 0.85 gives -15.
                        var cast_delay = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442001)), NumberStyles.Float, CultureInfo.InvariantCulture, out cast_delay);
                        if (cast_delay != 0)
                            new_item.SubItems.Add(Math.Round(((cast_delay - 1) * 100), 1) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        // Uses the same one-decimal conversion and empty-on-zero rule as the cast
                        // delay.
                        var recharge_time = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442092)), NumberStyles.Float, CultureInfo.InvariantCulture, out recharge_time);
                        if (recharge_time != 0)
                            new_item.SubItems.Add(Math.Round(((recharge_time - 1) * 100), 1) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        // For this loader the cell is never empty, because the second gate
                        // requires this attribute to have a value.
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446344)));
                        // The source file's name, without folder or extension, records which file
                        // a row came from.
                        new_item.SubItems.Add(System.IO.Path.GetFileNameWithoutExtension(file));
                        // GetAttribute returns an empty string for a missing attribute, so absent
                        // values appear as empty cells.
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442057)) ?? string.Empty);
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442073)) ?? string.Empty);

                        // A row is kept only when MatchesFilter returns false for its display name
                        // and the two attributes passed in; a true result drops it.
                        if (!MatchesFilter(spell_class_name, el.GetAttribute(StringLookup.cc(-1623446336)), el.GetAttribute(StringLookup.cc(-1623446313))))
                            all_items.Add(new_item);
                        // A class value is recorded only for kept rows, and only when the
                        // attribute is non-empty, so a row may have no entry in itemClasses.
                        if (all_items.Contains(new_item))
                        {
                            var spellClass = el.GetAttribute(StringLookup.cc(-1623442160));
                            if (spellClass != string.Empty)
                                itemClasses.Add(new_item, spellClass);
                        }
                    }
                }
            }
            // AddRange appends after any rows already in the list. Setting Sorting to Ascending
            // and calling Sort then reorders old and new rows together.
            itemList.Items.AddRange(all_items.ToArray());
            itemList.Sorting = SortOrder.Ascending;
            itemList.Sort();
        }
    }

    /// <summary>
    /// Same as PopulateNoSetLegendaryRated except at the second gate, which requires the third
    /// attribute to be empty instead of non-empty.
    /// </summary>
    private void PopulateNoSetLegendaryUnrated()
    {
        // Nothing is loaded when the subfolder is missing.
        if (Directory.Exists(folderPath + StringLookup.cc(-1623441878)))
        {
            // As in the rated loader, rows are buffered so that a failure part-way leaves itemList
            // unchanged.
            var all_items = new List<ListViewItem>();

            foreach (var file in Directory.GetFiles(folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959)))
            {
                var xml = new XmlDocument();
                xml.Load(file);
                foreach (XmlElement el in xml.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
                {
                    // Same exact-match gate as the rated loader.
                    if (el.GetAttribute(StringLookup.cc(-1623441928)).ToLower() != StringLookup.cc(-1623457012))
                        continue;
                    // The only difference from the rated loader is that this attribute must be
                    // empty, so the cell added for it further down is always empty for these rows.
                    if (el.GetAttribute(StringLookup.cc(-1623446236)).ToLower().Contains(StringLookup.cc(-1623456827)) &&
                        el.GetAttribute(StringLookup.cc(-1623446344)) == string.Empty)
                    {
                        var spell_class_name = string.Empty;
                        // An empty or non-numeric code throws here, ending the load.
                        if (GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
                            spell_class_name = GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) + StringLookup.cc(-1623446020) + el.GetAttribute(StringLookup.cc(-1623446175));
                        else
                            spell_class_name = el.GetAttribute(StringLookup.cc(-1623446175));

                        // Negative counts become 0.
                        var count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));
                        if (count < 0) count = 0;
                        else count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));

                        var new_item = new ListViewItem(spell_class_name);
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446242)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441982)));

                        var first_percent = 0d;
                        // Gives the whole-number percent change from 1; a value of 0, whether
                        // missing or unparsable, gives an empty cell.
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442022)), NumberStyles.Float, CultureInfo.InvariantCulture, out first_percent);
                        if (first_percent != 0)
                            new_item.SubItems.Add(Math.Round(((first_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        var second_percent = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442043)), NumberStyles.Float, CultureInfo.InvariantCulture, out second_percent);
                        if (second_percent != 0)
                            new_item.SubItems.Add(Math.Round(((second_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441928)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446236)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446313)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446336)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441942)));
                        new_item.SubItems.Add(count.ToString());
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446299)));

                        var cast_delay = 0d;
                        // Gives the one-decimal percent change; for example, 1.05 gives 5.
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442001)), NumberStyles.Float, CultureInfo.InvariantCulture, out cast_delay);
                        if (cast_delay != 0)
                            new_item.SubItems.Add(Math.Round(((cast_delay - 1) * 100), 1) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        var recharge_time = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442092)), NumberStyles.Float, CultureInfo.InvariantCulture, out recharge_time);
                        if (recharge_time != 0)
                            new_item.SubItems.Add(Math.Round(((recharge_time - 1) * 100), 1) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        // Always empty here, given the second gate.
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446344)));
                        new_item.SubItems.Add(System.IO.Path.GetFileNameWithoutExtension(file));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442057)) ?? string.Empty);
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442073)) ?? string.Empty);

                        // The row is kept only when MatchesFilter returns false.
                        if (!MatchesFilter(spell_class_name, el.GetAttribute(StringLookup.cc(-1623446336)), el.GetAttribute(StringLookup.cc(-1623446313))))
                            all_items.Add(new_item);
                        // A class value is recorded only for kept rows whose attribute is
                        // non-empty.
                        if (all_items.Contains(new_item))
                        {
                            var spellClass = el.GetAttribute(StringLookup.cc(-1623442160));
                            if (spellClass != string.Empty)
                                itemClasses.Add(new_item, spellClass);
                        }
                    }
                }
            }
            // Appends to the existing rows and re-sorts the whole list.
            itemList.Items.AddRange(all_items.ToArray());
            itemList.Sorting = SortOrder.Ascending;
            itemList.Sort();
        }
    }

    /// <summary>
    /// This handler clears nothing; it only calls LoadSetLegendaryRated, so the rows already shown
    /// are left to that loader.
    /// </summary>
    private void HandleClearClick(object sender, EventArgs e)
    {
        LoadSetLegendaryRated();
    }

    /// <summary>
    /// Appends to the current rows. Repeated clicks add the same rows again as new items and, where
    /// the class value is set, add new itemClasses entries.
    /// </summary>
    private void HandleLoadNoSetLegendaryRatedClick(object sender, EventArgs e)
    {
        PopulateNoSetLegendaryRated();
    }

    /// <summary>
    /// Appends in the same way as the rated load handler.
    /// </summary>
    private void HandleLoadNoSetLegendaryUnratedClick(object sender, EventArgs e)
    {
        PopulateNoSetLegendaryUnrated();
    }

    /// <summary>
    /// Clearing itemClasses with the list keeps the two in step, since its entries were added with
    /// the row objects being removed here. The clears must come before the load, because the loader
    /// only appends.
    /// </summary>
    private void HandleReloadNoSetLegendaryRatedClick(object sender, EventArgs e)
    {
        itemList.Items.Clear();
        itemClasses.Clear();
        PopulateNoSetLegendaryRated();
    }

    /// <summary>
    /// Uses the same clear-then-load order, but calls LoadSetLegendaryUnrated.
    /// </summary>
    private void HandleReloadSetLegendaryUnratedClick(object sender, EventArgs e)
    {
        itemList.Items.Clear();
        itemClasses.Clear();
        LoadSetLegendaryUnrated();
    }

    /// <summary>
    /// Clear-then-load for the unrated no-set loader.
    /// </summary>
    private void HandleReloadNoSetLegendaryUnratedClick(object sender, EventArgs e)
    {
        itemList.Items.Clear();
        itemClasses.Clear();
        PopulateNoSetLegendaryUnrated();
    }

    /// <summary>
    /// Unlike the two no-set loaders, applies only a substring test on one attribute. There is no
    /// exact-match gate and no check on the attribute those loaders use to split rated from
    /// unrated, so its rows can overlap with theirs.
    /// </summary>
    private void PopulateBloodThirst()
    {
        // A missing subfolder means nothing is loaded.
        if (Directory.Exists(folderPath + StringLookup.cc(-1623441878)))
        {
            var all_items = new List<ListViewItem>();

            foreach (var file in Directory.GetFiles(folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959)))
            {
                var xml = new XmlDocument();
                xml.Load(file);
                foreach (XmlElement el in xml.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
                {
                    // The only gate: the lower-cased attribute must contain this lookup value.
                    if (!el.GetAttribute(StringLookup.cc(-1623446236)).ToLower().Contains(StringLookup.cc(-1623457281)))
                        continue;

                    var spell_class_name = string.Empty;
                    // An empty or non-numeric code throws and stops the load before any row
                    // reaches itemList.
                    if (GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
                        spell_class_name = GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) + StringLookup.cc(-1623446020) + el.GetAttribute(StringLookup.cc(-1623446175));
                    else
                        spell_class_name = el.GetAttribute(StringLookup.cc(-1623446175));

                    // Negative counts are clamped to 0.
                    var count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));
                    if (count < 0) count = 0;
                    else count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));

                    var new_item = new ListViewItem(spell_class_name);
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446242)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441982)));

                    var first_percent = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442022)), NumberStyles.Float, CultureInfo.InvariantCulture, out first_percent);
                    // Gives the whole-number percent change from 1, or an empty cell when the
                    // parsed value is 0.
                    if (first_percent != 0)
                        new_item.SubItems.Add(Math.Round(((first_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    var second_percent = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442043)), NumberStyles.Float, CultureInfo.InvariantCulture, out second_percent);
                    if (second_percent != 0)
                        new_item.SubItems.Add(Math.Round(((second_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441928)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446236)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446313)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446336)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441942)));
                    new_item.SubItems.Add(count.ToString());
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446299)));

                    var cast_delay = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442001)), NumberStyles.Float, CultureInfo.InvariantCulture, out cast_delay);
                    // Gives the one-decimal percent change, or an empty cell when the value is 0.
                    if (cast_delay != 0)
                        new_item.SubItems.Add(Math.Round(((cast_delay - 1) * 100), 1) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    var recharge_time = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442092)), NumberStyles.Float, CultureInfo.InvariantCulture, out recharge_time);
                    if (recharge_time != 0)
                        new_item.SubItems.Add(Math.Round(((recharge_time - 1) * 100), 1) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    // Unlike in the no-set loaders, this cell may be either empty or filled.
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446344)));
                    new_item.SubItems.Add(System.IO.Path.GetFileNameWithoutExtension(file));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442057)) ?? string.Empty);
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442073)) ?? string.Empty);

                    // Rows that MatchesFilter accepts are dropped.
                    if (!MatchesFilter(spell_class_name, el.GetAttribute(StringLookup.cc(-1623446336)), el.GetAttribute(StringLookup.cc(-1623446313))))
                        all_items.Add(new_item);
                    if (all_items.Contains(new_item))
                    {
                        // A class value is kept only for rows that were added.
                        var spellClass = el.GetAttribute(StringLookup.cc(-1623442160));
                        if (spellClass != string.Empty)
                            itemClasses.Add(new_item, spellClass);
                    }
                }
            }
            // Appends and sorts the whole list, including rows loaded earlier.
            itemList.Items.AddRange(all_items.ToArray());
            itemList.Sorting = SortOrder.Ascending;
            itemList.Sort();
        }
    }

    /// <summary>
    /// Same body as PopulateBloodThirst; only the substring searched for in the attribute differs.
    /// </summary>
    private void PopulateHeartSeeker()
    {
        // A missing subfolder means nothing is loaded.
        if (Directory.Exists(folderPath + StringLookup.cc(-1623441878)))
        {
            var all_items = new List<ListViewItem>();

            foreach (var file in Directory.GetFiles(folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959)))
            {
                var xml = new XmlDocument();
                xml.Load(file);
                foreach (XmlElement el in xml.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
                {
                    // The only gate: a substring test on the lower-cased attribute, with this
                    // method's own lookup value.
                    if (!el.GetAttribute(StringLookup.cc(-1623446236)).ToLower().Contains(StringLookup.cc(-1623457440)))
                        continue;

                    var spell_class_name = string.Empty;
                    // An empty or non-numeric code throws FormatException here.
                    if (GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
                        spell_class_name = GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) + StringLookup.cc(-1623446020) + el.GetAttribute(StringLookup.cc(-1623446175));
                    else
                        spell_class_name = el.GetAttribute(StringLookup.cc(-1623446175));

                    // Negative counts are shown as 0.
                    var count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));
                    if (count < 0) count = 0;
                    else count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));

                    var new_item = new ListViewItem(spell_class_name);
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446242)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441982)));

                    var first_percent = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442022)), NumberStyles.Float, CultureInfo.InvariantCulture, out first_percent);
                    // A value of 0 leaves the cell empty; otherwise the cell shows the rounded
                    // percent change from 1.
                    if (first_percent != 0)
                        new_item.SubItems.Add(Math.Round(((first_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    var second_percent = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442043)), NumberStyles.Float, CultureInfo.InvariantCulture, out second_percent);
                    if (second_percent != 0)
                        new_item.SubItems.Add(Math.Round(((second_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441928)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446236)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446313)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446336)));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441942)));
                    new_item.SubItems.Add(count.ToString());
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446299)));

                    var cast_delay = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442001)), NumberStyles.Float, CultureInfo.InvariantCulture, out cast_delay);
                    // Rounded to one decimal place, unlike the two earlier multipliers.
                    if (cast_delay != 0)
                        new_item.SubItems.Add(Math.Round(((cast_delay - 1) * 100), 1) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    var recharge_time = 0d;
                    double.TryParse(el.GetAttribute(StringLookup.cc(-1623442092)), NumberStyles.Float, CultureInfo.InvariantCulture, out recharge_time);
                    if (recharge_time != 0)
                        new_item.SubItems.Add(Math.Round(((recharge_time - 1) * 100), 1) + StringLookup.cc(-1623442035));
                    else
                        new_item.SubItems.Add(string.Empty);

                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446344)));
                    new_item.SubItems.Add(System.IO.Path.GetFileNameWithoutExtension(file));
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442057)) ?? string.Empty);
                    new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442073)) ?? string.Empty);

                    // The row is kept only when MatchesFilter returns false.
                    if (!MatchesFilter(spell_class_name, el.GetAttribute(StringLookup.cc(-1623446336)), el.GetAttribute(StringLookup.cc(-1623446313))))
                        all_items.Add(new_item);
                    if (all_items.Contains(new_item))
                    {
                        var spellClass = el.GetAttribute(StringLookup.cc(-1623442160));
                        if (spellClass != string.Empty)
                            itemClasses.Add(new_item, spellClass);
                    }
                }
            }
            // Merges into the rows already shown, then sorts.
            itemList.Items.AddRange(all_items.ToArray());
            itemList.Sorting = SortOrder.Ascending;
            itemList.Sort();
        }
    }

    /// <summary>
    /// Like PopulateBloodThirst with a different substring, plus a second gate that keeps only
    /// elements whose class attribute parses to ObjectClass.WandStaffOrb.
    /// </summary>
    private void PopulateSpiritThirst()
    {
        // Nothing is loaded when the subfolder is missing.
        if (Directory.Exists(folderPath + StringLookup.cc(-1623441878)))
        {
            var all_items = new List<ListViewItem>();

            foreach (var file in Directory.GetFiles(folderPath + StringLookup.cc(-1623441878), StringLookup.cc(-1623441959)))
            {
                var xml = new XmlDocument();
                xml.Load(file);
                foreach (XmlElement el in xml.DocumentElement.SelectNodes(StringLookup.cc(-1623441963)))
                {
                    // A substring gate, as in the other single-gate loaders.
                    if (!el.GetAttribute(StringLookup.cc(-1623446236)).ToLower().Contains(StringLookup.cc(-1623457220)))
                        continue;
                    // The empty check comes first and && short-circuits, so Enum.Parse never sees
                    // an empty string. A non-empty value that is neither an ObjectClass name nor a
                    // number makes it throw ArgumentException and ends the load. Because this is
                    // the same attribute later stored in itemClasses, every kept row of this
                    // loader gets an entry.
                    if (el.GetAttribute(StringLookup.cc(-1623442160)) != string.Empty && (ObjectClass)Enum.Parse(typeof(ObjectClass), el.GetAttribute(StringLookup.cc(-1623442160))) == ObjectClass.WandStaffOrb)
                    {
                        var spell_class_name = string.Empty;
                        // An empty or non-numeric code throws, ending the load.
                        if (GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) != string.Empty)
                            spell_class_name = GetLabelForCode(Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446313)))) + StringLookup.cc(-1623446020) + el.GetAttribute(StringLookup.cc(-1623446175));
                        else
                            spell_class_name = el.GetAttribute(StringLookup.cc(-1623446175));

                        // Negative counts become 0.
                        var count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));
                        if (count < 0) count = 0;
                        else count = Convert.ToInt32(el.GetAttribute(StringLookup.cc(-1623446295)));

                        var new_item = new ListViewItem(spell_class_name);
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446242)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441982)));

                        var first_percent = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442022)), NumberStyles.Float, CultureInfo.InvariantCulture, out first_percent);
                        // Shows the whole-number percent change from 1, or an empty cell for 0.
                        if (first_percent != 0)
                            new_item.SubItems.Add(Math.Round(((first_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        var second_percent = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442043)), NumberStyles.Float, CultureInfo.InvariantCulture, out second_percent);
                        if (second_percent != 0)
                            new_item.SubItems.Add(Math.Round(((second_percent - 1) * 100)) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441928)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446236)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446313)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446336)));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623441942)));
                        new_item.SubItems.Add(count.ToString());
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446299)));

                        var cast_delay = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442001)), NumberStyles.Float, CultureInfo.InvariantCulture, out cast_delay);
                        // Shows the one-decimal percent change, or an empty cell for 0.
                        if (cast_delay != 0)
                            new_item.SubItems.Add(Math.Round(((cast_delay - 1) * 100), 1) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        var recharge_time = 0d;
                        double.TryParse(el.GetAttribute(StringLookup.cc(-1623442092)), NumberStyles.Float, CultureInfo.InvariantCulture, out recharge_time);
                        if (recharge_time != 0)
                            new_item.SubItems.Add(Math.Round(((recharge_time - 1) * 100), 1) + StringLookup.cc(-1623442035));
                        else
                            new_item.SubItems.Add(string.Empty);

                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623446344)));
                        new_item.SubItems.Add(System.IO.Path.GetFileNameWithoutExtension(file));
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442057)) ?? string.Empty);
                        new_item.SubItems.Add(el.GetAttribute(StringLookup.cc(-1623442073)) ?? string.Empty);

                        // The row is kept only when MatchesFilter returns false.
                        if (!MatchesFilter(spell_class_name, el.GetAttribute(StringLookup.cc(-1623446336)), el.GetAttribute(StringLookup.cc(-1623446313))))
                            all_items.Add(new_item);
                        // A spellClass that passed the gate above is non-empty, so the check below
                        // always succeeds here.
                        if (all_items.Contains(new_item))
                        {
                            var spellClass = el.GetAttribute(StringLookup.cc(-1623442160));
                            if (spellClass != string.Empty)
                                itemClasses.Add(new_item, spellClass);
                        }
                    }
                }
            }
            // Appends to the current rows and sorts the whole list.
            itemList.Items.AddRange(all_items.ToArray());
            itemList.Sorting = SortOrder.Ascending;
            itemList.Sort();
        }
    }
}
