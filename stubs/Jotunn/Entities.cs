// Stand-in for Jotunn's custom entities (Jotunn is not part of this project): the mod's things, held until the managers hand them to the game.
using System.Collections.Generic;
using System.Text.Json;
using Jotunn.Configs;
using Jotunn.Managers;
using SoftReferenceableAssets;
using UnityEngine;

namespace Jotunn.Entities
{
    public abstract class CustomEntity
    {
        public bool FixReference;
    }

    public class CustomPrefab : CustomEntity
    {
        public GameObject Prefab;

        public CustomPrefab(GameObject prefab, bool fixReference)
        {
            Prefab = prefab;
            FixReference = fixReference;
        }
    }

    public class CustomItem : CustomEntity
    {
        public GameObject ItemPrefab;
        public ItemDrop ItemDrop;
        public CustomRecipe Recipe;

        public CustomItem(GameObject prefab, bool fixReference)
        {
            ItemPrefab = prefab;
            ItemDrop = prefab.GetComponent<ItemDrop>();
            FixReference = fixReference;
        }

        /// <summary>
        /// Only the recipe fields of the config are used here. Jotunn's CustomItem also applies the
        /// config's item settings, such as name, description and icons, to the prefab.
        /// </summary>
        public CustomItem(GameObject prefab, bool fixReference, ItemConfig itemConfig) : this(prefab, fixReference)
        {
            if (itemConfig.Requirements != null && itemConfig.Requirements.Length > 0)
            {
                RecipeConfig recipe = new RecipeConfig
                {
                    Item = prefab.name,
                    Amount = itemConfig.Amount,
                    CraftingStation = itemConfig.CraftingStation,
                    RepairStation = itemConfig.RepairStation,
                    MinStationLevel = itemConfig.MinStationLevel
                };
                recipe.Requirements.AddRange(itemConfig.Requirements);
                Recipe = new CustomRecipe(recipe);
            }
        }
    }

    public class CustomRecipe : CustomEntity
    {
        public RecipeConfig Config;
        public Recipe Recipe;

        public CustomRecipe(RecipeConfig recipeConfig)
        {
            Config = recipeConfig;
        }
    }

    public class CustomStatusEffect : CustomEntity
    {
        public StatusEffect StatusEffect { get; }

        public CustomStatusEffect(StatusEffect statusEffect, bool fixReference)
        {
            StatusEffect = statusEffect;
            FixReference = fixReference;
        }
    }

    public class CustomItemConversion : CustomEntity
    {
        public ConversionConfig Config;
        public bool Registered;

        public CustomItemConversion(ConversionConfig config)
        {
            Config = config;
        }
    }

    public class CustomPieceTable : CustomEntity
    {
        public GameObject PieceTablePrefab;
        public PieceTable PieceTable;
        public PieceTableConfig Config;

        public CustomPieceTable(GameObject pieceTablePrefab, PieceTableConfig config)
        {
            PieceTablePrefab = pieceTablePrefab;
            PieceTable = pieceTablePrefab.GetComponent<PieceTable>();
            Config = config;
        }
    }

    public class CustomPiece : CustomEntity
    {
        public GameObject PiecePrefab;
        public Piece Piece;
        public PieceConfig Config;

        /// <summary>
        /// The config is only stored here. Jotunn's CustomPiece applies it to the piece on the
        /// prefab, such as its name, description and requirements.
        /// </summary>
        public CustomPiece(GameObject piecePrefab, bool fixReference, PieceConfig pieceConfig)
        {
            PiecePrefab = piecePrefab;
            Piece = piecePrefab.GetComponent<Piece>();
            FixReference = fixReference;
            Config = pieceConfig;
        }
    }

    public class CustomCreature : CustomEntity
    {
        public GameObject Prefab { get; }
        public CreatureConfig Config;

        public CustomCreature(GameObject creaturePrefab, bool fixReference, CreatureConfig creatureConfig)
        {
            Prefab = creaturePrefab;
            FixReference = fixReference;
            Config = creatureConfig;
        }

        public CustomCreature(string creatureName, string baseCreature, CreatureConfig creatureConfig)
            : this(PrefabManager.Instance.CreateClonedPrefab(creatureName, baseCreature), false, creatureConfig)
        {
        }
    }

    public class CustomLocation : CustomEntity
    {
        public GameObject Prefab;
        public ZoneSystem.ZoneLocation ZoneLocation;

        public CustomLocation(GameObject exteriorPrefab, bool fixReference, LocationConfig locationConfig)
        {
            Prefab = exteriorPrefab;
            FixReference = fixReference;
            ZoneLocation = new ZoneSystem.ZoneLocation
            {
                m_enable = true,
                m_prefabName = exteriorPrefab.name,
                m_prefab = new SoftReference<GameObject>(exteriorPrefab),
                m_biome = locationConfig.Biome,
                m_biomeArea = locationConfig.BiomeArea,
                m_quantity = locationConfig.Quantity,
                m_prioritized = locationConfig.Priotized,
                m_centerFirst = locationConfig.CenterFirst,
                m_unique = locationConfig.Unique,
                m_clearArea = locationConfig.ClearArea,
                m_randomRotation = locationConfig.RandomRotation,
                m_exteriorRadius = locationConfig.ExteriorRadius,
                m_minDistance = locationConfig.MinDistance,
                m_maxDistance = locationConfig.MaxDistance,
                m_minDistanceFromSimilar = locationConfig.MinDistanceFromSimilar,
                m_minAltitude = locationConfig.MinAltitude,
                m_inForest = locationConfig.InForest,
                m_forestTresholdMin = locationConfig.ForestTresholdMin,
                m_forestTresholdMax = locationConfig.ForestTrasholdMax
            };
        }
    }

    public class CustomVegetation : CustomEntity
    {
        public GameObject Prefab;
        public ZoneSystem.ZoneVegetation Vegetation;

        public CustomVegetation(GameObject prefab, bool fixReference, VegetationConfig config)
        {
            Prefab = prefab;
            FixReference = fixReference;
            Vegetation = new ZoneSystem.ZoneVegetation
            {
                m_enable = true,
                m_name = prefab.name,
                m_prefab = prefab,
                m_biome = config.Biome,
                m_biomeArea = config.BiomeArea,
                m_min = config.Min,
                m_max = config.Max,
                m_forcePlacement = config.ForcePlacement,
                m_scaleMin = config.ScaleMin,
                m_scaleMax = config.ScaleMax,
                m_maxTilt = config.MaxTilt,
                m_blockCheck = config.BlockCheck,
                m_minAltitude = config.MinAltitude,
                m_maxAltitude = config.MaxAltitude,
                m_inForest = config.InForest,
                m_forestTresholdMin = config.ForestThresholdMin,
                m_forestTresholdMax = config.ForestThresholdMax,
                m_groupSizeMin = config.GroupSizeMin,
                m_groupSizeMax = config.GroupSizeMax,
                m_groupRadius = config.GroupRadius
            };
        }
    }

    public class CustomLocalization : CustomEntity
    {
        public Dictionary<string, Dictionary<string, string>> Translations { get; } = new Dictionary<string, Dictionary<string, string>>();

        public void AddTranslation(string language, Dictionary<string, string> tokenValue)
        {
            if (!Translations.TryGetValue(language, out Dictionary<string, string> words))
            {
                Translations[language] = words = new Dictionary<string, string>();
            }
            Dictionary<string, string> added = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> pair in tokenValue)
            {
                words[pair.Key.TrimStart('$')] = added[pair.Key.TrimStart('$')] = pair.Value;
            }
            LocalizationManager.Instance.AddWords(this, language, added);
        }

        public void AddJsonFile(string language, string fileContent)
        {
            AddTranslation(language, JsonSerializer.Deserialize<Dictionary<string, string>>(fileContent));
        }
    }
}
