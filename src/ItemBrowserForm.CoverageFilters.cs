/*
 * Narrows the item list view in place by removing rows that fail a test. The coverage tests pass
 * each row's name and its subitems at indexes 15 and 10 to FindItemDetails, then parse the
 * coverage text it returns into the Coverage enum. The Filter methods keep several listed values
 * that share a body part. The Keep methods keep only one exact single-part value. Category clicks
 * pass an ObjectClass name to RemoveSelectedOutsideCategory and then close the menu. Each removing
 * loop walks a copy of the rows, and the shown filters stack: running two in a row keeps only rows
 * that pass both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class ItemBrowserForm : Form
{
  //Functions
  private void RemoveAllItems(object sender, EventArgs e)
  {
    var lv = new ListViewItem();
    var ListItemsToRemove = new List<ListViewItem>();
    // Rows are first gathered into a separate list because removing from itemList.Items while a
    // foreach walks it would invalidate the enumerator. The second loop then removes each gathered
    // row, leaving the list empty.
    foreach (ListViewItem item in itemList.Items)
    {
      lv = item;
      ListItemsToRemove.Add(lv);
    }

    foreach (ListViewItem item in ListItemsToRemove)
      itemList.Items.Remove(item);
  }

  private void OnArmorFilterClick(object sender, EventArgs e)
  {
    // Passes the member's name, here "Armor", as text. The other category handlers differ only in
    // which ObjectClass name they pass, and each closes filterCategoryMenu afterwards.
    RemoveSelectedOutsideCategory(ObjectClass.Armor.ToString());
    filterCategoryMenu.Close();
  }
  private void OnMeleeFilterClick(object sender, EventArgs e)
  {
    RemoveSelectedOutsideCategory(ObjectClass.MeleeWeapon.ToString());
    filterCategoryMenu.Close();
  }
  private void OnMissileFilterClick(object sender, EventArgs e)
  {
    RemoveSelectedOutsideCategory(ObjectClass.MissileWeapon.ToString());
    filterCategoryMenu.Close();
  }
  private void OnWandFilterClick(object sender, EventArgs e)
  {
    RemoveSelectedOutsideCategory(ObjectClass.WandStaffOrb.ToString());
    filterCategoryMenu.Close();
  }
  private void OnJewelryFilterClick(object sender, EventArgs e)
  {
    RemoveSelectedOutsideCategory(ObjectClass.Jewelry.ToString());
    filterCategoryMenu.Close();
  }
  private void OnClothingFilterClick(object sender, EventArgs e)
  {
    RemoveSelectedOutsideCategory(ObjectClass.Clothing.ToString());
    filterCategoryMenu.Close();
  }

  private void OnShowSelectedDetails(object sender, EventArgs e)
  {
    // Needs at least one selected row, since SelectedItems[0] throws when nothing is selected.
    // With several rows selected, only the first is used.
    var lv = itemList.SelectedItems[0];
    string Debug_Name = string.Empty;
    string Coverage_Name = string.Empty;
    string Coverage_Value = string.Empty;
    // Indexes 15 and 10 require the row to have at least 16 subitems, or SubItems throws. The
    // third out value is fetched but not shown in the message.
    FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Coverage_Name, out Coverage_Value);
    MessageBox.Show("Item Name is: " + Debug_Name + " With Coverage of: " + Coverage_Name);
  }

  //filter
  public void FilterChestCoverage()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      // Iterates an ArrayList copy of the rows so that Items.Remove inside the loop does not
      // disturb the enumeration. Every filter below uses the same copy pattern.
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        // Only the third out value, the coverage text, decides the outcome. The name and the
        // second value are discarded.
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        // Empty coverage text maps to Coverage.None, which no filter keeps. Any other text must be
        // a Coverage member name or a number, or Enum.Parse throws and stops the loop, leaving
        // earlier removals in place.
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        // Matching is by exact value, not by bit test. Chest (1024) and the five listed
        // combinations that contain it are kept, and any value outside these six cases is removed.
        switch (TValue)
        {
          case Coverage.Chest:
            break;

          case Coverage.ChestAndAbdomen:
            break;

          case Coverage.ChestAndAbdomenAndUpperArms:
            break;

          case Coverage.ChestAndAbdomenAndUpperArmsAndLowerArms:
            break;

          default:
            // The inner switch adds the two chest-and-arm combinations, 5120 and 13312, to the
            // kept set. Everything else, None included, falls through to the removal.
            switch (TValue)
            {
              case Coverage.ChestAndUpperArms:
                break;

              case Coverage.ChestAndUpperArmsAndLowerArms:
                break;

              default:
                itemList.Items.Remove(lv);
                break;
            }

            break;
        }
      }
    }
  }
  public void FilterAbdomenCoverage()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        // Keeps Abdomen (2048) and its leg combinations 2304 and 2816. ChestAndAbdomen (3072)
        // contains the abdomen bit but is removed here.
        switch (TValue)
        {
          case Coverage.Abdomen:
            break;

          case Coverage.AbdomenAndUpperLegs:
            break;

          case Coverage.AbdomenAndUpperLegsAndLowerLegs:
            break;

          default:
            itemList.Items.Remove(lv);
            break;
        }
      }
    }
  }
  public void FilterUpperArmCoverage()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        // Keeps UpperArm and UpperArmAndLowerArm (4096 + 8192 = 12288). The chest-and-arm
        // combinations are removed even though they contain 4096.
        switch (TValue)
        {
          case Coverage.UpperArm:
            break;

          case Coverage.UpperArmAndLowerArm:
            break;

          default:
            itemList.Items.Remove(lv);
            break;
        }
      }
    }
  }
  public void FilterLowerArmCoverage()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        // Keeps LowerArm and UpperArmAndLowerArm. ChestAndUpperArmsAndLowerArms (13312) contains
        // the lower-arm bit but is removed.
        switch (TValue)
        {
          case Coverage.LowerArm:
            break;

          case Coverage.UpperArmAndLowerArm:
            break;

          default:
            itemList.Items.Remove(lv);
            break;
        }
      }
    }
  }
  public void FilterUpperLegCoverage()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        // Keeps UpperLeg and UpperLegsAndLowerLegs (256 + 512 = 768). AbdomenAndUpperLegs (2304)
        // is removed.
        switch (TValue)
        {
          case Coverage.UpperLeg:
            break;

          case Coverage.UpperLegsAndLowerLegs:
            break;

          default:
            itemList.Items.Remove(lv);
            break;
        }
      }
    }
  }

  public void FilterLowerLegCoverage()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        // Keeps LowerLeg and UpperLegsAndLowerLegs. AbdomenAndUpperLegsAndLowerLegs (2816) is
        // removed.
        switch (TValue)
        {
          case Coverage.LowerLeg:
            break;

          case Coverage.UpperLegsAndLowerLegs:
            break;

          default:
            itemList.Items.Remove(lv);
            break;
        }
      }
    }
  }
  /// <summary>
  /// Each of these handlers only forwards to a public filter, so the same filtering can be run from
  /// code as well as from the menu.
  /// </summary>
  private void OnChestFilterRequested(object sender, EventArgs e)
  {
    FilterChestCoverage();
  }
  private void OnAbdomenFilterRequested(object sender, EventArgs e)
  {
    FilterAbdomenCoverage();
  }
  private void OnUpperArmFilterRequested(object sender, EventArgs e)
  {
    FilterUpperArmCoverage();
  }
  private void OnLowerArmFilterRequested(object sender, EventArgs e)
  {
    FilterLowerArmCoverage();
  }
  private void OnUpperLegFilterRequested(object sender, EventArgs e)
  {
    FilterUpperLegCoverage();
  }
  private void OnLowerLegFilterRequested(object sender, EventArgs e)
  {
    FilterLowerLegCoverage();
  }
  //Remove Stuff
  public void KeepChestOnly()
  {
    var lv = new ListViewItem();
    // This loop has no count check, which changes nothing: a foreach over an empty copy does no
    // work.
    foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
    {
      lv = item;
      var Debug_Name = string.Empty;
      var Empty = string.Empty;
      var Value = string.Empty; ;
      FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
      Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
      // Exact equality, so combined coverages such as ChestAndAbdomen are removed here, unlike in
      // FilterChestCoverage.
      if (TValue != Coverage.Chest)
      {
        itemList.Items.Remove(lv);
      }
    }
  }
  public void KeepHeadOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        // Head, Hands and Feet have no combined values in Coverage. For these three parts, the
        // exact-match Keep methods are the only coverage tests.
        if (TValue != Coverage.Head)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  public void KeepHandsOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        if (TValue != Coverage.Hands)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  public void KeepUpperArmOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        if (TValue != Coverage.UpperArm)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  public void KeepLowerArmOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        if (TValue != Coverage.LowerArm)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  public void KeepAbdomenOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        if (TValue != Coverage.Abdomen)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  public void KeepUpperLegOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        if (TValue != Coverage.UpperLeg)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  public void KeepLowerLegOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        if (TValue != Coverage.LowerLeg)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  public void KeepFeetOnly()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var Debug_Name = string.Empty;
        var Empty = string.Empty;
        var Value = string.Empty; ;
        FindItemDetails(lv.Text, lv.SubItems[15].Text, lv.SubItems[10].Text, out Debug_Name, out Empty, out Value);
        Coverage TValue = Value == string.Empty ? Coverage.None : (Coverage)Enum.Parse(typeof(Coverage), Value);
        if (TValue != Coverage.Feet)
        {
          itemList.Items.Remove(lv);
        }
      }
    }
  }
  /// <summary>
  /// These handlers forward to the Keep methods. Running one after a Filter method narrows the rows
  /// further.
  /// </summary>
  private void OnKeepChestRequested(object sender, EventArgs e)
  {
    KeepChestOnly();
  }
  private void OnKeepAbdomenRequested(object sender, EventArgs e)
  {
    KeepAbdomenOnly();
  }
  private void OnKeepUpperArmRequested(object sender, EventArgs e)
  {
    KeepUpperArmOnly();
  }
  private void OnKeepLowerArmRequested(object sender, EventArgs e)
  {
    KeepLowerArmOnly();
  }
  private void OnKeepUpperLegRequested(object sender, EventArgs e)
  {
    KeepUpperLegOnly();
  }
  private void OnKeepLowerLegRequested(object sender, EventArgs e)
  {
    KeepLowerLegOnly();
  }
  private void OnKeepHeadRequested(object sender, EventArgs e)
  {
    KeepHeadOnly();
  }
  private void OnKeepHandsRequested(object sender, EventArgs e)
  {
    KeepHandsOnly();
  }
  private void OnKeepFeetRequested(object sender, EventArgs e)
  {
    KeepFeetOnly();
  }
  /// <summary>
  /// Returns true when the text contains any one of twelve strings obtained from StringLookup.cc.
  /// string.Contains compares ordinally and case-sensitively, and a null text throws.
  /// </summary>
  public bool ContainsFilterKeyword(string text)
  {
    return text.Contains(StringLookup.cc(-1623456116))
      || text.Contains(StringLookup.cc(-1623456071))
      || text.Contains(StringLookup.cc(-1623456086))
      || text.Contains(StringLookup.cc(-1623456092))
      || text.Contains(StringLookup.cc(-1623456169))
      || text.Contains(StringLookup.cc(-1623456191))
      || text.Contains(StringLookup.cc(-1623456142))
      || text.Contains(StringLookup.cc(-1623456147))
      || text.Contains(StringLookup.cc(-1623456227))
      || text.Contains(StringLookup.cc(-1623456247))
      || text.Contains(StringLookup.cc(-1623456250))
      || text.Contains(StringLookup.cc(-1623456207));
  }
  public void FilterByKeywords()
  {
    var lv = new ListViewItem();
    if (itemList.Items.Count >= 1)
    {
      foreach (ListViewItem item in new System.Collections.ArrayList(itemList.Items))
      {
        lv = item;
        var DebugName = lv.Text;
        // A row stays only if its text passes the keyword test and also contains both "<Tinkered>"
        // and "(0)". For example, a name with a keyword and "(0)" but no "<Tinkered>" is removed.
        if (ContainsFilterKeyword(DebugName) && DebugName.Contains("<Tinkered>") && DebugName.Contains("(0)"))
          continue;
        else
          itemList.Items.Remove(lv);

      }
    }
  }
  private void OnFilterByKeywordsRequested(object sender, EventArgs e)
  {
    FilterByKeywords();
  }
  private void OnEnableSortHeader(object sender, EventArgs e)
  {
    // Clickable headers respond to column clicks. The None style used below hides the header row
    // entirely.
    itemList.HeaderStyle = ColumnHeaderStyle.Clickable;
  }
  private void OnDisableSortHeader(object sender, EventArgs e)
  {
    itemList.HeaderStyle = ColumnHeaderStyle.None;
  }
  private void OnToggleSortHeader(object sender, EventArgs e)
  {
    // Flips the header between hidden and clickable and sets headerItem.Checked to match. After
    // each click, the check mark shows whether headers are visible.
    if (headerItem.Checked)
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
  private void OnSettingsItemClick(object sender, EventArgs e)
  {

  }
  private void OnHeaderCheckedChanged(object sender, EventArgs e)
  {

  }
  /// <summary>
  /// Holds a name and a list of entries, and builds the text report once, in the constructor.
  /// </summary>
  public sealed class ItemSummary
  {
    public string name = string.Empty;
    public List<string> entries = new List<string>();

    public string report = string.Empty;
    public ItemSummary(string name, List<string> types)
    {
      this.name = name;
      // Stores the caller's list itself, not a copy. Because report is built only here, later
      // changes to entries are not reflected in it.
      entries = types;


      // For name "Ring" with entries A and B, report is the title line, a dashed line, then A and
      // B each on their own line, then a closing dashed line with no newline after it. A null list
      // throws in the foreach.
      report = this.name + " Can Be Added To:" + System.Environment.NewLine;
      report += "//-----------------------" + System.Environment.NewLine;
      foreach (var item in entries)
      {
        this.report += item + System.Environment.NewLine;
      }
      report += "//-----------------------";
    }
  }
  /// <summary>
  /// Each of the three selectors returns the pair's Value and nothing else, so they behave the
  /// same.
  /// </summary>
  private static string SelectValue(KeyValuePair<string, string> keyValue) { return keyValue.Value; }
  private static string SelectPairValue(KeyValuePair<string, string> keyValue) { return keyValue.Value; }
  private static string SelectEntryValue(KeyValuePair<string, string> keyValue) { return keyValue.Value; }

  /// <summary>
  /// Single body parts are powers of two from 256 to 65536. Each combined value is the sum of its
  /// parts, for example 1024 + 2048 + 4096 + 8192 = 15360. The filters compare whole values against
  /// these sums.
  /// </summary>
  public enum Coverage : int
  {
    None = 0,
    UpperLeg = 256,
    LowerLeg = 512,
    Chest = 1024,
    Abdomen = 2048,
    UpperArm = 4096,
    LowerArm = 8192,
    Head = 16384,
    Hands = 32768,
    Feet = 65536,
    UpperArmAndLowerArm = 12288,
    UpperLegsAndLowerLegs = 768,
    AbdomenAndUpperLegs = 2304,
    AbdomenAndUpperLegsAndLowerLegs = 2816,
    ChestAndAbdomen = 3072,
    ChestAndUpperArms = 5120,
    ChestAndAbdomenAndUpperArms = 7168,
    ChestAndUpperArmsAndLowerArms = 13312,
    ChestAndAbdomenAndUpperArmsAndLowerArms = 15360,
  }

  /// <summary>
  /// Members run consecutively from 0, so NumObjectClasses (43) equals the number of members before
  /// it. The category handlers pass member names through ToString, such as "WandStaffOrb".
  /// </summary>
  public enum ObjectClass : int
  {
    Unknown = 0,
    MeleeWeapon = 1,
    Armor = 2,
    Clothing = 3,
    Jewelry = 4,
    Monster = 5,
    Food = 6,
    Money = 7,
    Misc = 8,
    MissileWeapon = 9,
    Container = 10,
    Gem = 11,
    SpellComponent = 12,
    Key = 13,
    Portal = 14,
    TradeNote = 15,
    ManaStone = 16,
    Plant = 17,
    BaseCooking = 18,
    BaseAlchemy = 19,
    BaseFletching = 20,
    CraftedCooking = 21,
    CraftedAlchemy = 22,
    CraftedFletching = 23,
    Player = 24,
    Vendor = 25,
    Door = 26,
    Corpse = 27,
    Lifestone = 28,
    HealingKit = 29,
    Lockpick = 30,
    WandStaffOrb = 31,
    Bundle = 32,
    Book = 33,
    Journal = 34,
    Sign = 35,
    Housing = 36,
    Npc = 37,
    Foci = 38,
    Salvage = 39,
    Ust = 40,
    Services = 41,
    Scroll = 42,
    NumObjectClasses = 43,
  }
}
