/*
 * Runs an inventory-export plugin on the Decal platform by hooking the character login,
 * login-complete and logoff events and the chat command line. When login completes, it starts an
 * InventoryExporter for the inventory group if the character's XML file is missing or older than
 * 15 minutes. It also builds a small HUD with a progress bar and Pause and Stop buttons, but only
 * when vTank is loaded. Chat commands start a full export, stop it, save the window location,
 * toggle the GUI setting, and move a matching inventory item onto the character. The state is
 * shared through static fields: the current exporter, the window and its head layout, the progress
 * bar and the pause flag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Decal.Adapter;
using Decal.Adapter.Wrappers;
using VirindiViewService;
using VirindiViewService.Controls;


namespace ReadInv
{
    /// <summary>
    /// This is the main plug-in class. FriendlyName must be set for the plugin to be loaded
    /// For performance sake, do as little as possible in the constructor.
    /// Shutting down or logging off? Check out Dispose()
    /// </summary>
    [FriendlyName("ReadInv")]
    public class PluginCore : PluginBase
    {
        /// <summary>
        /// The one running exporter; null means no export is in progress. Commands and events test
        /// it before starting a new export or tearing one down.
        /// </summary>
        public static InventoryExporter inventoryExporter = null;
        /// <summary>
        /// Folder under the user's Personal directory where CreateGUI looks for optional
        /// progress-bar images; exported XML is written to a different folder.
        /// </summary>
        string pluginDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Decal Plugins\ReadInv";
        /// <summary>
        /// Gates every chat command; it becomes true only in CharacterFilter_LoginComplete, so
        /// commands typed before that pass through untouched.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Makes the settings save on logoff run once per session; LoginComplete resets it to
        /// false.
        /// </summary>
        private bool logoff;
        private HudFixedLayout ViewR_HeadLayout;
        public static HudFixedLayout ViewR_Head;
        private HudPictureBox hudPictureBox2;
        /// <summary>
        /// HUD window for the running export; null whenever no window exists, and it is rebuilt
        /// from scratch for each new export.
        /// </summary>
        public static HudView ViewRMain = null, ViewR = null;
        public static HudProgressBar InvExportProgress = null;
        public static HudStaticText NameTxt = null, InfoTxt = null, txtTapers;
        public static HudButton Btn = null;
        /// <summary>
        /// Refreshed from the saved LocX/LocY settings on every login.
        /// </summary>
        public static Point PBarLoc = new Point(0,5);
        /// <summary>
        /// Flipped by the Pause button; it starts false and is not reset when a new export begins.
        /// </summary>
        public static bool pause = false;        
        /// <summary>
        /// This is called when the plugin is started up. This happens only once.
        /// </summary>
        protected override void Startup()
        {
            // Copies the instance Host into the static field before any handler is hooked, so
            // static code can reach it.
            host = Host;
            CoreManager_Startup();
        }

        /// <summary>
        /// This is called when the plugin is shut down. This happens only once.
        /// </summary>
        protected override void Shutdown()
        {
            // Handlers are unhooked before the static host is cleared.
            CoreManager_Shutdown();
            host = null;
        }

        /// <summary>
        /// Display a message on the Decal/Inject/CoreManager chat window
        /// </summary>
        /// <param name="message">Message text to be logged.</param>
        private void LogMessage(string message, int color)
        {
            Host.Actions.AddChatText("[ReadInv] " + message, color);
        }
        private void LogMessage(string message, int color, int target)
        {
            Host.Actions.AddChatText("[ReadInv] " + message, color, target);
        }
        /// <summary>
        /// Subscribes the four handlers that drive the plugin; CoreManager_Shutdown removes the
        /// same four, so any handler added here needs a matching removal there.
        /// </summary>
        private void CoreManager_Startup()
        {
            inventoryExporter = null;
            Core.CharacterFilter.Login += new EventHandler<LoginEventArgs>(CharacterFilter_Login);
            Core.CharacterFilter.LoginComplete += new EventHandler(CharacterFilter_LoginComplete);
            Core.CharacterFilter.Logoff += new EventHandler<LogoffEventArgs>(CharacterFilter_Logoff);
            Core.CommandLineText += new EventHandler<ChatParserInterceptEventArgs>(CoreManager_Current_CommandLineText);
        }
        public static Decal.Adapter.Wrappers.PluginHost host = null;
        /// <summary>
        /// Walks the inventory in enumeration order and returns the Id of the first item that
        /// passes any test: same Id, name plus material, name plus value, or name when value is 0
        /// and the item's value reads -1. An Id match wins whatever the name, and the first item to
        /// pass any test is returned, not the closest match. Returns 0 when nothing matches.
        /// </summary>
        private int CheckByIdObj(int wantedId, string name, int material, int value)
        {
            foreach (WorldObject item in Core.WorldFilter.GetInventory())
            {
                if ((item.Id == wantedId) && item.Name == name)
                {
                    return item.Id;
                }
                if ((item.Id == wantedId))
                {
                    return item.Id;
                }
                if (item.Name == name && item.Values(LongValueKey.Material) == material)
                {
                    return item.Id;
                }
                if (item.Name == name && item.Values(LongValueKey.Value) == value)
                {
                    return item.Id;
                }
                if (item.Name == name && value == 0 && item.Values(LongValueKey.Value) == -1)
                {
                    return item.Id;
                }
            }
            return 0;
        }
        /// <summary>
        /// Lowercases the typed text, so the /ri forms match exactly but case-insensitively; text
        /// matching no case is not eaten and goes on to the game.
        /// </summary>
        private void CoreManager_Current_CommandLineText(object sender, ChatParserInterceptEventArgs e)
        {
            if (initialized)
            {
                switch (e.Text.ToLower())
                {
                    case "/ri":
                        e.Eat = true;
                        // Only one export may run at a time.
                        if (inventoryExporter != null)
                        {
                            LogMessage("Already reading inventory, to stop use \"/ri stop\".", 3);
                            break;
                        }
                        // Old views are disposed before CreateGUI because CreateGUI builds nothing
                        // while ViewR is still set.
                        inventoryExporter = new InventoryExporter();
                        if (ViewR != null)
                        {
                            ViewR.Dispose();
                            ViewR = null;
                        }
                        if (ViewR_Head != null)
                        {
                            ViewR_Head.Dispose();
                            ViewR_Head = null;
                        }
                        CreateGUI();
                        // A manual /ri exports every group, while the automatic export at login
                        // exports only the inventory.
                        inventoryExporter.ExportToXml(InventoryExporter.ExportGroups.All);
                        // The window is built even with the GUI setting off and then hidden, so
                        // togglegui can show it later during the same export.
                        if (!Properties.Settings.Default.Gui)
                            if (ViewR != null)
                                ViewR.Visible = false;
                        break;
                    case "/ri stop":
                        e.Eat = true;
                        if (inventoryExporter != null)
                        {
                            if (ViewR != null)
                            {
                                ViewR.Visible = false;
                                ViewR.ShowInBar = false;
                                ViewR.Dispose();
                                ViewR = null;
                            }
                            if (ViewR_Head != null)
                            {
                                ViewR_Head.Visible = false;
                                ViewR_Head.Dispose();
                                ViewR_Head = null;
                            }
                            // Stopped is set before Dispose, and the reference is cleared so a new
                            // /ri can start.
                            inventoryExporter.Stopped = true;
                            inventoryExporter.Dispose();
                            inventoryExporter = null;
                            LogMessage("Stopped reading inventory.", 3);
                        }                        
                        break;
                    // Resets the saved location to 0,0, persists it and moves the window there;
                    // nothing happens unless the window exists and is visible.
                    case "/ri savel":
                        e.Eat = true;
                        if (ViewR != null)
                        {
                            if (ViewR.Visible)
                            {
                                Properties.Settings.Default.LocX = 0;
                                Properties.Settings.Default.LocY = 0;
                                Properties.Settings.Default.Save();
                                ViewR.Location = new Point(Properties.Settings.Default.LocX, Properties.Settings.Default.LocY);
                                LogMessage("Default Location Saved", 3);
                            }
                        }
                        break;
                    // Persists the window's current position; ViewMain_Moved already tracks it in
                    // memory, and this call writes it to disk.
                    case "/ri savej":
                        e.Eat = true;
                        if (ViewR != null)
                        {
                            if (ViewR.Visible)
                            {
                                Properties.Settings.Default.LocX = ViewR.Location.X;
                                Properties.Settings.Default.LocY = ViewR.Location.Y;
                                Properties.Settings.Default.Save();
                                ViewR.Location = new Point(Properties.Settings.Default.LocX, Properties.Settings.Default.LocY);
                                LogMessage("Location Saved", 3);
                            }
                        }
                        break;
                    // Flips and saves the GUI setting; the window's visibility changes only while
                    // an export is running and a window exists.
                    case "/ri togglegui":
                        e.Eat = true;
                        if (Properties.Settings.Default.Gui)
                        {
                            if (inventoryExporter != null)
                            {
                                if (ViewR != null)
                                    ViewR.Visible = false;
                            }
                            Properties.Settings.Default.Gui = false;
                        }
                        else
                        {
                            if (inventoryExporter != null)
                            {
                                if (ViewR != null)
                                    ViewR.Visible = true;
                            }
                            Properties.Settings.Default.Gui = true;
                        }
                        Properties.Settings.Default.Save();
                        LogMessage("GUI is now " + Properties.Settings.Default.Gui.ToString(), 3);
                        break;
                    // Any text starting with "/rillp pull" lands here and is always eaten, whether
                    // or not it is valid.
                    case string text when text.StartsWith("/rillp pull") == true:
                        if (e.Text.ToLower().Contains("item:"))
                        {
                            e.Eat = true;

                            // Takes everything after "item:" from the original-case text, so the
                            // item name keeps its capitals. For example, "/rillp pull
                            // item:12345:Sword:7:500" gives id 12345, name "Sword", material 7 and
                            // value 500.
                            string cmd = e.Text.Substring(e.Text.ToLower().IndexOf("item:") + 5);
                            String[] spearator = { ":" };
                            String[] splited_cmd = cmd.Split(spearator, StringSplitOptions.None);

                            int id = 0;
                            // Split always returns at least one element, so index 0 exists.
                            // Missing or non-numeric fields leave the numbers at 0, and a missing
                            // name stays null.
                            int.TryParse(splited_cmd[0] ?? string.Empty, out id);
                            string ItemName = splited_cmd.ElementAtOrDefault(1);
                            int material = 0;
                            int.TryParse(splited_cmd.ElementAtOrDefault(2) ?? string.Empty, out material);
                            int value = 0;
                            int.TryParse(splited_cmd.ElementAtOrDefault(3) ?? string.Empty, out value);

                            // CheckByIdObj runs twice; both calls give the same Id unless the
                            // inventory changes in between.
                            if (CheckByIdObj(id, ItemName, material, value) != 0)
                            {
                                WorldObject Item = Core.WorldFilter[(CheckByIdObj(id, ItemName, material, value))];
                                LogMessage("Moving " + Item.Name, 3);
                                // Moves the item into the character's own container, slot 0.
                                Host.Actions.MoveItem(Item.Id, Core.CharacterFilter.Id, 0, false);
                            }
                            else
                            {
                                LogMessage("ERROR - Item not found in inventory", 3);
                            }
                        }
                        else
                        {
                            e.Eat = true;
                            LogMessage("Invalid input", 3);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// On login, restores PBarLoc from the settings, disposes any leftover views and stops an
        /// exporter left over from before.
        /// </summary>
        private void CharacterFilter_Login(object sender, LoginEventArgs e)
        {            
            PBarLoc = new Point(Properties.Settings.Default.LocX, Properties.Settings.Default.LocY);
            if (ViewR != null)
            {
                ViewR.Dispose();
                ViewR = null;
            }
            if (ViewR_Head != null)
            {
                ViewR_Head.Dispose();
                ViewR_Head = null;
            }
            if (inventoryExporter != null)
            {
                inventoryExporter.Stopped = true;
                inventoryExporter.Stop();
            }
        }

        /// <summary>
        /// On logoff, hides and disposes the views and stops the exporter, then saves the settings
        /// once per session, guarded by logoff.
        /// </summary>
        private void CharacterFilter_Logoff(object sender, LogoffEventArgs e)
        {
            if (inventoryExporter != null)
            {
                if (ViewR != null)
                {
                    ViewR.Visible = false;
                    ViewR.ShowInBar = false;
                    ViewR.Dispose();
                    ViewR = null;
                }
                if (ViewR_Head != null)
                {
                    ViewR_Head.Visible = false;
                    ViewR_Head.Dispose();
                    ViewR_Head = null;
                }
                inventoryExporter.Stopped = true;
                inventoryExporter.Stop();
            }


            if (!logoff)
            {
                Properties.Settings.Default.Save();
                logoff = true;
            }
        }
        /// <summary>
        /// Always returns true, so the shutdown branch in LoginComplete is not taken.
        /// </summary>
        bool IsValidServer()
        {
            return true;
        }
        /// <summary>
        /// Enables commands and, if the character's export is stale, starts an inventory-only
        /// export. For example, a file written 10 minutes ago is skipped and one written 20 minutes
        /// ago triggers an export.
        /// </summary>
        private void CharacterFilter_LoginComplete(object sender, EventArgs e)
        {
            if (!IsValidServer())
            {
                Shutdown();
                return;
            }
            logoff = false;
            initialized = true;
            LogMessage("Welcome Character: " + Core.CharacterFilter.Name, 4);
            // Export files live in Personal\ReadInv and are named after the character.
            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ReadInv\\" + Core.CharacterFilter.Name + ".xml";
            // For a missing file, File.GetLastWriteTime returns a date far in the past, so the age
            // test alone is already over 15 minutes; the Exists check covers that case too.
            DateTime dt = File.GetLastWriteTime(filePath);
            if ((DateTime.Now - dt).TotalMinutes > 15 || File.Exists(filePath) == false)
            {
                // Skips the automatic export if one is already running.
                if (inventoryExporter == null)
                {
                    inventoryExporter = new InventoryExporter();
                    if (ViewR != null)
                    {
                        ViewR.Dispose();
                        ViewR = null;
                    }
                    if (ViewR_Head != null)
                    {
                        ViewR_Head.Dispose();
                        ViewR_Head = null;
                    }
                    CreateGUI();
                    inventoryExporter.ExportToXml(InventoryExporter.ExportGroups.Inventory);
                    if (!Properties.Settings.Default.Gui)
                        if (ViewR != null)
                            ViewR.Visible = false;
                }
            }
        }

        /// <summary>
        /// Scans the assemblies loaded in the current AppDomain for one named exactly "vTank".
        /// </summary>
        public static bool isVtankRunning()
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();
                
                if (assemblyName.Name == "vTank")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Create the plugin GUI
        /// </summary>
        private void CreateGUI()
        {
            // Without vTank the GUI is never built and ViewR stays null, which is why every caller
            // null-checks ViewR and ViewR_Head.
            if (isVtankRunning() && ViewR == null)
            {
            int iSectionOffset = 0;
            //New HudView
            ViewR = new HudView(null, 170, 135,
                new ACImage(Color.Black));
            // The window is configured while visible and then hidden again, so it leaves CreateGUI
            // hidden.
            ViewR.Visible = true;
            ViewR.UserGhostable = true;
            ViewR.Ghosted = true;
            ViewR.UserMinimizable = false;
            ViewR.ShowInBar = false;
            ViewR.UserAlphaChangeable = true;
            ViewR.ShowIcon = true;
            ViewR.ClickThrough = false;
            // Opens at the last saved location.
            ViewR.Location = new Point(Properties.Settings.Default.LocX, Properties.Settings.Default.LocY);
            // Moving the window updates the location settings in memory only.
            ViewR.Moved += ViewMain_Moved;
            ViewR.Visible = false;
            ViewR.Theme = HudViewDrawStyle.GetThemeByName("Minimalist");

            //Attach Head
            ViewR_Head = new HudFixedLayout();
            // The fixed layout becomes the window's head control, and every later control is
            // placed on it.
            ViewR.Controls.HeadControl = ViewR_Head;
            ViewR_Head.Visible = false;
            //End Attached Head

            ViewR_Head.AddControl(InfoTxt = new HudStaticText(), new Rectangle(2, 8, 130, 14));
            InfoTxt.FontHeight = 9;
            InfoTxt.TextColor = Color.WhiteSmoke;
            InfoTxt.Text = "ReadInv";

            //Btn Pause
            Btn = new HudButton();
            Btn.Hit += Pause_Hit;
            Btn.Text = "Pause";
            ViewR_Head.AddControl(Btn, new Rectangle(126, 8, 40, 10));


            //btn stop
            HudButton StopBtn = new HudButton();
            StopBtn.Hit += Stop_Hit;
            StopBtn.Text = "Stop";
            ViewR_Head.AddControl(StopBtn, new Rectangle(126, 21, 40, 10));


            iSectionOffset += 32;

            //InfoTxt
            InfoTxt = new HudStaticText();
            InfoTxt.FontHeight = 9;
            InfoTxt.TextColor = Color.Red;
            InfoTxt.Text = string.Empty;
            ViewR_Head.AddControl(InfoTxt, new Rectangle(9, 55, 160, 16));
            iSectionOffset += 37;

            //InvExport
            HudProgressBar invexport = new HudProgressBar();
            // Custom bar images are used only when both files exist; otherwise the bar keeps its
            // default look.
            if (File.Exists(pluginDir + "/ProgressBG.png") && File.Exists(pluginDir + "/ProgressFilled.png"))
            {
            // Each file-backed image is copied into a new Bitmap and then disposed by the using
            // block, which releases the file handles that Image.FromFile holds.
            using (System.Drawing.Image backgroundFile = System.Drawing.Image.FromFile(pluginDir + "/ProgressBG.png"), filledFile = System.Drawing.Image.FromFile(pluginDir + "/ProgressFilled.png"))
            {
            invexport.ProgressEmpty = new System.Drawing.Bitmap(backgroundFile);
            invexport.ProgressFilled = new System.Drawing.Bitmap(filledFile);
            }
            }
            // Published through the static field with Min and Position set to 0; Max is not set
            // here.
            InvExportProgress = invexport;
            InvExportProgress.TextColor = Color.White;            
            InvExportProgress.PreTextStyle = HudProgressBar.ProgressTextStyle.Percent;            
            InvExportProgress.MouseEvent += InvExportProgress_MouseEvent;
            InvExportProgress.Min = 0;
            InvExportProgress.Position = 0;

            // Added last, so it draws over the lower part of the head layout.
            ViewR_Head.AddControl(InvExportProgress, new Rectangle(8, 80, 152, 32));
            }
        }
       
        /// <summary>
        /// Performs the same teardown as "/ri stop": hides and disposes the views, then stops,
        /// disposes and clears the exporter.
        /// </summary>
        private void Stop_Hit(object sender, EventArgs e)
        {
            if (inventoryExporter != null)
            {
                if (ViewR != null)
                {
                    ViewR.Visible = false;
                    ViewR.ShowInBar = false;
                    ViewR.Dispose();
                    ViewR = null;
                }
                if (ViewR_Head != null)
                {
                    ViewR_Head.Visible = false;
                    ViewR_Head.Dispose();
                    ViewR_Head = null;
                }
                inventoryExporter.Stopped = true;
                inventoryExporter.Dispose();
                inventoryExporter = null;
                LogMessage("Stopped reading inventory.", 3);
            }
        }
        
        private void InvExportProgress_MouseEvent(object sender, ControlMouseEventArgs e)
        {            

        }        
        private void NameTxt_MouseEvent(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the static pause flag and swaps the button caption. The status text is set on
        /// pause but not cleared on resume.
        /// </summary>
        private void Pause_Hit(object sender, EventArgs e)
        {
            if (!pause)
            {
                InfoTxt.Text = "Exporter is Pausing";
                LogMessage("Exporter is Pausing", 3);
                Btn.Text = "Resume";
                pause = true;
            }
            else
            {
                LogMessage("Exporter is Resuming", 3);
                Btn.Text = "Pause";
                pause = false;
            }
        }
        /// <summary>
        /// Copies the new position into the settings without saving; the save happens on logoff or
        /// on "/ri savej".
        /// </summary>
        private void ViewMain_Moved(object sender, EventArgs e)
        {
            Properties.Settings.Default.LocX = ViewR.Location.X;
            Properties.Settings.Default.LocY = ViewR.Location.Y;
        }        

        /// <summary>
        /// Stops any running exporter, clears the reference and unhooks the four handlers
        /// subscribed in CoreManager_Startup.
        /// </summary>
        private void CoreManager_Shutdown()
        {
            if (inventoryExporter != null)
            {
                inventoryExporter.Stopped = true;
                inventoryExporter.Stop();
            }
            inventoryExporter = null;
            Core.CharacterFilter.Login -= CharacterFilter_Login;
            Core.CharacterFilter.LoginComplete -= CharacterFilter_LoginComplete;
            Core.CharacterFilter.Logoff -= CharacterFilter_Logoff;
            Core.CommandLineText -= CoreManager_Current_CommandLineText;
        }
    }
}

namespace Decal.Adapter.Wrappers
{
    /// <summary>
    /// Named integer keys for rating properties, each labeled by its trailing comment; the gaps in
    /// the numbering are kept as given.
    /// </summary>
    public enum Rating
    {
        DamRating = 370, // Damage Rating
        DamResistRating = 371, // Damage Resist Rating
        CritRating = 372, // Critical Hit
        CritResistRating = 373, // Critical Resist
        CritDamRating = 374, // Critical Damage
        CritDamResistRating = 375, // Critical Damage Resist

        HealBoostRating = 376, // Healing Boost
        VitalityRating = 379, // Vitality
    }
}
