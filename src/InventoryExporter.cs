/*
 * Exports a character's inventory to an XML file named after the character, spreading the work
 * over render frames. ExportToXml makes sure the output folder exists and calls Start, which
 * resets per-run state, sets up the progress view and hooks RenderFrame and Logoff.
 * CoreRenderFrame runs DoExport at most once per 100 ms unless PluginCore.pause is set. The first
 * pass requests identification for items that need it, and later passes wait until none is
 * missing; then DrawToXml builds one Loot element per item through AppendLootItem and Stop saves
 * the file. A three-second timer then closes the progress views and disposes the exporter held in
 * PluginCore, while helper methods cover rating sums, buffed values, image decoding, sorting and
 * the coverage and export-selection enums.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

using Decal;
using Decal.Adapter;
using Decal.Adapter.Wrappers;
using Decal.Filters;
using System.ComponentModel;
using System.Windows.Forms;
using VirindiViewService.Controls;
using System.Drawing;
using System.Linq;

namespace ReadInv
{
    /// <summary>
    /// Holds the state of one export run, which is spread over many RenderFrame callbacks;
    /// isRunning keeps a second Start from overlapping an active run.
    /// </summary>
    public class InventoryExporter : IDisposable
    {
        /// <summary>
        /// Set once Dispose(bool) has run, so unhooking events and disposing the timer happen only
        /// on the first call.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Output folder under the user's Personal folder; it already ends with a backslash, and
        /// Stop appends the character name plus .xml.
        /// </summary>
        private string directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ReadInv\";
        /// <summary>
        /// Time of the last DoExport pass; starting at MinValue means the first frame after Start
        /// is never throttled.
        /// </summary>
        private DateTime lastExport = DateTime.MinValue;

        /// <summary>
        /// True from Start until the normal branch of Stop; while true, Start returns without doing
        /// anything.
        /// </summary>
        public bool isRunning = false;
        /// <summary>
        /// Flags chosen by the caller; DoExport reads only the Inventory bit.
        /// </summary>
        private ExportGroups toExport;
        private DateTime startTime;
        /// <summary>
        /// Items already added to the progress bar, so an item is counted once even though DoExport
        /// revisits it every pass.
        /// </summary>
        private List<WorldObject> countedItems = new List<WorldObject>();
        /// <summary>
        /// Containers and foci already subtracted from the progress maximum, kept under the same
        /// once-only rule.
        /// </summary>
        private List<WorldObject> countedContainers = new List<WorldObject>();
        /// <summary>
        /// False on the first DoExport pass, which sends ID requests; true afterwards, when passes
        /// only check whether the data has arrived.
        /// </summary>
        private bool idsRequested;
        /// <summary>
        /// When true, Stop takes the teardown branch that disposes the views and the exporter
        /// without saving; CoreRenderFrame sets it after an exception and Stop clears it again.
        /// </summary>
        public bool Stopped = false;
        /// <summary>
        /// Windows Forms timer started by Stop; its tick closes the progress views three seconds
        /// after the save.
        /// </summary>
        private Timer unblockTimer;
        /// <summary>
        /// Document that DrawToXml fills and Stop saves; it lives as long as the instance, so
        /// DrawToXml can add its root element only once per instance.
        /// </summary>
        private XmlDocument itemDoc = new XmlDocument();
        private Timer throbberTimer;
        private System.Timers.Timer progTimer;
        private bool isProgTimerRunning;

        public InventoryExporter()
        {
        }

        /// <summary>
        /// Finalizer path: Dispose(false) only marks the object disposed, because event handlers
        /// and the timer are managed objects handled only when disposing is true.
        /// </summary>
        ~InventoryExporter()
        {
            this.Dispose(false);

        }

        /// <summary>
        /// Public dispose entry point, which UnblockTimerTick and the Stopped branch of Stop call
        /// on PluginCore.inventoryExporter.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This allows the C# using(allocation) {} free the memory.
        /// </summary>
        /// <param name="disposing">If the object is disposing.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    CoreManager.Current.RenderFrame -= CoreRenderFrame;
                    // Unhooking Logoff as well as RenderFrame keeps the core from calling into a
                    // disposed exporter.
                    CoreManager.Current.CharacterFilter.Logoff -= OnClose;
                    // Clears the shared pause flag so a pause set during the run does not carry
                    // over.
                    PluginCore.pause = false;
                    // The timer may already be null, for example before any normal Stop has
                    // started it.
                    if (unblockTimer != null)
                    {
                        unblockTimer.Dispose();
                        unblockTimer = null;
                    }
                }

                // Note disposing has been done.
                disposed = true;

            }
        }

        #region Export

        // Toon invo to an xml document
        public void ExportToXml(ExportGroups groups)
        {
            // An empty character name leaves no file name for the output, so the export is
            // skipped.
            if (CoreManager.Current.CharacterFilter.Name == "")
                return;

            // Make sure the directory we want to save in exists
            if (!Directory.Exists(Path.GetDirectoryName(directory + @"\")))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(directory + @"\");
            }

            // Start the export
            Start(groups);

        }

        /// <summary>
        /// Resets per-run state and hooks the events that drive the run; no item is processed here.
        /// </summary>
        private void Start(ExportGroups groups)
        {
            if (isRunning) // a single export is already running
            {
                return;
            }

            // Set before anything else, so a second call during this run returns at the guard
            // above.
            isRunning = true;

            // What exactly are we trying to export here?
            toExport = groups;

            startTime = DateTime.Now;
            // Makes the next DoExport pass the ID-request pass.
            idsRequested = false;

            CoreManager.Current.Actions.AddChatText("[ReadInv] Starting inventory export. This will take a few seconds...", 3);

            // Clear the IdentList, so we don't try to use items we saw earlier
            countedItems.Clear();
            countedContainers.Clear();

            // The progress bar is set up only when both views exist; without them the run still
            // proceeds, just without progress updates.
            if (PluginCore.ViewR != null && PluginCore.ViewR_Head != null)
            {
                PluginCore.ViewR_Head.Visible = true;
                PluginCore.ViewR.Visible = true;
                // Max, Min and Position are reset only when the progress control is actually shown
                // on screen.
                if ((PluginCore.InvExportProgress != null) && (PluginCore.ViewR.Visible && (PluginCore.InvExportProgress.ViewVisible && PluginCore.InvExportProgress.OnScreenNow && PluginCore.InvExportProgress.Visible)))
                {
                    this.countedItems.Clear();
                    this.countedContainers.Clear();
                    // Max starts at the full inventory count, containers and foci included, and
                    // DoExport lowers it by one per container or focus; with 40 objects of which 3
                    // are packs, Max ends at 37, matching the items that can advance Position.
                    PluginCore.InvExportProgress.Max = CoreManager.Current.WorldFilter.GetInventory().Count;
                    PluginCore.InvExportProgress.Min = 0;
                    PluginCore.InvExportProgress.Position = 0;
                    isProgTimerRunning = true;
                }
            }

            // Logoff is hooked so that a logout mid-run unhooks the frame handler.
            CoreManager.Current.CharacterFilter.Logoff += OnClose;

            // Hooked last, after all state is reset, because every render frame from now on can
            // run DoExport.
            CoreManager.Current.RenderFrame += CoreRenderFrame;
        }

        private void OnClose(object sender, LogoffEventArgs e)
        {
            // Acts only while a run is active: it unhooks both events and clears pause, but leaves
            // isRunning true and saves nothing.
            if (isRunning)
            {
                CoreManager.Current.CharacterFilter.Logoff -= OnClose;
                CoreManager.Current.RenderFrame -= CoreRenderFrame;
                PluginCore.pause = false;
            }
        }

        /// <summary>
        /// Ends a run in one of two ways, chosen by Stopped: the normal branch saves and schedules
        /// cleanup, and the Stopped branch tears everything down at once.
        /// </summary>
        public void Stop()
        {
            // Returns when no run is active and no error teardown is pending, so a second call
            // after a normal stop does nothing.
            if (!isRunning && !Stopped)
                return;

            if (!Stopped)
            {
                // Built from the folder plus the character name plus .xml, so each character's
                // export replaces that character's previous file.
                string filename = directory + @"\" + CoreManager.Current.CharacterFilter.Name + ".xml";
                // Save runs before isRunning is cleared; if it throws during DoExport, the catch
                // in CoreRenderFrame sets Stopped and calls Stop again, which then takes the
                // teardown branch.
                itemDoc.Save(filename);

                isRunning = false;
                // Unhooking RenderFrame ends the DoExport passes; Logoff stays hooked until
                // Dispose.
                CoreManager.Current.RenderFrame -= CoreRenderFrame;

                CoreManager.Current.Actions.AddChatText("[ReadInv] Saving to " + filename, 3);

                // Initialize a timer to wait 3 seconds before un-blocking the 
                // next run of the inventory exporter
                unblockTimer = new Timer();
                unblockTimer.Interval = 3000; // 3 seconds in milliseconds
                unblockTimer.Tick += new EventHandler(UnblockTimerTick);
                unblockTimer.Start();
            }
            else if (Stopped)
            {
                // dispose of views
                if (PluginCore.ViewR != null)
                {
                    // Teardown branch: the view is hidden, removed from the bar, disposed and
                    // nulled, so later checks of PluginCore.ViewR see it gone.
                    PluginCore.ViewR.Visible = false;
                    PluginCore.ViewR.ShowInBar = false;
                    PluginCore.ViewR.Dispose();
                    PluginCore.ViewR = null;
                }

                if (PluginCore.ViewR_Head != null)
                {
                    PluginCore.ViewR_Head.Visible = false;
                    PluginCore.ViewR_Head.Dispose();
                    PluginCore.ViewR_Head = null;
                }

                // dispose of inventory export
                if (PluginCore.inventoryExporter != null)
                {
                    // Disposing the shared exporter unhooks its events and clears pause; nulling
                    // PluginCore's reference means a new export needs a new instance.
                    PluginCore.inventoryExporter.Dispose();
                    PluginCore.inventoryExporter = null;
                }
            }

            // Reset on both branches, so the next Stop call starts from the normal rule again.
            Stopped = false;
        }

        /// <summary>
        /// Runs three seconds after a normal save, on the UI thread, since this is a Windows Forms
        /// timer.
        /// </summary>
        private void UnblockTimerTick(object sender, EventArgs e)
        {
            if (PluginCore.ViewR != null)
            {
                // The window position is stored only while the view is visible, so a hidden view
                // does not overwrite the saved location.
                if (PluginCore.ViewR.Visible)
                {
                    PluginCore.PBarLoc = PluginCore.ViewR.Location;

                    Properties.Settings.Default.LocX = PluginCore.ViewR.Location.X;
                    Properties.Settings.Default.LocY = PluginCore.ViewR.Location.Y;
                    // Settings.Save persists LocX and LocY for the next time the view is created.
                    Properties.Settings.Default.Save();
                }

                PluginCore.ViewR.Visible = false;
                PluginCore.ViewR.ShowInBar = false;
                PluginCore.ViewR.Dispose();
                PluginCore.ViewR = null;
            }

            if (PluginCore.ViewR_Head != null)
            {
                PluginCore.ViewR_Head.Visible = false;
                PluginCore.ViewR_Head.Dispose();
                PluginCore.ViewR_Head = null;
            }
            if (PluginCore.inventoryExporter != null)
            {
                // If PluginCore.inventoryExporter is this instance, its Dispose already disposes
                // and clears unblockTimer, and the block below then finds it null.
                PluginCore.inventoryExporter.Dispose();
                PluginCore.inventoryExporter = null;
            }
            if (unblockTimer != null)
            {
                // Stopping before disposing keeps another Tick from arriving after this one.
                unblockTimer.Stop();
                unblockTimer.Dispose();
                unblockTimer = null;
            }
        }

        /// <summary>
        /// Returns true when the item carries at least one spell or a non-zero ArmorSetID; an item
        /// with zero spells and set ID 0 returns false.
        /// </summary>
        private bool EmulateRareUnknown(WorldObject wo)
        {
            int attributeSetInfo = wo.Values(LongValueKey.ArmorSetID, 0);

            if (wo.SpellCount > 0 || attributeSetInfo != 0)
                return true;

            return false;
        }

        /// <summary>
        /// Tick handler for throbberTimer: records the view location, closes both views and
        /// releases the timer.
        /// </summary>
        private void StopTimer(object sender, EventArgs e)
        {
            if (PluginCore.ViewR != null)
            {
                // PBarLoc is copied before disposal, so the view's last position is kept.
                PluginCore.PBarLoc = PluginCore.ViewR.Location;
                PluginCore.ViewR.Visible = false;
                PluginCore.ViewR.ShowInBar = false;
                PluginCore.ViewR.Dispose();
                PluginCore.ViewR = null;
            }

            if (PluginCore.ViewR_Head != null)
            {
                PluginCore.ViewR_Head.Visible = false;
                PluginCore.ViewR_Head.Dispose();
                PluginCore.ViewR_Head = null;
            }

            throbberTimer.Stop();
            throbberTimer.Dispose();
            throbberTimer.Tick -= new EventHandler(StopTimer);
            throbberTimer = null;
        }

        /// <summary>
        /// Elapsed handler for progTimer: closes the views only when both exist, then stops and
        /// releases the timer.
        /// </summary>
        private void HideWindow(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (PluginCore.ViewR != null && PluginCore.ViewR_Head != null)
            {
                PluginCore.ViewR_Head.Visible = false;
                PluginCore.ViewR.Visible = false;
                PluginCore.ViewR.Dispose();
                PluginCore.ViewR_Head.Dispose();
                PluginCore.ViewR = null;
                PluginCore.ViewR_Head = null;
            }

            progTimer.Stop();
            progTimer.Dispose();
            progTimer.Elapsed -= HideWindow;
        }

        /// <summary>
        /// Called on every frame while a run is hooked; the throttle and the pause check limit
        /// DoExport to at most one pass per 100 ms.
        /// </summary>
        private void CoreRenderFrame(object sender, EventArgs e)
        {
            try
            {
                if (((DateTime.Now - lastExport) < TimeSpan.FromMilliseconds(100) || PluginCore.pause))
                {
                    return;
                }
                // The timestamp is set before DoExport, so a pass that throws still counts toward
                // the throttle.
                lastExport = DateTime.Now;

                this.DoExport();
            }
            catch (Exception ex)
            {
                // Any exception ends the run: the message goes to chat, and Stopped makes Stop
                // dispose the views and the exporter without saving.
                CoreManager.Current.Actions.AddChatText("[ReadInv] Export failed: " + ex.Message, 3);
                Stopped = true;
                Stop();
            }
        }

        /// <summary>
        /// One pass of the export: gather the items, update progress, request or await ID data, and
        /// finish once every item that needs ID data has it.
        /// </summary>
        private void DoExport()
        {
            List<WorldObject> worldObjects = new List<WorldObject>();
            // Only the Inventory flag fills the list; with WornEquipment alone the list stays
            // empty, and the second pass writes a document with no Loot elements.
            if (this.toExport.HasFlag(ExportGroups.Inventory))
            {
                foreach (WorldObject pwo in CoreManager.Current.WorldFilter.GetInventory())
                {
                    // Containers and foci are never exported, so only other inventory objects
                    // enter the list, and Contains keeps an object from being listed twice.
                    if (!worldObjects.Contains(pwo) &&
                        (pwo.ObjectClass != ObjectClass.Container && pwo.ObjectClass != ObjectClass.Foci))
                    {
                        worldObjects.Add(pwo);
                    }

                    // This test can pass only for containers and foci, which never enter the list;
                    // each one lowers the progress maximum once, tracked by countedContainers.
                    if (!worldObjects.Contains(pwo) &&
                        (pwo.ObjectClass == ObjectClass.Container || pwo.ObjectClass == ObjectClass.Foci))
                    {
                        if (PluginCore.ViewR != null && PluginCore.ViewR_Head != null)
                        {
                            if (PluginCore.InvExportProgress != null &&
                                    !this.countedContainers.Contains(pwo) &&
                                    (PluginCore.ViewR.Visible && (PluginCore.InvExportProgress.ViewVisible &&
                                    PluginCore.InvExportProgress.OnScreenNow &&
                                    PluginCore.InvExportProgress.Visible)))
                            {
                                PluginCore.InvExportProgress.Max = PluginCore.InvExportProgress.Max - 1;
                                this.countedContainers.Add(pwo);
                            }
                        }
                    }
                }
            }
            
            // Set when, after the request pass, some item still lacks ID data it needs.
            bool waitingForId = false;
            foreach (WorldObject pwo in worldObjects)
            {
                if (PluginCore.InvExportProgress != null)
                {
                    // Each exportable item advances the bar once, and only when its data is
                    // complete, so Position reaches Max when all items are ready.
                    if (!this.countedItems.Contains(pwo) &&
                           pwo.ObjectClass != ObjectClass.Container && pwo.ObjectClass != ObjectClass.Foci)
                    {
                        if (pwo.HasIdData || !NeedsIdData(pwo))
                        {
                            if (PluginCore.ViewR != null && PluginCore.ViewR_Head != null && PluginCore.InvExportProgress != null)
                            {
                                // Counting waits until the view is visible; an item skipped here
                                // is counted on a later pass.
                                if (PluginCore.InvExportProgress.ViewVisible && PluginCore.ViewR.Visible)
                                {
                                    this.countedItems.Add(pwo);
                                    PluginCore.InvExportProgress.Position = (PluginCore.InvExportProgress.Position + 1);
                                    // PreText shows the bar's percentage as text.
                                    PluginCore.InvExportProgress.PreText = (PluginCore.InvExportProgress.Percentage.ToString());
                                    PluginCore.InfoTxt.Text = (pwo.Name);
                                }

                            }
                        }
                    }
                }

                // On the first pass, every item lacking needed ID data gets a request; on later
                // passes such an item only marks the run as still waiting, so requests are not
                // repeated.
                if (!pwo.HasIdData && NeedsIdData(pwo))
                {
                    if (!this.idsRequested)
                        CoreManager.Current.Actions.RequestId(pwo.Id);
                    else waitingForId = true;
                }
            }

            // The first pass always returns here, even when nothing needed ID data, so the
            // earliest save happens on the second pass, at least 100 ms later.
            if (!this.idsRequested)
            {
                this.idsRequested = true;
                return;
            }

            if (!waitingForId)// no item is still waiting for id data, so save and stop
            {
                // DrawToXml builds the document before Stop saves it; Stop also unhooks
                // RenderFrame, so this runs once per run.
                DrawToXml(worldObjects);
                Stop();
            }
        }

        /// <summary>
        /// Sums the eight rating values and skips any that are zero or negative; an item with
        /// DamRating 2, CritRating 3 and no others returns 5.
        /// </summary>
        public int TotalRating(WorldObject obj)
        {
            int totalRating = 0;
            int damRating = obj.Values(LongValueKey.DamRating, 0);
            int damResistRating = obj.Values(LongValueKey.DamResistRating, 0);
            int critRating = obj.Values(LongValueKey.CritRating, 0);
            int critResistRating = obj.Values(LongValueKey.CritResistRating, 0);
            int critDamRating = obj.Values(LongValueKey.CritDamRating, 0);
            int critDamResistRating = obj.Values(LongValueKey.CritDamResistRating, 0);
            int healBoost = obj.Values(LongValueKey.HealBoostRating, 0);
            int vitalityRating = obj.Values(LongValueKey.VitalityRating, 0);
            if (damRating > 0)
                totalRating = totalRating + damRating;
            if (damResistRating > 0)
                totalRating = totalRating + damResistRating;
            if (critRating > 0)
                totalRating = totalRating + critRating;
            if (critDamRating > 0)
                totalRating = totalRating + critDamRating;
            if (critResistRating > 0)
                totalRating = totalRating + critResistRating;
            if (critDamResistRating > 0)
                totalRating = totalRating + critDamResistRating;
            if (healBoost > 0)
                totalRating = totalRating + healBoost;
            if (vitalityRating > 0)
                totalRating = totalRating + vitalityRating;
            return totalRating;
        }

        /// <summary>
        /// Case-sensitive substring checks against a fixed list of item names; NeedsIdData uses the
        /// result to add these items to the set that needs identification.
        /// </summary>
        public bool NameHas(string name)
        {
            if (name.Contains("Protector's Signet"))
                return true;
            if (name.Contains("Crystalline Journal"))
                return true;
            if (name.Contains("Steel-heart's Charm"))
                return true;
            if (name.Contains("Armored Seal"))
                return true;
            if (name.Contains("Egg of the Antelopian"))
                return true;
            if (name.Contains("Tusker Horn"))
                return true;
            if (name.Contains("Battle Standard"))
                return true;
            if (name.Contains("Leymbard Prayer Token"))
                return true;
            if (name.Contains("Tower Core Resource"))
                return true;
            if (name.Contains("Portal Key"))
                return true;
            if (name.Contains("PEA Relic"))
                return true;
            if (name.Contains("Megaforge Token"))
                return true;

            return false;
        }

        /// <summary>
        /// Decides which items must be identified before export: the six listed object classes,
        /// plus items matched by name. The name tests are lowercased, and "scroll" and "gem" are
        /// substring matches, so any name containing those letters qualifies; NameHas keeps its own
        /// case-sensitive checks.
        /// </summary>
        private bool NeedsIdData(WorldObject wo)
        {
            if (wo.ObjectClass == ObjectClass.Armor || wo.ObjectClass == ObjectClass.Clothing || wo.ObjectClass == ObjectClass.MeleeWeapon ||
                        wo.ObjectClass == ObjectClass.MissileWeapon || wo.ObjectClass == ObjectClass.WandStaffOrb || wo.ObjectClass == ObjectClass.Jewelry ||
                        wo.Name.ToLower() == "crimson pyreal" || wo.Name.ToLower().Contains("scroll") ||
                        wo.Name.ToLower().Contains("gem") || NameHas(wo.Name))
                return true;

            return false;
        }

        /// <summary>
        /// Returns true for armor, clothing, melee, missile, wand/staff/orb and jewelry, and false
        /// for every other class.
        /// </summary>
        private bool ObjectClassIgnoreListMiss(ObjectClass objClass)
        {
            if (objClass == ObjectClass.Armor || objClass == ObjectClass.Clothing ||
                objClass == ObjectClass.MeleeWeapon || objClass == ObjectClass.MissileWeapon ||
                objClass == ObjectClass.WandStaffOrb ||
                objClass == ObjectClass.Jewelry)
                return true;
            
            return false;
        }

        /// <summary>
        /// An item whose EquippedSlots value is not above zero never matches; otherwise it matches
        /// when it has a Slot value other than -1 or sits directly in the character.
        /// </summary>
        private bool IsDirectCorpseLoot(WorldObject pwo)
        {
            if (pwo.Values(LongValueKey.EquippedSlots) <= 0)
                return false;

            return pwo.Values(LongValueKey.Slot, -1) != -1 || pwo.Container == CoreManager.Current.CharacterFilter.Id;
        }

        #endregion Export

        /// <summary>
        /// Writes one Loot element under parent, setting one attribute per parameter in the order
        /// shown; numbers are converted with ToString under the current culture, while DrawToXml
        /// passes the defense values already formatted with the invariant culture.
        /// </summary>
        private void AppendLootItem(
            XmlDocument xmlDoc,
            XmlNode parent,
            int id,
            string name,
            string tinkers,
            string damage,
            string attributes,
            string spells,
            int material,
            double salvageWorkmanship,
            int value,
            string armorLevel,
            string armorType,
            string missileInfo,
            string meleeDefense,
            string magicDefense,
            string missileDefense,
            string totalRatingString,
            string itemTypeString,
            string skillRequirement,
            string loreRequirement,
            string celestialHandwritting,
            string elementalResistance,
            string coverage)
        {
            // AppendChild returns the added node, which is cast back to XmlElement so attributes
            // can be set on it.
            XmlElement itemNode = (XmlElement)parent.AppendChild(xmlDoc.CreateElement("Loot"));
            itemNode.SetAttribute("id", id.ToString());
            itemNode.SetAttribute("name", name);
            itemNode.SetAttribute("icon", tinkers);
            itemNode.SetAttribute("iconString", damage);
            itemNode.SetAttribute("spells", attributes);
            itemNode.SetAttribute("type", spells);
            itemNode.SetAttribute("value", material.ToString());
            itemNode.SetAttribute("burden", salvageWorkmanship.ToString());
            itemNode.SetAttribute("workmanship", value.ToString());
            itemNode.SetAttribute("imbued", armorLevel);
            itemNode.SetAttribute("elementalDamageVsMonstersBonus", armorType); 
            itemNode.SetAttribute("manaConversionBonus", missileInfo);
            itemNode.SetAttribute("damageVsMonstersBonus", meleeDefense);
            itemNode.SetAttribute("damageResistRatingBonus", magicDefense);
            itemNode.SetAttribute("critResistRatingBonus", missileDefense);
            itemNode.SetAttribute("totalRating", totalRatingString);
            itemNode.SetAttribute("objectClass", itemTypeString);
            itemNode.SetAttribute("aetheriaLevel", skillRequirement);
            itemNode.SetAttribute("missileDamage", loreRequirement);
            itemNode.SetAttribute("cantrips", celestialHandwritting);
            itemNode.SetAttribute("ability", elementalResistance);
            itemNode.SetAttribute("coverage", coverage);
        }

        /// <summary>
        /// Decodes a raw image buffer: a 16-byte header of four 32-bit integers, with width at
        /// offset 8 and height at offset 12, followed by four bytes per pixel, row by row. Any
        /// exception returns null instead of an image.
        /// </summary>
        public static System.Drawing.Image FromACColorImage(byte[] data)
        {
            try
            {
                // read header
                int unknown = BitConverter.ToInt32(data, 0);
                // BitConverter reads the header values in the machine's byte order.
                int format = BitConverter.ToInt32(data, 4);
                int width = BitConverter.ToInt32(data, 8);
                int height = BitConverter.ToInt32(data, 12);
                // Read position, starting just past the header; a 2×2 image reads pixels at
                // offsets 16, 20, 24 and 28, so the buffer needs at least 32 bytes.
                int magic = 16;

                Image returnImage = new Bitmap(width, height);
                Graphics returnGraphic = System.Drawing.Graphics.FromImage(returnImage);

                // read pixels
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int alpha = data[magic + 3];
                        int blue = data[magic + 2];
                        int green = data[magic + 1];
                        int red = data[magic + 0];

                        // Each pixel is painted as a 1×1 rectangle with a fresh brush that is
                        // disposed right after, so the cost grows with width times height.
                        using (SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(alpha, blue, green, red)))
                            returnGraphic.FillRectangle(brush, x, y, 1, 1);

                        magic += 4; // 4 bytes per pixel; step
                    }
                }

                returnGraphic.Dispose();
                return returnImage;
            }
            catch (Exception e)
            {
                // A short buffer, or a width or height the Bitmap constructor rejects, ends up
                // here and yields null.
                return null;
            }
        }

        /// <summary>
        /// Builds the document from the gathered items: one root Loots element and, under it, one
        /// Loot element per item with text fields derived from its values.
        /// </summary>
        private void DrawToXml(List<WorldObject> worldObjects)
        {
            // A second call on the same instance would add a second root element, which
            // XmlDocument rejects with an exception.
            itemDoc.AppendChild(itemDoc.CreateElement("Loots"));
            itemDoc.DocumentElement.SetAttribute("name", "root");
            XmlNode itemsNode = itemDoc.DocumentElement;

            foreach (WorldObject wo in worldObjects)
            {
                string spells = string.Empty;
                string attributes = "None";
                string damage = "None";
                string tinkers = "None";
                string armorType = "None";
                int attributeSetInfo = wo.Values(LongValueKey.ArmorSetID, 0);
                // Zero means no set; a known ID gives its name from Dictionaries.AttributeSetInfo,
                // and an unknown one such as 42 gives "unknown:42".
                if (attributeSetInfo != 0)
                {
                    if (Dictionaries.AttributeSetInfo.ContainsKey(attributeSetInfo))
                        attributes = Dictionaries.AttributeSetInfo[attributeSetInfo];
                    else
                        attributes = "unknown:"+attributeSetInfo;
                }
                if (wo.SpellCount > 0)
                {
                    FileService fileService = CoreManager.Current.Filter<FileService>();

                    for (int i = 0; i < wo.SpellCount; i++)
                    {
                        // Each spell ID is looked up in the spell table of the FileService filter,
                        // and its name is appended with a trailing ", ".
                        Spell spell = fileService.SpellTable.GetById(wo.Spell(i));
                        spells = spells + spell.Name + ", ";
                    }
                    // Trims the last separator, so spells A and B become "A, B".
                    if (spells.Length >= 2)
                        spells = spells.Remove(spells.Length - 2);
                }
                else if (wo.Name.ToLower().Contains("scroll"))
                {
                    if (wo.Values((LongValueKey)352) == 2)
                        spells = "Alduressa";
                    else
                        spells = "None";
                }
                else
                {
                    spells = "None";
                }
                // Both values must be non-zero; minimum damage is max minus max times variance, so
                // MaxDamage 40 with Variance 0.25 gives "30 + 40".
                if(wo.Values(LongValueKey.MaxDamage)!=0 && wo.Values(DoubleValueKey.Variance)!=0)
                {
                    double minDamage = wo.Values(LongValueKey.MaxDamage) - (wo.Values(LongValueKey.MaxDamage) * wo.Values(DoubleValueKey.Variance));
                    damage = minDamage.ToString("#.####") + " + " + wo.Values(LongValueKey.MaxDamage);  
                }
                if (wo.Values(LongValueKey.NumberTimesTinkered) > 0)
                {
                    int tinkerAmount = wo.Values(LongValueKey.NumberTimesTinkered);
                    tinkers = tinkerAmount.ToString();
                }
                // Each listed bit of Imbued is tested in ascending order, and later matches
                // overwrite earlier ones, so the highest listed bit wins: 5 (bits 1 and 4) yields
                // "Scale", while an unlisted bit alone, such as 2048, leaves "None".
                if (wo.Values(LongValueKey.Imbued) > 0)
                {
                    if ((wo.Values(LongValueKey.Imbued) & 1) == 1)
                    {
                        armorType = "Leather";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 2) == 2)
                    {
                        armorType = "Studded";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 4) == 4)
                    {
                        armorType = "Scale";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 8) == 8)
                    {
                        armorType = "Chain";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 16) == 16)
                    {
                        armorType = "Full Plate";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 32) == 32)
                    {
                        armorType = "Banded";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 64) == 64)
                    {
                        armorType = "Reinforced";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 128) == 128)
                    {
                        armorType = "Studded Chain";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 256) == 256)
                    {
                        armorType = "Covenant";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 512) == 512)
                    {
                        armorType = "Aluvian";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 1024) == 1024)
                    {
                        armorType = "Gharundim";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 8192) == 8192)
                    {
                        armorType = "Sollerets";
                    }
                    if ((wo.Values(LongValueKey.Imbued) & 536870912) == 536870912)
                    {
                        armorType = "Amber Faded";
                    }
                }

                int damRating = wo.Values(LongValueKey.DamRating, 0);
                int damResistRating = wo.Values(LongValueKey.DamResistRating, 0);
                int critRating = wo.Values(LongValueKey.CritRating, 0);
                int critResistRating = wo.Values(LongValueKey.CritResistRating, 0);
                int critDamRating = wo.Values(LongValueKey.CritDamRating, 0);
                int critDamResistRating = wo.Values(LongValueKey.CritDamResistRating, 0);
                int healBoostRating = wo.Values(LongValueKey.HealBoostRating, 0);
                int vitalityRating = wo.Values(LongValueKey.VitalityRating, 0);
                // Builds a "; "-separated list of the positive ratings in fixed order; DamRating 2
                // and CritRating 1 give "Damage 2; Crit 1", and with none set it stays empty.
                string totalRating = "";
                if (damRating > 0)
                    totalRating = "Damage " + damRating;
                if (damResistRating > 0)
                {
                    if (totalRating != string.Empty)
                        totalRating = totalRating + "; ";
                    totalRating = totalRating + "Damage Resist " + damResistRating; 
                }
                if (critRating > 0)
                {
                    if (totalRating != string.Empty)
                        totalRating = totalRating + "; ";
                    totalRating = totalRating + "Crit " + critRating; 
                }
                if (critDamRating > 0)
                {
                    if (totalRating != string.Empty)
                        totalRating = totalRating + "; ";
                    totalRating = totalRating + "Critical Damage " + critDamRating; 
                }
                if (critResistRating > 0)
                {
                    if (totalRating != string.Empty)
                        totalRating = totalRating + "; ";
                    totalRating = totalRating + "Critical Resist " + critResistRating;
                }
                if (critDamResistRating > 0)
                {
                    if (totalRating != string.Empty)
                        totalRating = totalRating + "; ";
                    totalRating = totalRating + "Critical Damage Resist " + critDamResistRating;
                }
                if (healBoostRating > 0)
                {
                    if (totalRating != string.Empty)
                        totalRating = totalRating + "; ";
                    totalRating = totalRating + "Heal Boost " + healBoostRating; 
                }
                if (vitalityRating > 0)
                {
                    if (totalRating != string.Empty)
                        totalRating = totalRating + "; ";
                    totalRating = totalRating + "Vitality " + vitalityRating;
                }
                // The value is treated as a multiplier and converted to a whole percent: 1.05
                // gives round(5.0) = 5, and a missing value of 0.0 gives -100, which the > 0 test
                // below ignores.
                var elementalVsMonstersRating = (int)Math.Round(((wo.Values(DoubleValueKey.ElementalDamageVersusMonsters, 0.0) - 1) * 100));
                var elementalDamageBonus = wo.Values(LongValueKey.ElementalDmgBonus, 0);
                // For missile weapons and wands, the elemental bonus replaces the rating text
                // built above rather than adding to it.
                if (wo.ObjectClass == ObjectClass.MissileWeapon && elementalDamageBonus > 0)
                {
                    totalRating = "Elemental Bonus: +" + elementalDamageBonus + " damage";
                }
                else if (wo.ObjectClass == ObjectClass.WandStaffOrb && elementalVsMonstersRating > 0)
                {
                    totalRating = "Elemental Bonus: +" + elementalVsMonstersRating + "%";
                }
                string missileInfo = string.Empty;
                // Missile weapons report DamageBonus and every other class reports AttackBonus,
                // both in invariant culture, so the decimal point does not depend on the user's
                // locale.
                if (wo.ObjectClass == ObjectClass.MissileWeapon)
                {
                    double damageBonus = wo.Values(DoubleValueKey.DamageBonus, 0);
                    missileInfo = damageBonus.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    double attackBonus = wo.Values(DoubleValueKey.AttackBonus);
                    missileInfo = attackBonus.ToString(CultureInfo.InvariantCulture);
                }
                string skillReqOnItem = string.Empty;
                //Skill Req
                if (wo.Values(LongValueKey.WieldReqValue) > 0)
                {
                    // Requirement type 7 with attribute 1 gets a fixed text; any other pair names
                    // the skill from Dictionaries.SkillInfo, or shows the raw attribute number
                    // when the skill is not listed.
                    if (wo.Values(LongValueKey.WieldReqType) == 7 && wo.Values(LongValueKey.WieldReqAttribute) == 1)
                        skillReqOnItem = "Minimum 325 Magic Skill to Use: " + wo.Values(LongValueKey.WieldReqValue);
                    else
                    {
                        if (Dictionaries.SkillInfo.ContainsKey(wo.Values(LongValueKey.WieldReqAttribute)))
                            skillReqOnItem = Dictionaries.SkillInfo[wo.Values(LongValueKey.WieldReqAttribute)] + " Minimum to Use: " + wo.Values(LongValueKey.WieldReqValue);
                        else
                            skillReqOnItem = "Unknown Skill:" + wo.Values(LongValueKey.WieldReqAttribute) + " Minimum to Use: " + wo.Values(LongValueKey.WieldReqValue);
                    }
                }
                string celestialHandwrittingInfo = string.Empty;
                if (wo.Values((LongValueKey)369) > 0)
                {
                   celestialHandwrittingInfo = "Handwritting Ability: " + wo.Values((LongValueKey)369);
                }
                string lore = String.Empty;
                // A zero or missing lore requirement leaves the field empty rather than "0".
                if (wo.Values(LongValueKey.LoreRequirement) > 0)
                {
                    int loreAmount = wo.Values(LongValueKey.LoreRequirement);
                    lore = loreAmount.ToString();
                }
                string elementalResistance = String.Empty;
                // Only armor whose Unenchantable value is non-zero gets the seven protection
                // values, in slash, pierce, bludgeon, cold, fire, acid, lightning order; "#.####"
                // uses the current culture and prints 0 as an empty string.
                if (wo.ObjectClass == ObjectClass.Armor)
                {
                    if (wo.Values(LongValueKey.Unenchantable, 0) != 0)
                    {
                        elementalResistance = ("\n Resists: " + wo.Values(DoubleValueKey.SlashProt).ToString("#.####") + " / " + wo.Values(DoubleValueKey.PierceProt).ToString("#.####") + " / " + wo.Values(DoubleValueKey.BludgeonProt).ToString("#.####")
                        + " / " + wo.Values(DoubleValueKey.ColdProt).ToString("#.####") + " / " + wo.Values(DoubleValueKey.FireProt).ToString("#.####") + " / " + wo.Values(DoubleValueKey.AcidProt).ToString("#.####") + " / " + wo.Values(DoubleValueKey.LightningProt).ToString("#.####") + ".");
                    }
                }
                //Name Fix
                string name = wo.Name;
                // Crimson pyreal names get a suffix chosen by a WieldReqValue of 75, 150 or 225,
                // plus GetAethCloakLevel; any other value leaves the name unchanged.
                if (name.ToLower().Contains("crimson pyreal"))
                {
                    if (wo.Values(LongValueKey.WieldReqValue) == 75)
                    {
                        name = name + " (Heart of the Mountains (" + GetAethCloakLevel(wo) + ")" + ")"; 
                    }
                    else if (wo.Values(LongValueKey.WieldReqValue) == 150)
                    {
                        name = name + " (Heart of the Desert (" + GetAethCloakLevel(wo) + ")" + ")"; 
                    }
                    else if (wo.Values(LongValueKey.WieldReqValue) == 225)
                    {
                        name = name + " (Heart of the Lakes (" + GetAethCloakLevel(wo) + ")" + ")"; 
                    }
                }
                // The scroll test runs on the possibly changed name, so an original name matching
                // both tests gets both suffixes.
                if(name.ToLower().Contains("scroll"))
                {
                    name = name + " (Heart of the Forge (" + GetAethCloakLevel(wo) + ")" + ")";
                }

                string coverage = string.Empty;
                // Written as the raw decimal integer, or left empty when zero.
                if (wo.Values(LongValueKey.Coverage) != 0)
                {
                    int coverageValue = wo.Values(LongValueKey.Coverage);
                    coverage = coverageValue.ToString();
                }
                // The defense bonuses are formatted here with the invariant culture; the remaining
                // numeric arguments are converted inside AppendLootItem.
                AppendLootItem(itemDoc, itemsNode, wo.Id,
                    name, tinkers, damage, attributes, spells, wo.Values(LongValueKey.Material), wo.Values(DoubleValueKey.SalvageWorkmanship), wo.Values(LongValueKey.Value), wo.Values(LongValueKey.ArmorLevel).ToString(), armorType, missileInfo,
                    wo.Values(DoubleValueKey.MeleeDefenseBonus).ToString(CultureInfo.InvariantCulture), wo.Values(DoubleValueKey.MagicDBonus).ToString(CultureInfo.InvariantCulture), wo.Values(DoubleValueKey.MissileDBonus).ToString(CultureInfo.InvariantCulture), totalRating,
                    wo.ObjectClass.ToString(), skillReqOnItem, lore, celestialHandwrittingInfo, elementalResistance, coverage);
            }
        }
        /// <summary>
        /// Maps IconOverlay values 27700 through 27704 onto levels 1 through 5, so 27702 gives 3;
        /// any other value gives 0.
        /// </summary>
        public int GetAethCloakLevel(WorldObject obj)
        {
            if (obj.Values(LongValueKey.IconOverlay) == 27700)
            {
                return 1;
            }
            else if (obj.Values(LongValueKey.IconOverlay) == 27701)
            {
                return 2;
            }
            else if (obj.Values(LongValueKey.IconOverlay) == 27702)
            {
                return 3;
            }
            else if (obj.Values(LongValueKey.IconOverlay) == 27703)
            {
                return 4;
            }
            else if (obj.Values(LongValueKey.IconOverlay) == 27704)
            {
                return 5;
            }
            else
            {
                return 0;
            }
        }
        #region Buffed Values
        /// <summary>
        /// Starts from the object's reported value and removes the Change of each active spell
        /// listed for this key in Dictionaries.LongValueKeySpellEffects, then adds the non-zero
        /// Bonus of each spell the item carries for the key. For example, a reported 22 with one
        /// active Change of 2 and one item Bonus of 2 gives 22 − 2 + 2 = 22.
        /// </summary>
        public int GetBuffedLogValueKey(LongValueKey key, WorldObject wo, int defaultValue = 0)
        {
            // A key the object does not have returns defaultValue unchanged, with no spell
            // adjustment.
            if (!wo.Exists(key))
                return defaultValue;

            int _return = wo.Values(key, defaultValue); // this would be the base value instead of base + buff

            for (int i = 0; i < wo.ActiveSpellCount; i++)
            {
                int spell = wo.ActiveSpell(i);

                if (Dictionaries.LongValueKeySpellEffects.ContainsKey(spell))
                {
                    if (Dictionaries.LongValueKeySpellEffects[spell].Key == key)
                        _return -= Dictionaries.LongValueKeySpellEffects[spell].Change;
                }
            }

            for (int i = 0; i < wo.SpellCount; i++)
            {
                int spell = wo.Spell(i);

                if (Dictionaries.LongValueKeySpellEffects.ContainsKey(spell))
                {
                    if (Dictionaries.LongValueKeySpellEffects[spell].Key == key)
                        if (Dictionaries.LongValueKeySpellEffects[spell].Bonus != 0)
                            _return += Dictionaries.LongValueKeySpellEffects[spell].Bonus;
                }
            }
            return _return;
        }
        /// <summary>
        /// Makes the same two passes as the long version, but an effect whose Change truncates to 1
        /// (from 1.0 up to, but not including, 2.0) is treated as a factor: a reported 1.2 with an
        /// active Change of 1.2 becomes 1.0, and an item Bonus of 1.2 then gives 1.2. Other effects
        /// are subtracted and added.
        /// </summary>
        public double GetBuffedDoubleValueKey(DoubleValueKey key, WorldObject wo, double defaultValue = 0)
        {
            if (!wo.Exists(key))
                return defaultValue;

            double _return = wo.Values(key, defaultValue); // this would be the base value instead of base + buff

            for (int i = 0; i < wo.ActiveSpellCount; i++)
            {
                int spell = wo.ActiveSpell(i);

                if (Dictionaries.DoubleValueKeySpellEffects.ContainsKey(spell))
                {
                    if (Dictionaries.DoubleValueKeySpellEffects[spell].Key == key)
                    {
                        if ((int)Dictionaries.DoubleValueKeySpellEffects[spell].Change == 1)
                            _return /= Dictionaries.DoubleValueKeySpellEffects[spell].Change;
                        else _return -= Dictionaries.DoubleValueKeySpellEffects[spell].Change;
                    }
                }
            }

            for (int i = 0; i < wo.SpellCount; i++)
            {
                int spell = wo.Spell(i);

                if (Dictionaries.DoubleValueKeySpellEffects.ContainsKey(spell))
                {
                    if (Dictionaries.DoubleValueKeySpellEffects[spell].Key == key)
                    {
                        if (Dictionaries.DoubleValueKeySpellEffects[spell].Bonus != 0)
                        {
                            // Whether to multiply or add by Bonus is decided from Change, not from
                            // Bonus itself.
                            if ((int)Dictionaries.DoubleValueKeySpellEffects[spell].Change == 1)
                                _return *= Dictionaries.DoubleValueKeySpellEffects[spell].Bonus;
                            else _return += Dictionaries.DoubleValueKeySpellEffects[spell].Bonus;
                        }
                    }
                }
            }
            return _return;
        }
        /// <summary>
        /// Combines buffed MaxDamage, one third of the DamageBonus percentage above 1.0, and buffed
        /// ElementalDmgBonus: MaxDamage 10, DamageBonus 1.6 and elemental 15 give about 10 + 60/3 +
        /// 15 = 45.
        /// </summary>
        public double BuffedMissileDamage(WorldObject wo)
        {
            return GetBuffedLogValueKey(LongValueKey.MaxDamage, wo, 0) + ((GetBuffedDoubleValueKey(DoubleValueKey.DamageBonus, wo, 0.0) - 1.0) * 100.0) / 3.0 + GetBuffedLogValueKey(LongValueKey.ElementalDmgBonus, wo, 0);
        }
        private string USE_SKILLS(int useInt)
        {
            string text = String.Empty;
            int numUseSkill = useInt;
            
            return text;
        }
        #endregion
        /// <summary>
        /// Scans the world filter's inventory linearly on each call, matching with ==; the sorter
        /// calls it several times per comparison.
        /// </summary>
        private static bool IsItemOnCharacter(WorldObject item)
        {
            foreach (WorldObject wo in CoreManager.Current.WorldFilter.GetInventory())
            {
                if (item == wo)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Implements IComparer to sort WorldObjects
        /// </summary>
        private sealed class CustomSorter : IComparer<WorldObject>
        {
            /// <summary>
            /// Orders items with nulls first, then items held directly by the character, then
            /// inventory items elsewhere, then everything else by Id.
            /// </summary>
            public int Compare(WorldObject a, WorldObject b)
            {

                if (a == null)
                {
                    if (b == null)
                    {
                        // If a is null and b is null, 
                        // they're equal.
                        return 0;
                    }
                    else
                        return -1;
                }
                else
                {
                    // If x is not null...,
                    //
                    if (b == null)
                        // ...and y is null, x is greater.
                        return 1;
                    else
                    {
                        // Items directly in the character come before items with any other
                        // container.
                        if (a.Container == CoreManager.Current.CharacterFilter.Id &&
                            a.Container != b.Container)
                            return -1;
                        else if (b.Container == CoreManager.Current.CharacterFilter.Id &&
                            a.Container != b.Container)
                            return 1;
                        else if (a.Container == CoreManager.Current.CharacterFilter.Id &&
                            a.Container == b.Container)
                        {
                            // Among the character's own items, equipped ones come first, ordered
                            // by their EquippedSlots mask value, so masks 2 and 8 sort as 2, then
                            // 8.
                            if (a.Values(LongValueKey.EquippedSlots) > 0 &&
                                b.Values(LongValueKey.EquippedSlots) <= 0)
                                return -1;
                            if (a.Values(LongValueKey.EquippedSlots) <= 0 &&
                                b.Values(LongValueKey.EquippedSlots) > 0)
                                return 1;

                            if (a.Values(LongValueKey.EquippedSlots) > 0 &&
                               b.Values(LongValueKey.EquippedSlots) > 0)
                                return a.Values(LongValueKey.EquippedSlots).CompareTo(
                                    b.Values(LongValueKey.EquippedSlots));

                            // Unequipped non-containers come before containers and foci; items of
                            // the same kind fall through to Slot order.
                            if (a.ObjectClass != ObjectClass.Container && a.ObjectClass != ObjectClass.Foci)
                            {
                                if (b.ObjectClass == ObjectClass.Container ||
                                    b.ObjectClass == ObjectClass.Foci)
                                    return -1;
                            }

                            if (a.ObjectClass == ObjectClass.Container || a.ObjectClass == ObjectClass.Foci)
                            {
                                if (b.ObjectClass != ObjectClass.Container &&
                                    b.ObjectClass != ObjectClass.Foci)
                                    return 1;
                            }

                            return a.Values(LongValueKey.Slot).
                                           CompareTo(b.Values(LongValueKey.Slot));
                        }
                        else
                        {
                            // For items not directly in the character, those in the inventory come
                            // first, ordered by Container value and then Slot, and the rest are
                            // ordered by object Id.
                            if (IsItemOnCharacter(a) && !IsItemOnCharacter(b))
                                return -1;
                            else if (!IsItemOnCharacter(a) && IsItemOnCharacter(b))
                                return 1;
                            else if (IsItemOnCharacter(a) && IsItemOnCharacter(b))
                            {
                                if (a.Values(LongValueKey.Container) !=
                                    b.Values(LongValueKey.Container))
                                    return a.Values(LongValueKey.Container).
                                        CompareTo(b.Values(LongValueKey.Container));
                                else
                                    return a.Values(LongValueKey.Slot).
                                        CompareTo(b.Values(LongValueKey.Slot));
                            }
                            else return a.Id.CompareTo(b.Id);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Body-part bit values, with the combined members ORing them, e.g. ChestAndAbdomen = 0x400
        /// | 0x800 = 0xC00; the enum has no Flags attribute, so ToString on an unnamed mix prints
        /// the number.
        /// </summary>
        [Serializable]
        public enum Coverage
        {
            UpperLeg = 0x100,
            LowerLeg = 0x200,
            Chest = 0x400,
            Abdomen = 0x800,
            UpperArm = 0x1000,
            LowerArm = 0x2000,
            Head = 0x4000,
            Hands = 0x8000,
            Feet = 0x10000,

            // UpperLegs and LowerLegs
            UpperLegsAndLowerLegs = (UpperLeg | LowerLeg),

            // Abdomen and UpperLegs
            AbdomenAndUpperLegs = (Abdomen | UpperLeg),

            // Abdomen, UpperLegs, and LowerLegs
            AbdomenAndUpperLegsAndLowerLegs = (Abdomen | UpperLeg | LowerLeg),

            // Chest and Abdomen
            ChestAndAbdomen = (Chest | Abdomen),

            // Chest and Upper Arms
            ChestAndUpperArms = (Chest | UpperArm),

            // Chest, Abdomen, and UpperArms
            ChestAndAbdomenAndUpperArms = (Chest | Abdomen | UpperArm),

            // Chest, UpperArms and LowerArms
            ChestAndUpperArmsAndLowerArms = (Chest | UpperArm | LowerArm),

            // Chest, Abdomen, UpperArms, and LowerArms
            ChestAndAbdomenAndUpperArmsAndLowerArms = (Chest | Abdomen | UpperArm | LowerArm)
        }

        /// <summary>
        /// Selection passed to ExportToXml; All sets every bit below the sign bit, so HasFlag is
        /// true for both other members.
        /// </summary>
        [Flags]
        [Serializable]
        public enum ExportGroups
        {
            WornEquipment = 1, // 00 00 00 01
            Inventory = 2, // 00 00 00 10
            All = Int32.MaxValue // 01 11 11 11
        }
    }
}
