/*
 * Declares the fields of a Windows Forms window that pairs a rich-text search box and button with
 * a many-column list view, several context menus, save and color dialogs, and a group of string
 * dictionaries and lists. The constructor hands all control setup to InitializeComponent, so every
 * control field stays null until that call returns. The collection fields start empty and are
 * filled elsewhere; Groups, Seen and Emitted are public, so code outside the form can read and
 * change them. Dispose releases the components container and then the form itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ItemBrowserForm : Form
{
	/// <summary>
	/// Keyed by the ListViewItem object itself, so a lookup needs the same item instance that was
	/// added; another item with identical text will not match.
	/// </summary>
	private Dictionary<ListViewItem, string> itemClasses = new Dictionary<ListViewItem, string>();

	/// <summary>
	/// Holds the components created by the designer code so that Dispose can release them together;
	/// it stays null when none were added.
	/// </summary>
	private IContainer components;

	private RichTextBox searchBox;

	private Button searchButton;

	private ListView itemList;

	private ColumnHeader nameColumn;

	private ColumnHeader sizeColumn;

	private ColumnHeader dateColumn;

	private ColumnHeader typeColumn;

	private ColumnHeader pathColumn;

	private ColumnHeader lengthColumn;

	private ColumnHeader modifiedColumn;

	private ColumnHeader createdColumn;

	private ColumnHeader accessedColumn;

	private ColumnHeader attributesColumn;

	private ColumnHeader ownerColumn;

	private ColumnHeader versionColumn;

	private ColumnHeader checksumColumn;

	private ColumnHeader sourceColumn;

	private ColumnHeader targetColumn;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem openItem;

	private ToolStripMenuItem deleteItem;

	private ToolStripSeparator listMenuSeparator;

	private ContextMenuStrip quickFilterMenu;

	private ToolStripTextBox quickFilterBox;

	private ToolStripTextBox searchFilterBox;

	private ToolStripMenuItem searchItem;

	private ToolStripMenuItem copyPullCommandItem;

	private ColumnHeader statusColumn;

	private ToolStripMenuItem exportItem;

	private ToolStripMenuItem importItem;

	private ToolStripMenuItem copyItem;

	private ToolStripMenuItem pasteItem;

	private ToolStripMenuItem renameItem;

	private ContextMenuStrip filterCategoryMenu;

	private ToolStripTextBox sortKeyBox;

	private ToolStripMenuItem ascendingItem;

	private ToolStripMenuItem descendingItem;

	private ToolStripMenuItem sortByNameItem;

	private ToolStripMenuItem sortBySizeItem;

	private ToolStripMenuItem sortByDateItem;

	private ToolStripMenuItem sortByTypeItem;

	private SaveFileDialog saveDialog;

	private ToolStripMenuItem saveItem;

	private ToolStripMenuItem saveAsItem;

	private ToolStripMenuItem reloadItem;

	private ToolStripMenuItem refreshItem;

	private ToolStripMenuItem previewItem;

	private ToolStripMenuItem printItem;

	private CheckBox IncludeCheckBox;

	private ColumnHeader commentColumn;

	private ColumnHeader tagColumn;

	private ColorDialog colorDialog;

	private ToolStripMenuItem highlightItem;

	private ToolStripMenuItem underlineItem;

	/// <summary>
	/// Built once per form instance from the user's Personal (Documents) folder and the string from
	/// StringLookup.cc. The two are joined with no separator, so any path separator must come from
	/// the returned string. Field initializers run before the constructor body, so this value
	/// already exists when InitializeComponent runs.
	/// </summary>
	private string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringLookup.cc(-1623446133);

	private ToolStripMenuItem boldItem;

	private ToolStripMenuItem italicItem;

	private ToolStripTextBox setColorBox;

	private ToolStripTextBox legendaryColorBox;

	private ToolStripTextBox ratingColorBox;

	private ContextMenuStrip emptyListMenu;

	private ToolStripMenuItem alignLeftItem;

	private ToolStripMenuItem alignCenterItem;

	private ToolStripMenuItem alignRightItem;

	private ToolStripMenuItem justifyItem;

	private ToolStripMenuItem bulletItem;

	private ToolStripMenuItem numberingItem;

	private ToolStripMenuItem indentItem;

	private ToolStripMenuItem outdentItem;

	private ToolStripMenuItem wrapItem;

	private ToolStripMenuItem zoomInItem;

	private ToolStripMenuItem zoomOutItem;

	private ToolStripMenuItem zoomResetItem;

	private ToolStripMenuItem undoItem;

	private ToolStripMenuItem redoItem;

	private ToolStripMenuItem cutItem;

	private ToolStripMenuItem selectAllItem;

	private ToolStripMenuItem findItem;

	private ToolStripMenuItem replaceItem;

	private ToolStripMenuItem goToLineItem;

	private ToolStripMenuItem spellCheckItem;

	private ToolStripMenuItem wordCountItem;

	private ToolStripMenuItem timestampItem;

	private ToolStripMenuItem templateItem;

	private ToolStripMenuItem bookmarkItem;

	private ToolStripMenuItem favoriteItem;

	private ToolStripMenuItem pinItem;

	private ToolStripMenuItem unpinItem;

	private ToolStripMenuItem lockItem;

	private ToolStripMenuItem unlockItem;

	private ToolStripMenuItem hideItem;

	private ToolStripMenuItem showItem;

	private ToolStripMenuItem filterItem;

	private ToolStripMenuItem groupItem;

	private ToolStripMenuItem ungroupItem;

	private ToolStripMenuItem collapseItem;

	private ToolStripMenuItem expandItem;

	private ToolStripMenuItem selectionItem;

	private ToolStripMenuItem duplicateItem;

	private ToolStripMenuItem moveUpItem;

	private ToolStripMenuItem moveDownItem;

	private ToolStripMenuItem archiveItem;

	private ToolStripMenuItem restoreItem;

	private ToolStripMenuItem backupItem;

	private ToolStripMenuItem shareItem;

	private ToolStripMenuItem emailItem;

	private ToolStripMenuItem linkItem;

	private ToolStripMenuItem tagItem;

	private ToolStripMenuItem untagItem;

	private ToolStripMenuItem ratingItem;

	private ToolStripMenuItem likeItem;

	private ToolStripMenuItem dislikeItem;

	private ToolStripMenuItem commentItem;

	private ToolStripMenuItem notifyItem;

	private ToolStripMenuItem remindItem;

	private ToolStripMenuItem headerItem;

	private ToolStripSeparator menuSeparator;

	private ToolStripMenuItem helpItem;

	/// <summary>
	/// Set to an empty dictionary here, like the other string-to-string maps below, so code can add
	/// entries without first checking for null.
	/// </summary>
	private Dictionary<string, string> ratedSetEntries = new Dictionary<string, string>();

	private ToolStripMenuItem aboutItem;

	private Dictionary<string, string> unratedSetEntries = new Dictionary<string, string>();

	private ToolStripMenuItem settingsItem;

	private Dictionary<string, string> otherEntries = new Dictionary<string, string>();

	private ColumnSorter sorter;

	private Dictionary<string, string> cantripEntries = new Dictionary<string, string>();

	private Dictionary<string, string> wearableEntries = new Dictionary<string, string>();

	/// <summary>
	/// Public and mutable: each key maps to its own list of strings, and outside callers may add or
	/// remove entries directly.
	/// </summary>
	public Dictionary<string, List<string>> Groups = new Dictionary<string, List<string>>();

	/// <summary>
	/// Public lists that start empty; nothing in the form clears them, so entries build up for the
	/// life of the instance.
	/// </summary>
	public List<string> Seen = new List<string>();

	public List<string> Emitted = new List<string>();

	/// <summary>
	/// One list of lines per category, each created empty with the form.
	/// </summary>
	private List<string> armorLines = new List<string>();

	private List<string> missileLines = new List<string>();

	private List<string> meleeLines = new List<string>();

	private List<string> jewelryLines = new List<string>();

	private List<string> wandLines = new List<string>();

	private List<string> clothingLines = new List<string>();

	/// <summary>
	/// Static, so all instances share one value; the field has no initializer and is null until
	/// something assigns it.
	/// </summary>
	private static Func<KeyValuePair<string, string>, string> keyNameSelector;

	private static Func<KeyValuePair<string, string>, string> itemOrderKey;

	private static Func<KeyValuePair<string, string>, string> keyDateSelector;

	/// <summary>
	/// Control fields are null until InitializeComponent returns, so any setup that touches them
	/// must come after this call.
	/// </summary>
	public ItemBrowserForm()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// When disposing is true the call came from Dispose(), so the components container is
	/// released. When false, the call came from the finalizer and managed objects are left alone.
	/// base.Dispose runs in both cases so the form releases its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
