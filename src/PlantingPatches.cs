/*
 * Adjusts the mod's harvestable plants through Harmony patches on the game's Pickable and Plant
 * types. When a matching pickable wakes, its yield, extra drop and respawn time are set from
 * MainConfig. While the grow-timer toggle is on, hover text for picked pickables and healthy
 * saplings gets a coloured countdown, and the roof check for the saplings can be bypassed. Every
 * patch recognises its targets by substrings of the GameObject name, so a renamed prefab silently
 * stops being patched. Both hover patches share FormatTimeString, which turns a duration in
 * seconds and a start DateTime read from the object's ZDO into the countdown text.
 */
using System;
using System.Linq;
using UnityEngine;
using HarmonyLib;
using Jotunn.Managers;

namespace Weedheim
{
    /// <summary>
    /// Groups the nested patch classes with the shared FormatTimeString helper; it keeps no state
    /// of its own.
    /// </summary>
    class PlantingPatches
    {

        /// <summary>
        /// Postfix on Pickable.Awake, so it runs after the game's own setup for each pickable
        /// instance and overwrites the values that setup left on it.
        /// </summary>
        [HarmonyPatch(typeof(Pickable), nameof(Pickable.Awake))]
        public class DropYields
        {
            static void Postfix(Pickable __instance)
            {
                // Only instances with a ZDO are changed, and the null-conditional lets a missing
                // m_nview fall through as null too, so such pickables keep their prefab values.
                if (__instance.m_nview?.GetZDO() != null)
                {
                    // The leaf prefab is looked up before the name checks because eight of the ten
                    // branches use it; the two mushroom branches fetch their own spore prefab
                    // instead.
                    GameObject HempLeaf = PrefabManager.Cache.GetPrefab<GameObject>("HempLeaf");

                    //Honey Badger
                    if (__instance.gameObject.name.Contains("Pickable_Honey_Badger"))
                    {
                        // Bud count per pick comes straight from config. Each branch is a separate
                        // if, so a name holding two of these substrings would get both sets of
                        // changes, with the later branch winning for amount and respawn time and
                        // both drop entries being added.
                        __instance.m_amount = MainConfig.budYieldDropBadger.Value;
                        // Set together with the drop entry's own m_dontScale below, so the main
                        // yield and the extra drop carry the same flag.
                        __instance.m_dontScale = true;
                        // Adds one leaf entry to the extra-drop table with a fixed stack size:
                        // stackMin and stackMax are the same config value, so a setting of 3
                        // always gives exactly 3 leaves. The weight only matters relative to any
                        // other entries already in m_drops; if this is the only one, it is the one
                        // picked.
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropBadger.Value,
                            m_stackMax = MainConfig.leafYieldDropBadger.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        // A dropMin and dropMax of 1 mean one roll of the extra table per pick,
                        // and a dropChance of 1 makes that roll always happen, so a harvest gives
                        // the buds plus one leaf stack.
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        // Config is in minutes. The hover countdown reads this same setting again
                        // and multiplies it by 60 rather than reading m_respawnTimeMinutes, so the
                        // two only agree while both come from the same config entry.
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeBadger.Value;
                    }

                    //Mystic
                    if (__instance.gameObject.name.Contains("Pickable_Blue_Mystic"))
                    {
                        // Same steps as the branch above, fed from the Mystic settings; a change
                        // to one branch's drop setup has to be copied to all ten branches to keep
                        // them alike.
                        __instance.m_amount = MainConfig.budYieldDropMystic.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropMystic.Value,
                            m_stackMax = MainConfig.leafYieldDropMystic.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeMystic.Value;
                    }

                    //Kush
                    if (__instance.gameObject.name.Contains("Pickable_Purple_Kush"))
                    {
                        // Kush branch, identical in shape; only the config entries differ.
                        __instance.m_amount = MainConfig.budYieldDropKush.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropKush.Value,
                            m_stackMax = MainConfig.leafYieldDropKush.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeKush.Value;
                    }

                    //Cherry
                    if (__instance.gameObject.name.Contains("Pickable_Black_Cherry"))
                    {
                        // Cherry branch, identical in shape; only the config entries differ.
                        __instance.m_amount = MainConfig.budYieldDropCherry.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropCherry.Value,
                            m_stackMax = MainConfig.leafYieldDropCherry.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeCherry.Value;
                    }

                    //White Widow
                    if (__instance.gameObject.name.Contains("Pickable_White_Widow"))
                    {
                        // White Widow branch, identical in shape; only the config entries differ.
                        __instance.m_amount = MainConfig.budYieldDropWidow.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropWidow.Value,
                            m_stackMax = MainConfig.leafYieldDropWidow.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeWidow.Value;
                    }

                    //Burning_Desire
                    if (__instance.gameObject.name.Contains("Pickable_Burning_Desire"))
                    {
                        // Burning Desire branch, identical in shape; only the config entries
                        // differ.
                        __instance.m_amount = MainConfig.budYieldDropDesire.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropDesire.Value,
                            m_stackMax = MainConfig.leafYieldDropDesire.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeDesire.Value;
                    }

                    //Northern_Lights
                    if (__instance.gameObject.name.Contains("Pickable_Northern_Lights"))
                    {
                        // Northern Lights branch, identical in shape; only the config entries
                        // differ.
                        __instance.m_amount = MainConfig.budYieldDropLights.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropLights.Value,
                            m_stackMax = MainConfig.leafYieldDropLights.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeLights.Value;
                    }

                    //Durban_Poison
                    if (__instance.gameObject.name.Contains("Pickable_Durban_Poison"))
                    {
                        // Durban Poison branch, identical in shape; only the config entries
                        // differ.
                        __instance.m_amount = MainConfig.budYieldDropPoison.Value;
                        __instance.m_dontScale = true;
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = HempLeaf,
                            m_stackMin = MainConfig.leafYieldDropPoison.Value,
                            m_stackMax = MainConfig.leafYieldDropPoison.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimePoison.Value;
                    }

                    //Flyagaric
                    if (__instance.gameObject.name.Contains("Pickable_Flyagaric"))
                    {
                        // The spore prefab is fetched inside this branch, so the lookup happens
                        // only for pickables whose name matches.
                        GameObject FlyagaricSpores = PrefabManager.Cache.GetPrefab<GameObject>("FlyagaricSpores");
                        __instance.m_amount = MainConfig.flyagaricYieldDrop.Value;
                        __instance.m_dontScale = true;
                        // Here the extra drop is spores instead of leaves; flyagaricSporeDrop
                        // fixes the stack size the same way the leaf settings do.
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = FlyagaricSpores,
                            m_stackMin = MainConfig.flyagaricSporeDrop.Value,
                            m_stackMax = MainConfig.flyagaricSporeDrop.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeFlyagaric.Value;
                    }

                    //Libertys
                    if (__instance.gameObject.name.Contains("Pickable_LibertyCaps"))
                    {
                        // Uses a different spore prefab from the Flyagaric branch, again looked up
                        // only when the name matches.
                        GameObject MushroomSpores = PrefabManager.Cache.GetPrefab<GameObject>("MushroomSpores");
                        __instance.m_amount = MainConfig.libertyYieldDrop.Value;
                        __instance.m_dontScale = true;
                        // Liberty spore stack size is fixed by libertySporeDrop, with the same
                        // one-roll, always-drop table settings that follow.
                        __instance.m_extraDrops.m_drops.Add(new DropTable.DropData()
                        {
                            m_item = MushroomSpores,
                            m_stackMin = MainConfig.libertySporeDrop.Value,
                            m_stackMax = MainConfig.libertySporeDrop.Value,
                            m_weight = 0.01f,
                            m_dontScale = true
                        });
                        __instance.m_extraDrops.m_dropMin = 1;
                        __instance.m_extraDrops.m_dropMax = 1;
                        __instance.m_extraDrops.m_dropChance = 1;
                        __instance.m_respawnTimeMinutes = MainConfig.respawnTimeLiberty.Value;
                    }
                }
            }
        }

        // Timer hover text for picked plants
        [HarmonyPatch(typeof(Pickable))]
        [HarmonyPatch(nameof(Pickable.GetHoverText))]
        public static class PickableHoverText
        {
            /// <summary>
            /// Runs after the game's GetHoverText and, for a picked pickable of one of the mod's
            /// names, replaces the whole result with the localised hover name and a countdown line,
            /// so any other text the original produced is dropped.
            /// </summary>
            [HarmonyPostfix]
            public static void Postfix(Pickable __instance, ref string __result)
            {
                // With the timer toggle off nothing is touched and the game's hover text stays as
                // it was.
                if (MainConfig.enableGrowTimer.Value == MainConfig.Toggle.On)
                {
                    // m_picked limits the countdown to harvested pickables waiting to regrow; the
                    // ZDO check guards the GetZDO calls in the branches below.
                    if (__instance.m_picked && __instance.m_nview.GetZDO() != null)
                    {
                        //Badger
                        if (__instance.gameObject.name.Contains("Pickable_Honey_Badger"))
                        {
                            // Respawn minutes become seconds for FormatTimeString, e.g. 30 minutes
                            // gives 1800 seconds.
                            float respawnSeconds = MainConfig.respawnTimeBadger.Value * 60f;
                            // The picked time is stored as DateTime ticks in the ZDO. The default
                            // 0L builds a DateTime at tick zero, so a pickable with no stored time
                            // looks long overdue and FormatTimeString reports it as ready.
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            // The hover name is localised here because the whole result is rebuilt
                            // rather than appended to.
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }
                        //Kush
                        if (__instance.gameObject.name.Contains("Pickable_Purple_Kush"))
                        {
                            // Same calculation for each strain; only the config value read for the
                            // respawn time differs.
                            float respawnSeconds = MainConfig.respawnTimeKush.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }
                        //Mystic
                        if (__instance.gameObject.name.Contains("Pickable_Blue_Mystic"))
                        {
                            float respawnSeconds = MainConfig.respawnTimeMystic.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }
                        //Cherry
                        if (__instance.gameObject.name.Contains("Pickable_Black_Cherry"))
                        {
                            float respawnSeconds = MainConfig.respawnTimeCherry.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }
                        //White Widow
                        if (__instance.gameObject.name.Contains("Pickable_White_Widow"))
                        {
                            float respawnSeconds = MainConfig.respawnTimeWidow.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }
                        //Burning_Desire
                        if (__instance.gameObject.name.Contains("Pickable_Burning_Desire"))
                        {
                            float respawnSeconds = MainConfig.respawnTimeDesire.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }

                        //Northern_Lights
                        if (__instance.gameObject.name.Contains("Pickable_Northern_Lights"))
                        {
                            float respawnSeconds = MainConfig.respawnTimeLights.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }

                        //Durban_Poison
                        if (__instance.gameObject.name.Contains("Pickable_Durban_Poison"))
                        {
                            float respawnSeconds = MainConfig.respawnTimePoison.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }

                        //Flyagaric
                        if (__instance.gameObject.name.Contains("Pickable_Flyagaric"))
                        {
                            // Mushroom branches follow the same pattern as the strain branches
                            // above.
                            float respawnSeconds = MainConfig.respawnTimeFlyagaric.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }

                        //Libertys
                        if (__instance.gameObject.name.Contains("Pickable_LibertyCaps"))
                        {
                            float respawnSeconds = MainConfig.respawnTimeLiberty.Value * 60f;
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_pickedTime, 0L));
                            string timeText = FormatTimeString(respawnSeconds, placedTime);
                            __result = Localization.instance.Localize(__instance.GetHoverName()) + "\n" + timeText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a countdown to the game's sapling hover text instead of replacing it, so the
        /// original status lines stay in place.
        /// </summary>
        [HarmonyPatch(typeof(Plant))]
        [HarmonyPatch(nameof(Plant.GetHoverText))]
        public static class PlantHoverText
        {
            [HarmonyPostfix]
            public static void Postfix(Plant __instance, ref string __result)
            {
                // Shares the enableGrowTimer toggle with the pickable hover patch, so both timers
                // switch on and off together.
                if (MainConfig.enableGrowTimer.Value == MainConfig.Toggle.On)
                {
                    // Only healthy plants get a timer; other statuses keep just the game's own
                    // text.
                    if (__instance.m_status == Plant.Status.Healthy && __instance.m_nview.GetZDO() != null)
                    {
                        // The same ten sapling name substrings appear in Plant_HaveRoof_Patch and
                        // have to be kept in step with this list.
                        if (__instance.gameObject.name.Contains("sapling_blue_mystic") || __instance.gameObject.name.Contains("sapling_honey_badger") || __instance.gameObject.name.Contains("sapling_purple_kush") || __instance.gameObject.name.Contains("sapling_black_cherry") || __instance.gameObject.name.Contains("sapling_flyagaric") || __instance.gameObject.name.Contains("sapling_liberty_cap") || __instance.gameObject.name.Contains("sapling_white_widow") || __instance.gameObject.name.Contains("sapling_burning_desire") || __instance.gameObject.name.Contains("sapling_northern_lights") || __instance.gameObject.name.Contains("sapling_durban_poison"))
                        {
                            // GetGrowTime is passed on as a duration in seconds, the unit
                            // FormatTimeString expects.
                            float growTime = __instance.GetGrowTime();
                            // When no plant time is stored, the default is the current network
                            // time, so elapsed is zero and the timer shows the full grow time in
                            // red; e.g. a growTime of 3600 gives 01h 00m 00s.
                            System.DateTime placedTime = new System.DateTime(__instance.m_nview.GetZDO().GetLong(ZDOVars.s_plantTime, ZNet.instance.GetTime().Ticks));


                            string timeText = FormatTimeString(growTime, placedTime);
                            // Joined with a newline so the countdown sits on its own line under
                            // the existing text.
                            __result = __result + "\n" + timeText;
                        }
                    }
                }
            }
        }

        // disable open roof check for the mod's plants
        [HarmonyPatch(typeof(Plant))]
        [HarmonyPatch(nameof(Plant.HaveRoof))]
        private static class Plant_HaveRoof_Patch
        {
            /// <summary>
            /// Harmony prefix: returning false skips the original HaveRoof and hands back __result,
            /// here false, so the mod's saplings count as having no roof whatever is built over
            /// them; returning true lets the original check run.
            /// </summary>
            private static bool Prefix(Plant __instance, ref bool __result)
            {
                if (__instance.gameObject.name.Contains("sapling_blue_mystic") || __instance.gameObject.name.Contains("sapling_honey_badger") || __instance.gameObject.name.Contains("sapling_purple_kush") || __instance.gameObject.name.Contains("sapling_black_cherry") || __instance.gameObject.name.Contains("sapling_flyagaric") || __instance.gameObject.name.Contains("sapling_liberty_cap") || __instance.gameObject.name.Contains("sapling_white_widow") || __instance.gameObject.name.Contains("sapling_burning_desire") || __instance.gameObject.name.Contains("sapling_northern_lights") || __instance.gameObject.name.Contains("sapling_durban_poison"))
                {
                    // The bypass applies only while disableRoofCheck is On; with it Off the mod's
                    // saplings go through the normal check like any other plant.
                    if (MainConfig.disableRoofCheck.Value == MainConfig.Toggle.On)
                    {
                        __result = false;
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Builds the rich-text countdown: elapsed time is network time minus the start time, and
        /// what remains of growthTime, given in seconds, sets both the text and a colour band.
        /// </summary>
        public static string FormatTimeString(float growthTime, DateTime placedTime)
        {
            // ZNet.instance.GetTime() returns a DateTime here, so subtracting gives the elapsed
            // TimeSpan; this needs ZNet.instance to exist when hover text is built.
            TimeSpan timespan = ZNet.instance.GetTime() - placedTime;

            // Remaining time turns negative once the duration has passed; that case is caught by
            // the minutesLeft check before this value would be shown.
            var timeRemaining = TimeSpan.FromSeconds(growthTime - timespan.TotalSeconds);
            // Calculate the remaining minutes and their share of the grow time
            double minutesLeft = (growthTime / 60) - timespan.TotalMinutes;
            // percentLeft is the fraction still to go. With 3600 s total and 2000 s elapsed,
            // minutesLeft is 60 - 33.33 = 26.67 and percentLeft is 0.444, which falls in the
            // yellow band and shows 26m 40s. A growthTime of zero with time elapsed gives negative
            // infinity here instead of throwing, because the arithmetic is double, and that lands
            // in the ready case.
            double percentLeft = minutesLeft / (growthTime / 60);
            int progress = Math.Min((int)(timespan.TotalSeconds * 100 / growthTime), 100);
            // Define the color based on the progress
            var timeColor = "red";
            // Bands run from red above 75% left, through orange, yellow and green, to cyan once
            // overdue. Each test is strict, so exactly 0.5 left is orange and exactly 0.25 left is
            // yellow.
            if (percentLeft < 0)
            {
                timeColor = "#00FFFF";
            }
            else if (percentLeft < 0.25)
            {
                timeColor = "#32CD32";
            }
            else if (percentLeft < 0.5)
            {
                timeColor = "yellow";
            }
            else if (percentLeft < 0.75)
            {
                timeColor = "orange";
            }

            string stringRemaining;

            // Only the Hours, Minutes and Seconds components are shown, each zero-padded to two
            // digits: 90 s remaining has Minutes 1 and prints 01m 30s, and 5 s prints 05s.
            if (timeRemaining.Hours > 0)
                stringRemaining = string.Format("{0:D2}h {1:D2}m {2:D2}s", timeRemaining.Hours, timeRemaining.Minutes, timeRemaining.Seconds);
            else if (timeRemaining.Minutes > 0)
                stringRemaining = string.Format("{0:D2}m {1:D2}s", timeRemaining.Minutes, timeRemaining.Seconds);
            else
                stringRemaining = string.Format("{0:D2}s", timeRemaining.Seconds);

            // Overdue is judged by minutesLeft, which has the same sign as the remaining seconds,
            // and returns a fixed message in the cyan chosen above instead of a negative time.
            if (minutesLeft < 0)
            {
                return "(<color=" + timeColor + ">Ready any second now</color>)";
            }
            // The color tags are rich-text markup, so only the remaining-time part of the line is
            // coloured.
            return "(Ready in <color=" + timeColor + ">" + stringRemaining + "</color>)";
        }
    }
}
