/*
 * Harmony prefixes replace Bed's exposure, wet, enemy and fire checks with true for any bed whose
 * GameObject name contains "mm_piece_sleeping_bag_new", each only while its own config toggle is
 * on. A prefix that returns false skips the game's method, and the caller receives the __result
 * set here. Returning true lets the usual check run.
 */
using Jotunn.Utils;
using HarmonyLib;
using UnityEngine;
using Jotunn.Configs;
using System;

namespace Weedheim
{
    class CampingPatches
    {
        [HarmonyPatch(typeof(Bed), "CheckExposure")]
        public static class Tent_NoRoof_Patch
        {
            static bool Prefix(Bed __instance, ref bool __result)
            {
                // Contains rather than equality lets spawned copies whose names carry Unity's
                // "(Clone)" suffix still match.
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckExposure.Value)
                {
                    __result = true;
                    // Returning false skips Bed.CheckExposure entirely, so the true written to
                    // __result is what the caller gets.
                    return false;
                }
                return true;
            }
        }
        [HarmonyPatch(typeof(Bed), "CheckWet")]
        public static class Tent_NoWet_Patch
        {
            static bool Prefix(Bed __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckWet.Value)
                {
                    __result = true;
                    return false;
                }
                return true;
            }
        }
        [HarmonyPatch(typeof(Bed), "CheckEnemies")]
        public static class Tent_NoMonster_Patch
        {
            static bool Prefix(Bed __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckEnemies.Value)
                {
                    __result = true;
                    return false;
                }
                return true;
            }
        }
        [HarmonyPatch(typeof(Bed), "CheckFire")]
        public static class Tent_NoFire_Patch
        {
            static bool Prefix(Bed __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckFire.Value)
                {
                    __result = true;
                    return false;
                }
                return true;
            }
        }
    }
}
