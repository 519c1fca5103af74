using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

public sealed partial class ItemBrowserForm : Form
{
    private void LoadWandStaffOrbs()
    {
        if (Directory.Exists(this.folderPath + "\\loot\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\loot\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//LootItem[@WieldedLevel > 0]"))
                {
                    if (!node.GetAttribute("Name").ToLower().Contains("Wand"))
                    {
                        continue;
                    }

                    string text;
                    if ((ItemBrowserForm.ObjectClass)Enum.Parse(typeof(ItemBrowserForm.ObjectClass), node.GetAttribute("obClass")) == ItemBrowserForm.ObjectClass.WandStaffOrb)
                    {
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) + " - " + node.GetAttribute("FullName");
                        }

                        else
                        {
                            text = node.GetAttribute("FullName");
                        }

                        int num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        }

                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("Mass"));
                        listViewItem.SubItems.Add(node.GetAttribute("Bulk"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("dimX"), out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("dimY"), out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("Material"));
                        listViewItem.SubItems.Add(node.GetAttribute("Name"));
                        listViewItem.SubItems.Add(node.GetAttribute("spellTemplateID"));
                        listViewItem.SubItems.Add(node.GetAttribute("Professions"));
                        listViewItem.SubItems.Add(node.GetAttribute("WieldedLevel"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("Recharge"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("dimZ"), out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("Weight"), out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("ObType"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("InGameX") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("InGameY") ?? string.Empty);
                        if (!this.MatchesFilter(text, node.GetAttribute("Professions"), node.GetAttribute("spellTemplateID")))
                        {
                            list.Add(listViewItem);
                        }

                        if (!this.itemPaths.ContainsKey(listViewItem))
                        {
                            string attribute = node.GetAttribute("obClass");
                            if (attribute != string.Empty)
                            {
                                this.itemPaths.Add(listViewItem, attribute);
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

    private void OnGroupOneClick(object obj1, EventArgs e1)
    {
        this.PopulateByKeywordOne();
    }

    private void OnGroupTwoClick(object obj1, EventArgs e1)
    {
        this.PopulateByKeywordTwo();
    }

    private void OnGroupThreeClick(object obj1, EventArgs e1)
    {
        this.PopulateWandStaffOrbs();
    }

    private void OnLoadWandStaffOrbsClick(object obj1, EventArgs e1)
    {
        this.LoadWandStaffOrbs();
    }

    public bool HasRepeatedMatch(XmlElement itemnode)
    {
        if (Regex.Matches(itemnode.GetAttribute("Name").ToLower(), "\\bwand\\b").Count >= 2)
        {
            return true;
        }

        return false;
    }

    private void LoadEntriesWithTag()
    {
        if (Directory.Exists(this.folderPath + "\\loot\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\loot\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//LootItem[@WieldedLevel > 0]"))
                {
                    if (node.GetAttribute("Material").ToLower() != "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("ObType") != string.Empty)
                    {
                        string text;
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) + " - " + node.GetAttribute("FullName");
                        }

                        else
                        {
                            text = node.GetAttribute("FullName");
                        }

                        int num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        }

                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("Mass"));
                        listViewItem.SubItems.Add(node.GetAttribute("Bulk"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("dimX"), out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("dimY"), out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("Material"));
                        listViewItem.SubItems.Add(node.GetAttribute("Name"));
                        listViewItem.SubItems.Add(node.GetAttribute("spellTemplateID"));
                        listViewItem.SubItems.Add(node.GetAttribute("Professions"));
                        listViewItem.SubItems.Add(node.GetAttribute("WieldedLevel"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("Recharge"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("dimZ"), out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("Weight"), out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("ObType"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("InGameX") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("InGameY") ?? string.Empty);
                        if (!this.MatchesFilter(text, node.GetAttribute("Professions"), node.GetAttribute("spellTemplateID")))
                        {
                            list.Add(listViewItem);
                        }

                        if (!this.itemPaths.ContainsKey(listViewItem))
                        {
                            string attribute = node.GetAttribute("obClass");
                            if (attribute != string.Empty)
                            {
                                this.itemPaths.Add(listViewItem, attribute);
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

    private void LoadEntriesWithoutTag()
    {
        if (Directory.Exists(this.folderPath + "\\loot\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\loot\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//LootItem[@WieldedLevel > 0]"))
                {
                    if (node.GetAttribute("Material").ToLower() != "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("ObType") == string.Empty)
                    {
                        string text;
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) + " - " + node.GetAttribute("FullName");
                        }

                        else
                        {
                            text = node.GetAttribute("FullName");
                        }

                        int num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        }

                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("Mass"));
                        listViewItem.SubItems.Add(node.GetAttribute("Bulk"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("dimX"), out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("dimY"), out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("Material"));
                        listViewItem.SubItems.Add(node.GetAttribute("Name"));
                        listViewItem.SubItems.Add(node.GetAttribute("spellTemplateID"));
                        listViewItem.SubItems.Add(node.GetAttribute("Professions"));
                        listViewItem.SubItems.Add(node.GetAttribute("WieldedLevel"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("Recharge"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("dimZ"), out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("Weight"), out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("ObType"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("InGameX") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("InGameY") ?? string.Empty);
                        if (!this.MatchesFilter(text, node.GetAttribute("Professions"), node.GetAttribute("spellTemplateID")))
                        {
                            list.Add(listViewItem);
                        }

                        if (!this.itemPaths.ContainsKey(listViewItem))
                        {
                            string attribute = node.GetAttribute("obClass");
                            if (attribute != string.Empty)
                            {
                                this.itemPaths.Add(listViewItem, attribute);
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

    private void LoadNonStaffEntries()
    {
        if (Directory.Exists(this.folderPath + "\\loot\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\loot\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//LootItem[@WieldedLevel > 0]"))
                {
                    if (node.GetAttribute("Material").ToLower() == "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("ObType") != string.Empty)
                    {
                        string text;
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) + " - " + node.GetAttribute("FullName");
                        }

                        else
                        {
                            text = node.GetAttribute("FullName");
                        }

                        int num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        }

                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("Mass"));
                        listViewItem.SubItems.Add(node.GetAttribute("Bulk"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("dimX"), out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("dimY"), out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("Material"));
                        listViewItem.SubItems.Add(node.GetAttribute("Name"));
                        listViewItem.SubItems.Add(node.GetAttribute("spellTemplateID"));
                        listViewItem.SubItems.Add(node.GetAttribute("Professions"));
                        listViewItem.SubItems.Add(node.GetAttribute("WieldedLevel"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("Recharge"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("dimZ"), out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("Weight"), out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("ObType"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("InGameX") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("InGameY") ?? string.Empty);
                        if (!this.MatchesFilter(text, node.GetAttribute("Professions"), node.GetAttribute("spellTemplateID")))
                        {
                            list.Add(listViewItem);
                        }

                        if (!this.itemPaths.ContainsKey(listViewItem))
                        {
                            string attribute = node.GetAttribute("obClass");
                            if (attribute != string.Empty)
                            {
                                this.itemPaths.Add(listViewItem, attribute);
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

    private void LoadUntaggedEntries()
    {
        if (Directory.Exists(this.folderPath + "\\loot\\"))
        {
            List<ListViewItem> list = new List<ListViewItem>();
            string[] files = Directory.GetFiles(this.folderPath + "\\loot\\", "*.xml");
            for (int i = 0; i < files.Length; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(files[i]);
                foreach (XmlElement node in xmlDoc.DocumentElement.SelectNodes("//LootItem[@WieldedLevel > 0]"))
                {
                    if (node.GetAttribute("Material").ToLower() == "wand" && this.HasRepeatedMatch(node) && node.GetAttribute("ObType") == string.Empty)
                    {
                        string text;
                        if (this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) != string.Empty)
                        {
                            text = this.GetLabelForCode(Convert.ToInt32(node.GetAttribute("spellTemplateID"))) + " - " + node.GetAttribute("FullName");
                        }

                        else
                        {
                            text = node.GetAttribute("FullName");
                        }

                        int num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        if (num2 < 0)
                        {
                            num2 = 0;
                        }

                        else
                        {
                            num2 = Convert.ToInt32(node.GetAttribute("Actions"));
                        }

                        ListViewItem listViewItem = new ListViewItem(text);
                        listViewItem.SubItems.Add(node.GetAttribute("Mass"));
                        listViewItem.SubItems.Add(node.GetAttribute("Bulk"));
                        double num8 = 0.0;
                        double.TryParse(node.GetAttribute("dimX"), out num8);
                        if (num8 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num8 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num9 = 0.0;
                        double.TryParse(node.GetAttribute("dimY"), out num9);
                        if (num9 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num9 - 1.0) * 100.0) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("Material"));
                        listViewItem.SubItems.Add(node.GetAttribute("Name"));
                        listViewItem.SubItems.Add(node.GetAttribute("spellTemplateID"));
                        listViewItem.SubItems.Add(node.GetAttribute("Professions"));
                        listViewItem.SubItems.Add(node.GetAttribute("WieldedLevel"));
                        listViewItem.SubItems.Add(num2.ToString());
                        listViewItem.SubItems.Add(node.GetAttribute("Recharge"));
                        double num10 = 0.0;
                        double.TryParse(node.GetAttribute("dimZ"), out num10);
                        if (num10 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num10 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        double num11 = 0.0;
                        double.TryParse(node.GetAttribute("Weight"), out num11);
                        if (num11 != 0.0)
                        {
                            listViewItem.SubItems.Add(Math.Round((num11 - 1.0) * 100.0, 1) + "%");
                        }

                        else
                        {
                            listViewItem.SubItems.Add(string.Empty);
                        }

                        listViewItem.SubItems.Add(node.GetAttribute("ObType"));
                        listViewItem.SubItems.Add(Path.GetFileNameWithoutExtension(files[i]));
                        listViewItem.SubItems.Add(node.GetAttribute("InGameX") ?? string.Empty);
                        listViewItem.SubItems.Add(node.GetAttribute("InGameY") ?? string.Empty);
                        if (!this.MatchesFilter(text, node.GetAttribute("Professions"), node.GetAttribute("spellTemplateID")))
                        {
                            list.Add(listViewItem);
                        }

                        if (!this.itemPaths.ContainsKey(listViewItem))
                        {
                            string attribute = node.GetAttribute("obClass");
                            if (attribute != string.Empty)
                            {
                                this.itemPaths.Add(listViewItem, attribute);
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

    private void OnLoadEntriesWithTagClick(object obj1, EventArgs e1)
    {
        this.LoadEntriesWithTag();
    }

    private void OnLoadEntriesWithoutTagClick(object obj1, EventArgs e1)
    {
        this.LoadEntriesWithoutTag();
    }

    private void OnLoadUntaggedEntriesClick(object obj1, EventArgs e1)
    {
        this.LoadUntaggedEntries();
    }

    private void OnLoadNonStaffEntriesClick(object obj1, EventArgs e1)
    {
        this.LoadNonStaffEntries();
    }

    private void ClearSelection3(object obj1, EventArgs e1)
    {
        this.CopyAllToClipboard();
        foreach (ListViewItem listViewItem in this.itemList.Items)
        {
            listViewItem.Selected = false;
        }

        this.contextMenu.Close();
    }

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
