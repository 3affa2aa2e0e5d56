// Stand-in for Jotunn's ItemManager (Jotunn is not part of this project): keeps the mod's items, recipes, status effects and conversions and hands them to the game.
using System.Collections.Generic;
using System.Linq;
using Jotunn.Configs;
using Jotunn.Entities;
using UnityEngine;

namespace Jotunn.Managers
{
    public class ItemManager
    {
        private static ItemManager instance;
        public static ItemManager Instance => instance ??= new ItemManager();

        public List<CustomItem> Items { get; } = new List<CustomItem>();
        public List<CustomRecipe> Recipes { get; } = new List<CustomRecipe>();
        public List<CustomStatusEffect> StatusEffects { get; } = new List<CustomStatusEffect>();
        public List<CustomItemConversion> ItemConversions { get; } = new List<CustomItemConversion>();

        internal bool Registered;

        public bool AddItem(CustomItem customItem)
        {
            if (!customItem.ItemDrop || Items.Any(i => i.ItemPrefab.name == customItem.ItemPrefab.name))
            {
                Logger.LogWarning($"Item {customItem.ItemPrefab.name} has no ItemDrop or is already added");
                return false;
            }
            Items.Add(customItem);
            if (customItem.Recipe != null)
            {
                Recipes.Add(customItem.Recipe);
            }
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        /// <summary>
        /// This stub accepts any recipe, duplicates included, and always returns true; Jotunn's
        /// AddRecipe refuses a recipe that was already added and returns false.
        /// </summary>
        public bool AddRecipe(CustomRecipe customRecipe)
        {
            Recipes.Add(customRecipe);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        public bool AddStatusEffect(CustomStatusEffect customStatusEffect)
        {
            if (!customStatusEffect.StatusEffect || StatusEffects.Any(s => s.StatusEffect.name == customStatusEffect.StatusEffect.name))
            {
                Logger.LogWarning($"Status effect {customStatusEffect.StatusEffect?.name} is missing or already added");
                return false;
            }
            StatusEffects.Add(customStatusEffect);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        public bool AddItemConversion(CustomItemConversion customItemConversion)
        {
            ItemConversions.Add(customItemConversion);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        internal void RegisterAll()
        {
            Registered = true;
            ObjectDB db = ObjectDB.instance;
            if (!db)
            {
                return;
            }
            int effects = 0, items = 0, recipes = 0, conversions = 0;
            foreach (CustomStatusEffect effect in StatusEffects.Where(s => !db.m_StatusEffects.Contains(s.StatusEffect)))
            {
                db.m_StatusEffects.Add(effect.StatusEffect);
                effects++;
            }
            foreach (CustomItem item in Items.Where(i => !db.m_items.Contains(i.ItemPrefab)))
            {
                item.ItemDrop.m_itemData.m_dropPrefab = item.ItemPrefab;
                db.m_items.Add(item.ItemPrefab);
                PrefabManager.AddToZNetScene(item.ItemPrefab);
                items++;
            }
            foreach (CustomRecipe recipe in Recipes.Where(r => r.Recipe == null))
            {
                recipe.Recipe = CreateRecipe(recipe.Config);
                if (recipe.Recipe)
                {
                    db.m_recipes.Add(recipe.Recipe);
                    recipes++;
                }
            }
            foreach (CustomItemConversion conversion in ItemConversions.Where(c => !c.Registered))
            {
                if (conversion.Registered = AddConversion(conversion.Config))
                {
                    conversions++;
                }
            }
            Logger.LogInfo($"Added {effects} status effects, {items} items, {recipes} recipes and {conversions} item conversions to ObjectDB");
        }

        private static Recipe CreateRecipe(RecipeConfig config)
        {
            ItemDrop item = FindItemDrop(config.Item);
            if (!item)
            {
                return null;
            }
            Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
            recipe.name = "Recipe_" + config.Item;
            recipe.m_item = item;
            recipe.m_amount = config.Amount;
            recipe.m_enabled = true;
            recipe.m_minStationLevel = config.MinStationLevel;
            recipe.m_craftingStation = FindStation(config.CraftingStation);
            recipe.m_repairStation = FindStation(config.RepairStation);
            recipe.m_resources = ResolveRequirements(config.Requirements);
            return recipe;
        }

        internal static ItemDrop FindItemDrop(string name)
        {
            GameObject prefab = string.IsNullOrEmpty(name) ? null : PrefabManager.Instance.GetPrefab(name);
            ItemDrop item = prefab ? prefab.GetComponent<ItemDrop>() : null;
            if (!item)
            {
                Logger.LogWarning($"Item {name} not found");
            }
            return item;
        }

        internal static CraftingStation FindStation(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            GameObject prefab = PrefabManager.Instance.GetPrefab(name);
            CraftingStation station = prefab ? prefab.GetComponent<CraftingStation>() : null;
            if (!station)
            {
                Logger.LogWarning($"Crafting station {name} not found");
            }
            return station;
        }

        internal static Piece.Requirement[] ResolveRequirements(IEnumerable<RequirementConfig> requirements)
        {
            return (requirements ?? Enumerable.Empty<RequirementConfig>())
                .Select(r => new Piece.Requirement { m_resItem = FindItemDrop(r.Item), m_amount = r.Amount, m_amountPerLevel = r.AmountPerLevel, m_recover = r.Recover })
                .Where(r => r.m_resItem)
                .ToArray();
        }

        private static bool AddConversion(ConversionConfig config)
        {
            GameObject station = PrefabManager.Instance.GetPrefab(config.Station);
            ItemDrop from = FindItemDrop(config.FromItem);
            ItemDrop to = FindItemDrop(config.ToItem);
            if (!station || !from || !to)
            {
                Logger.LogWarning($"Conversion {config.FromItem} -> {config.ToItem} at {config.Station} could not be added");
                return false;
            }
            switch (config)
            {
                case CookingConversionConfig cooking when station.GetComponent<CookingStation>():
                    station.GetComponent<CookingStation>().m_conversion.Add(new CookingStation.ItemConversion { m_from = from, m_to = to, m_cookTime = cooking.CookTime });
                    return true;
                case FermenterConversionConfig fermenter when station.GetComponent<Fermenter>():
                    station.GetComponent<Fermenter>().m_conversion.Add(new Fermenter.ItemConversion { m_from = from, m_to = to, m_producedItems = fermenter.ProducedItems });
                    return true;
                case SmelterConversionConfig when station.GetComponent<Smelter>():
                    station.GetComponent<Smelter>().m_conversion.Add(new Smelter.ItemConversion { m_from = from, m_to = to });
                    return true;
            }
            Logger.LogWarning($"{config.Station} has no station for a {config.GetType().Name}");
            return false;
        }
    }
}
