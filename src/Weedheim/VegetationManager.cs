/*
 * Adds ten wild plants to world generation in the Meadows, each spawned in groups whose amounts
 * and radius come from config entries on MainConfig. WildPlants pairs each prefab name with its
 * five entries. AddVegetation loads each prefab from the mod's asset bundle, turns the entries'
 * current values into a Jotunn vegetation definition and hands it to ZoneManager. It then removes
 * itself from PrefabManager.OnVanillaPrefabsAvailable.
 */
using BepInEx.Configuration;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using System;
using UnityEngine;
using Logger = Jotunn.Logger;

namespace Weedheim
{
    internal class VegetationManager
    {
        // Wild plants and their spawn settings: min, max, group size min, group size max, group radius
        private static (string prefab, ConfigEntry<int> min, ConfigEntry<int> max, ConfigEntry<int> groupMin, ConfigEntry<int> groupMax, ConfigEntry<float> radius)[] WildPlants() =>
        [
            ("Pickable_Honey_Badger", MainConfig.plantMinBadger, MainConfig.plantMaxBadger, MainConfig.plantGroupSizeMinBadger, MainConfig.plantGroupSizeMaxBadger, MainConfig.plantGroupRadiusBadger),
            ("Pickable_Purple_Kush", MainConfig.plantMinKush, MainConfig.plantMaxKush, MainConfig.plantGroupSizeMinKush, MainConfig.plantGroupSizeMaxKush, MainConfig.plantGroupRadiusKush),
            ("Pickable_Blue_Mystic", MainConfig.plantMinMystic, MainConfig.plantMaxMystic, MainConfig.plantGroupSizeMinMystic, MainConfig.plantGroupSizeMaxMystic, MainConfig.plantGroupRadiusMystic),
            ("Pickable_Black_Cherry", MainConfig.plantMinCherry, MainConfig.plantMaxCherry, MainConfig.plantGroupSizeMinCherry, MainConfig.plantGroupSizeMaxCherry, MainConfig.plantGroupRadiusCherry),
            ("Pickable_White_Widow", MainConfig.plantMinWidow, MainConfig.plantMaxWidow, MainConfig.plantGroupSizeMinWidow, MainConfig.plantGroupSizeMaxWidow, MainConfig.plantGroupRadiusWidow),
            ("Pickable_Burning_Desire", MainConfig.plantMinDesire, MainConfig.plantMaxDesire, MainConfig.plantGroupSizeMinDesire, MainConfig.plantGroupSizeMaxDesire, MainConfig.plantGroupRadiusDesire),
            ("Pickable_Northern_Lights", MainConfig.plantMinLights, MainConfig.plantMaxLights, MainConfig.plantGroupSizeMinLights, MainConfig.plantGroupSizeMaxLights, MainConfig.plantGroupRadiusLights),
            ("Pickable_Durban_Poison", MainConfig.plantMinPoison, MainConfig.plantMaxPoison, MainConfig.plantGroupSizeMinPoison, MainConfig.plantGroupSizeMaxPoison, MainConfig.plantGroupRadiusPoison),
            ("Pickable_Flyagaric", MainConfig.flyagaricMin, MainConfig.flyagaricMax, MainConfig.flyagaricGroupSizeMin, MainConfig.flyagaricGroupSizeMax, MainConfig.flyagaricGroupRadius),
            ("Pickable_LibertyCaps", MainConfig.libertyMin, MainConfig.libertyMax, MainConfig.libertyGroupSizeMin, MainConfig.libertyGroupSizeMax, MainConfig.libertyGroupRadius),
        ];

        public static void AddVegetation()
        {
            // One try covers the whole loop, so the first exception ends it: plants already handed
            // to ZoneManager stay registered, the rest of the list is skipped, and only a warning
            // is logged.
            try
            {
                foreach (var plant in WildPlants())
                {
                    // LoadAsset returns null for a name that is not in the bundle. The entry
                    // values are copied when this config is built, so a min entry of 2 becomes Min
                    // = 2, and a later edit to the entry does not change this definition.
                    CustomVegetation vegetation = new(WeedheimMod.magicBundle.LoadAsset<GameObject>(plant.prefab),
                    false,
                    new VegetationConfig
                    {
                        Min = plant.min.Value,
                        Max = plant.max.Value,
                        GroupSizeMin = plant.groupMin.Value,
                        GroupSizeMax = plant.groupMax.Value,
                        GroupRadius = plant.radius.Value,
                        Biome = Heightmap.Biome.Meadows,
                        BiomeArea = Heightmap.BiomeArea.Everything
                    });
                    ZoneManager.Instance.AddCustomVegetation(vegetation);
                }

                // Reached only when every plant was added without an exception.
                Logger.LogMessage("Loading Weedheim plants...");
            }
            catch (Exception ex)
            {
                // The exception text, stack trace included, goes to the log and nothing is
                // rethrown, so whatever raised the event carries on.
                Logger.LogWarning($"Exception caught while adding Weedheim plants: {ex}");
            }
            finally
            {
                // Runs on success and failure alike, so each subscription gives a single run.
                // Removing a handler that is not attached does nothing.
                PrefabManager.OnVanillaPrefabsAvailable -= AddVegetation;
            }
        }
    }
}
