using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

public class ItemBrowserTests
{
    [Fact]
    public void SearchBoxListsTheItemsWhoseFieldsHoldTheText()
    {
        using (var browser = new Browser())
        {
            browser.Get<RichTextBox>("searchBox").Text = "wand";
            Browser.Raise(browser.Get<RichTextBox>("searchBox"), "OnKeyDown", new KeyEventArgs(Keys.Return));

            Assert.Equal(new[] { "Ebony, Lightning Wand" }, browser.Labels);
            var cells = browser.Row("Ebony, Lightning Wand").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
            Assert.Equal(18, cells.Length);
            Assert.Equal("10%", cells[3]);
            Assert.Equal("15%", cells[4]);
            Assert.Equal("Legendary Spirit Thirst, Legendary Hermetic Link", cells[6]);
            Assert.Equal("73", cells[7]);
            Assert.Equal("5", cells[9]);
            Assert.Equal("13200", cells[10]);
            Assert.Equal("Elemental Bonus: +12%", cells[14]);
            Assert.Equal("Aerfalle", cells[15]);

            browser.Get<RichTextBox>("searchBox").Text = "soldier";
            browser.Get<Button>("searchButton").PerformClick();
            Assert.Equal(new[] { "Gold, Helm" }, browser.Labels);
        }
    }

    [Theory]
    [InlineData("redoItem", "Copper, Gauntlets|Steel, Breastplate")]
    [InlineData("cutItem", "Gold, Helm|Satin, Shirt")]
    [InlineData("findItem", "Ebony, Lightning Wand|Oak, Compound Bow|Silver, Greaves|Steel, Tachi")]
    [InlineData("selectAllItem", "Amethyst, Necklace|Iron, Sollerets")]
    [InlineData("replaceItem", "Oak, Compound Bow|Steel, Tachi")]
    [InlineData("goToLineItem", "Steel, Tachi")]
    [InlineData("spellCheckItem", "Ebony, Lightning Wand")]
    [InlineData("wordCountItem", "Ebony, Lightning Wand")]
    public void EachLoadMenuAddsTheItemsItsConditionSelects(string menuItem, string expected)
    {
        using (var browser = new Browser())
        {
            browser.Click(menuItem);
            browser.Click(menuItem);

            Assert.Equal(expected.Split('|'), browser.Labels);
            Assert.Equal(browser.Labels.Length, browser.Get<System.Collections.IDictionary>("itemClasses").Count);
        }
    }

    [Fact]
    public void WandLoadsPassOverItemsWithoutAnObjectClass()
    {
        string other = Path.Combine(PluginRun.ExportDir, "Other.xml");
        using (var browser = new Browser())
        {
            File.WriteAllText(other, "<Loots><Loot name=\"Old Wand\" icon=\"2\" type=\"Legendary Spirit Thirst\" spells=\"None\" value=\"0\" workmanship=\"0\" /></Loots>");
            try
            {
                browser.Click("spellCheckItem");
                browser.Click("wordCountItem");

                Assert.Equal(new[] { "Ebony, Lightning Wand" }, browser.Labels);
            }
            finally
            {
                File.Delete(other);
            }
        }
    }

    [Fact]
    public void ReloadReplacesTheRowsAndTheirObjectClasses()
    {
        using (var browser = new Browser())
        {
            MethodInfo reload = typeof(ItemBrowserForm).GetMethod("HandleReloadNoSetLegendaryRatedClick", BindingFlags.NonPublic | BindingFlags.Instance);
            browser.Click("findItem");
            reload.Invoke(browser.Form, new object[] { null, EventArgs.Empty });
            reload.Invoke(browser.Form, new object[] { null, EventArgs.Empty });

            Assert.Equal(new[] { "Ebony, Lightning Wand", "Oak, Compound Bow", "Silver, Greaves", "Steel, Tachi" }, browser.Labels);
            Assert.Equal(4, browser.Get<System.Collections.IDictionary>("itemClasses").Count);
        }
    }

    [Fact]
    public void PercentagesAreWrittenAndReadWithADotUnderACommaLocale()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        File.Delete(PluginRun.ExportFile);
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            using (var browser = new Browser())
            {
                var doc = new XmlDocument();
                doc.Load(PluginRun.ExportFile);
                Assert.Equal("1.1", ((XmlElement)doc.SelectSingleNode("/Loots/Loot[@name='Lightning Wand']")).GetAttribute("damageVsMonstersBonus"));

                browser.Get<RichTextBox>("searchBox").Text = "wand";
                Browser.Raise(browser.Get<RichTextBox>("searchBox"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("10%", browser.Row("Ebony, Lightning Wand").SubItems[3].Text);
                foreach (string menuItem in new[] { "spellCheckItem", "wordCountItem" })
                {
                    browser.Click("lockItem");
                    browser.Click(menuItem);
                    Assert.Equal("15%", browser.Row("Ebony, Lightning Wand").SubItems[4].Text);
                }
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
            File.Delete(PluginRun.ExportFile);
        }
    }

    [Fact]
    public void RightClickOnTheEmptyListOpensTheLoadMenu()
    {
        using (var browser = new Browser())
        {
            Browser.Raise(browser.List, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 20, 20, 0));

            Assert.True(browser.Get<ContextMenuStrip>("emptyListMenu").Visible);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0).ToArgb(), browser.Get<ToolStripTextBox>("setColorBox").BackColor.ToArgb());
        }
    }

    [Fact]
    public void ColoursAndTheHeaderAreSavedOnCloseAndAppliedByTheNextForm()
    {
        var colours = new[] { Color.FromArgb(0x12, 0x34, 0x56), Color.FromArgb(0xAB, 0xCD, 0xEF), Color.FromArgb(0x01, 0x80, 0xFE) };
        var boxes = new[] { "setColorBox", "legendaryColorBox", "ratingColorBox" };
        using (var browser = new Browser())
        {
            browser.Click("headerItem");
            Assert.Equal(ColumnHeaderStyle.None, browser.List.HeaderStyle);
            for (int i = 0; i < boxes.Length; i++)
                browser.Get<ToolStripTextBox>(boxes[i]).BackColor = colours[i];
            browser.Form.Close();
        }
        PluginRun.Settings.Reload();

        using (var next = new Browser(resetSettings: false))
        {
            Assert.Equal(ColumnHeaderStyle.None, next.List.HeaderStyle);
            Assert.False(next.Get<ToolStripMenuItem>("headerItem").Checked);
            for (int i = 0; i < boxes.Length; i++)
                Assert.Equal(colours[i].ToArgb(), next.Get<ToolStripTextBox>(boxes[i]).BackColor.ToArgb());
        }
    }

    [Fact]
    public void ClickingAColumnHeaderSortsByItThenReverses()
    {
        using (var browser = new Browser())
        {
            browser.Click("findItem");
            Browser.Raise(browser.List, "OnColumnClick", new ColumnClickEventArgs(10));
            Assert.Equal(new[] { "Oak, Compound Bow", "Ebony, Lightning Wand", "Steel, Tachi", "Silver, Greaves" }, browser.Labels);

            Browser.Raise(browser.List, "OnColumnClick", new ColumnClickEventArgs(10));
            Assert.Equal(new[] { "Silver, Greaves", "Steel, Tachi", "Ebony, Lightning Wand", "Oak, Compound Bow" }, browser.Labels);
        }
    }
}
