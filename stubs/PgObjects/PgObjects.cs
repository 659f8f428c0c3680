// Stand-in for the PgObjects game data library: the object tables, keyed by Key, and the text maps of the enums.
using System.Collections;

namespace PgObjects
{
    public static partial class PgObjects
    {
        public static Dictionary<string, PgAbility> AbilityObjects { get; } = new();
        public static Dictionary<string, PgAttribute> AttributeObjects { get; } = new();
        public static Dictionary<string, PgDirectedGoal> DirectedGoalObjects { get; } = new();
        public static Dictionary<string, PgEffect> EffectObjects { get; } = new();
        public static Dictionary<string, PgItem> ItemObjects { get; } = new();
        public static Dictionary<string, PgLoreBook> LoreBookObjects { get; } = new();
        public static Dictionary<string, PgNpc> NpcObjects { get; } = new();
        public static Dictionary<string, PgPlayerTitle> PlayerTitleObjects { get; } = new();
        public static Dictionary<string, PgPower> PowerObjects { get; } = new();
        public static Dictionary<string, PgQuest> QuestObjects { get; } = new();
        public static Dictionary<string, PgRecipe> RecipeObjects { get; } = new();
        public static Dictionary<string, PgSkill> SkillObjects { get; } = new();
        public static Dictionary<string, PgStorageVault> StorageVaultObjects { get; } = new();

        static PgObjects()
        {
            var tables = typeof(PgObjects).GetProperties().Select(p => p.GetValue(null)).OfType<IDictionary>()
                .ToDictionary(table => table.GetType().GetGenericArguments()[1]);
            foreach (var item in Sample.Objects())
                tables[item.GetType()].Add(item.Key, item);
            LinkObjects(tables.Values.SelectMany(table => table.Values.Cast<PgObject>()).ToList());
        }

        /// <summary>
        /// Each object joins the LinkList of every object whose key it names, in its own members or in the
        /// members of the parts it holds.
        /// </summary>
        private static void LinkObjects(List<PgObject> all)
        {
            var byKey = all.ToDictionary(item => item.Key);
            foreach (var source in all)
            {
                var targets = new HashSet<PgObject>();
                CollectKeys(source, byKey, targets, new HashSet<object>(), isRoot: true);
                foreach (var target in targets)
                    if (target != source)
                        target.LinkList.Add(source);
            }
        }

        private static void CollectKeys(object value, Dictionary<string, PgObject> byKey, HashSet<PgObject> targets, HashSet<object> seen, bool isRoot)
        {
            if (value is string key)
            {
                if (byKey.TryGetValue(key, out var target))
                    targets.Add(target);
            }
            else if (value is IDictionary table)
            {
                foreach (DictionaryEntry entry in table)
                {
                    CollectKeys(entry.Key, byKey, targets, seen, false);
                    CollectKeys(entry.Value, byKey, targets, seen, false);
                }
            }
            else if (value is IEnumerable list)
            {
                foreach (var element in list)
                    CollectKeys(element, byKey, targets, seen, false);
            }
            else if (value != null && !value.GetType().IsValueType && (isRoot || value is not PgObject) && seen.Add(value))
            {
                foreach (var property in value.GetType().GetProperties())
                    if (property.GetIndexParameters().Length == 0 && property.Name is not (nameof(PgObject.Key) or nameof(PgObject.LinkList)))
                        CollectKeys(property.GetValue(value), byKey, targets, seen, false);
            }
        }

        public static partial class TextMaps
        {
            public static Dictionary<LoreBookKeyword, string> LoreBookKeywordTextMap { get; } = new()
            {
                [LoreBookKeyword.History] = "History",
                [LoreBookKeyword.Legend] = "Legend",
                [LoreBookKeyword.Guide] = "Guide",
            };

            public static Dictionary<LoreBookVisibility, string> LoreBookVisibilityTextMap { get; } = new()
            {
                [LoreBookVisibility.Normal] = "Normal",
                [LoreBookVisibility.Hidden] = "Hidden Until Found",
            };

            public static Dictionary<TitleKeyword, string> TitleKeywordTextMap { get; } = new()
            {
                [TitleKeyword.Combat] = "Combat",
                [TitleKeyword.Lore] = "Lore",
            };
        }
    }
}
