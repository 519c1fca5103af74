using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemBrowserForm : Form
{

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemBrowserForm));
        this.searchBox = new System.Windows.Forms.RichTextBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.itemList = new System.Windows.Forms.ListView();
        this.nameColumn = new System.Windows.Forms.ColumnHeader();
        this.sizeColumn = new System.Windows.Forms.ColumnHeader();
        this.dateColumn = new System.Windows.Forms.ColumnHeader();
        this.versionColumn = new System.Windows.Forms.ColumnHeader();
        this.checksumColumn = new System.Windows.Forms.ColumnHeader();
        this.typeColumn = new System.Windows.Forms.ColumnHeader();
        this.pathColumn = new System.Windows.Forms.ColumnHeader();
        this.lengthColumn = new System.Windows.Forms.ColumnHeader();
        this.modifiedColumn = new System.Windows.Forms.ColumnHeader();
        this.createdColumn = new System.Windows.Forms.ColumnHeader();
        this.accessedColumn = new System.Windows.Forms.ColumnHeader();
        this.attributesColumn = new System.Windows.Forms.ColumnHeader();
        this.ownerColumn = new System.Windows.Forms.ColumnHeader();
        this.sourceColumn = new System.Windows.Forms.ColumnHeader();
        this.statusColumn = new System.Windows.Forms.ColumnHeader();
        this.targetColumn = new System.Windows.Forms.ColumnHeader();
        this.commentColumn = new System.Windows.Forms.ColumnHeader();
        this.tagColumn = new System.Windows.Forms.ColumnHeader();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.openItem = new System.Windows.Forms.ToolStripMenuItem();
        this.renameItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveAsItem = new System.Windows.Forms.ToolStripMenuItem();
        this.reloadItem = new System.Windows.Forms.ToolStripMenuItem();
        this.refreshItem = new System.Windows.Forms.ToolStripMenuItem();
        this.previewItem = new System.Windows.Forms.ToolStripMenuItem();
        this.printItem = new System.Windows.Forms.ToolStripMenuItem();
        this.remindItem = new System.Windows.Forms.ToolStripMenuItem();
        this.unlockItem = new System.Windows.Forms.ToolStripMenuItem();
        this.hideItem = new System.Windows.Forms.ToolStripMenuItem();
        this.showItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterItem = new System.Windows.Forms.ToolStripMenuItem();
        this.groupItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ungroupItem = new System.Windows.Forms.ToolStripMenuItem();
        this.collapseItem = new System.Windows.Forms.ToolStripMenuItem();
        this.selectionItem = new System.Windows.Forms.ToolStripMenuItem();
        this.duplicateItem = new System.Windows.Forms.ToolStripMenuItem();
        this.moveUpItem = new System.Windows.Forms.ToolStripMenuItem();
        this.moveDownItem = new System.Windows.Forms.ToolStripMenuItem();
        this.archiveItem = new System.Windows.Forms.ToolStripMenuItem();
        this.restoreItem = new System.Windows.Forms.ToolStripMenuItem();
        this.backupItem = new System.Windows.Forms.ToolStripMenuItem();
        this.shareItem = new System.Windows.Forms.ToolStripMenuItem();
        this.emailItem = new System.Windows.Forms.ToolStripMenuItem();
        this.linkItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tagItem = new System.Windows.Forms.ToolStripMenuItem();
        this.untagItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ratingItem = new System.Windows.Forms.ToolStripMenuItem();
        this.likeItem = new System.Windows.Forms.ToolStripMenuItem();
        this.dislikeItem = new System.Windows.Forms.ToolStripMenuItem();
        this.commentItem = new System.Windows.Forms.ToolStripMenuItem();
        this.notifyItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportItem = new System.Windows.Forms.ToolStripMenuItem();
        this.importItem = new System.Windows.Forms.ToolStripMenuItem();
        this.highlightItem = new System.Windows.Forms.ToolStripMenuItem();
        this.underlineItem = new System.Windows.Forms.ToolStripMenuItem();
        this.setColorBox = new System.Windows.Forms.ToolStripTextBox();
        this.boldItem = new System.Windows.Forms.ToolStripMenuItem();
        this.legendaryColorBox = new System.Windows.Forms.ToolStripTextBox();
        this.italicItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ratingColorBox = new System.Windows.Forms.ToolStripTextBox();
        this.pinItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copyPullCommandItem = new System.Windows.Forms.ToolStripMenuItem();
        this.pasteItem = new System.Windows.Forms.ToolStripMenuItem();
        this.undoItem = new System.Windows.Forms.ToolStripMenuItem();
        this.redoItem = new System.Windows.Forms.ToolStripMenuItem();
        this.cutItem = new System.Windows.Forms.ToolStripMenuItem();
        this.selectAllItem = new System.Windows.Forms.ToolStripMenuItem();
        this.findItem = new System.Windows.Forms.ToolStripMenuItem();
        this.replaceItem = new System.Windows.Forms.ToolStripMenuItem();
        this.goToLineItem = new System.Windows.Forms.ToolStripMenuItem();
        this.spellCheckItem = new System.Windows.Forms.ToolStripMenuItem();
        this.wordCountItem = new System.Windows.Forms.ToolStripMenuItem();
        this.timestampItem = new System.Windows.Forms.ToolStripMenuItem();
        this.templateItem = new System.Windows.Forms.ToolStripMenuItem();
        this.bookmarkItem = new System.Windows.Forms.ToolStripMenuItem();
        this.favoriteItem = new System.Windows.Forms.ToolStripMenuItem();
        this.expandItem = new System.Windows.Forms.ToolStripMenuItem();
        this.listMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.headerItem = new System.Windows.Forms.ToolStripMenuItem();
        this.unpinItem = new System.Windows.Forms.ToolStripMenuItem();
        this.lockItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copyItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpItem = new System.Windows.Forms.ToolStripMenuItem();
        this.aboutItem = new System.Windows.Forms.ToolStripMenuItem();
        this.quickFilterMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.searchFilterBox = new System.Windows.Forms.ToolStripTextBox();
        this.quickFilterBox = new System.Windows.Forms.ToolStripTextBox();
        this.searchItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterCategoryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.sortKeyBox = new System.Windows.Forms.ToolStripTextBox();
        this.ascendingItem = new System.Windows.Forms.ToolStripMenuItem();
        this.descendingItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sortByNameItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sortBySizeItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sortByDateItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sortByTypeItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveDialog = new System.Windows.Forms.SaveFileDialog();
        this.IncludeCheckBox = new System.Windows.Forms.CheckBox();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.emptyListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.alignLeftItem = new System.Windows.Forms.ToolStripMenuItem();
        this.alignCenterItem = new System.Windows.Forms.ToolStripMenuItem();
        this.alignRightItem = new System.Windows.Forms.ToolStripMenuItem();
        this.justifyItem = new System.Windows.Forms.ToolStripMenuItem();
        this.bulletItem = new System.Windows.Forms.ToolStripMenuItem();
        this.numberingItem = new System.Windows.Forms.ToolStripMenuItem();
        this.indentItem = new System.Windows.Forms.ToolStripMenuItem();
        this.outdentItem = new System.Windows.Forms.ToolStripMenuItem();
        this.zoomInItem = new System.Windows.Forms.ToolStripMenuItem();
        this.zoomResetItem = new System.Windows.Forms.ToolStripMenuItem();
        this.zoomOutItem = new System.Windows.Forms.ToolStripMenuItem();
        this.wrapItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.settingsItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextMenu.SuspendLayout();
        this.quickFilterMenu.SuspendLayout();
        this.filterCategoryMenu.SuspendLayout();
        this.emptyListMenu.SuspendLayout();
        this.SuspendLayout();
        this.searchBox.DetectUrls = false;
        this.searchBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.searchBox.Font = new Font(StringLookup.cc(-1623446085), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchBox.Location = new System.Drawing.Point(0, 0);
        this.searchBox.Multiline = false;
        this.searchBox.Name = StringLookup.cc(-1623446112);
        this.searchBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
        this.searchBox.Size = new System.Drawing.Size(1338, 36);
        this.searchBox.TabIndex = 0;
        this.searchBox.Text = "";
        this.searchBox.TextChanged += new System.EventHandler(this.OnSearchBoxTextChanged);
        this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.searchButton.Location = new System.Drawing.Point(0, 586);
        this.searchButton.Name = StringLookup.cc(-1623446185);
        this.searchButton.Size = new System.Drawing.Size(1187, 20);
        this.searchButton.TabIndex = 1;
        this.searchButton.Text = StringLookup.cc(-1623446201);
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.OnSearchButtonClick);
        this.itemList.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
        this.itemList.AllowColumnReorder = true;
        this.itemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.itemList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.nameColumn,
        this.sizeColumn,
        this.dateColumn,
        this.versionColumn,
        this.checksumColumn,
        this.typeColumn,
        this.pathColumn,
        this.lengthColumn,
        this.modifiedColumn,
        this.createdColumn,
        this.accessedColumn,
        this.attributesColumn,
        this.ownerColumn,
        this.sourceColumn,
        this.statusColumn,
        this.targetColumn,
        this.commentColumn,
        this.tagColumn});
        this.itemList.ForeColor = System.Drawing.Color.Black;
        this.itemList.FullRowSelect = true;
        this.itemList.Location = new System.Drawing.Point(0, 33);
        this.itemList.Margin = new System.Windows.Forms.Padding(5);
        this.itemList.Name = StringLookup.cc(-1623446158);
        this.itemList.ShowItemToolTips = true;
        this.itemList.Size = new System.Drawing.Size(1338, 545);
        this.itemList.TabIndex = 29;
        this.itemList.UseCompatibleStateImageBehavior = false;
        this.itemList.View = System.Windows.Forms.View.Details;
        this.itemList.SelectedIndexChanged += new System.EventHandler(this.OnItemListSelectionChanged);
        this.itemList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnItemListMouseClick);
        this.nameColumn.Text = StringLookup.cc(-1623446175);
        this.nameColumn.Width = 201;
        this.sizeColumn.Text = StringLookup.cc(-1623446242);
        this.sizeColumn.Width = 46;
        this.dateColumn.Text = StringLookup.cc(-1623446262);
        this.dateColumn.Width = 57;
        this.versionColumn.Text = StringLookup.cc(-1623446272);
        this.versionColumn.Width = 46;
        this.checksumColumn.Text = StringLookup.cc(-1623446221);
        this.checksumColumn.Width = 51;
        this.typeColumn.Text = StringLookup.cc(-1623446226);
        this.typeColumn.Width = 78;
        this.pathColumn.Text = StringLookup.cc(-1623446236);
        this.pathColumn.Width = 233;
        this.lengthColumn.DisplayIndex = 9;
        this.lengthColumn.Text = StringLookup.cc(-1623446313);
        this.lengthColumn.Width = 49;
        this.modifiedColumn.DisplayIndex = 10;
        this.modifiedColumn.Text = StringLookup.cc(-1623446336);
        this.modifiedColumn.Width = 40;
        this.createdColumn.DisplayIndex = 11;
        this.createdColumn.Text = StringLookup.cc(-1623446275);
        this.createdColumn.Width = 62;
        this.accessedColumn.DisplayIndex = 12;
        this.accessedColumn.Text = StringLookup.cc(-1623446295);
        this.accessedColumn.Width = 50;
        this.attributesColumn.DisplayIndex = 13;
        this.attributesColumn.Text = StringLookup.cc(-1623446299);
        this.attributesColumn.Width = 37;
        this.ownerColumn.DisplayIndex = 14;
        this.ownerColumn.Text = StringLookup.cc(-1623446372);
        this.ownerColumn.Width = 49;
        this.sourceColumn.DisplayIndex = 15;
        this.sourceColumn.Text = StringLookup.cc(-1623446385);
        this.sourceColumn.Width = 51;
        this.statusColumn.DisplayIndex = 16;
        this.statusColumn.Text = StringLookup.cc(-1623446344);
        this.statusColumn.Width = 58;
        this.targetColumn.DisplayIndex = 17;
        this.targetColumn.Text = StringLookup.cc(-1623446358);
        this.targetColumn.Width = 86;
        this.commentColumn.DisplayIndex = 8;
        this.commentColumn.Text = StringLookup.cc(-1623446437);
        this.commentColumn.Width = 79;
        this.tagColumn.DisplayIndex = 7;
        this.tagColumn.Text = StringLookup.cc(-1623446454);
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.openItem,
        this.renameItem,
        this.unlockItem,
        this.selectionItem,
        this.shareItem,
        this.exportItem,
        this.importItem,
        this.pinItem,
        this.copyPullCommandItem,
        this.pasteItem,
        this.undoItem,
        this.expandItem,
        this.listMenuSeparator,
        this.headerItem,
        this.unpinItem,
        this.lockItem,
        this.copyItem,
        this.deleteItem});
        this.contextMenu.Name = StringLookup.cc(-1623446406);
        this.contextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
        this.contextMenu.Size = new System.Drawing.Size(217, 384);
        this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
        this.openItem.Name = StringLookup.cc(-1623446430);
        this.openItem.Size = new System.Drawing.Size(216, 22);
        this.openItem.Text = StringLookup.cc(-1623446514);
        this.openItem.Click += new System.EventHandler(this.OnCopyClick);
        this.renameItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.saveItem,
        this.saveAsItem,
        this.reloadItem,
        this.refreshItem,
        this.previewItem,
        this.printItem,
        this.remindItem});
        this.renameItem.Name = StringLookup.cc(-1623446469);
        this.renameItem.Size = new System.Drawing.Size(216, 22);
        this.renameItem.Text = StringLookup.cc(-1623444520);
        this.renameItem.Click += new System.EventHandler(this.OnFilterCategoryClick);
        this.saveItem.Name = StringLookup.cc(-1623444542);
        this.saveItem.Size = new System.Drawing.Size(162, 22);
        this.saveItem.Text = StringLookup.cc(-1623444500);
        this.saveItem.Click += new System.EventHandler(this.FilterArmor);
        this.saveAsItem.Name = StringLookup.cc(-1623444584);
        this.saveAsItem.Size = new System.Drawing.Size(162, 22);
        this.saveAsItem.Text = StringLookup.cc(-1623444548);
        this.saveAsItem.Click += new System.EventHandler(this.FilterMelee);
        this.reloadItem.Name = StringLookup.cc(-1623444576);
        this.reloadItem.Size = new System.Drawing.Size(162, 22);
        this.reloadItem.Text = StringLookup.cc(-1623449328);
        this.reloadItem.Click += new System.EventHandler(this.FilterMissile);
        this.refreshItem.Name = StringLookup.cc(-1623444614);
        this.refreshItem.Size = new System.Drawing.Size(162, 22);
        this.refreshItem.Text = StringLookup.cc(-1623444634);
        this.refreshItem.Click += new System.EventHandler(this.FilterWand);
        this.previewItem.Name = StringLookup.cc(-1623444717);
        this.previewItem.Size = new System.Drawing.Size(162, 22);
        this.previewItem.Text = StringLookup.cc(-1623444676);
        this.previewItem.Click += new System.EventHandler(this.FilterJewelry);
        this.printItem.Name = StringLookup.cc(-1623444690);
        this.printItem.Size = new System.Drawing.Size(162, 22);
        this.printItem.Text = StringLookup.cc(-1623444786);
        this.printItem.Click += new System.EventHandler(this.FilterClothing);
        this.remindItem.Name = StringLookup.cc(-1623444737);
        this.remindItem.Size = new System.Drawing.Size(162, 22);
        this.remindItem.Text = StringLookup.cc(-1623444839);
        this.remindItem.Click += new System.EventHandler(this.OnFilterByKeywordsRequested);
        this.unlockItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.hideItem,
        this.showItem,
        this.filterItem,
        this.groupItem,
        this.ungroupItem,
        this.collapseItem});
        this.unlockItem.Name = StringLookup.cc(-1623444844);
        this.unlockItem.Size = new System.Drawing.Size(216, 22);
        this.unlockItem.Text = StringLookup.cc(-1623444814);
        this.hideItem.Name = StringLookup.cc(-1623444909);
        this.hideItem.Size = new System.Drawing.Size(162, 22);
        this.hideItem.Text = StringLookup.cc(-1623444500);
        this.hideItem.Click += new System.EventHandler(this.OnArmorFilterClick);
        this.showItem.Name = StringLookup.cc(-1623444871);
        this.showItem.Size = new System.Drawing.Size(162, 22);
        this.showItem.Text = StringLookup.cc(-1623444548);
        this.showItem.Click += new System.EventHandler(this.OnMeleeFilterClick);
        this.filterItem.Name = StringLookup.cc(-1623444889);
        this.filterItem.Size = new System.Drawing.Size(162, 22);
        this.filterItem.Text = StringLookup.cc(-1623449328);
        this.filterItem.Click += new System.EventHandler(this.OnMissileFilterClick);
        this.groupItem.Name = StringLookup.cc(-1623444979);
        this.groupItem.Size = new System.Drawing.Size(162, 22);
        this.groupItem.Text = StringLookup.cc(-1623444634);
        this.groupItem.Click += new System.EventHandler(this.OnWandFilterClick);
        this.ungroupItem.Name = StringLookup.cc(-1623444949);
        this.ungroupItem.Size = new System.Drawing.Size(162, 22);
        this.ungroupItem.Text = StringLookup.cc(-1623444676);
        this.ungroupItem.Click += new System.EventHandler(this.OnJewelryFilterClick);
        this.collapseItem.Name = StringLookup.cc(-1623445039);
        this.collapseItem.Size = new System.Drawing.Size(162, 22);
        this.collapseItem.Text = StringLookup.cc(-1623444786);
        this.collapseItem.Click += new System.EventHandler(this.OnClothingFilterClick);
        this.selectionItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.duplicateItem,
        this.moveUpItem,
        this.moveDownItem,
        this.archiveItem,
        this.restoreItem,
        this.backupItem});
        this.selectionItem.Name = StringLookup.cc(-1623444993);
        this.selectionItem.Size = new System.Drawing.Size(216, 22);
        this.selectionItem.Text = StringLookup.cc(-1623445023);
        this.duplicateItem.Name = StringLookup.cc(-1623445107);
        this.duplicateItem.Size = new System.Drawing.Size(115, 22);
        this.duplicateItem.Text = StringLookup.cc(-1623445075);
        this.duplicateItem.Click += new System.EventHandler(this.OnChestFilterRequested);
        this.moveUpItem.Name = StringLookup.cc(-1623445160);
        this.moveUpItem.Size = new System.Drawing.Size(115, 22);
        this.moveUpItem.Text = StringLookup.cc(-1623445128);
        this.moveUpItem.Click += new System.EventHandler(this.OnAbdomenFilterRequested);
        this.moveDownItem.Name = StringLookup.cc(-1623445141);
        this.moveDownItem.Size = new System.Drawing.Size(115, 22);
        this.moveDownItem.Text = StringLookup.cc(-1623445237);
        this.moveDownItem.Click += new System.EventHandler(this.OnUpperArmFilterRequested);
        this.archiveItem.Name = StringLookup.cc(-1623445242);
        this.archiveItem.Size = new System.Drawing.Size(115, 22);
        this.archiveItem.Text = StringLookup.cc(-1623445211);
        this.archiveItem.Click += new System.EventHandler(this.OnLowerArmFilterRequested);
        this.restoreItem.Name = StringLookup.cc(-1623445289);
        this.restoreItem.Size = new System.Drawing.Size(115, 22);
        this.restoreItem.Text = StringLookup.cc(-1623445258);
        this.restoreItem.Click += new System.EventHandler(this.OnUpperLegFilterRequested);
        this.backupItem.Name = StringLookup.cc(-1623445280);
        this.backupItem.Size = new System.Drawing.Size(115, 22);
        this.backupItem.Text = StringLookup.cc(-1623445370);
        this.backupItem.Click += new System.EventHandler(this.OnLowerLegFilterRequested);
        this.shareItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.emailItem,
        this.linkItem,
        this.tagItem,
        this.untagItem,
        this.ratingItem,
        this.likeItem,
        this.dislikeItem,
        this.commentItem,
        this.notifyItem});
        this.shareItem.Name = StringLookup.cc(-1623445328);
        this.shareItem.Size = new System.Drawing.Size(216, 22);
        this.shareItem.Text = StringLookup.cc(-1623445337);
        this.emailItem.Name = StringLookup.cc(-1623445419);
        this.emailItem.Size = new System.Drawing.Size(122, 22);
        this.emailItem.Text = StringLookup.cc(-1623445392);
        this.emailItem.Click += new System.EventHandler(this.OnKeepChestRequested);
        this.linkItem.Name = StringLookup.cc(-1623445396);
        this.linkItem.Size = new System.Drawing.Size(122, 22);
        this.linkItem.Text = StringLookup.cc(-1623445490);
        this.linkItem.Click += new System.EventHandler(this.OnKeepHeadRequested);
        this.tagItem.Name = StringLookup.cc(-1623445447);
        this.tagItem.Size = new System.Drawing.Size(122, 22);
        this.tagItem.Text = StringLookup.cc(-1623445468);
        this.tagItem.Click += new System.EventHandler(this.OnKeepUpperArmRequested);
        this.untagItem.Name = StringLookup.cc(-1623443499);
        this.untagItem.Size = new System.Drawing.Size(122, 22);
        this.untagItem.Text = StringLookup.cc(-1623443465);
        this.untagItem.Click += new System.EventHandler(this.OnKeepLowerArmRequested);
        this.ratingItem.Name = StringLookup.cc(-1623443486);
        this.ratingItem.Size = new System.Drawing.Size(122, 22);
        this.ratingItem.Text = StringLookup.cc(-1623443571);
        this.ratingItem.Click += new System.EventHandler(this.OnKeepAbdomenRequested);
        this.likeItem.Name = StringLookup.cc(-1623443527);
        this.likeItem.Size = new System.Drawing.Size(122, 22);
        this.likeItem.Text = StringLookup.cc(-1623443621);
        this.likeItem.Click += new System.EventHandler(this.OnKeepUpperLegRequested);
        this.dislikeItem.Name = StringLookup.cc(-1623443626);
        this.dislikeItem.Size = new System.Drawing.Size(122, 22);
        this.dislikeItem.Text = StringLookup.cc(-1623443600);
        this.dislikeItem.Click += new System.EventHandler(this.OnKeepLowerLegRequested);
        this.commentItem.Name = StringLookup.cc(-1623443613);
        this.commentItem.Size = new System.Drawing.Size(122, 22);
        this.commentItem.Text = StringLookup.cc(-1623443698);
        this.commentItem.Click += new System.EventHandler(this.OnKeepFeetRequested);
        this.notifyItem.Name = StringLookup.cc(-1623443653);
        this.notifyItem.Size = new System.Drawing.Size(122, 22);
        this.notifyItem.Text = StringLookup.cc(-1623443674);
        this.notifyItem.Click += new System.EventHandler(this.OnKeepHandsRequested);
        this.exportItem.Name = StringLookup.cc(-1623443758);
        this.exportItem.Size = new System.Drawing.Size(216, 22);
        this.exportItem.Text = StringLookup.cc(-1623443775);
        this.exportItem.Click += new System.EventHandler(this.OnCopySimpleTextClick);
        this.importItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.highlightItem});
        this.importItem.Name = StringLookup.cc(-1623443734);
        this.importItem.Size = new System.Drawing.Size(216, 22);
        this.importItem.Text = StringLookup.cc(-1623443814);
        this.importItem.Click += new System.EventHandler(this.OnCopyWithColorsClick);
        this.highlightItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.underlineItem,
        this.boldItem,
        this.italicItem});
        this.highlightItem.Name = StringLookup.cc(-1623443837);
        this.highlightItem.Size = new System.Drawing.Size(108, 22);
        this.highlightItem.Text = StringLookup.cc(-1623443795);
        this.underlineItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.setColorBox});
        this.underlineItem.Name = StringLookup.cc(-1623443880);
        this.underlineItem.Size = new System.Drawing.Size(156, 22);
        this.underlineItem.Text = StringLookup.cc(-1623446226);
        this.underlineItem.Click += new System.EventHandler(this.PickSetColor);
        this.setColorBox.BackColor = System.Drawing.Color.Red;
        this.setColorBox.Enabled = false;
        this.setColorBox.Name = StringLookup.cc(-1623443899);
        this.setColorBox.Size = new System.Drawing.Size(100, 23);
        this.boldItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.legendaryColorBox});
        this.boldItem.Name = StringLookup.cc(-1623443862);
        this.boldItem.Size = new System.Drawing.Size(156, 22);
        this.boldItem.Text = StringLookup.cc(-1623443955);
        this.boldItem.Click += new System.EventHandler(this.PickLegendaryColor);
        this.legendaryColorBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
        this.legendaryColorBox.Enabled = false;
        this.legendaryColorBox.Name = StringLookup.cc(-1623443920);
        this.legendaryColorBox.Size = new System.Drawing.Size(100, 23);
        this.italicItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ratingColorBox});
        this.italicItem.Name = StringLookup.cc(-1623444001);
        this.italicItem.Size = new System.Drawing.Size(156, 22);
        this.italicItem.Text = StringLookup.cc(-1623443975);
        this.italicItem.Click += new System.EventHandler(this.PickRatingColor);
        this.ratingColorBox.BackColor = System.Drawing.Color.Green;
        this.ratingColorBox.Enabled = false;
        this.ratingColorBox.Name = StringLookup.cc(-1623443980);
        this.ratingColorBox.Size = new System.Drawing.Size(100, 23);
        this.pinItem.Name = StringLookup.cc(-1623444066);
        this.pinItem.Size = new System.Drawing.Size(216, 22);
        this.pinItem.Text = StringLookup.cc(-1623444092);
        this.pinItem.Click += new System.EventHandler(this.OnCopyGroupedTextClick);
        this.copyPullCommandItem.Name = StringLookup.cc(-1623444052);
        this.copyPullCommandItem.Size = new System.Drawing.Size(216, 22);
        this.copyPullCommandItem.Text = StringLookup.cc(-1623444157);
        this.copyPullCommandItem.Click += new System.EventHandler(this.OnCopyPullCommandClick);
        this.pasteItem.Name = StringLookup.cc(-1623444099);
        this.pasteItem.Size = new System.Drawing.Size(216, 22);
        this.pasteItem.Text = StringLookup.cc(-1623444200);
        this.pasteItem.Click += new System.EventHandler(this.ExportSelected);
        this.undoItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.redoItem,
        this.cutItem,
        this.selectAllItem,
        this.findItem,
        this.replaceItem,
        this.goToLineItem,
        this.spellCheckItem,
        this.wordCountItem,
        this.timestampItem,
        this.templateItem,
        this.bookmarkItem,
        this.favoriteItem});
        this.undoItem.Name = StringLookup.cc(-1623444218);
        this.undoItem.Size = new System.Drawing.Size(216, 22);
        this.undoItem.Text = StringLookup.cc(-1623444180);
        this.redoItem.Name = StringLookup.cc(-1623444262);
        this.redoItem.Size = new System.Drawing.Size(256, 22);
        this.redoItem.Text = StringLookup.cc(-1623444287);
        this.redoItem.Click += new System.EventHandler(this.OnLoadSetLegendaryRatedClick);
        this.cutItem.Name = StringLookup.cc(-1623444254);
        this.cutItem.Size = new System.Drawing.Size(256, 22);
        this.cutItem.Text = StringLookup.cc(-1623444343);
        this.cutItem.Click += new System.EventHandler(this.OnLoadSetLegendaryUnratedClick);
        this.selectAllItem.Name = StringLookup.cc(-1623444303);
        this.selectAllItem.Size = new System.Drawing.Size(256, 22);
        this.selectAllItem.Text = StringLookup.cc(-1623444392);
        this.selectAllItem.Click += new System.EventHandler(this.HandleLoadNoSetLegendaryUnratedClick);
        this.findItem.Name = StringLookup.cc(-1623444404);
        this.findItem.Size = new System.Drawing.Size(256, 22);
        this.findItem.Text = StringLookup.cc(-1623444373);
        this.findItem.Click += new System.EventHandler(this.HandleLoadNoSetLegendaryRatedClick);
        this.replaceItem.Name = StringLookup.cc(-1623444464);
        this.replaceItem.Size = new System.Drawing.Size(256, 22);
        this.replaceItem.Text = StringLookup.cc(-1623444417);
        this.replaceItem.Click += new System.EventHandler(this.OnLoadBloodThirstClick);
        this.goToLineItem.Name = StringLookup.cc(-1623442472);
        this.goToLineItem.Size = new System.Drawing.Size(256, 22);
        this.goToLineItem.Text = StringLookup.cc(-1623442489);
        this.goToLineItem.Click += new System.EventHandler(this.OnLoadHeartSeekerClick);
        this.spellCheckItem.Name = StringLookup.cc(-1623442451);
        this.spellCheckItem.Size = new System.Drawing.Size(256, 22);
        this.spellCheckItem.Text = StringLookup.cc(-1623442540);
        this.spellCheckItem.Click += new System.EventHandler(this.OnLoadSpiritThirstClick);
        this.wordCountItem.Name = StringLookup.cc(-1623442516);
        this.wordCountItem.Size = new System.Drawing.Size(256, 22);
        this.wordCountItem.Text = StringLookup.cc(-1623442613);
        this.wordCountItem.Click += new System.EventHandler(this.OnLoadTinkeredWandsClick);
        this.timestampItem.Name = StringLookup.cc(-1623442584);
        this.timestampItem.Size = new System.Drawing.Size(256, 22);
        this.timestampItem.Text = StringLookup.cc(-1623442666);
        this.timestampItem.Click += new System.EventHandler(this.OnLoadRepeatedWandsRatedClick);
        this.templateItem.Name = StringLookup.cc(-1623442645);
        this.templateItem.Size = new System.Drawing.Size(256, 22);
        this.templateItem.Text = StringLookup.cc(-1623442735);
        this.templateItem.Click += new System.EventHandler(this.OnLoadRepeatedWandsUnratedClick);
        this.bookmarkItem.Name = StringLookup.cc(-1623442691);
        this.bookmarkItem.Size = new System.Drawing.Size(256, 22);
        this.bookmarkItem.Text = StringLookup.cc(-1623442789);
        this.bookmarkItem.Click += new System.EventHandler(this.OnLoadWandSetRepeatedWandsUnratedClick);
        this.favoriteItem.Name = StringLookup.cc(-1623442813);
        this.favoriteItem.Size = new System.Drawing.Size(256, 22);
        this.favoriteItem.Text = StringLookup.cc(-1623442775);
        this.favoriteItem.Click += new System.EventHandler(this.OnLoadWandSetRepeatedWandsRatedClick);
        this.expandItem.Enabled = false;
        this.expandItem.Name = StringLookup.cc(-1623442870);
        this.expandItem.Size = new System.Drawing.Size(216, 22);
        this.expandItem.Text = StringLookup.cc(-1623442870);
        this.expandItem.Visible = false;
        this.expandItem.Click += new System.EventHandler(this.OnShowSelectedDetails);
        this.listMenuSeparator.Name = StringLookup.cc(-1623442832);
        this.listMenuSeparator.Size = new System.Drawing.Size(213, 6);
        this.headerItem.Checked = true;
        this.headerItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.headerItem.Name = StringLookup.cc(-1623442914);
        this.headerItem.Size = new System.Drawing.Size(216, 22);
        this.headerItem.Text = StringLookup.cc(-1623442940);
        this.headerItem.CheckedChanged += new System.EventHandler(this.OnHeaderCheckedChanged);
        this.headerItem.Click += new System.EventHandler(this.OnToggleSortHeader);
        this.unpinItem.Name = StringLookup.cc(-1623442889);
        this.unpinItem.Size = new System.Drawing.Size(216, 22);
        this.unpinItem.Text = StringLookup.cc(-1623442982);
        this.unpinItem.Click += new System.EventHandler(this.RemoveSelectedItems);
        this.lockItem.Name = StringLookup.cc(-1623442950);
        this.lockItem.Size = new System.Drawing.Size(216, 22);
        this.lockItem.Text = StringLookup.cc(-1623442976);
        this.lockItem.Click += new System.EventHandler(this.RemoveAllItems);
        this.copyItem.Name = StringLookup.cc(-1623443049);
        this.copyItem.Size = new System.Drawing.Size(216, 22);
        this.copyItem.Text = StringLookup.cc(-1623443021);
        this.copyItem.Visible = false;
        this.copyItem.Click += new System.EventHandler(this.BuildSelectedLines);
        this.deleteItem.Name = StringLookup.cc(-1623443032);
        this.deleteItem.Size = new System.Drawing.Size(216, 22);
        this.deleteItem.Text = StringLookup.cc(-1623443125);
        this.deleteItem.Click += new System.EventHandler(this.OnDeselectAll);
        this.helpItem.Name = StringLookup.cc(-1623443130);
        this.helpItem.Size = new System.Drawing.Size(91, 22);
        this.helpItem.Text = StringLookup.cc(-1623443102);
        this.helpItem.Click += new System.EventHandler(this.OnEnableSortHeader);
        this.aboutItem.Name = StringLookup.cc(-1623443175);
        this.aboutItem.Size = new System.Drawing.Size(91, 22);
        this.aboutItem.Text = StringLookup.cc(-1623443196);
        this.aboutItem.Click += new System.EventHandler(this.OnDisableSortHeader);
        this.quickFilterMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.searchFilterBox,
        this.quickFilterBox,
        this.searchItem});
        this.quickFilterMenu.Name = StringLookup.cc(-1623443150);
        this.quickFilterMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
        this.quickFilterMenu.Size = new System.Drawing.Size(161, 73);
        this.quickFilterMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnQuickFilterMenuOpening);
        this.searchFilterBox.BackColor = System.Drawing.Color.White;
        this.searchFilterBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.searchFilterBox.Enabled = false;
        this.searchFilterBox.Font = new Font(StringLookup.cc(-1623443240), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchFilterBox.Name = StringLookup.cc(-1623443255);
        this.searchFilterBox.ReadOnly = true;
        this.searchFilterBox.Size = new System.Drawing.Size(100, 20);
        this.searchFilterBox.Text = StringLookup.cc(-1623443215);
        this.searchFilterBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchFilterBox.Click += new System.EventHandler(this.OnSearchFilterBoxClick);
        this.quickFilterBox.Name = StringLookup.cc(-1623443150);
        this.quickFilterBox.Size = new System.Drawing.Size(100, 23);
        this.quickFilterBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnQuickFilterBoxKeyDown);
        this.quickFilterBox.Click += new System.EventHandler(this.OnQuickFilterBoxClick);
        this.searchItem.Name = StringLookup.cc(-1623443220);
        this.searchItem.Size = new System.Drawing.Size(160, 22);
        this.filterCategoryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.sortKeyBox,
        this.ascendingItem,
        this.descendingItem,
        this.sortByNameItem,
        this.sortBySizeItem,
        this.sortByDateItem,
        this.sortByTypeItem});
        this.filterCategoryMenu.Name = StringLookup.cc(-1623443150);
        this.filterCategoryMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
        this.filterCategoryMenu.Size = new System.Drawing.Size(161, 158);
        this.filterCategoryMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnFilterCategoryMenuOpening);
        this.sortKeyBox.BackColor = System.Drawing.Color.White;
        this.sortKeyBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.sortKeyBox.Enabled = false;
        this.sortKeyBox.Font = new Font(StringLookup.cc(-1623443240), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sortKeyBox.Name = StringLookup.cc(-1623443317);
        this.sortKeyBox.ReadOnly = true;
        this.sortKeyBox.Size = new System.Drawing.Size(100, 20);
        this.sortKeyBox.Text = StringLookup.cc(-1623444520);
        this.sortKeyBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.ascendingItem.Name = StringLookup.cc(-1623443277);
        this.ascendingItem.Size = new System.Drawing.Size(160, 22);
        this.descendingItem.Name = StringLookup.cc(-1623443290);
        this.descendingItem.Size = new System.Drawing.Size(160, 22);
        this.sortByNameItem.Name = StringLookup.cc(-1623443390);
        this.sortByNameItem.Size = new System.Drawing.Size(160, 22);
        this.sortBySizeItem.Name = StringLookup.cc(-1623443348);
        this.sortBySizeItem.Size = new System.Drawing.Size(160, 22);
        this.sortByDateItem.Name = StringLookup.cc(-1623443440);
        this.sortByDateItem.Size = new System.Drawing.Size(160, 22);
        this.sortByTypeItem.Name = StringLookup.cc(-1623443399);
        this.sortByTypeItem.Size = new System.Drawing.Size(160, 22);
        this.saveDialog.Title = StringLookup.cc(-1623443423);
        this.IncludeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.IncludeCheckBox.AutoSize = true;
        this.IncludeCheckBox.Location = new System.Drawing.Point(1191, 589);
        this.IncludeCheckBox.Name = StringLookup.cc(-1623441464);
        this.IncludeCheckBox.Size = new System.Drawing.Size(147, 17);
        this.IncludeCheckBox.TabIndex = 30;
        this.IncludeCheckBox.Text = StringLookup.cc(-1623441412);
        this.IncludeCheckBox.UseVisualStyleBackColor = true;
        this.IncludeCheckBox.CheckedChanged += new System.EventHandler(this.OnIncludeCheckBoxChanged);
        this.colorDialog.AnyColor = true;
        this.emptyListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.alignLeftItem,
        this.alignCenterItem,
        this.alignRightItem,
        this.justifyItem,
        this.bulletItem,
        this.numberingItem,
        this.indentItem,
        this.outdentItem,
        this.zoomInItem,
        this.zoomResetItem,
        this.zoomOutItem,
        this.wrapItem,
        this.menuSeparator});
        this.emptyListMenu.Name = StringLookup.cc(-1623441506);
        this.emptyListMenu.Size = new System.Drawing.Size(257, 274);
        this.alignLeftItem.Name = StringLookup.cc(-1623441535);
        this.alignLeftItem.Size = new System.Drawing.Size(256, 22);
        this.alignLeftItem.Text = StringLookup.cc(-1623444287);
        this.alignLeftItem.Click += new System.EventHandler(this.OnLoadSetLegendaryRatedClick);
        this.alignCenterItem.Name = StringLookup.cc(-1623441491);
        this.alignCenterItem.Size = new System.Drawing.Size(256, 22);
        this.alignCenterItem.Text = StringLookup.cc(-1623444343);
        this.alignCenterItem.Click += new System.EventHandler(this.OnLoadSetLegendaryUnratedClick);
        this.alignRightItem.Name = StringLookup.cc(-1623441577);
        this.alignRightItem.Size = new System.Drawing.Size(256, 22);
        this.alignRightItem.Text = StringLookup.cc(-1623444373);
        this.alignRightItem.Click += new System.EventHandler(this.HandleLoadNoSetLegendaryRatedClick);
        this.justifyItem.Name = StringLookup.cc(-1623441538);
        this.justifyItem.Size = new System.Drawing.Size(256, 22);
        this.justifyItem.Text = StringLookup.cc(-1623444392);
        this.justifyItem.Click += new System.EventHandler(this.HandleLoadNoSetLegendaryUnratedClick);
        this.bulletItem.Name = StringLookup.cc(-1623441565);
        this.bulletItem.Size = new System.Drawing.Size(256, 22);
        this.bulletItem.Text = StringLookup.cc(-1623444417);
        this.bulletItem.Click += new System.EventHandler(this.OnLoadBloodThirstClick);
        this.numberingItem.Name = StringLookup.cc(-1623441642);
        this.numberingItem.Size = new System.Drawing.Size(256, 22);
        this.numberingItem.Text = StringLookup.cc(-1623442489);
        this.numberingItem.Click += new System.EventHandler(this.OnLoadHeartSeekerClick);
        this.indentItem.Name = StringLookup.cc(-1623441601);
        this.indentItem.Size = new System.Drawing.Size(256, 22);
        this.indentItem.Text = StringLookup.cc(-1623442540);
        this.indentItem.Click += new System.EventHandler(this.OnLoadSpiritThirstClick);
        this.outdentItem.Name = StringLookup.cc(-1623441709);
        this.outdentItem.Size = new System.Drawing.Size(256, 22);
        this.outdentItem.Text = StringLookup.cc(-1623442613);
        this.outdentItem.Click += new System.EventHandler(this.OnLoadTinkeredWandsClick);
        this.zoomInItem.Name = StringLookup.cc(-1623441668);
        this.zoomInItem.Size = new System.Drawing.Size(256, 22);
        this.zoomInItem.Text = StringLookup.cc(-1623442735);
        this.zoomInItem.Click += new System.EventHandler(this.OnLoadRepeatedWandsUnratedClick);
        this.zoomResetItem.Name = StringLookup.cc(-1623441768);
        this.zoomResetItem.Size = new System.Drawing.Size(256, 22);
        this.zoomResetItem.Text = StringLookup.cc(-1623442775);
        this.zoomResetItem.Click += new System.EventHandler(this.OnLoadWandSetRepeatedWandsRatedClick);
        this.zoomOutItem.Name = StringLookup.cc(-1623441735);
        this.zoomOutItem.Size = new System.Drawing.Size(256, 22);
        this.zoomOutItem.Text = StringLookup.cc(-1623442789);
        this.zoomOutItem.Click += new System.EventHandler(this.OnLoadWandSetRepeatedWandsUnratedClick);
        this.wrapItem.Name = StringLookup.cc(-1623441760);
        this.wrapItem.Size = new System.Drawing.Size(256, 22);
        this.wrapItem.Text = StringLookup.cc(-1623442666);
        this.wrapItem.Click += new System.EventHandler(this.OnLoadRepeatedWandsRatedClick);
        this.menuSeparator.Name = StringLookup.cc(-1623441850);
        this.menuSeparator.Size = new System.Drawing.Size(253, 6);
        this.settingsItem.Name = StringLookup.cc(-1623441812);
        this.settingsItem.Size = new System.Drawing.Size(216, 22);
        this.settingsItem.Text = StringLookup.cc(-1623442940);
        this.settingsItem.Click += new System.EventHandler(this.OnSettingsItemClick);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1338, 611);
        this.Controls.Add(this.IncludeCheckBox);
        this.Controls.Add(this.itemList);
        this.Controls.Add(this.searchButton);
        this.Controls.Add(this.searchBox);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.cc(-1623441911))));
        this.Name = StringLookup.cc(-1623441864);
        this.Text = StringLookup.cc(-1623441864);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveSettings);
        this.Load += new System.EventHandler(this.ApplySettings);
        this.contextMenu.ResumeLayout(false);
        this.quickFilterMenu.ResumeLayout(false);
        this.quickFilterMenu.PerformLayout();
        this.filterCategoryMenu.ResumeLayout(false);
        this.filterCategoryMenu.PerformLayout();
        this.emptyListMenu.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
