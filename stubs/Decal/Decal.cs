// Stand-in for Decal (Decal.Adapter, Decal.Adapter.Wrappers, Decal.Filters), the plug-in host that runs
// inside the Asheron's Call client. It is not Decal: it holds only the members ReadInv calls, and its
// world (character, items, spells) is read from a character file (see stubs/Host/sample-character.xml).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Decal.Adapter;
using Decal.Adapter.Wrappers;
using Decal.Filters;

namespace Decal
{
    // Reads a character file into CoreManager.Current: <Character name id> with <Item> and <Spell> elements.
    public static class CharacterFile
    {
        public static void Load(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            var root = doc.DocumentElement;
            var core = CoreManager.Current;
            core.CharacterFilter.Name = root.GetAttribute("name");
            core.CharacterFilter.Id = int.Parse(root.GetAttribute("id"));
            core.WorldFilter.Objects.Clear();
            foreach (XmlElement e in root.SelectNodes("Item"))
            {
                var wo = new WorldObject(int.Parse(e.GetAttribute("id")), e.GetAttribute("name"),
                    (ObjectClass)Enum.Parse(typeof(ObjectClass), e.GetAttribute("class")), int.Parse(e.GetAttribute("container")));
                wo.HasIdData = e.GetAttribute("idKnown") != "false";
                foreach (XmlElement v in e.SelectNodes("Long"))
                    wo.Longs[(LongValueKey)Enum.Parse(typeof(LongValueKey), v.GetAttribute("key"))] = int.Parse(v.GetAttribute("value"));
                foreach (XmlElement v in e.SelectNodes("Double"))
                    wo.Doubles[(DoubleValueKey)Enum.Parse(typeof(DoubleValueKey), v.GetAttribute("key"))] = double.Parse(v.GetAttribute("value"), System.Globalization.CultureInfo.InvariantCulture);
                foreach (XmlElement v in e.SelectNodes("Spell"))
                    wo.Spells.Add(int.Parse(v.GetAttribute("id")));
                core.WorldFilter.Objects[wo.Id] = wo;
            }
            var spells = core.Filter<FileService>().SpellTable.Spells;
            spells.Clear();
            foreach (XmlElement e in root.SelectNodes("Spell"))
                spells[int.Parse(e.GetAttribute("id"))] = new Spell { Name = e.GetAttribute("name") };
        }
    }
}

namespace Decal.Adapter
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FriendlyNameAttribute : Attribute
    {
        public FriendlyNameAttribute(string name) { }
    }

    public abstract class PluginBase
    {
        public PluginHost Host { get; internal set; }
        public CoreManager Core { get { return CoreManager.Current; } }
        protected internal abstract void Startup();
        protected internal abstract void Shutdown();
    }

    public class ChatParserInterceptEventArgs : EventArgs
    {
        public ChatParserInterceptEventArgs(string text) { Text = text; }
        public string Text { get; }
        public bool Eat { get; set; }
    }

    public class CoreManager
    {
        public static CoreManager Current { get; } = new CoreManager();
        private readonly FileService fileService = new FileService();

        public CharacterFilter CharacterFilter { get; } = new CharacterFilter();
        public WorldFilter WorldFilter { get; } = new WorldFilter();
        public HooksWrapper Actions { get; } = new HooksWrapper();
        public event EventHandler<EventArgs> RenderFrame;
        public event EventHandler<ChatParserInterceptEventArgs> CommandLineText;

        public T Filter<T>() where T : class { return fileService as T; }

        // What the client does for Decal: load and unload a plug-in, type a chat line, draw a frame.
        public void LoadPlugin(PluginBase plugin)
        {
            plugin.Host = new PluginHost(Actions);
            plugin.Startup();
        }

        public void UnloadPlugin(PluginBase plugin) { plugin.Shutdown(); }

        public bool TypeCommand(string text)
        {
            var e = new ChatParserInterceptEventArgs(text);
            CommandLineText?.Invoke(this, e);
            return e.Eat;
        }

        public void RaiseRenderFrame()
        {
            // The server answers the identify requests sent before this frame.
            foreach (int id in Actions.TakeRequests())
                if (WorldFilter.Objects.ContainsKey(id))
                    WorldFilter.Objects[id].HasIdData = true;
            RenderFrame?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Decal.Adapter.Wrappers
{
    public class PluginHost
    {
        internal PluginHost(HooksWrapper actions) { Actions = actions; }
        public HooksWrapper Actions { get; }
    }

    public class HooksWrapper
    {
        private readonly List<int> requests = new List<int>();

        public void AddChatText(string text, int color) { Console.WriteLine(text); }
        public void AddChatText(string text, int color, int target) { Console.WriteLine(text); }
        public void RequestId(int id) { requests.Add(id); }

        public void MoveItem(int id, int container, int slot, bool stack)
        {
            CoreManager.Current.WorldFilter[id].Container = container;
        }

        internal List<int> TakeRequests()
        {
            var taken = new List<int>(requests);
            requests.Clear();
            return taken;
        }
    }

    public class LoginEventArgs : EventArgs { }

    public class LogoffEventArgs : EventArgs { }

    public class CharacterFilter
    {
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public event EventHandler<LoginEventArgs> Login;
        public event EventHandler LoginComplete;
        public event EventHandler<LogoffEventArgs> Logoff;

        public void RaiseLogin() { Login?.Invoke(this, new LoginEventArgs()); }
        public void RaiseLoginComplete() { LoginComplete?.Invoke(this, EventArgs.Empty); }
        public void RaiseLogoff() { Logoff?.Invoke(this, new LogoffEventArgs()); }
    }

    public class WorldFilter
    {
        public Dictionary<int, WorldObject> Objects { get; } = new Dictionary<int, WorldObject>();

        public WorldObject this[int id] { get { return Objects[id]; } }

        // The character's items and those of its packs.
        public WorldObjectCollection GetInventory()
        {
            int me = CoreManager.Current.CharacterFilter.Id;
            return new WorldObjectCollection(Objects.Values.Where(o => IsHeldBy(o, me, 0)).ToList());
        }

        private bool IsHeldBy(WorldObject wo, int owner, int depth)
        {
            if (wo.Container == owner)
                return true;
            WorldObject pack;
            return depth < 8 && Objects.TryGetValue(wo.Container, out pack) && IsHeldBy(pack, owner, depth + 1);
        }
    }

    public class WorldObjectCollection : IEnumerable<WorldObject>
    {
        private readonly List<WorldObject> items;
        internal WorldObjectCollection(List<WorldObject> items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public IEnumerator<WorldObject> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class WorldObject
    {
        internal readonly Dictionary<LongValueKey, int> Longs = new Dictionary<LongValueKey, int>();
        internal readonly Dictionary<DoubleValueKey, double> Doubles = new Dictionary<DoubleValueKey, double>();
        internal readonly List<int> Spells = new List<int>();

        internal WorldObject(int id, string name, ObjectClass objectClass, int container)
        {
            Id = id; Name = name; ObjectClass = objectClass; Container = container;
        }

        public int Id { get; }
        public string Name { get; }
        public ObjectClass ObjectClass { get; }
        public int Container { get; internal set; }
        public bool HasIdData { get; internal set; }
        public int SpellCount { get { return Spells.Count; } }
        public int Spell(int index) { return Spells[index]; }
        public int ActiveSpellCount { get { return 0; } }
        public int ActiveSpell(int index) { throw new ArgumentOutOfRangeException(nameof(index)); }
        public bool Exists(LongValueKey key) { return Longs.ContainsKey(key); }
        public bool Exists(DoubleValueKey key) { return Doubles.ContainsKey(key); }
        public int Values(LongValueKey key) { return Values(key, 0); }
        public int Values(LongValueKey key, int defaultValue) { int v; return Longs.TryGetValue(key, out v) ? v : defaultValue; }
        public double Values(DoubleValueKey key) { return Values(key, 0.0); }
        public double Values(DoubleValueKey key, double defaultValue) { double v; return Doubles.TryGetValue(key, out v) ? v : defaultValue; }
    }

    public enum ObjectClass
    {
        Unknown = 0, MeleeWeapon = 1, Armor = 2, Clothing = 3, Jewelry = 4, Misc = 8, MissileWeapon = 9,
        Container = 10, Gem = 11, WandStaffOrb = 31, Foci = 38, Scroll = 42,
    }

    public enum LongValueKey
    {
        EquippedSlots = 10, Value = 19, ArmorLevel = 28, Unenchantable = 36, LoreRequirement = 109, Material = 131,
        WieldReqType = 158, WieldReqAttribute = 159, WieldReqValue = 160, NumberTimesTinkered = 171, Imbued = 179,
        ElementalDmgBonus = 204, ArmorSetID = 265,
        DamRating = 370, DamResistRating = 371, CritRating = 372, CritResistRating = 373, CritDamRating = 374,
        CritDamResistRating = 375, HealBoostRating = 376, VitalityRating = 379,
        Container = 218103810, Coverage = 218103821, MaxDamage = 218103842, IconOverlay = 218103849, Slot = 231735296,
    }

    public enum DoubleValueKey
    {
        MeleeDefenseBonus = 29, MissileDBonus = 149, MagicDBonus = 150, ElementalDamageVersusMonsters = 152,
        SlashProt = 167772160, PierceProt = 167772161, BludgeonProt = 167772162, AcidProt = 167772163,
        FireProt = 167772164, ColdProt = 167772165, LightningProt = 167772166, SalvageWorkmanship = 167772169,
        Variance = 167772171, AttackBonus = 167772172, DamageBonus = 167772174,
    }
}

namespace Decal.Filters
{
    public class FileService
    {
        public SpellTable SpellTable { get; } = new SpellTable();
    }

    public class SpellTable
    {
        internal readonly Dictionary<int, Spell> Spells = new Dictionary<int, Spell>();
        public Spell GetById(int id) { return Spells[id]; }
    }

    public class Spell
    {
        public string Name { get; internal set; }
    }
}
