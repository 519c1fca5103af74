using System.Collections.Generic;
using Decal.Adapter.Wrappers;

namespace ReadInv
{
    // Asheron's Call tables the exporter looks names up in.
    public static class Dictionaries
    {
        public class SpellEffect<TKey, TValue>
        {
            public TKey Key;
            public TValue Change;
            public TValue Bonus;
        }

        // Equipment set id to name.
        public static readonly Dictionary<int, string> AttributeSetInfo = new Dictionary<int, string>
        {
            { 13, "Soldier's" }, { 14, "Adept's" }, { 15, "Archer's" }, { 16, "Defender's" }, { 17, "Tinker's" },
            { 18, "Crafter's" }, { 19, "Hearty" }, { 20, "Dexterous" }, { 21, "Wise" }, { 22, "Swift" },
            { 23, "Hardened" }, { 24, "Reinforced" }, { 25, "Interlocking" }, { 26, "Flame Proof" }, { 27, "Acid Proof" },
            { 28, "Cold Proof" }, { 29, "Lightning Proof" }, { 30, "Dedication" }, { 31, "Gladiatorial Clothing" },
            { 32, "Protective Clothing" },
        };

        // Skill id to name.
        public static readonly Dictionary<int, string> SkillInfo = new Dictionary<int, string>
        {
            { 1, "Axe" }, { 2, "Bow" }, { 3, "Crossbow" }, { 4, "Dagger" }, { 5, "Mace" }, { 6, "Melee Defense" },
            { 7, "Missile Defense" }, { 8, "Sling" }, { 9, "Spear" }, { 10, "Staff" }, { 11, "Sword" },
            { 12, "Thrown Weapons" }, { 13, "Unarmed Combat" }, { 14, "Arcane Lore" }, { 15, "Magic Defense" },
            { 16, "Mana Conversion" }, { 17, "Spellcraft" }, { 18, "Item Tinkering" }, { 19, "Assess Person" },
            { 20, "Deception" }, { 21, "Healing" }, { 22, "Jump" }, { 23, "Lockpick" }, { 24, "Run" },
            { 25, "Awareness" }, { 26, "Arms and Armor Repair" }, { 27, "Assess Creature" }, { 28, "Weapon Tinkering" },
            { 29, "Armor Tinkering" }, { 30, "Magic Item Tinkering" }, { 31, "Creature Enchantment" },
            { 32, "Item Enchantment" }, { 33, "Life Magic" }, { 34, "War Magic" }, { 35, "Leadership" },
            { 36, "Loyalty" }, { 37, "Fletching" }, { 38, "Alchemy" }, { 39, "Cooking" }, { 40, "Salvaging" },
            { 41, "Two Handed Combat" }, { 42, "Gearcraft" }, { 43, "Void Magic" }, { 44, "Heavy Weapons" },
            { 45, "Light Weapons" }, { 46, "Finesse Weapons" }, { 47, "Missile Weapons" }, { 48, "Shield" },
            { 49, "Dual Wield" }, { 50, "Recklessness" }, { 51, "Sneak Attack" }, { 52, "Dirty Fighting" },
            { 53, "Challenge" }, { 54, "Summoning" },
        };

        // Spell id to the value it changes; nothing reads buffed values yet, so these stay empty.
        public static readonly Dictionary<int, SpellEffect<LongValueKey, int>> LongValueKeySpellEffects = new Dictionary<int, SpellEffect<LongValueKey, int>>();
        public static readonly Dictionary<int, SpellEffect<DoubleValueKey, double>> DoubleValueKeySpellEffects = new Dictionary<int, SpellEffect<DoubleValueKey, double>>();
    }
}
