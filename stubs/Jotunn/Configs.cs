// Stand-in for Jotunn's config classes (Jotunn is not part of this project): what the mod asks for, by name, before the game exists.
using System.Collections.Generic;
using UnityEngine;

namespace Jotunn.Configs
{
    public class RequirementConfig
    {
        public string Item { get; set; }
        public int Amount { get; set; } = 1;
        public int AmountPerLevel { get; set; }
        public bool Recover { get; set; }

        public RequirementConfig()
        {
        }

        public RequirementConfig(string item, int amount, int amountPerLevel = 0, bool recover = false)
        {
            Item = item;
            Amount = amount;
            AmountPerLevel = amountPerLevel;
            Recover = recover;
        }
    }

    /// <summary>
    /// This stub's ItemConfig is plain data with only some of the properties. Jotunn's ItemConfig
    /// has more, and also turns its requirements into the game's Piece.Requirement objects itself.
    /// </summary>
    public class ItemConfig
    {
        public int Amount { get; set; } = 1;
        public string CraftingStation { get; set; }
        public string RepairStation { get; set; }
        public int MinStationLevel { get; set; } = 1;
        public RequirementConfig[] Requirements { get; set; } = new RequirementConfig[0];
    }

    public class RecipeConfig
    {
        public string Item { get; set; }
        public int Amount { get; set; } = 1;
        public string CraftingStation { get; set; }
        public string RepairStation { get; set; }
        public int MinStationLevel { get; set; } = 1;
        /// <summary>
        /// In this stub Requirements is a get-only list filled through AddRequirement; in Jotunn it
        /// is a settable RequirementConfig array.
        /// </summary>
        public List<RequirementConfig> Requirements { get; } = new List<RequirementConfig>();

        public void AddRequirement(RequirementConfig requirementConfig) => Requirements.Add(requirementConfig);
    }

    public class PieceConfig
    {
        public string PieceTable { get; set; }
        public string Category { get; set; }
        public string CraftingStation { get; set; }
        public RequirementConfig[] Requirements { get; set; } = new RequirementConfig[0];
    }

    public class PieceTableConfig
    {
        public bool CanRemovePieces { get; set; } = true;
        public bool UseCategories { get; set; } = true;
        public bool UseCustomCategories { get; set; }
        public string[] CustomCategories { get; set; } = new string[0];
    }

    public class DropConfig
    {
        public string Item { get; set; }
        public int MinAmount { get; set; } = 1;
        public int MaxAmount { get; set; } = 1;
        public float Chance { get; set; } = 100f;
        public bool LevelMultiplier { get; set; } = true;
    }

    public class SpawnConfig
    {
        public string Name { get; set; }
        public Heightmap.Biome Biome { get; set; }
        public Heightmap.BiomeArea BiomeArea { get; set; } = Heightmap.BiomeArea.Everything;
        public int MaxSpawned { get; set; } = 1;
        public float SpawnInterval { get; set; } = 4f;
        public float SpawnChance { get; set; } = 100f;
        public float SpawnDistance { get; set; } = 10f;
        public float MinSpawnRadius { get; set; }
        public float MaxSpawnRadius { get; set; }
        public string RequiredGlobalKey { get; set; } = "";
        public bool SpawnAtDay { get; set; } = true;
        public bool SpawnAtNight { get; set; } = true;
        public float MinAltitude { get; set; } = -1000f;
        public float MaxAltitude { get; set; } = 1000f;
        public float MaxTilt { get; set; } = 35f;
        public bool SpawnInForest { get; set; } = true;
        public bool SpawnOutsideForest { get; set; } = true;
        public float MinOceanDepth { get; set; }
        public float MaxOceanDepth { get; set; }
        public bool HuntPlayer { get; set; }
        public float GroundOffset { get; set; } = 0.5f;
        public int MinLevel { get; set; } = 1;
        public int MaxLevel { get; set; } = 1;
        public int MinGroupSize { get; set; } = 1;
        public int MaxGroupSize { get; set; } = 1;
        public float GroupRadius { get; set; } = 3f;
    }

    public class CreatureConfig
    {
        public string[] Consumables;
        public bool UseCumulativeLevelEffects { get; set; }
        public List<DropConfig> DropConfigs { get; } = new List<DropConfig>();
        public List<SpawnConfig> SpawnConfigs { get; } = new List<SpawnConfig>();

        public void AddDropConfig(DropConfig dropConfig) => DropConfigs.Add(dropConfig);

        public void AddSpawnConfig(SpawnConfig spawnConfig) => SpawnConfigs.Add(spawnConfig);
    }

    public class LocationConfig
    {
        public Heightmap.Biome Biome { get; set; }
        public Heightmap.BiomeArea BiomeArea { get; set; } = Heightmap.BiomeArea.Everything;
        public int Quantity { get; set; }
        public bool Priotized { get; set; }
        public bool CenterFirst { get; set; }
        public bool Unique { get; set; }
        public bool ClearArea { get; set; }
        public bool RandomRotation { get; set; } = true;
        public float ExteriorRadius { get; set; } = 10f;
        public float MinDistance { get; set; }
        public float MaxDistance { get; set; }
        public float MinDistanceFromSimilar { get; set; }
        public float MinAltitude { get; set; } = -1000f;
        public bool InForest { get; set; }
        public float ForestTresholdMin { get; set; }
        public float ForestTrasholdMax { get; set; } = 1f;
    }

    public class VegetationConfig
    {
        public Heightmap.Biome Biome { get; set; }
        public Heightmap.BiomeArea BiomeArea { get; set; } = Heightmap.BiomeArea.Everything;
        public float Min { get; set; }
        public float Max { get; set; } = 1f;
        public bool ForcePlacement { get; set; }
        public float ScaleMin { get; set; } = 1f;
        public float ScaleMax { get; set; } = 1f;
        public float MaxTilt { get; set; } = 90f;
        public bool BlockCheck { get; set; } = true;
        public float MinAltitude { get; set; } = -1000f;
        public float MaxAltitude { get; set; } = 1000f;
        public bool InForest { get; set; }
        public float ForestThresholdMin { get; set; }
        public float ForestThresholdMax { get; set; } = 1f;
        public int GroupSizeMin { get; set; } = 1;
        public int GroupSizeMax { get; set; } = 1;
        public float GroupRadius { get; set; }
    }

    public abstract class ConversionConfig
    {
        public string Station { get; set; }
        public string FromItem { get; set; }
        public string ToItem { get; set; }
    }

    public class CookingConversionConfig : ConversionConfig
    {
        public float CookTime { get; set; } = 10f;

        public CookingConversionConfig() => Station = CookingStations.CookingStation;
    }

    public class FermenterConversionConfig : ConversionConfig
    {
        public int ProducedItems { get; set; } = 4;

        public FermenterConversionConfig() => Station = "fermenter";
    }

    public class SmelterConversionConfig : ConversionConfig
    {
        public SmelterConversionConfig() => Station = Smelters.Smelter;
    }

    public static class CookingStations
    {
        public static string CookingStation => "piece_cookingstation";
        public static string StoneOven => "piece_oven";
    }

    public static class Smelters
    {
        public static string Smelter => "smelter";
        public static string SpinningWheel => "piece_spinningwheel";
    }

    public class ButtonConfig
    {
        public string Name { get; set; }
        public KeyCode Key { get; set; }
        public bool ActiveInCustomGUI { get; set; }
    }
}
