/*
 * Adds Harmony patches to game classes. Hover text and hover names of tamed or tameable creatures
 * gain growth, pregnancy, love-point, taming and health readouts. Feeding a listed bag item to the
 * bong or hookah smelter starts status effects. On ZNetScene.Awake, registered prefabs are tuned
 * from MainConfig: audio mixer routing, pickable yields, smelter timings, treasure-chest loot, and
 * looping sounds copied from the wood portal's SFX source. The EffectFade, Destructible, Humanoid
 * and Piece patches set effect volumes and add, resize or remove Beacon components from configured
 * distances, reading MainConfig each time they run.
 */
using HarmonyLib;
using Jotunn.Managers;
using Jotunn.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Weedheim
{
    /// <summary>
    /// The nested classes carry the Harmony attributes. The private static helpers and the four
    /// prefab fields at the bottom are shared by them; ZNetSceneAwakePatch writes those fields and
    /// reads them back within the same call.
    /// </summary>
    internal class MiscPatches
    {
        /// <summary>
        /// Prefab names of the items that count as smokable in the bong and hookah.
        /// HashSet&lt;string&gt; uses the default string comparer here, so lookups are exact and
        /// case-sensitive.
        /// </summary>
        private static readonly HashSet<string> oreNames = new HashSet<string>
        {
            "bag_o_badger", "bag_o_cherry", "bag_o_desire", "bag_o_kush", "bag_o_lights", "bag_o_mystic", "bag_o_poison", "bag_o_widow"
        };

        /// <summary>
        /// Checks a dropped item's prefab name against oreNames; for example "bag_o_kush" matches
        /// but "Bag_O_Kush" does not.
        /// </summary>
        private static bool IsSmokableOre(string name)
        {
            return oreNames.Contains(name);
        }

        /// <summary>
        /// Pass-through postfix: Postfix takes the original result as its first parameter and
        /// returns a string, so Harmony uses the returned value as the hover text.
        /// </summary>
        [HarmonyPatch(typeof(Character), nameof(Character.GetHoverText))]
        public static class ShowHoverTexts
        {
            public static string Postfix(string __result, Character __instance)
            {
                // Strings are immutable, so Clone gives back the same text; every addition below
                // builds a new string in returnString and leaves the game's value alone.
                string returnString = (string)__result.Clone();

                // With both the neck and lox features off, the game's hover text is returned
                // unchanged.
                if ((__instance == null) || (!MainConfig.enableNeck.Value && !MainConfig.enableLox.Value))
                    return returnString;

                // A creature that has a Growup shows only its growth line, because the return
                // inside this branch skips the pregnancy, love-point and taming lines.
                Growup growup = CharacterPregnancy.GetGrowup(__instance);
                if (growup != null && MainConfig.showGrowth.Value)
                {
                    var timeSinceSpawnedSeconds = growup.GetComponent<BaseAI>().GetTimeSinceSpawned().TotalSeconds;
                    var growDelay = growup.m_growTime;
                    // Example: spawned 1800 s ago with m_growTime 3600 gives 50, shown as "50%
                    // grown"; nothing here caps the value at 100.
                    var growPercentage = (timeSinceSpawnedSeconds / growDelay) * 100;
                    // The growth text is appended directly after the existing hover text; no line
                    // break is inserted here.
                    return returnString + String.Format("{0}% grown", Math.Round(growPercentage, 0));
                }

                // Searched on the parents as well as the object. tameable and monsterAI are used
                // only in the untamed branch, procreation only in the tamed one.
                var tameable = __instance.GetComponentInParent<Tameable>();
                var monsterAI = __instance.GetComponentInParent<MonsterAI>();
                var procreation = __instance.GetComponentInParent<Procreation>();
                if (__instance.IsTamed())
                {
                    // Pregnancy and love points are checked against the GameObject name, not the
                    // m_name token, and apply only when it contains StonedNeck or StonedLox.
                    if (__instance.name.Contains("StonedNeck") || __instance.name.Contains("StonedLox"))
                    {
                        if (MainConfig.showPregnancy.Value && procreation != null)
                        {
                            // Pregnancy is a tick value read from CharacterPregnancy. If either
                            // value is zero the line is left out, which also keeps the division
                            // below from dividing by zero.
                            var pregnancyDuration = CharacterPregnancy.GetPregnancyDuration(__instance);
                            var Pregnancy = CharacterPregnancy.GetPregnancy(__instance);
                            if (Pregnancy != 0 && pregnancyDuration != 0)
                            {
                                // Elapsed seconds since the stored tick time, divided by the
                                // duration: 30 s elapsed of a 60 s duration gives 50, shown as "Is
                                // Pregnant (50%)".
                                var PregnancyPercentage = Math.Round(((ZNet.instance.GetTime() - new DateTime(Pregnancy)).TotalSeconds / pregnancyDuration) * 100, 0);

                                // With progress display off, only the plain phrase is added,
                                // preceded by two line breaks instead of one.
                                if (MainConfig.showPregnancyProgress.Value)
                                    returnString += $"\n{String.Format("Is Pregnant ({0}%)", PregnancyPercentage)}";
                                else
                                    returnString += $"\n" + "\n" + $"Is Pregnant";
                            }
                        }

                        // Added whenever a Procreation component exists, pregnant or not; for
                        // example "Lovepoints: 2 of 4".
                        if (MainConfig.showLovePoints.Value && procreation != null)
                            returnString += $"\n" + $"{String.Format("Lovepoints: {0} of {1}", CharacterPregnancy.GetLovePoints(__instance), CharacterPregnancy.GetRequiredLovePoints(__instance))}";
                    }
                }
                else
                {
                    // Taming info is shown only for untamed creatures whose m_name token contains
                    // "stoned_" and whose taming time is positive.
                    if (MainConfig.showTaming.Value && __instance.m_name.Contains("stoned_") && tameable != null && tameable.m_tamingTime > 0f)
                    {
                        returnString += "\nTaming Time: ";
                        // The remaining time is shown only when it differs from the full taming
                        // time, followed by a backslash. Remaining 45 and total 60 read "Taming
                        // Time: 45s\60s"; otherwise the line is just "Taming Time: 60s".
                        if (tameable.GetRemainingTime() != tameable.m_tamingTime)
                            returnString += tameable.GetRemainingTime() + "s\\";
                        returnString += tameable.m_tamingTime + "s";
                        returnString += "\nConsumables: ";
                        // Each consumable prefab name is followed by a comma and a space,
                        // including the last one.
                        foreach (var consumeItem in monsterAI.m_consumeItems)
                            returnString += $"{consumeItem.name}, ";
                    }
                }
                return returnString;
            }
        }

        /// <summary>
        /// Appends a health figure to the hover name, only for tamed creatures whose m_name
        /// contains "stoned_" and only while showHealth is on.
        /// </summary>
        [HarmonyPatch(typeof(Character), nameof(Character.GetHoverName))]
        public static class ShowCharacterHealth
        {
            public static void Postfix(Character __instance, ref string __result)
            {
                if ((__instance == null) || (!__instance.IsTamed()) || (!MainConfig.showHealth.Value) || (!__instance.m_name.Contains("stoned_")))
                    return;

                // The health value is treated as a fraction and scaled to percent. The "0.#"
                // format keeps at most one decimal, so 0.625 becomes " | 62.5%" and 0.25 becomes "
                // | 25%".
                var healthPercent = __instance.GetHealthPercentage() * 100f;
                __result += " | " + String.Format("{0:0.#}%", healthPercent);
            }
        }


        /// <summary>
        /// The class-level [HarmonyPatch] marks the class for patching; the target method, given by
        /// name as a string, comes from the attributes on the method itself.
        /// </summary>
        [HarmonyPatch]
        public class PlacementPatch
        {
            // This patch removes the VisualStack components from the placement ghost
            [HarmonyPatch(typeof(Player), "SetupPlacementGhost")]
            [HarmonyPostfix]
            public static void SetupPlacementGhostPatch(Player __instance)
            {
                // Unity's implicit bool check skips the whole step when there is no placement
                // ghost.
                if (__instance.m_placementGhost)
                {
                    // Collects VisualStack components on the ghost itself and on its active
                    // children.
                    VisualStack[] visualStackEffects = __instance.m_placementGhost.GetComponentsInChildren<VisualStack>();

                    foreach (VisualStack visualStack in visualStackEffects)
                    {
                        // Object.Destroy removes each component at the end of the current frame,
                        // not immediately.
                        UnityEngine.Object.Destroy(visualStack);
                    }
                }
            }
        }

        /// <summary>
        /// Priority.Last orders this postfix after other postfixes on OnAddOre. It reacts to the
        /// item the player offered, identified by its drop prefab name.
        /// </summary>
        [HarmonyPatch(typeof(Smelter), nameof(Smelter.OnAddOre))]
        [HarmonyPriority(Priority.Last)]
        static class Smelter_Patch
        {
            static void Postfix(Smelter __instance, Humanoid user, ItemDrop.ItemData item)
            {
                // Only players trigger effects, and only while modEnabled is exactly Toggle.On.
                if (item == null || !user.IsPlayer() || MainConfig.modEnabled.Value != MainConfig.Toggle.On)
                    return;

                // The bong and hookah are told apart by the localization token in m_name.
                if (__instance.m_name == "$piece_mighty_bong")
                {
                    if (!IsSmokableOre(item.m_dropPrefab.name))
                        return;

                    // An effect that is already active is removed first and then added again,
                    // leaving one newly started instance.
                    if (user.GetSEMan().HaveStatusEffect("BongStatusEffect".GetStableHashCode()))
                        user.GetSEMan().RemoveStatusEffect("BongStatusEffect".GetStableHashCode(), true);

                    user.Message(MessageHud.MessageType.Center, "$bong_effect_start");
                    user.m_seman.AddStatusEffect(StringExtensionMethods.GetStableHashCode("BongStatusEffect"), true);
                }

                // The hookah follows the same steps as the bong, with its own effect and message.
                if (__instance.m_name == "$piece_mighty_hookah")
                {
                    if (!IsSmokableOre(item.m_dropPrefab.name))
                        return;

                    if (user.GetSEMan().HaveStatusEffect("HookahStatusEffect".GetStableHashCode()))
                        user.GetSEMan().RemoveStatusEffect("HookahStatusEffect".GetStableHashCode(), true);

                    user.Message(MessageHud.MessageType.Center, "$hookah_effect_start");
                    user.m_seman.AddStatusEffect(StringExtensionMethods.GetStableHashCode("HookahStatusEffect"), true);
                    // When hookahRested is on, the hookah also grants WH_Rested, but only if
                    // neither WH_Rested nor WH_Rested_Dab is already active; neither effect is
                    // stacked or replaced.
                    if (MainConfig.hookahRested.Value)
                        if (!user.GetSEMan().HaveStatusEffect("WH_Rested".GetStableHashCode()))
                            if (!user.GetSEMan().HaveStatusEffect("WH_Rested_Dab".GetStableHashCode()))
                                user.m_seman.AddStatusEffect(StringExtensionMethods.GetStableHashCode("WH_Rested"), true);
                }
            }
        }

        /// <summary>
        /// Edits prefabs registered in the scene, so objects spawned from them afterwards carry the
        /// changed settings and components.
        /// </summary>
        [HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake))]
        static class ZNetSceneAwakePatch
        {
            static void Postfix(ZNetScene __instance)
            {
                // Custom sound prefabs whose AudioSource is routed to the ambient mixer further
                // down.
                GameObject LokiGreetPrefab = __instance.GetPrefab("sfx_Loki_greet");
                GameObject LokiLaughPrefab = __instance.GetPrefab("sfx_Loki_laugh");
                GameObject LokiYeaPrefab = __instance.GetPrefab("sfx_Loki_yea");
                GameObject LokiFkPrefab = __instance.GetPrefab("sfx_Loki_Dirty");
                GameObject BuildWand = __instance.GetPrefab("sfx_build_wand");
                GameObject GongHitPrefab = __instance.GetPrefab("sfx_gong_hit");
                GameObject BreakBongPrefab = __instance.GetPrefab("sfx_break_bong");
                GameObject SmokedBongPrefab = __instance.GetPrefab("sfx_bong_hit");
                GameObject InhaleBongPrefab = __instance.GetPrefab("sfx_inhale_bong");
                GameObject RipBongPrefab = __instance.GetPrefab("sfx_rip_bong");
                GameObject DestroyPlantPrefab = __instance.GetPrefab("sfx_destroy_plant");
                GameObject SFXPortalClosePrefab = __instance.GetPrefab("sfx_stone_door");
                GameObject SFXBongOpenPrefab = __instance.GetPrefab("sfx_weaving_start");
                GameObject PickPlantPrefab = __instance.GetPrefab("sfx_pick_plant");
                GameObject SFXPickupPrefab = __instance.GetPrefab("sfx_inhale");
                GameObject SFXPlantGrowPrefab = __instance.GetPrefab("sfx_plant_grow");
                GameObject SFXDildoHitPrefab = __instance.GetPrefab("sfx_dildo_hit");
                GameObject SFXGirlGigglePrefab = __instance.GetPrefab("sfx_girl_giggle");
                GameObject SFXMmmPrefab = __instance.GetPrefab("sfx_girl_mmm");
                GameObject WomanDiePrefab = __instance.GetPrefab("sfx_woman_die");
                // Pickable components whose yields and respawn times are overwritten from the
                // config below.
                Pickable pickBadger = ZNetScene.instance.GetPrefab("Pickable_Honey_Badger").GetComponent<Pickable>();
                Pickable pickKush = ZNetScene.instance.GetPrefab("Pickable_Purple_Kush").GetComponent<Pickable>();
                Pickable pickMystic = ZNetScene.instance.GetPrefab("Pickable_Blue_Mystic").GetComponent<Pickable>();
                Pickable pickCherry = ZNetScene.instance.GetPrefab("Pickable_Black_Cherry").GetComponent<Pickable>();
                Pickable pickWidow = ZNetScene.instance.GetPrefab("Pickable_White_Widow").GetComponent<Pickable>();
                Pickable pickDesire = ZNetScene.instance.GetPrefab("Pickable_Burning_Desire").GetComponent<Pickable>();
                Pickable pickLights = ZNetScene.instance.GetPrefab("Pickable_Northern_Lights").GetComponent<Pickable>();
                Pickable pickPoison = ZNetScene.instance.GetPrefab("Pickable_Durban_Poison").GetComponent<Pickable>();
                Pickable pickFlyagaric = ZNetScene.instance.GetPrefab("Pickable_Flyagaric").GetComponent<Pickable>();
                Pickable pickLiberty = ZNetScene.instance.GetPrefab("Pickable_LibertyCaps").GetComponent<Pickable>();
                // Smelter-based pieces: Budmaster2000, the bong and hookah, and the three dancers.
                GameObject Budmaster2000 = __instance.GetPrefab("Budmaster2000");
                GameObject mBong = __instance.GetPrefab("mighty_bong");
                GameObject mHookah = __instance.GetPrefab("mighty_hookah");
                GameObject AstridDancer = __instance.GetPrefab("Astrid_Dancer");
                GameObject CarlaDancer = __instance.GetPrefab("Carla_Dancer");
                GameObject FreyaDancer = __instance.GetPrefab("Freya_Dancer");

                // The portal and ward prefabs are looked up only when their feature is enabled.
                // Otherwise the static fields keep their previous value, which is null until first
                // set, and the loop-sound step skips them.
                if (MainConfig.enableCrystalWard.Value)
                {
                    crystalWard = __instance.GetPrefab("CrystalWard");
                    crystalWard2 = __instance.GetPrefab("CrystalWard_02");
                }

                if (MainConfig.enableStonerPortal.Value)
                {
                    stonerPortal = __instance.GetPrefab("Stoner_Portal");
                    stonerPortal2 = __instance.GetPrefab("Portal_Doorway");
                }

                // Every tuning step shares one try block. The first exception, such as a missing
                // prefab or component, logs a single generic error and skips every later step, so
                // the order of steps decides what still gets applied.
                try
                {
                    // Each sound's first AudioSource, found on the object or its children, is sent
                    // to the game's ambient mixer group.
                    LokiGreetPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    LokiLaughPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    LokiYeaPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    LokiFkPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    BuildWand.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    GongHitPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    BreakBongPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SmokedBongPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    InhaleBongPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    RipBongPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    DestroyPlantPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFXPortalClosePrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFXBongOpenPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    PickPlantPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFXPickupPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFXPlantGrowPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFXDildoHitPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFXGirlGigglePrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    SFXMmmPrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;
                    WomanDiePrefab.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = AudioMan.instance.m_ambientMixer;

                    // Bud count goes to m_amount, and respawn time is in minutes. Min and max leaf
                    // drops get the same value, so the extra drop count is fixed. The same pattern
                    // repeats for every strain and for both mushrooms, whose extra drops use the
                    // spore settings.
                    pickBadger.m_amount = MainConfig.budYieldDropBadger.Value;
                    pickBadger.m_extraDrops.m_dropMin = MainConfig.leafYieldDropBadger.Value;
                    pickBadger.m_extraDrops.m_dropMax = MainConfig.leafYieldDropBadger.Value;
                    pickBadger.m_respawnTimeMinutes = MainConfig.respawnTimeBadger.Value;
                    pickKush.m_amount = MainConfig.budYieldDropKush.Value;
                    pickKush.m_extraDrops.m_dropMin = MainConfig.leafYieldDropKush.Value;
                    pickKush.m_extraDrops.m_dropMax = MainConfig.leafYieldDropKush.Value;
                    pickKush.m_respawnTimeMinutes = MainConfig.respawnTimeKush.Value;
                    pickMystic.m_amount = MainConfig.budYieldDropMystic.Value;
                    pickMystic.m_extraDrops.m_dropMin = MainConfig.leafYieldDropMystic.Value;
                    pickMystic.m_extraDrops.m_dropMax = MainConfig.leafYieldDropMystic.Value;
                    pickMystic.m_respawnTimeMinutes = MainConfig.respawnTimeMystic.Value;
                    pickCherry.m_amount = MainConfig.budYieldDropCherry.Value;
                    pickCherry.m_extraDrops.m_dropMin = MainConfig.leafYieldDropCherry.Value;
                    pickCherry.m_extraDrops.m_dropMax = MainConfig.leafYieldDropCherry.Value;
                    pickCherry.m_respawnTimeMinutes = MainConfig.respawnTimeCherry.Value;
                    pickWidow.m_amount = MainConfig.budYieldDropWidow.Value;
                    pickWidow.m_extraDrops.m_dropMin = MainConfig.leafYieldDropWidow.Value;
                    pickWidow.m_extraDrops.m_dropMax = MainConfig.leafYieldDropWidow.Value;
                    pickWidow.m_respawnTimeMinutes = MainConfig.respawnTimeWidow.Value;
                    pickDesire.m_amount = MainConfig.budYieldDropDesire.Value;
                    pickDesire.m_extraDrops.m_dropMin = MainConfig.leafYieldDropDesire.Value;
                    pickDesire.m_extraDrops.m_dropMax = MainConfig.leafYieldDropDesire.Value;
                    pickDesire.m_respawnTimeMinutes = MainConfig.respawnTimeDesire.Value;
                    pickLights.m_amount = MainConfig.budYieldDropLights.Value;
                    pickLights.m_extraDrops.m_dropMin = MainConfig.leafYieldDropLights.Value;
                    pickLights.m_extraDrops.m_dropMax = MainConfig.leafYieldDropLights.Value;
                    pickLights.m_respawnTimeMinutes = MainConfig.respawnTimeLights.Value;
                    pickPoison.m_amount = MainConfig.budYieldDropPoison.Value;
                    pickPoison.m_extraDrops.m_dropMin = MainConfig.leafYieldDropPoison.Value;
                    pickPoison.m_extraDrops.m_dropMax = MainConfig.leafYieldDropPoison.Value;
                    pickPoison.m_respawnTimeMinutes = MainConfig.respawnTimePoison.Value;
                    pickFlyagaric.m_amount = MainConfig.flyagaricYieldDrop.Value;
                    pickFlyagaric.m_extraDrops.m_dropMin = MainConfig.flyagaricSporeDrop.Value;
                    pickFlyagaric.m_extraDrops.m_dropMax = MainConfig.flyagaricSporeDrop.Value;
                    pickFlyagaric.m_respawnTimeMinutes = MainConfig.respawnTimeFlyagaric.Value;
                    pickLiberty.m_amount = MainConfig.libertyYieldDrop.Value;
                    pickLiberty.m_extraDrops.m_dropMin = MainConfig.libertySporeDrop.Value;
                    pickLiberty.m_extraDrops.m_dropMax = MainConfig.libertySporeDrop.Value;
                    pickLiberty.m_respawnTimeMinutes = MainConfig.respawnTimeLiberty.Value;

                    // The bong and hookah take one item at a time and finish it in 10 seconds,
                    // regardless of config.
                    Smelter smeltMBong = mBong.GetComponent<Smelter>();
                    smeltMBong.m_secPerProduct = 10;
                    smeltMBong.m_maxOre = 1;
                    Smelter smeltMHookah = mHookah.GetComponent<Smelter>();
                    smeltMHookah.m_secPerProduct = 10;
                    smeltMHookah.m_maxOre = 1;

                    // The dancers share coinTime and maxCoins: with coinTime 60 and maxCoins 10,
                    // each holds up to ten items and takes 60 seconds per product.
                    Smelter smeltAstrid = AstridDancer.GetComponent<Smelter>();
                    smeltAstrid.m_secPerProduct = MainConfig.coinTime.Value;
                    smeltAstrid.m_maxOre = MainConfig.maxCoins.Value;

                    Smelter smeltCarla = CarlaDancer.GetComponent<Smelter>();
                    smeltCarla.m_secPerProduct = MainConfig.coinTime.Value;
                    smeltCarla.m_maxOre = MainConfig.maxCoins.Value;

                    Smelter smeltFreya = FreyaDancer.GetComponent<Smelter>();
                    smeltFreya.m_secPerProduct = MainConfig.coinTime.Value;
                    smeltFreya.m_maxOre = MainConfig.maxCoins.Value;

                    // Budmaster2000 holds up to 30 items and takes 5 seconds per product.
                    Smelter budmaster2000 = Budmaster2000.GetComponent<Smelter>();
                    budmaster2000.m_secPerProduct = 5;
                    budmaster2000.m_maxOre = 30;

                    #region ChestData
                    // Each value lists drops as item,min,max,weight entries joined by ':'.
                    // "WhiteWidowBud,5,5,0.5" means a stack of exactly five with weight 0.5.
                    var chestData = new Dictionary<string, string>
                    {
                        { "TreasureChest_meadows", "Feathers,1,3,1:Coins,5,15,1:Amber,1,1,1:ArrowFlint,10,20,1:Torch,1,1,1:Flint,2,4,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5" },
                        { "TreasureChest_meadows_buried", "ArrowFire,10,15,1:Coins,20,50,1:Ruby,1,3,1:AmberPearl,1,2,1:SilverNecklace,1,1,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5" },
                        { "TreasureChest_trollcave", "Wood,10,30,1:Stone,10,30,1:Ruby,1,2,1:Coins,20,50,1:DeerHide,2,4,1:BoneFragments,10,15,1:LeatherScraps,3,5,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5:LoveCrystal,1,1,0.5" },
                        { "TreasureChest_blackforest", "Feathers,2,4,1:ArrowFlint,5,10,1:Coins,5,30,1:Amber,1,2,1:WhiteWidowBud,5,5,0.5:WeedBrownie,1,1,0.5:LoveCrystal,1,1,0.5" }
                    };

                    foreach (var kvp in chestData)
                    {
                        // Replaces each chest's whole default drop list, so the game's own entries
                        // not listed here are no longer used.
                        SetItemData(__instance, kvp.Key, kvp.Value);
                    }
                    #endregion

                    // Loop sounds are added only when both prefabs of a pair were found.
                    if (stonerPortal != null && stonerPortal2 != null)
                    {
                        AddSFXPortal(__instance, stonerPortal);
                        AddSFXPortal(__instance, stonerPortal2);
                    }

                    if (crystalWard != null && crystalWard2 != null)
                    {
                        AddSFXWard(__instance, crystalWard);
                        AddSFXWard(__instance, crystalWard2);
                    }
                }
                catch { Jotunn.Logger.LogError("Error with ZNetSceneAwakePatch!"); }
            }

            /// <summary>
            /// A chest name not registered in the scene is skipped without error; otherwise its
            /// Container's default drops are overwritten.
            /// </summary>
            private static void SetItemData(ZNetScene scene, string prefabName, string itemData)
            {
                GameObject prefab = scene.GetPrefab(prefabName);

                if (prefab)
                {
                    List<DropTable.DropData> itemDatas = ParseItemData(scene, itemData);
                    prefab.GetComponent<Container>().m_defaultItems.m_drops = itemDatas;
                }
            }

            /// <summary>
            /// Splits the string on ':' into entries and each entry on ',' into fields. Entries
            /// with fewer than four fields, or naming an unknown item prefab, are dropped; fields
            /// past the fourth are ignored. An empty string yields an empty list.
            /// </summary>
            private static List<DropTable.DropData> ParseItemData(ZNetScene scene, string itemData)
            {
                List<DropTable.DropData> dropDatas = new List<DropTable.DropData>();

                foreach (string instruction in itemData.Split(':'))
                {
                    var parameters = instruction.Split(',');

                    if (parameters.Length >= 4)
                    {
                        GameObject item = scene.GetPrefab(parameters[0]);

                        if (item)
                        {
                            // A field that fails to parse becomes 0. Weight uses the invariant
                            // culture, so "0.5" reads as one half even where the system's decimal
                            // separator is a comma; the stack counts use the current culture.
                            dropDatas.Add(new DropTable.DropData
                            {
                                m_item = item,
                                m_stackMin = int.TryParse(parameters[1], out var stackMin) ? stackMin : 0,
                                m_stackMax = int.TryParse(parameters[2], out var stackMax) ? stackMax : 0,
                                m_weight = float.TryParse(parameters[3], NumberStyles.Float, CultureInfo.InvariantCulture, out var weight) ? weight : 0
                            });
                        }
                    }
                }

                return dropDatas;
            }
        }

        /// <summary>
        /// Gives the prefab's SFX child a looping AudioSource playing the Galdr table loop clip.
        /// Every playback setting is copied from the wood portal's SFX source except volume, which
        /// comes from stonerPortalVolume in percent (75 becomes 0.75).
        /// </summary>
        private static void AddSFXPortal(ZNetScene scene, GameObject prefab)
        {
            // The clip is fetched from Jotunn's prefab cache by asset name.
            AudioClip MagicPortalLoopClip = PrefabManager.Cache.GetPrefab<AudioClip>("Items_Galdr_Table_Loop");

            // portal_wood's SFX child is the template. If that child or its AudioSource is
            // missing, the prefab is left unchanged.
            var MagicPortalLoopPrefab = Utils.FindChild(scene.GetPrefab("portal_wood").transform, "SFX");
            if (MagicPortalLoopPrefab && MagicPortalLoopPrefab.TryGetComponent<AudioSource>(out AudioSource AS))
            {
                var sfx = Utils.FindChild(prefab.transform, "SFX");
                if (sfx)
                {
                    // A source already holding this clip is reused, so another Awake updates it in
                    // place instead of adding a second source.
                    var MagicPortalLoopSource = sfx.gameObject.GetComponents<AudioSource>().FirstOrDefault(source => source.clip == MagicPortalLoopClip) ?? sfx.gameObject.AddComponent<AudioSource>();
                    MagicPortalLoopSource.clip = MagicPortalLoopClip;
                    MagicPortalLoopSource.outputAudioMixerGroup = AS.outputAudioMixerGroup;
                    MagicPortalLoopSource.mute = AS.mute;
                    MagicPortalLoopSource.bypassEffects = AS.bypassEffects;
                    MagicPortalLoopSource.bypassReverbZones = AS.bypassReverbZones;
                    MagicPortalLoopSource.playOnAwake = AS.playOnAwake;
                    MagicPortalLoopSource.loop = AS.loop;
                    MagicPortalLoopSource.priority = AS.priority;
                    MagicPortalLoopSource.volume = MainConfig.stonerPortalVolume.Value / 100f;
                    MagicPortalLoopSource.pitch = AS.pitch;
                    MagicPortalLoopSource.panStereo = AS.panStereo;
                    MagicPortalLoopSource.spatialBlend = AS.spatialBlend;
                    MagicPortalLoopSource.reverbZoneMix = AS.reverbZoneMix;
                    MagicPortalLoopSource.dopplerLevel = AS.dopplerLevel;
                    MagicPortalLoopSource.spread = AS.spread;
                    MagicPortalLoopSource.rolloffMode = AS.rolloffMode;
                    MagicPortalLoopSource.minDistance = AS.minDistance;
                    MagicPortalLoopSource.maxDistance = AS.maxDistance;
                }
            }
        }

        /// <summary>
        /// Same steps as AddSFXPortal, but with the collector loop clip and crystalWardVolume,
        /// still copying settings from the wood portal's SFX source.
        /// </summary>
        private static void AddSFXWard(ZNetScene scene, GameObject prefab)
        {
            // Fetched from Jotunn's prefab cache by asset name, like the portal clip.
            AudioClip MagicWardLoopClip = PrefabManager.Cache.GetPrefab<AudioClip>("Magic_CollectorLoop2");

            var MagicPortalLoopPrefab = Utils.FindChild(scene.GetPrefab("portal_wood").transform, "SFX");
            if (MagicPortalLoopPrefab && MagicPortalLoopPrefab.TryGetComponent<AudioSource>(out AudioSource AS))
            {
                var sfx = Utils.FindChild(prefab.transform, "SFX");
                if (sfx)
                {
                    var MagicWardLoopSource = sfx.gameObject.GetComponents<AudioSource>().FirstOrDefault(source => source.clip == MagicWardLoopClip) ?? sfx.gameObject.AddComponent<AudioSource>();
                    MagicWardLoopSource.clip = MagicWardLoopClip;
                    MagicWardLoopSource.outputAudioMixerGroup = AS.outputAudioMixerGroup;
                    MagicWardLoopSource.mute = AS.mute;
                    MagicWardLoopSource.bypassEffects = AS.bypassEffects;
                    MagicWardLoopSource.bypassReverbZones = AS.bypassReverbZones;
                    MagicWardLoopSource.playOnAwake = AS.playOnAwake;
                    MagicWardLoopSource.loop = AS.loop;
                    MagicWardLoopSource.priority = AS.priority;
                    MagicWardLoopSource.volume = MainConfig.crystalWardVolume.Value / 100f;
                    MagicWardLoopSource.pitch = AS.pitch;
                    MagicWardLoopSource.panStereo = AS.panStereo;
                    MagicWardLoopSource.spatialBlend = AS.spatialBlend;
                    MagicWardLoopSource.reverbZoneMix = AS.reverbZoneMix;
                    MagicWardLoopSource.dopplerLevel = AS.dopplerLevel;
                    MagicWardLoopSource.spread = AS.spread;
                    MagicWardLoopSource.rolloffMode = AS.rolloffMode;
                    MagicWardLoopSource.minDistance = AS.minDistance;
                    MagicWardLoopSource.maxDistance = AS.maxDistance;
                }
            }
        }

        /// <summary>
        /// The prefix runs before every EffectFade.Update. Through Harmony's triple-underscore
        /// field injection it overwrites the private m_baseVolume, so volume changes in the config
        /// take effect on the next update.
        /// </summary>
        [HarmonyPatch(typeof(EffectFade), nameof(EffectFade.Update))]
        public static class EffectFade_Update_Patch
        {
            private static void Prefix(EffectFade __instance, ref float ___m_baseVolume)
            {
                if (MainConfig.enableStonerPortal.Value || MainConfig.enableCrystalWard.Value)
                {
                    // Effects are matched by GameObject name. The portal effect takes
                    // stonerPortalVolume and the ward effect crystalWardVolume, both percent
                    // values divided by 100.
                    if (MainConfig.enableStonerPortal.Value && __instance.name == "_target_found_red")
                        ___m_baseVolume = MainConfig.stonerPortalVolume.Value / 100f;

                    if (MainConfig.enableCrystalWard.Value && __instance.name == "WayEffect")
                        ___m_baseVolume = MainConfig.crystalWardVolume.Value / 100f;
                }
            }
        }

        /// <summary>
        /// Adds a new Beacon with the given range and logs it; UpdateBeacon decides when one is
        /// needed.
        /// </summary>
        private static void AddBeacon(ref GameObject gameObject, string item, float distance)
        {
            Beacon beacon = gameObject.AddComponent<Beacon>();
            beacon.m_range = distance;
            Jotunn.Logger.LogDebug(string.Format("Added Beacon to {0} Range: {1}", item, beacon.m_range));
        }

        /// <summary>
        /// Keeps the Beacon components on an object in line with a configured distance. If none are
        /// present and the distance is positive, one is added. A distance of 0 destroys all
        /// present. Any other differing distance becomes the new range of each. A distance equal to
        /// the current range leaves that beacon untouched.
        /// </summary>
        private static void UpdateBeacon(ref GameObject gameObject, string item, float distance)
        {
            Beacon[] beacons = gameObject.GetComponents<Beacon>();

            // beacons was read before this call, so a beacon added here is not visited by the loop
            // below.
            if (beacons.Length == 0 && distance > 0f)
            {
                AddBeacon(ref gameObject, item, distance);
            }

            // Example: with range 20, a distance of 35 sets 35. A distance of 0 removes the
            // beacon, and a later call with 35 adds a new one.
            foreach (Beacon beacon in beacons)
            {
                if (distance != beacon.m_range)
                {
                    Jotunn.Logger.LogDebug(string.Format("UpdateBeacon: GameObject: {0} Old Distance {1}, New Distance {2}", gameObject.name, beacon.m_range, distance));

                    if (distance == 0f)
                    {
                        Jotunn.Logger.LogDebug("UpdateBeacon: GameObject: " + gameObject.name + " Destroying Beacon");
                        UnityEngine.Object.Destroy(beacon);
                    }
                    else
                    {
                        beacon.m_range = distance;
                    }
                }
            }
        }

        /// <summary>
        /// While Wishbone support is enabled, silver veins and mud piles, recognised by their
        /// HoverText token, get beacons sized from the config when a Destructible starts.
        /// </summary>
        [HarmonyPatch(typeof(Destructible), "Start")]
        static class Destructible_StartPatch
        {
            static void Postfix(ref Destructible __instance)
            {
                if (MainConfig.enableWishbone.Value == true)
                {
                    HoverText hoverText = __instance.GetComponent<HoverText>();

                    // Destructibles without a HoverText component are left alone.
                    if (null != hoverText)
                    {
                        string text = hoverText.m_text;

                        switch (text)
                        {
                            case "$piece_deposit_silvervein":
                                {
                                    // A local copy is needed because UpdateBeacon takes the
                                    // GameObject by ref.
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

        /// <summary>
        /// While Wishbone support is enabled, deathsquitos, recognised by their m_name token on
        /// Awake, get a beacon at DetectMosquitoDistance.
        /// </summary>
        [HarmonyPatch(typeof(Humanoid), "Awake")]
        private static class Humanoid_Awake_Patch
        {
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
                                    UpdateBeacon(ref gameObject, humanoidName, MainConfig.DetectMosquitoDistance.Value);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While Wishbone support is enabled, pieces whose object name contains "_buried" get a
        /// beacon at DetectBuriedDistance.
        /// </summary>
        [HarmonyPatch(typeof(Piece), "Awake")]
        private static class Piece_Awake_Patch
        {
            private static void Postfix(ref Piece __instance)
            {
                if (MainConfig.enableWishbone.Value == true)
                {
                    // ToLower makes the match case-insensitive, so a name ending in "_Buried" also
                    // counts.
                    if (__instance.name.ToLower().Contains("_buried"))
                    {
                        var gameObject = __instance.gameObject;
                        UpdateBeacon(ref gameObject, __instance.name, MainConfig.DetectBuriedDistance.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Set by ZNetSceneAwakePatch when the matching features are enabled; read in the same call
        /// to decide whether loop sounds are added.
        /// </summary>
        private static GameObject stonerPortal = null;
        private static GameObject stonerPortal2 = null;
        private static GameObject crystalWard = null;
        private static GameObject crystalWard2 = null;
    }
}
