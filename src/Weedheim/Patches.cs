/*
 * Reshapes game behaviour through Harmony patches for the mod's plants, consumables and effects:
 * it forces bed checks for the sleeping bag, rewrites pickable yields and regrow times, adds grow
 * countdowns to hover text, gates item use behind cooldowns and conflict rules, tints the camera
 * during status effects, scales regeneration, attaches beacons and rewrites chest loot. Static
 * timestamps link these parts: StatusEffect.Setup and the Fill methods stamp them, the ConsumeItem
 * prefix reads them, and the Player.Update postfix clears them. The Update postfix restores
 * post-processing defaults that only the OnEnable prefix captures.
 */
using HarmonyLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.PostProcessing;
using Jotunn.Managers;
using Jotunn.Configs;
using Jotunn.Extensions;
using Jotunn.Utils;

namespace Weedheim
{
    /// <summary>
    /// Holds no instance state. The nested classes carry the HarmonyPatch attributes, and the
    /// static fields and helper methods below are shared by all of them, so their values persist
    /// across calls for the whole process.
    /// </summary>
    class Patches
    {
        /// <summary>
        /// Defaults for the camera's vignette (enabled flag and settings), chromatic aberration and
        /// color grading. The OnEnable prefix fills them once, and DruggedEffect writes them back
        /// on every frame without an active effect. Until the prefix has run they hold their types'
        /// default values, and those are what would be restored.
        /// </summary>
        private static bool defaultVignetteEnabled;
        private static VignetteModel.Settings defaultVignetteSettings;
        private static ChromaticAberrationModel.Settings defaultCASettings;
        private static ColorGradingModel.Settings defaultColorGradingSettings;

        /// <summary>
        /// Latches after the first capture. Only the first call that sees a non-null profile
        /// supplies the defaults; every later OnEnable leaves them untouched.
        /// </summary>
        private static bool defaultPostProcessingSet = false;
        /// <summary>
        /// Palette for the hallucination vignette. DruggedEffect blends from
        /// rainbowcolors[rainbowcurrent] toward rainbowcolors[rainbownext] and wraps with the array
        /// length, so entries can be added or removed without changing the index arithmetic.
        /// </summary>
        static Color[] rainbowcolors = new Color[8]
        {
            new Color(5,0,0,1f),
            new Color(5,2,0,1f),
            new Color(5,5,0,1f),
            new Color(0,5,0,1f),
            new Color(0,3,2,1f),
            new Color(0,0,5,1f),
            new Color(3,0,5,1f),
            new Color(4,0,2,1f)
        };

        /// <summary>
        /// rainbowcurrent and rainbownext are adjacent palette indices, kept one apart modulo the
        /// length. rainbowtimer counts seconds since the last step, and rainbowchangeevery is the
        /// step length. Worked: with eight colors and 0.5 s steps, one full loop takes just over 4
        /// s, because a step fires only once the timer exceeds 0.5.
        /// </summary>
        private static int rainbowcurrent = 0;
        private static int rainbownext = 1;
        private static float rainbowtimer = 0f;
        private static float rainbowchangeevery = 0.5f;

        /// <summary>
        /// Prefab names the ConsumeItem prefix handles; any other item goes straight to the game's
        /// own consume logic. Lookup uses the default string comparer, so a name must match
        /// exactly, including case.
        /// </summary>
        private static readonly HashSet<string> consumableNames = new HashSet<string>()
        {
            "jointbadger", "jointcherry", "jointkush", "jointmystic", "jointwidow", "jointdesire", "jointlights", "jointpoison",
            "WeedBrownie", "cocaine_wrap", "mushroom_brew", "flyagaric_wine", "MagicMushrooms", "FlyagaricMushroom",
            "eitr_tincture", "healing_tincture", "stamina_tincture", "LoxWeedPie", "WeedSmoothie", "CBDPotion"
        };

        /// <summary>
        /// Timestamps of the last use of each item group, in local wall-clock time from
        /// DateTime.Now. MinValue stands for never used: DateTime.Now minus MinValue spans about
        /// two thousand years, so any cooldown check passes. Spliff, shroom, brownie and cocaine
        /// times are stamped by StatusEffectSetUpPatch, and health, eitr and stamina times by the
        /// Fill methods. DruggedEffect clears most of them when the player dies, sleeps or enters a
        /// cutscene.
        /// </summary>
        internal static DateTime LastSpliffTime = DateTime.MinValue;
        internal static DateTime LastShroomTime = DateTime.MinValue;
        internal static DateTime LastBrownieTime = DateTime.MinValue;
        internal static DateTime LastCocaineTime = DateTime.MinValue;
        internal static DateTime lastEitrTime = DateTime.MinValue;
        internal static DateTime lastHealthTime = DateTime.MinValue;
        internal static DateTime lastStaminaTime = DateTime.MinValue;
        internal static DateTime lastWeedPieTime = DateTime.MinValue;
        internal static DateTime lastSmoothieTime = DateTime.MinValue;

        #region New Patches

        /// <summary>
        /// Creates a text string that shows a countdown in the time it takes to become ready.
        /// </summary>
        /// <param name="growthTime">Total in game time it takes to plant to be ready again</param>
        /// <param name="placedTime">Time when the plant is picked last time by the player</param>
        /// <returns>A string showing the countdown in a color format</returns>
        public static string FormatTimeString(float growthTime, DateTime placedTime)
        {
            // age is the span from placedTime to ZNet.instance.GetTime(), and remaining is the
            // growth seconds minus that age. Worked: growthTime 3600 s and age 1200 s give
            // remaining 40 min, minutesLeft 40 and percentLeft 0.667, so the text reads orange 40m
            // 00s.
            var age = ZNet.instance.GetTime() - placedTime;
            var remaining = TimeSpan.FromSeconds(growthTime - age.TotalSeconds);

            // minutesLeft and percentLeft drive the colour and the ready branch. percentLeft is
            // the fraction of the total still to go: 1 at placement and below 0 once due. A
            // growthTime of 0 divides by zero, which gives negative infinity for any positive age
            // and falls into the cyan branch.
            double minutesLeft = growthTime / 60f - age.TotalMinutes;
            double percentLeft = minutesLeft / (growthTime / 60f);

            // Red is kept while three quarters or more remain. As less remains, the branches move
            // through orange, yellow and lime green, then cyan once overdue. Each test is a strict
            // less-than, so exactly 0.75 stays red and exactly 0.5 is orange.
            string color = "red";
            if (percentLeft < 0f) // less than 0%
            {
                color = "#00FFFF"; //Cyan
            }
            else if (percentLeft < 0.25f) // less than 25%
            {
                color = "#32CD32"; // LimeGreen
            }
            else if (percentLeft < 0.5f) // less than 50%
            {
                color = "yellow";
            }
            else if (percentLeft < 0.75f) //less than 75%
            {
                color = "orange";
            }

            // Hours, Minutes and Seconds are components of the span (hours 0 to 23), not totals,
            // and each is zero-padded to two digits. The hour and minute parts are left out while
            // they are zero. For example, 125 s formats as 02m 05s and 9 s as 09s.
            string time;
            if (remaining.Hours > 0)
                time = string.Format("{0:D2}h {1:D2}m {2:D2}s", remaining.Hours, remaining.Minutes, remaining.Seconds);
            else if (remaining.Minutes > 0)
                time = string.Format("{0:D2}m {1:D2}s", remaining.Minutes, remaining.Seconds);
            else
                time = string.Format("{0:D2}s", remaining.Seconds);

            // minutesLeft and remaining always share a sign, so an overdue timer never prints its
            // negative components; it shows the ready text instead.
            if (minutesLeft < 0f) // less than 0%
            {
                return $"(<color={color}>Ready any second now</color>)";
            }
            else
            {
                return $"(Ready in <color={color}>{time}</color>)";
            }
        }

        /// <summary>
        /// Restores a percentage of the local player's max health, subject to a cooldown. The
        /// ConsumeItem prefix returns this bool as its own result, so true lets the game's
        /// ConsumeItem run and false skips it.
        /// </summary>
        public static bool FillHealth(float amount)
        {
            if (Player.m_localPlayer == null)
            {
                return false;
            }

            // Within healthTimeout seconds of the last use, the tincture is refused and the
            // remaining whole seconds are shown. The (int) cast truncates, so 4.8 s left displays
            // as 4. A lastHealthTime of MinValue always passes.
            if ((DateTime.Now - lastHealthTime).TotalSeconds <= MainConfig.healthTimeout.Value)
            {
                Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_health"), (int)(MainConfig.healthTimeout.Value - (DateTime.Now - lastHealthTime).TotalSeconds)));
                return false;
            }

            // amount is a percentage of max health. Worked: a max of 200 and an amount of 25
            // restore 50, so 170 current health becomes 200 after the clamp to max. Only a
            // negative amount can push the sum below zero, and that case is set to 20 rather than
            // to zero.
            float maxHealth = Player.m_localPlayer.GetMaxHealth();
            float restored = maxHealth / 100f * amount;
            float newHealth = Player.m_localPlayer.GetHealth() + restored;
            if (newHealth < 0f)
            {
                newHealth = 20f;
            }
            else if (newHealth > maxHealth)
            {
                newHealth = maxHealth;
            }

            // The message shows the configured healthRestore value, not the amount parameter; the
            // one caller in this file passes that same value. The timestamp is written only after
            // a successful restore, so a refused use does not extend the cooldown.
            Player.m_localPlayer.SetHealth(newHealth);
            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$message_health"), MainConfig.healthRestore.Value));
            lastHealthTime = DateTime.Now;
            return true;
        }

        public static bool FillEitr(float amount)
        {
            if (Player.m_localPlayer == null)
            {
                return false;
            }

            if ((DateTime.Now - lastEitrTime).TotalSeconds <= MainConfig.eitrTimeout.Value)
            {
                // Same cooldown rule as health, with its own timeout, message key and timestamp.
                Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_eitr"), (int)(MainConfig.eitrTimeout.Value - (DateTime.Now - lastEitrTime).TotalSeconds)));
                return false;
            }

            // A max eitr of 0 is treated as 1 so the percentage still yields a positive amount; an
            // amount of 50 then restores 0.5.
            float maxEitr = Player.m_localPlayer.GetMaxEitr();
            if (maxEitr == 0f)
            {
                maxEitr = 1f;
            }

            float restored = maxEitr / 100f * amount;
            // Caps the gain at one full bar, which only matters for amounts above 100 percent. For
            // example, a max of 80 and an amount of 150 give 120, capped to 80.
            if (restored > maxEitr)
            {
                restored = maxEitr;
            }

            Player.m_localPlayer.AddEitr(restored);
            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$message_eitr"), MainConfig.eitrRestore.Value));
            lastEitrTime = DateTime.Now;
            return true;
        }

        public static bool FillStamina(float amount)
        {
            if (Player.m_localPlayer == null)
            {
                return false;
            }

            if ((DateTime.Now - lastStaminaTime).TotalSeconds <= MainConfig.staminaTimeout.Value)
            {
                Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_stamina"), (int)(MainConfig.staminaTimeout.Value - (DateTime.Now - lastStaminaTime).TotalSeconds)));
                return false;
            }

            // Same cooldown and percentage scheme as health and eitr, but with no floor or cap
            // here: a max stamina of 120 and an amount of 30 add 36.
            float restored = Player.m_localPlayer.GetMaxStamina() / 100f * amount;
            Player.m_localPlayer.AddStamina(restored);
            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$message_stamina"), MainConfig.staminaRestore.Value));
            lastStaminaTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Attaches one new Beacon with the given range. item is used only in the debug log, and
        /// the gameObject reference is never reassigned.
        /// </summary>
        private static void AddBeacon(ref GameObject gameObject, string item, float distance)
        {
            Beacon beacon = gameObject.AddComponent<Beacon>();
            beacon.m_range = distance;
            Jotunn.Logger.LogDebug(string.Format("Added Beacon to {0} Range: {1}", item, beacon.m_range));
        }

        /// <summary>
        /// Brings the object's Beacon components in line with distance. With none present, a
        /// positive distance adds one, and zero or a negative distance adds nothing. The array is
        /// read before the add, so the loop does not visit a freshly added beacon. An existing
        /// beacon with a different range is destroyed when distance is 0; otherwise it takes the
        /// new range, negative included. Beacons whose range already matches are left alone.
        /// </summary>
        private static void UpdateBeacon(ref GameObject gameObject, string item, float distance)
        {
            Beacon[] beacons = gameObject.GetComponents<Beacon>();

            if (beacons.Length == 0 && distance > 0f)
            {
                AddBeacon(ref gameObject, item, distance);
            }

            foreach (Beacon beacon in beacons)
            {
                if (distance != beacon.m_range)
                {
                    Jotunn.Logger.LogDebug(string.Format("UpdateBeacon: GameObject: {0} Old Distance {1}, New Distance {2}", gameObject.name, beacon.m_range, distance));

                    if (distance == 0f)
                    {
                        Jotunn.Logger.LogDebug("UpdateBeacon: GameObject: " + gameObject.name + " Destroying Beacon");
                        // Unity's Object.Destroy removes the component at the end of the frame, so
                        // it stays on the object for the rest of this one.
                        UnityEngine.Object.Destroy(beacon);
                    }
                    else
                    {
                        beacon.m_range = distance;
                    }
                }
            }
        }


        // ---------------------- Campsite ----------------------
        [HarmonyPatch(typeof(Bed), nameof(Bed.CheckExposure))]
        public static class Tent_NoRoof_Patch
        {
            /// <summary>
            /// Matching is a substring test on the GameObject name, so spawned copies with a suffix
            /// such as (Clone) still match. For the sleeping bag with campsiteCheckExposure set,
            /// the game's CheckExposure is skipped and true is returned. Any other bed, or the flag
            /// off, runs the game's check.
            /// </summary>
            private static bool Prefix(Bed __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckExposure.Value)
                {
                    __result = true; // Always set the result to true
                    return false; // Prevent the original method from being called
                }

                return true; // Continue with the original method
            }
        }

        [HarmonyPatch(typeof(Bed), nameof(Bed.CheckWet))]
        public static class Tent_NoWet_Patch
        {
            /// <summary>
            /// Same pattern for CheckWet, switched by campsiteCheckWet. Each of the four checks has
            /// its own flag, so they can be turned off independently.
            /// </summary>
            private static bool Prefix(Bed __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckWet.Value)
                {
                    __result = true; // Always set the result to true
                    return false; // Prevent the original method from being called
                }

                return true; // Continue with the original method
            }
        }

        [HarmonyPatch(typeof(Bed), nameof(Bed.CheckEnemies))]
        public static class Tent_NoMonster_Patch
        {
            /// <summary>
            /// Same pattern for CheckEnemies, switched by campsiteCheckEnemies.
            /// </summary>
            private static bool Prefix(Bed __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckEnemies.Value)
                {
                    __result = true; // Always set the result to true
                    return false; // Prevent the original method from being called
                }
                return true; // Continue with the original method
            }
        }

        [HarmonyPatch(typeof(Bed), nameof(Bed.CheckFire))]
        public static class Tent_NoFire_Patch
        {
            /// <summary>
            /// Same pattern for CheckFire, switched by campsiteCheckFire. All four patches test the
            /// same name fragment, so renaming the sleeping bag prefab means changing it in four
            /// places.
            /// </summary>
            private static bool Prefix(Bed __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("mm_piece_sleeping_bag_new") && MainConfig.campsiteCheckFire.Value)
                {
                    __result = true; // Always set the result to true
                    return false; // Prevent the original method from being called
                }
                return true; // Continue with the original method
            }
        }

        [HarmonyPatch(typeof(Pickable), nameof(Pickable.Awake))]
        public class DropYields
        {
            /// <summary>
            /// Runs after each Pickable wakes and rewrites drops for the mod's plants by name
            /// fragment. Objects whose net view is missing or has no ZDO are skipped. Each matching
            /// branch sets the main amount with scaling off, appends one leaf or spore entry to the
            /// extra drops, forces exactly one extra roll with chance 1, and sets the respawn
            /// minutes. The ifs are independent, so a name containing two fragments gets both sets
            /// of changes.
            /// </summary>
            static void Postfix(Pickable __instance)
            {
                if (__instance.m_nview?.GetZDO() is not null)
                {
                    // Looked up once per call from Jotunn's prefab cache and shared by all eight
                    // strain branches; the two mushroom branches fetch their own spore prefabs.
                    GameObject HempLeaf = PrefabManager.Cache.GetPrefab<GameObject>("HempLeaf");

                    if (__instance.gameObject.name.Contains("Pickable_Honey_Badger"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropBadger.Value;
                        __instance.m_dontScale = true;
                        // The leaf entry has a fixed stack (min equals max) and weight 0.01. The
                        // weight only counts relative to other entries in m_extraDrops. With
                        // dropMin and dropMax at 1 and chance 1, one entry is drawn on each pick.
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropBadger.Value, m_stackMax = MainConfig.leafYieldDropBadger.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeBadger.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_Blue_Mystic"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropMystic.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropMystic.Value, m_stackMax = MainConfig.leafYieldDropMystic.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeMystic.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_Purple_Kush"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropKush.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropKush.Value, m_stackMax = MainConfig.leafYieldDropKush.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeKush.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_Black_Cherry"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropCherry.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropCherry.Value, m_stackMax = MainConfig.leafYieldDropCherry.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeCherry.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_White_Widow"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropWidow.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropWidow.Value, m_stackMax = MainConfig.leafYieldDropWidow.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeWidow.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_Burning_Desire"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropDesire.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropDesire.Value, m_stackMax = MainConfig.leafYieldDropDesire.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeDesire.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_Northern_Lights"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropLights.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropLights.Value, m_stackMax = MainConfig.leafYieldDropLights.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeLights.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_Durban_Poison"))
                    {
                        __instance.m_amount = MainConfig.budYieldDropPoison.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = HempLeaf, m_stackMin = MainConfig.leafYieldDropPoison.Value, m_stackMax = MainConfig.leafYieldDropPoison.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimePoison.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_Flyagaric"))
                    {
                        // Spores come from the cache here instead of HempLeaf. Otherwise the
                        // branch matches the strain branches, using the flyagaric yield, spore and
                        // respawn settings.
                        GameObject FlyagaricSpores = PrefabManager.Cache.GetPrefab<GameObject>("FlyagaricSpores");
                        __instance.m_amount = MainConfig.flyagaricYieldDrop.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = FlyagaricSpores, m_stackMin = MainConfig.flyagaricSporeDrop.Value, m_stackMax = MainConfig.flyagaricSporeDrop.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeFlyagaric.Value;
                    }

                    if (__instance.gameObject.name.Contains("Pickable_LibertyCaps"))
                    {
                        // Liberty caps drop MushroomSpores, with their own yield, spore count and
                        // respawn time.
                        GameObject MushroomSpores = PrefabManager.Cache.GetPrefab<GameObject>("MushroomSpores");
                        __instance.m_amount = MainConfig.libertyYieldDrop.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData { m_item = MushroomSpores, m_stackMin = MainConfig.libertySporeDrop.Value, m_stackMax = MainConfig.libertySporeDrop.Value, m_weight = 0.01f, m_dontScale = true });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeLiberty.Value;
                    }
                }
            }
        }

        [HarmonyPatch(typeof(Pickable), nameof(Pickable.GetHoverText))]
        public static class PickableHoverText
        {
            [HarmonyPostfix]
            public static void Postfix(Pickable __instance, ref string __result)
            {
                // Countdowns show only while enableGrowTimer is On, and only on picked plants that
                // have a ZDO; unpicked ones keep the game's text.
                if (MainConfig.enableGrowTimer.Value != MainConfig.Toggle.On) { return; }
                if (!__instance.m_picked || __instance.m_nview.GetZDO() is null)
                    return;

                // Badger
                if (__instance.gameObject.name.Contains("Pickable_Honey_Badger"))
                {
                    // Each branch converts the configured respawn minutes to seconds (300 min
                    // becomes 18000 s) and reads the picked time as ticks from the ZDO. A missing
                    // value yields ticks 0, the year 1, which makes the age huge and the text
                    // ready. The game's hover text is replaced by the localized name plus the
                    // countdown line.
                    float growthTRB = MainConfig.respawnTimeBadger.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                // Kush
                if (__instance.gameObject.name.Contains("Pickable_Purple_Kush"))
                {
                    float growthTRB = MainConfig.respawnTimeKush.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                // Mystic
                if (__instance.gameObject.name.Contains("Pickable_Blue_Mystic"))
                {
                    float growthTRB = MainConfig.respawnTimeMystic.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                // Cherry
                if (__instance.gameObject.name.Contains("Pickable_Black_Cherry"))
                {
                    float growthTRB = MainConfig.respawnTimeCherry.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                // Widow
                if (__instance.gameObject.name.Contains("Pickable_White_Widow"))
                {
                    float growthTRB = MainConfig.respawnTimeWidow.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                // Desire, Lights and Poison follow the same formula with their own respawn
                // settings. Every matching branch overwrites __result, so if more than one
                // matched, the last would win.
                if (__instance.gameObject.name.Contains("Pickable_Burning_Desire"))
                {
                    float growthTRB = MainConfig.respawnTimeDesire.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                if (__instance.gameObject.name.Contains("Pickable_Northern_Lights"))
                {
                    float growthTRB = MainConfig.respawnTimeLights.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                if (__instance.gameObject.name.Contains("Pickable_Durban_Poison"))
                {
                    float growthTRB = MainConfig.respawnTimePoison.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                // flyagaric
                if (__instance.gameObject.name.Contains("Pickable_Flyagaric"))
                {
                    float growthTRB = MainConfig.respawnTimeFlyagaric.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }
                // Liberty
                if (__instance.gameObject.name.Contains("Pickable_LibertyCaps"))
                {
                    float growthTRB = MainConfig.respawnTimeLiberty.Value * 60;
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + time_message;
                }

            }
        }

        [HarmonyPatch(typeof(Plant), nameof(Plant.GetHoverText))]
        public static class PlantHoverText
        {
            [HarmonyPostfix]
            public static void Postfix(Plant __instance, ref string __result)
            {
                // Grow countdowns apply only to healthy plants with a ZDO while enableGrowTimer is
                // On; other plants keep the game's own status text.
                if (MainConfig.enableGrowTimer.Value != MainConfig.Toggle.On) { return; }
                if (__instance.m_status != Plant.Status.Healthy || __instance.m_nview.GetZDO() is null)
                    return;

                if (
                    __instance.gameObject.name.Contains("sapling_blue_mystic") ||
                    __instance.gameObject.name.Contains("sapling_honey_badger") ||
                    __instance.gameObject.name.Contains("sapling_purple_kush") ||
                    __instance.gameObject.name.Contains("sapling_black_cherry") ||
                    __instance.gameObject.name.Contains("sapling_flyagaric") ||
                    __instance.gameObject.name.Contains("sapling_liberty_cap") ||
                    __instance.gameObject.name.Contains("sapling_white_widow") ||
                    __instance.gameObject.name.Contains("sapling_burning_desire") ||
                    __instance.gameObject.name.Contains("sapling_northern_lights") ||
                    __instance.gameObject.name.Contains("sapling_durban_poison"))
                {
                    // FormatTimeString treats GetGrowTime as total seconds. The plant time falls
                    // back to the current time's ticks, so a plant with no stored time shows its
                    // full grow time in red. The countdown line is appended to the game's text
                    // instead of replacing it.
                    var growthTRB = __instance.GetGrowTime();
                    DateTime time = new DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_plantTime, ZNet.instance.GetTime().Ticks));
                    string time_message = FormatTimeString(growthTRB, time);
                    __result += '\n' + time_message;
                }
            }
        }


        // ---------------------- Shared ----------------------

        // This allows the mod's saplings to grow under a roof

        [HarmonyPatch(typeof(Plant), nameof(Plant.HaveRoof))]
        static class Plant_HaveRoof_Patch
        {
            /// <summary>
            /// Intercepts HaveRoof for the same ten sapling name fragments used by the hover timer.
            /// Only when disableRoofCheck is also On does it report no roof and skip the game's
            /// check. Any other plant, or the toggle off, runs the game's method.
            /// </summary>
            static bool Prefix(Plant __instance, ref bool __result)
            {
                if (
                    __instance.gameObject.name.Contains("sapling_blue_mystic") ||
                    __instance.gameObject.name.Contains("sapling_honey_badger") ||
                    __instance.gameObject.name.Contains("sapling_purple_kush") ||
                    __instance.gameObject.name.Contains("sapling_black_cherry") ||
                    __instance.gameObject.name.Contains("sapling_flyagaric") ||
                    __instance.gameObject.name.Contains("sapling_liberty_cap") ||
                    __instance.gameObject.name.Contains("sapling_white_widow") || 
                    __instance.gameObject.name.Contains("sapling_burning_desire") || 
                    __instance.gameObject.name.Contains("sapling_northern_lights") || 
                    __instance.gameObject.name.Contains("sapling_durban_poison"))
                {
                    if (MainConfig.disableRoofCheck.Value == MainConfig.Toggle.On)
                    {
                        __result = false;
                        return false;
                    }
                }
                return true;
            }
        }

        // ---------------------- Feels ----------------------


        [HarmonyPatch(typeof(Player), nameof(Player.Update))]
        class DruggedEffect
        {
            /// <summary>
            /// Runs on each Player.Update and drives the camera's post-processing from the local
            /// player's status effects. The method returns early, in order, for a player that is
            /// not valid or not owned here, a camera without a PostProcessingBehaviour, and the mod
            /// toggle off. The cooldown reset at the end is reached only past all of these.
            /// </summary>
            static void Postfix(ref Player __instance)
            {
                if (!__instance.m_nview.IsValid() || !__instance.m_nview.IsOwner())
                {
                    return;
                }

                // Compares player IDs so the visuals follow only the local player's own effects;
                // an owned player other than the local one is skipped.
                if (__instance.GetPlayerID() != Player.m_localPlayer.GetPlayerID())
                {
                    return;
                }

                var postProcessingBehaviour = GameCamera.instance.gameObject.GetComponent<PostProcessingBehaviour>();

                if (postProcessingBehaviour == null)
                {
                    return;
                }

                // The mod toggle is checked after the camera lookup. With the mod off, this
                // postfix runs neither the visuals nor the cooldown reset below, and it leaves any
                // look already applied as it is.
                if (MainConfig.modEnabled.Value != MainConfig.Toggle.On) { return; }

                // At most one of these ends up true: stoned requires that neither mushroom effect
                // is present, while halucinate requires one. With a mushroom effect but
                // trippingVFX off, both stay false and the defaults are restored, even if weed
                // effects are also active.
                bool halucinate = false;
                bool stoned = false;

                // ---- Halucinating

                if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect") || __instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect"))
                {
                    if (MainConfig.trippingVFX.Value == MainConfig.Toggle.On) { halucinate = true; }
                }

                // ---- Feeling Stoned

                if ((__instance.GetSEMan().HaveStatusEffect("WeedPieStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("SmoothieStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("BadgerStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("KushStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("MysticStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("CherryStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("WidowStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("BongStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("HookahStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("DesireStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("LightsStatusEffect") ||
                      __instance.GetSEMan().HaveStatusEffect("PoisonStatusEffect")) && !__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect") && !__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect")
                   )
                {
                    if (MainConfig.stonedVFX.Value == MainConfig.Toggle.On) { stoned = true; }
                }

                if (halucinate)
                {
                    stoned = false;

                    // Hallucination ramps per frame, so its speed depends on frame rate: vignette
                    // intensity rises by 0.01 up to 0.2, chromatic aberration by 0.5 up to 2, and
                    // saturation by 0.05 up to 2. Mathf.Min also pulls values down, so a vignette
                    // left at 0.4 by the stoned branch drops straight to 0.2.
                    postProcessingBehaviour.m_Vignette.model.enabled = true;
                    // The lerp factor is rainbowtimer divided by the step length. It runs from 0
                    // to just above 1 before the step resets it, and Color.Lerp clamps the factor,
                    // so the overshoot holds the target colour.
                    postProcessingBehaviour.m_Vignette.model.m_Settings.color = Color.Lerp(rainbowcolors[rainbowcurrent], rainbowcolors[rainbownext], rainbowtimer / rainbowchangeevery);
                    postProcessingBehaviour.m_Vignette.model.m_Settings.intensity = Mathf.Min(0.2f, postProcessingBehaviour.m_Vignette.model.m_Settings.intensity + 0.01f);
                    rainbowtimer += Time.deltaTime;
                    if (rainbowtimer > rainbowchangeevery)
                    {
                        // On each step, current moves to next and next to the one after, wrapping
                        // at the array length; with eight colors, index 7 is followed by 0.
                        rainbowcurrent = (rainbowcurrent + 1) % rainbowcolors.Length;
                        rainbownext = (rainbowcurrent + 1) % rainbowcolors.Length;
                        rainbowtimer = 0f;
                    }

                    postProcessingBehaviour.m_ChromaticAberration.model.enabled = true;
                    postProcessingBehaviour.m_ChromaticAberration.model.m_Settings.intensity = Mathf.Min(2f, postProcessingBehaviour.m_ChromaticAberration.model.m_Settings.intensity + 0.5f);

                    // Saturation is touched, and the model marked dirty, only until it reaches 2,
                    // so the grading is flagged during the ramp and not on every frame after.
                    if (postProcessingBehaviour.m_ColorGrading.model.m_Settings.basic.saturation != 2)
                    {
                        postProcessingBehaviour.m_ColorGrading.model.m_Settings.basic.saturation = Mathf.Min(2.0f, postProcessingBehaviour.m_ColorGrading.model.m_Settings.basic.saturation + 0.05f);
                        postProcessingBehaviour.m_ColorGrading.model.isDirty = true;
                    }
                }
                else if (stoned)
                {
                    if (!halucinate)
                    {
                        // The stoned look uses a fixed vignette colour, a slower ramp of 0.01 per
                        // frame to 0.4 intensity, and chromatic aberration up to 1. Saturation is
                        // pulled toward 1: coming from 2, Min(1, 2.01) sets it to 1 on the first
                        // frame, while values below 1 climb by 0.01 per frame.
                        postProcessingBehaviour.m_Vignette.model.enabled = true;
                        postProcessingBehaviour.m_Vignette.model.m_Settings.color = new Color(5, 0, 0, 0.1f);
                        postProcessingBehaviour.m_Vignette.model.m_Settings.intensity = Mathf.Min(0.4f, postProcessingBehaviour.m_Vignette.model.m_Settings.intensity + 0.01f);

                        postProcessingBehaviour.m_ChromaticAberration.model.enabled = true;
                        postProcessingBehaviour.m_ChromaticAberration.model.m_Settings.intensity = Mathf.Min(1.0f, postProcessingBehaviour.m_ChromaticAberration.model.m_Settings.intensity + 0.01f);

                        if (postProcessingBehaviour.m_ColorGrading.model.m_Settings.basic.saturation != 1)
                        {
                            postProcessingBehaviour.m_ColorGrading.model.m_Settings.basic.saturation = Mathf.Min(1.0f, postProcessingBehaviour.m_ColorGrading.model.m_Settings.basic.saturation + 0.01f);
                            postProcessingBehaviour.m_ColorGrading.model.isDirty = true;
                        }
                    }
                }
                else
                {
                    // With no active effect, the captured defaults are written back on every
                    // frame, so any partial ramp is undone at once rather than faded out.
                    postProcessingBehaviour.m_ColorGrading.model.m_Settings.basic.saturation = 2.0f;
                    postProcessingBehaviour.m_Vignette.model.settings = defaultVignetteSettings;
                    postProcessingBehaviour.m_Vignette.model.enabled = defaultVignetteEnabled;
                    postProcessingBehaviour.m_ChromaticAberration.model.settings = defaultCASettings;
                    postProcessingBehaviour.m_ColorGrading.model.settings = defaultColorGradingSettings;
                }
                
                // Reset cooldowns when player is not active
                if (__instance.IsDead() || __instance.InCutscene() || __instance.IsSleeping())
                {
                    LastSpliffTime = DateTime.MinValue;
                    LastShroomTime = DateTime.MinValue;
                    LastBrownieTime = DateTime.MinValue;
                    LastCocaineTime = DateTime.MinValue;
                    lastEitrTime = DateTime.MinValue;
                    lastHealthTime = DateTime.MinValue;
                    lastStaminaTime = DateTime.MinValue;
                }
            }
        }

        [HarmonyPatch(typeof(PostProcessingBehaviour), nameof(PostProcessingBehaviour.OnEnable))]
        static class PostProcessingBehaviour_OnEnable_Patch
        {

            /// <summary>
            /// Reads the profile's vignette, chromatic aberration and colour grading before
            /// OnEnable itself runs. A null profile leaves the defaults unset, so a later call can
            /// still capture them.
            /// </summary>
            static void Prefix(PostProcessingBehaviour __instance)
            {
                if (__instance.profile != null && !defaultPostProcessingSet)
                {
                    defaultVignetteSettings = __instance.profile.vignette.settings;
                    defaultVignetteEnabled = __instance.profile.vignette.enabled;
                    defaultCASettings = __instance.profile.chromaticAberration.settings;
                    defaultColorGradingSettings = __instance.profile.colorGrading.settings;
                    defaultPostProcessingSet = true;
                }
            }
        }

        [HarmonyPatch(typeof(Player), nameof(Player.FixedUpdate))]
        class CheckRested
        {
            /// <summary>
            /// Runs on each FixedUpdate when hookahRested is true. If both Rested and WH_Rested are
            /// active, the one with less time left is removed, so only the longer one lasts.
            /// Worked: Rested with 300 s left and WH_Rested with 600 s left removes Rested. Equal
            /// times also remove Rested, since only a strictly greater Rested time keeps it.
            /// </summary>
            static void Postfix(ref Player __instance)
            {
                if (MainConfig.hookahRested.Value)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("Rested") && __instance.GetSEMan().HaveStatusEffect("WH_Rested"))
                    {

                        // Both lookups use the stable hash of the name, the same key the removals
                        // below use.
                        var RestedStatus = __instance.GetSEMan().GetStatusEffect("Rested".GetStableHashCode());
                        var RestedHookah = __instance.GetSEMan().GetStatusEffect("WH_Rested".GetStableHashCode());
                        var time1 = RestedStatus.GetRemaningTime();
                        var time2 = RestedHookah.GetRemaningTime();

                        if (time1 > time2)
                        {
                            __instance.GetSEMan().RemoveStatusEffect("WH_Rested".GetStableHashCode(), true);
                        }
                        else
                        {
                            __instance.GetSEMan().RemoveStatusEffect("Rested".GetStableHashCode(), true);
                        }
                    }
                }
            }
        }

        // ---------------------- Debuff ----------------------

        [HarmonyPatch(typeof(Destructible), "Start")]
        static class Destructible_StartPatch
        {
            /// <summary>
            /// With enableWishbone true, a destructible whose HoverText token is the silver vein or
            /// the mud pile gets a beacon sized by its distance setting; a distance of 0 removes
            /// any beacon. Objects without a HoverText, or with any other token, are left alone.
            /// </summary>
            static void Postfix(ref Destructible __instance)
            {
                if (MainConfig.enableWishbone.Value == true)
                {
                    HoverText hoverText = __instance.GetComponent<HoverText>();

                    if (null != hoverText)
                    {
                        string text = hoverText.m_text;

                        switch (text)
                        {
                            case "$piece_deposit_silvervein":
                                {
                                    // Copied to a local because a property cannot be passed by
                                    // ref; UpdateBeacon changes the object's components, not this
                                    // reference.
                                    var gameObject = __instance.gameObject;
                                    UpdateBeacon(ref gameObject, hoverText.m_text, MainConfig.DetectSilverDistance.Value);
                                }
                                break;
                            case "$piece_mudpile":
                                {
                                    var gameObject = __instance.gameObject;
                                    UpdateBeacon(ref gameObject, hoverText.m_text, MainConfig.DetectMudPileDistance.Value);
                                }
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
        }

        [HarmonyPatch(typeof(Humanoid), "Awake")]
        private static class Humanoid_Awake_Patch
        {
            /// <summary>
            /// Same scheme for humanoids, matched on the exact m_name token. Only the deathsquito
            /// gets a beacon, sized by DetectDeathsquitoDistance.
            /// </summary>
            private static void Postfix(ref Humanoid __instance)
            {
                if (MainConfig.enableWishbone.Value == true)
                {
                    string humanoidName = __instance.m_name;

                    if (humanoidName != null)
                    {
                        switch (humanoidName)
                        {
                            case "$enemy_deathsquito":
                                {
                                    var gameObject = __instance.gameObject;
                                    UpdateBeacon(ref gameObject, humanoidName, MainConfig.DetectDeathsquitoDistance.Value);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        [HarmonyPatch(typeof(Piece), "Awake")]
        private static class Piece_Awake_Patch
        {
            /// <summary>
            /// A piece whose lowercased object name contains _buried gets a beacon sized by
            /// DetectBuriedDistance. Lowercasing makes the test ignore case, so a name with _Buried
            /// matches too.
            /// </summary>
            private static void Postfix(ref Piece __instance)
            {
                if (MainConfig.enableWishbone.Value == true)
                {
                    if (__instance.name.ToLower().Contains("_buried"))
                    {
                        var gameObject = __instance.gameObject;
                        UpdateBeacon(ref gameObject, __instance.name, MainConfig.DetectBuriedDistance.Value);
                    }
                }
            }
        }

        // ---------------------- Spliff ----------------------

        [HarmonyPatch(typeof(StatusEffect), nameof(StatusEffect.Setup))]
        static class StatusEffectSetUpPatch
        {
            /// <summary>
            /// Stamps the cooldown timestamps when a matching status effect is set up. The name
            /// test is exact equality, and the character receiving the effect is not checked, so
            /// the effect on any character stamps the shared times. All eight strains share
            /// LastSpliffTime and both mushrooms share LastShroomTime, so using one starts the
            /// cooldown that is checked for the others.
            /// </summary>
            static void Postfix(StatusEffect __instance)
            {
                if (__instance.name == "BadgerStatusEffect" ||
                  __instance.name == "KushStatusEffect" ||
                  __instance.name == "MysticStatusEffect" ||
                  __instance.name == "CherryStatusEffect" ||
                  __instance.name == "WidowStatusEffect" ||
                  __instance.name == "DesireStatusEffect" ||
                  __instance.name == "LightsStatusEffect" ||
                  __instance.name == "PoisonStatusEffect")
                {
                    LastSpliffTime = DateTime.Now;
                }
                if (__instance.name == "FlyagaricStatusEffect" ||
                    __instance.name == "LibertyStatusEffect")
                {
                    LastShroomTime = DateTime.Now;
                }
                if (__instance.name == "BrownieStatusEffect")
                {
                    LastBrownieTime = DateTime.Now;
                }
                if (__instance.name == "CocaineStatusEffect")
                {
                    LastCocaineTime = DateTime.Now;
                }
            }
        }

        [HarmonyPatch(typeof(Player), nameof(Player.ConsumeItem))]
        private static class Player_ConsumeItem_Patch
        {
            /// <summary>
            /// Prefix on item use: returning true lets the game's ConsumeItem run, and returning
            /// false skips it. Items outside consumableNames pass straight through, and so does
            /// everything when there is no local player. Effects and messages target
            /// Player.m_localPlayer rather than __instance. A handled item falls through the
            /// unrelated branches to the final true unless one of its own checks returns first.
            /// </summary>
            private static bool Prefix(Player __instance, ItemDrop.ItemData item)
            {
                if (!IsConsumable(item.m_dropPrefab.name) || Player.m_localPlayer == null)
                {
                    return true;
                }

                // ---- Flyagaric Wine
                if (item.m_dropPrefab.name == "flyagaric_wine")
                {
                    // Drinking either wine while a brownie or cocaine effect runs clears those
                    // effects, adds Puke and refuses the drink. This conflict check comes before
                    // the cooldown check, so it fires even while the cooldown is still running.
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect") || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect"))
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true); }
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true); }
                        // Puke is added by its stable hash. The conflicting effects are gone once
                        // the item is refused, so a second try goes on to the cooldown check.
                        Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);

                        return false;
                    }

                    // The wait is cooldown plus duration, counted from the last shroom stamp and
                    // truncated to whole seconds; use is refused while the result is 0 or more.
                    // Worked: cooldown 60 and duration 300 with 359.5 s elapsed leave 0.5,
                    // truncated to 0, so use is still refused. At 361 s the result is -1 and use
                    // is allowed. Truncation goes toward zero, so -0.9 also reads as 0.
                    if ((int)((MainConfig.flyagaricCooldown.Value + MainConfig.flyagaricDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)((MainConfig.flyagaricCooldown.Value + MainConfig.flyagaricDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds)));
                        return false;
                    }
                }

                // ---- Liberty Wine
                if (item.m_dropPrefab.name == "mushroom_brew")
                {
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect") || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect"))
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true); }
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true); }
                        Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);

                        return false;
                    }

                    // The brew checks the liberty settings against the same LastShroomTime, so a
                    // flyagaric stamp also delays it, with the liberty total as the limit.
                    if ((int)((MainConfig.libertyCooldown.Value + MainConfig.libertyDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)((MainConfig.libertyCooldown.Value + MainConfig.libertyDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds)));
                        return false;
                    }
                }

                // ---- Mushrooms
                if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (item.m_dropPrefab.name == "FlyagaricMushroom")
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect") || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect"))
                        {
                            if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true); }
                            if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true); }
                            Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);

                            return false;
                        }

                        if ((int)((MainConfig.flyagaricCooldown.Value + MainConfig.flyagaricDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                        {
                            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)((MainConfig.flyagaricCooldown.Value + MainConfig.flyagaricDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds)));
                            return false;
                        }

                    }

                    // MagicMushrooms use the liberty cooldown and duration, while
                    // FlyagaricMushroom above uses the flyagaric ones.
                    if (item.m_dropPrefab.name == "MagicMushrooms")
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect") || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect"))
                        {
                            if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true); }
                            if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true); }
                            Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);

                            return false;
                        }

                        if ((int)((MainConfig.libertyCooldown.Value + MainConfig.libertyDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                        {
                            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)((MainConfig.libertyCooldown.Value + MainConfig.libertyDuration.Value) - (DateTime.Now - LastShroomTime).TotalSeconds)));
                            return false;
                        }
                    }
                }


                if (item.m_dropPrefab.name == "jointbadger")
                {
                    // Each strain adds its own cooldown and duration to the shared LastSpliffTime.
                    // Worked: a badger stamp 100 s ago, with a cherry cooldown of 60 and duration
                    // of 120, leaves 80 s, so a cherry joint is refused and 80 is shown. Joints
                    // have no conflict check against other effects.
                    if ((int)((MainConfig.jointCooldownBadger.Value + MainConfig.jointDurationBadger.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownBadger.Value + MainConfig.jointDurationBadger.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "jointcherry")
                {
                    if ((int)((MainConfig.jointCooldownCherry.Value + MainConfig.jointDurationCherry.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownCherry.Value + MainConfig.jointDurationCherry.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "jointkush")
                {
                    if ((int)((MainConfig.jointCooldownKush.Value + MainConfig.jointDurationKush.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownKush.Value + MainConfig.jointDurationKush.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "jointmystic")
                {
                    if ((int)((MainConfig.jointCooldownMystic.Value + MainConfig.jointDurationMystic.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownMystic.Value + MainConfig.jointDurationMystic.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "jointwidow")
                {
                    if ((int)((MainConfig.jointCooldownWidow.Value + MainConfig.jointDurationWidow.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownWidow.Value + MainConfig.jointDurationWidow.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "jointdesire")
                {
                    if ((int)((MainConfig.jointCooldownDesire.Value + MainConfig.jointDurationDesire.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownDesire.Value + MainConfig.jointDurationDesire.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "jointlights")
                {
                    if ((int)((MainConfig.jointCooldownLights.Value + MainConfig.jointDurationLights.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownLights.Value + MainConfig.jointDurationLights.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "jointpoison")
                {
                    if ((int)((MainConfig.jointCooldownPoison.Value + MainConfig.jointDurationPoison.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)((MainConfig.jointCooldownPoison.Value + MainConfig.jointDurationPoison.Value) - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "WeedBrownie")
                {
                    // A brownie eaten during either mushroom effect clears the mushroom effects,
                    // adds Puke and is refused.
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect") || Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect"))
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("FlyagaricStatusEffect".GetStableHashCode(), true); }
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LibertyStatusEffect".GetStableHashCode(), true); }
                        Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);

                        return false;
                    }

                    // Unlike the other items, a brownie eaten during its cooldown shows no
                    // message. Instead, it strips every status effect through
                    // RemoveAllStatusEffects(false), adds Puke, and the brownie is refused.
                    if ((int)((MainConfig.brownieCooldown.Value + MainConfig.brownieDuration.Value) - (DateTime.Now - LastBrownieTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.GetSEMan().RemoveAllStatusEffects(false);
                        Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                        return false;
                    }
                }

                if (item.m_dropPrefab.name == "cocaine_wrap")
                {
                    // Cocaine follows the brownie's conflict rule, but use during its cooldown
                    // only shows the remaining seconds.
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect") || Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect"))
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("FlyagaricStatusEffect".GetStableHashCode(), true); }
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LibertyStatusEffect".GetStableHashCode(), true); }
                        Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);

                        return false;
                    }

                    if ((int)((MainConfig.cocaineCooldown.Value + MainConfig.cocaineDuration.Value) - (DateTime.Now - LastCocaineTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_cocaine"), (int)((MainConfig.cocaineCooldown.Value + MainConfig.cocaineDuration.Value) - (DateTime.Now - LastCocaineTime).TotalSeconds)));
                        return false;
                    }
                }

                // Tinctures return their fill result directly: a successful fill lets the game
                // consume the tincture, and a cooldown refusal skips the consume.
                if (item.m_dropPrefab.name == "healing_tincture")
                {
                    return FillHealth(MainConfig.healthRestore.Value);
                }

                if (item.m_dropPrefab.name == "eitr_tincture")
                {
                    return FillEitr(MainConfig.eitrRestore.Value);
                }
                
                if (item.m_dropPrefab.name == "stamina_tincture")
                {
                    return FillStamina(MainConfig.staminaRestore.Value);
                }

                // The CBD potion removes each weed, bong, hookah, brownie, pie and smoothie effect
                // that is present, reports it, and clears the spliff and brownie timestamps, so
                // those items can be used again at once. Mushroom and cocaine effects and their
                // timestamps are untouched. The potion then reaches the final true.
                if (item.m_dropPrefab.name == "CBDPotion")
                {
                    // RemoveStatusEffect all spliff effects
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BadgerStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BadgerStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("KushStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("KushStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("MysticStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("MysticStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CherryStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CherryStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("WidowStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("WidowStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("DesireStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("DesireStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LightsStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LightsStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("PoisonStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("PoisonStatusEffect".GetStableHashCode(), true); }

                    // RemoveStatusEffect all bong effects
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BongStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BongStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("HookahStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("HookahStatusEffect".GetStableHashCode(), true); }

                    // RemoveStatusEffect all brownie effects
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true); }

                    // RemoveStatusEffect all weedpie effects
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("WeedPieStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("WeedPieStatusEffect".GetStableHashCode(), true); }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("SmoothieStatusEffect")) { Player.m_localPlayer.GetSEMan().RemoveStatusEffect("SmoothieStatusEffect".GetStableHashCode(), true); }

                    // [WH] Message
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, Localization.instance.Localize("$wh_effect_stop"));
                    LastSpliffTime = DateTime.MinValue;
                    LastBrownieTime = DateTime.MinValue;
                }

                return true;
            }

            /// <summary>
            /// Exact, case-sensitive membership test on the drop prefab name.
            /// </summary>
            private static bool IsConsumable(string name)
            {
                return consumableNames.Contains(name);
            }
        }

        // ---- Mushroom Consumable
        
        [HarmonyPatch(typeof(Player), nameof(Player.UpdateFood))]
        private static class UpdateFood_Patch
        {
            /// <summary>
            /// Prefix that adjusts the private m_foodRegenTimer, injected by name through the
            /// triple-underscore parameter. Adding dt / val − dt means that if the game then adds
            /// dt as usual, the timer moves dt / val in all. Worked: dt 0.02 and val 0.5 add 0.02,
            /// doubling the pace; val 2 subtracts 0.01, halving it. Active effects stack
            /// additively, and calls with forceUpdate are left alone.
            /// </summary>
            private static void Prefix(Player __instance, float dt, bool forceUpdate, ref float ___m_foodRegenTimer)
            {
                if (MainConfig.modEnabled.Value == MainConfig.Toggle.On && !forceUpdate && MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect"))
                    {
                        ___m_foodRegenTimer += ((dt / MainConfig.flyagaricHealthRegenVal.Value) - dt);
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect"))
                    {
                        ___m_foodRegenTimer += ((dt / MainConfig.libertyHealthRegenVal.Value) - dt);
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect"))
                    {
                        ___m_foodRegenTimer += ((dt / MainConfig.brownieHealthRegenVal.Value) - dt);
                    }
                }
            }
        }

        [HarmonyPatch(typeof(Player), "UpdateStats", new Type[] { typeof(float) })]
        private static class UpdateStats_Patch
        {
            // Records stamina in __state before the game's stat update; Harmony passes __state on
            // to the postfix. For each active mushroom effect, the private eitr regen field is
            // overwritten with that mushroom's value. __state stays 0 when none of the three
            // effects is active, which the postfix treats as nothing to do. With both mushroom
            // effects, the liberty value wins because it is written second.
            private static void Prefix(Player __instance, ref float __state, float ___m_stamina, ref float ___m_staminaRegenTimer, ref float ___m_eiterRegen)
            {
                if (MainConfig.modEnabled.Value == MainConfig.Toggle.On && MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect"))
                    {
                        ___m_eiterRegen = MainConfig.flyagaricEitrRegenVal.Value;
                        __state = ___m_stamina;
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect"))
                    {
                        ___m_eiterRegen = MainConfig.libertyEitrRegenVal.Value;
                        __state = ___m_stamina;
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect"))
                    {
                        __state = ___m_stamina;
                    }
                }
            }

            // Scales only a stamina gain made during the update. Worked: 50 before, 52 after and
            // val 1.5 give 50 + 2 × 1.5 = 53, while val 0 cancels the gain. With several effects,
            // each scales the already scaled gain in turn. A starting stamina of exactly 0, or a
            // loss, leaves the value as the game set it.
            private static void Postfix(Player __instance, float __state, ref float ___m_stamina)
            {
                if (MainConfig.modEnabled.Value == MainConfig.Toggle.On && __state > 0.0f && ___m_stamina > __state && MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect"))
                    {
                        ___m_stamina = Mathf.Max(0.0f, __state + ((___m_stamina - __state) * MainConfig.flyagaricStamRegenVal.Value));
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect"))
                    {
                        ___m_stamina = Mathf.Max(0.0f, __state + ((___m_stamina - __state) * MainConfig.libertyStamRegenVal.Value));
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect"))
                    {
                        ___m_stamina = Mathf.Max(0.0f, __state + ((___m_stamina - __state) * MainConfig.brownieStamRegenVal.Value));
                    }
                }
            }
        }

        [HarmonyPatch(typeof(Character), "Heal")]
        private static class Heal_Patch
        {
            /// <summary>
            /// Multiplies incoming player heals while a mushroom effect runs, with both effects
            /// multiplying in turn. Worked: a 10 hp heal with val 1.5 becomes 15. Unlike in the
            /// regen patches, the brownie does not change heals here.
            /// </summary>
            private static void Prefix(Character __instance, ref float hp)
            {
                if (MainConfig.modEnabled.Value == MainConfig.Toggle.On && __instance.IsPlayer() && MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect"))
                    {
                        hp = hp * MainConfig.flyagaricHealthRegenVal.Value;
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect"))
                    {
                        hp = hp * MainConfig.libertyHealthRegenVal.Value;
                    }
                }
            }
        }

        #endregion

        #region New Code

        [HarmonyPatch]
        public class PlacementPatch
        {
            [HarmonyPatch(typeof(Player), nameof(Player.SetupPlacementGhost))]
            [HarmonyPostfix]
            public static void SetupPlacementGhostPatch(Player __instance)
            {
                // Removes every VisualStack from the placement ghost and its children after the
                // game builds the ghost. The Unity boolean test covers both a missing and a
                // destroyed ghost. Object.Destroy takes effect at the end of the frame.
                if (!__instance.m_placementGhost)
                {
                    return;
                }

                foreach (VisualStack stack in __instance.m_placementGhost.GetComponentsInChildren<VisualStack>())
                {
                    UnityEngine.Object.Destroy(stack);
                }
            }
        }

        [HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake))]
        public class TreasureChestPatches
        {
            /// <summary>
            /// Overwrites the default loot of four chest prefabs each time ZNetScene wakes. Each
            /// value lists entries separated by ':', and each entry is prefab,min,max,weight.
            /// Worked: WhiteWidowBud,5,5,0.5 adds a stack of exactly 5 at weight 0.5.
            /// </summary>
            public static void Postfix(ZNetScene __instance)
            {
                // Dictionary.Add throws on a repeated key, so each chest name may appear only once
                // here.
                Dictionary<string, string> TreasureChestData = new();
                TreasureChestData.Add("TreasureChest_meadows", "Feathers,1,3,1:Coins,5,15,1:Amber,1,1,1:ArrowFlint,10,20,1:Torch,1,1,1:Flint,2,4,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5");
                TreasureChestData.Add("TreasureChest_meadows_buried", "ArrowFire,10,15,1:Coins,20,50,1:Ruby,1,3,1:AmberPearl,1,2,1:SilverNecklace,1,1,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5");
                TreasureChestData.Add("TreasureChest_trollcave", "Wood,10,30,1:Stone,10,30,1:Ruby,1,2,1:Coins,20,50,1:DeerHide,2,4,1:BoneFragments,10,15,1:LeatherScraps,3,5,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5");
                TreasureChestData.Add("TreasureChest_blackforest", "Feathers,2,4,1:ArrowFlint,5,10,1:Coins,5,30,1:Amber,1,2,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5");

                foreach (KeyValuePair<string, string> keyValue in TreasureChestData)
                {
                    SetItemData(__instance, keyValue.Key, keyValue.Value);
                }
            }

            private static void SetItemData(ZNetScene scene, string prefabName, string itemData)
            {
                // A chest prefab missing from the scene is skipped. The parsed list replaces the
                // container's default drops entirely rather than adding to them.
                GameObject chest = scene.GetPrefab(prefabName);

                if (!chest)
                {
                    return;
                }

                List<DropTable.DropData> dropData = ParseItemData(scene, itemData);

                chest.GetComponent<Container>().m_defaultItems.m_drops = dropData;
            }

            private static List<DropTable.DropData> ParseItemData(ZNetScene scene, string itemData)
            {
                List<DropTable.DropData> result = new List<DropTable.DropData>();

                // An empty string splits into one empty entry, which then fails the field count,
                // so the result is an empty list.
                string[] items = itemData.Split(':');

                foreach (string prefabData in items)
                {
                    string[] details = prefabData.Split(',');

                    // Entries with fewer than four fields, or that name a prefab the scene lacks,
                    // are dropped silently; fields past the fourth are ignored.
                    if (details.Length >= 4)
                    {
                        GameObject prefab = scene.GetPrefab(details[0]);

                        if (prefab)
                        {
                            // Unparseable stack sizes become 0. The weight is parsed with the
                            // invariant culture, so 0.5 reads the same on systems whose decimal
                            // separator is a comma.
                            result.Add(new DropTable.DropData
                            {
                                m_item = prefab,
                                m_stackMin = int.TryParse(details[1], out int intResult) ? intResult : 0,
                                m_stackMax = int.TryParse(details[2], out intResult) ? intResult : 0,
                                m_weight = float.TryParse(details[3], NumberStyles.Float, CultureInfo.InvariantCulture, out float floatResult) ? floatResult : 0
                            });
                        }
                    }
                }

                return result;
            }
        }

        [HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake))]
        static class SFXFix
        {
            /// <summary>
            /// Routes the AudioSource of each listed sound prefab, the first found among its
            /// children, to the game's ambient mixer group. All seventeen share one try block: a
            /// missing prefab, a missing AudioSource or an absent AudioMan throws, and the
            /// assignments after it are skipped. Those assigned before the failure keep their new
            /// group.
            /// </summary>
            static void Postfix()
            {
                GameObject SFX_loki_greet = ZNetScene.instance.GetPrefab("sfx_Loki_greet");
                GameObject SFX_loki_laugh = ZNetScene.instance.GetPrefab("sfx_Loki_laugh");
                GameObject SFX_loki_yea = ZNetScene.instance.GetPrefab("sfx_Loki_yea");
                GameObject SFX_loki_dirty = ZNetScene.instance.GetPrefab("sfx_Loki_Dirty");
                GameObject SFX_build_wand = ZNetScene.instance.GetPrefab("sfx_build_wand");
                GameObject SFX_gong_hit = ZNetScene.instance.GetPrefab("sfx_gong_hit");
                GameObject SFX_break_bong = ZNetScene.instance.GetPrefab("sfx_break_bong");
                GameObject SFX_bong_hit = ZNetScene.instance.GetPrefab("sfx_bong_hit");
                GameObject SFX_inhale_bong = ZNetScene.instance.GetPrefab("sfx_inhale_bong");
                GameObject SFX_rip_bong = ZNetScene.instance.GetPrefab("sfx_rip_bong");
                GameObject SFX_destroy_plant = ZNetScene.instance.GetPrefab("sfx_destroy_plant");
                GameObject SFX_stone_door = ZNetScene.instance.GetPrefab("sfx_stone_door");
                GameObject SFX_weaving_start = ZNetScene.instance.GetPrefab("sfx_weaving_start");
                GameObject SFX_pick_plant = ZNetScene.instance.GetPrefab("sfx_pick_plant");
                GameObject SFX_inhale = ZNetScene.instance.GetPrefab("sfx_inhale");
                GameObject SFX_plant_grow = ZNetScene.instance.GetPrefab("sfx_plant_grow");
                GameObject SFX_dildo_hit = ZNetScene.instance.GetPrefab("sfx_dildo_hit");
                try
                {
                    SFX_loki_greet.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_loki_laugh.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_loki_yea.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_loki_dirty.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_build_wand.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_gong_hit.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_break_bong.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_bong_hit.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_inhale_bong.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_rip_bong.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_destroy_plant.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_stone_door.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_weaving_start.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_pick_plant.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_inhale.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_plant_grow.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFX_dildo_hit.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                }
                catch
                {

                    // Logs one error for the whole block, without naming which prefab failed.
                    Jotunn.Logger.LogError("AudioMan.instance.m_ambientMixer could not be assigned on outputAudioMixerGroup");
                }

            }
        }

        #endregion
    }
}
