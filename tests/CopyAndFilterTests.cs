using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

public class CopyAndFilterTests
{
    private const string Breastplate = "Steel, Breastplate";
    private const string Gauntlets = "Copper, Gauntlets";

    private static Browser TwoSetPiecesSelected()
    {
        var browser = new Browser();
        browser.Click("redoItem");
        browser.Select(Breastplate, Gauntlets);
        return browser;
    }

    private static string[] Lines(string text)
    {
        return text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void CopyPutsOneLineOfPartsPerSelectedRow()
    {
        using (var browser = TwoSetPiecesSelected())
        {
            browser.Click("openItem");

            var lines = Lines(Clipboard.GetText());
            Assert.Equal(2, lines.Length);
            Assert.Equal("Copper, Gauntlets, Leather, Adept's, Legendary Willpower, 32768, AL 540, Value 7600, (Critical Damage 2)", lines[0]);
            Assert.Equal("Steel, Breastplate, Work 8, 3, Full Plate, Defender's, Legendary Strength, Epic Impenetrability, 1024, Req Melee Defense Minimum to Use: 300, AL 612, Value 12500, (Damage Resist 3; Crit 1)", lines[1]);
            Assert.Empty(browser.List.SelectedItems);
        }
    }

    [Fact]
    public void CopyWithColorsWrapsSetLegendaryAndRatingsInTheirColours()
    {
        using (var browser = TwoSetPiecesSelected())
        {
            browser.Get<CheckBox>("IncludeCheckBox").Checked = true;
            browser.Click("importItem");

            var lines = Lines(Clipboard.GetText());
            Assert.Equal(2, lines.Length);
            Assert.Contains("[color=\"#FF0000\"][b]Adept's[/b][/color]", lines[0]);
            Assert.Contains(", [color=\"#FF0000\"][b]Defender's[/b][/color]", lines[1]);
            Assert.Contains(", [color=\"#3366CC\"][b]Legendary Strength[/b][/color], [color=\"#3366CC\"][b]Epic Impenetrability[/b][/color]", lines[1]);
            Assert.EndsWith(", Value 12500, [color=\"#008000\"][b]Damage Resist 3; Crit 1[/b][/color] (Aerfalle)", lines[1]);
        }
    }

    [Fact]
    public void CopyGroupedListsSetPiecesUnderTheirSet()
    {
        using (var browser = TwoSetPiecesSelected())
        {
            browser.Click("pinItem");

            var lines = Lines(Clipboard.GetText());
            Assert.Equal("Set Armor With Ratings", lines[0]);
            Assert.Equal("[quote]", lines[1]);
            Assert.Equal("Adept's Set:[quote]", lines[2]);
            Assert.StartsWith(Gauntlets + ", ", lines[3]);
            Assert.Equal("[/quote]", lines[4]);
            Assert.Equal("Defender's Set:[quote]", lines[5]);
            Assert.StartsWith(Breastplate + ", ", lines[6]);
            Assert.Equal(new[] { "[/quote]", "[/quote]" }, lines.Skip(7));
        }
    }

    [Fact]
    public void CopyPullCommandPutsTheItemsIdNameMaterialAndValue()
    {
        using (var browser = new Browser())
        {
            browser.Click("redoItem");
            browser.Select(Breastplate);
            browser.Click("copyPullCommandItem");

            Assert.Equal("/rillp pull item:1342177302:Breastplate:64:12500", Clipboard.GetText());
        }
    }

    [Fact]
    public void CopySimpleTextMarksValueAndSet()
    {
        using (var browser = TwoSetPiecesSelected())
        {
            browser.Click("exportItem");

            var lines = Lines(Clipboard.GetText());
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("Steel, Breastplate (8 (3 (None (Full Plate", lines[1]);
            Assert.EndsWith("[item] 12500 (Damage Resist 3; Crit 1 Set)", lines[1]);
        }
    }

    [Fact]
    public void CsvSectionsHaveThreeFieldsOnEveryRow()
    {
        using (var form = new ItemBrowserForm())
        {
            string csv = form.FormatSection(new System.Collections.Generic.List<string> { "Steel, Breastplate ( Pyr - 3", "Gold, Helm" }, "Armor");

            var rows = Lines(csv);
            Assert.Equal("Section,\"Item\",\"Notes\"", rows[0]);
            Assert.Equal("\"Armor\",,", rows[1]);
            Assert.Contains(",\"Steel, Breastplate ( Pyr - 3\",", rows);
            Assert.Contains(",\"Gold, Helm\",", rows);
            Assert.All(rows, row => Assert.Equal(2, Regex.Replace(row, "\"[^\"]*\"", "").Count(c => c == ',')));
        }
    }

    [Fact]
    public void CoverageFilterKeepsItemsCoveringTheAreaAndKeepOnlyExactlyIt()
    {
        using (var browser = new Browser())
        {
            browser.Click("redoItem");
            browser.Click("cutItem");
            Assert.Equal(4, browser.List.Items.Count);

            browser.Click("duplicateItem");
            Assert.Equal(new[] { "Satin, Shirt", Breastplate }, browser.Labels);

            browser.Click("emailItem");
            Assert.Equal(new[] { Breastplate }, browser.Labels);
        }
    }

    [Fact]
    public void CategoryFiltersKeepOnlyThatObjectClass()
    {
        using (var browser = new Browser())
        {
            browser.Click("findItem");
            browser.Click("reloadItem");
            Assert.Equal(new[] { "Oak, Compound Bow" }, browser.Labels);
        }
    }

    [Fact]
    public void CtrlFOpensTheQuickFilterAndEnterKeepsTheMatchingItems()
    {
        using (var browser = new Browser())
        {
            browser.Click("findItem");
            Browser.Raise(browser.Form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            Assert.True(browser.Get<ContextMenuStrip>("quickFilterMenu").Visible);

            var entry = browser.Get<ToolStripTextBox>("quickFilterBox");
            entry.Text = "legendary spirit";
            Browser.Raise(entry.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Return));

            Assert.Equal(new[] { "Ebony, Lightning Wand" }, browser.Labels);
            Assert.Equal("", entry.Text);
            Assert.False(browser.Get<ContextMenuStrip>("quickFilterMenu").Visible);
        }
    }

    [Fact]
    public void FilterSelectedCategoryRemovesOnlySelectedRowsOutsideIt()
    {
        using (var browser = new Browser())
        {
            browser.Click("findItem");
            browser.Select("Silver, Greaves", "Steel, Tachi");
            browser.Click("hideItem");

            Assert.Equal(new[] { "Ebony, Lightning Wand", "Oak, Compound Bow", "Silver, Greaves" }, browser.Labels);
        }
    }

    [Fact]
    public void DeselectAllThenRemoveSelectedThenClearList()
    {
        using (var browser = new Browser())
        {
            browser.Click("findItem");
            browser.Select("Silver, Greaves", "Steel, Tachi");
            browser.Click("deleteItem");
            Assert.Empty(browser.List.SelectedItems);

            browser.Select("Steel, Tachi");
            browser.Click("unpinItem");
            Assert.Equal(new[] { "Ebony, Lightning Wand", "Oak, Compound Bow", "Silver, Greaves" }, browser.Labels);

            browser.Click("lockItem");
            Assert.Empty(browser.Labels);
        }
    }

    [Fact]
    public void EveryStringIdTheSourceAsksForHasAString()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "src")))
            dir = Path.GetDirectoryName(dir);
        var ids = Directory.GetFiles(Path.Combine(dir, "src"), "*.cs", SearchOption.AllDirectories)
            .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"StringLookup\.cc\((-?\d+)\)").Cast<Match>())
            .Select(m => int.Parse(m.Groups[1].Value)).Distinct().ToList();

        var cc = typeof(ItemBrowserForm).Assembly.GetType("StringLookup").GetMethod("cc");
        Assert.Equal(371, ids.Count);
        foreach (int id in ids)
            Assert.NotNull(cc.Invoke(null, new object[] { id }));
    }
}
