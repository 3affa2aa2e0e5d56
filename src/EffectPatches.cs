/*
 * Harmony patches on the player, status effects and camera post-processing that give the mod's
 * consumables their screen effects, cooldowns, conflict rules and regeneration changes. A prefix
 * on Player.ConsumeItem decides whether an item named in consumableNames may be used, blocking it
 * on cooldown or conflict, and a postfix on StatusEffect.Setup stamps the DateTime fields those
 * cooldowns are measured from. Each frame the Player.Update postfix reads the local player's
 * active effects and ramps vignette, chromatic aberration and saturation toward a trip or a stoned
 * look, or writes back the defaults captured once by the PostProcessingBehaviour.OnEnable prefix.
 * Other patches scale healing, the food regen timer, stamina gain and eitr regen while certain
 * effects are active, and keep only one of two overlapping rested effects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using HarmonyLib;
using UnityEngine.PostProcessing;

namespace Weedheim;

/// <summary>
/// Every field is static, so the cooldown timestamps, captured defaults and rainbow state are
/// shared by all Player instances the patches run on, not kept per player.
/// </summary>
internal class EffectPatches
{
    /// <summary>
    /// Set once the first profile's settings have been copied, so later OnEnable calls cannot
    /// replace the captured defaults.
    /// </summary>
    private static bool defaultPostProcessingSet = false;

    /// <summary>
    /// Written back by the Player.Update postfix whenever neither look is active; they hold their
    /// type's default values until the OnEnable prefix has run on a behaviour that has a profile.
    /// </summary>
    private static VignetteModel.Settings defaultVignetteSettings;
    private static bool defaultVignetteEnabled;
    private static ChromaticAberrationModel.Settings defaultCASettings;
    private static ColorGradingModel.Settings defaultColorGradingSettings;

    // Rainbow effect
    private static Color[] rainbowcolors = {
        new Color(5f, 0f, 0f, 1f),
        new Color(5f, 2f, 0f, 1f),
        new Color(5f, 5f, 0f, 1f),
        new Color(0f, 5f, 0f, 1f),
        new Color(0f, 3f, 2f, 1f),
        new Color(0f, 0f, 5f, 1f),
        new Color(3f, 0f, 5f, 1f),
        new Color(4f, 0f, 2f, 1f)
    };
    /// <summary>
    /// Index of the color the vignette is blending away from; rainbownext is kept one step ahead
    /// and wraps after the last of the eight entries.
    /// </summary>
    private static int rainbowcurrent = 0;
    private static int rainbownext = 1;
    /// <summary>
    /// Seconds spent on the current color pair; divided by rainbowchangeevery it is the Lerp
    /// fraction, e.g. 0.25 / 0.5 blends halfway between the two colors.
    /// </summary>
    private static float rainbowtimer = 0f;
    /// <summary>
    /// Seconds per color step; with eight colors one full rainbow cycle takes 4 seconds.
    /// </summary>
    private static float rainbowchangeevery = 0.5f;

    /// <summary>
    /// Postfix on Player.Update: runs after every Player's per-frame update but only acts for the
    /// locally owned player.
    /// </summary>
    [HarmonyPatch(typeof(Player), nameof(Player.Update))]
    private class DruggedEffect
    {
        private static void Postfix(ref Player __instance)
        {
            // IsValid is tested first so IsOwner is not asked of an invalid view; the ID
            // comparison keeps other players' updates from driving this client's camera.
            if (__instance.m_nview.IsValid() && __instance.m_nview.IsOwner() && __instance.GetPlayerID() == Player.m_localPlayer.GetPlayerID())
            {
                // The component is looked up again every frame rather than cached.
                PostProcessingBehaviour pp = GameCamera.instance.gameObject.GetComponent<PostProcessingBehaviour>();

                // With no post-processing component or the mod switched off, nothing below runs,
                // including the timestamp reset on death or sleep.
                if (pp != null && MainConfig.modEnabled.Value == MainConfig.Toggle.On)
                {
                    // Apply the effect
                    bool trip = false;
                    // trip and drug are decided independently and trip wins further down, so a
                    // player under both a mushroom and a stoned effect sees only the trip look.
                    bool drug = false;

                    // Either mushroom effect, Flyagaric or Liberty, produces the trip look, but
                    // only while the tripping VFX option is on.
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()) || __instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        if (MainConfig.trippingVFX.Value == MainConfig.Toggle.On)
                        {
                            trip = true;
                        }
                    }

                    // Any of these stoned effects sets drug. Tick counts only while neither
                    // mushroom effect is present; the other entries count regardless, though trip
                    // still overrides them below.
                    if (__instance.GetSEMan().HaveStatusEffect("WeedPieStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("SmoothieStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("BadgerStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("KushStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("MysticStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("CherryStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("WidowStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("BongStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("HookahStatusEffect".GetStableHashCode()) 
                        || __instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("DesireStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("LightsStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("PoisonStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("PipeStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("DabStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("MossyStatusEffect".GetStableHashCode())
                        || __instance.GetSEMan().HaveStatusEffect("LeechStatusEffect".GetStableHashCode())
                        || (__instance.GetSEMan().HaveStatusEffect("TickStatusEffect".GetStableHashCode())
                        && !__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode())
                        && !__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                       )
                    {
                        // Turning the stoned VFX option off leaves drug false, so such a player
                        // falls into the default-restore branch.
                        if (MainConfig.stonedVFX.Value == MainConfig.Toggle.On)
                        {
                            drug = true;
                        }
                    }

                    // Trip look, applied every frame: vignette intensity +0.01 up to 0.2,
                    // chromatic aberration +0.5 up to 2, saturation +0.05 up to 2. Because
                    // Mathf.Min caps each step, a value already above its cap drops straight to
                    // it, e.g. a vignette at 0.4 from the stoned branch becomes 0.2 on the first
                    // trip frame.
                    if (trip == true)
                    {
                        drug = false;
                        pp.m_Vignette.model.enabled = true;
                        // Color.Lerp clamps its fraction to 0..1, so the frame where rainbowtimer
                        // has just passed 0.5 shows exactly the next color before the indices move
                        // on.
                        pp.m_Vignette.model.m_Settings.color = Color.Lerp(rainbowcolors[rainbowcurrent], rainbowcolors[rainbownext], rainbowtimer / rainbowchangeevery);
                        // From 0 the vignette reaches its 0.2 cap after 20 frames.
                        pp.m_Vignette.model.m_Settings.intensity = Mathf.Min(0.2f, pp.m_Vignette.model.m_Settings.intensity + 0.01f);

                        // The timer only advances in trip frames, so a later trip resumes the
                        // cycle where the last one stopped.
                        rainbowtimer += Time.deltaTime;
                        // Once the step time is passed both indices move one along; from the last
                        // color, (7 + 1) % 8 wraps rainbowcurrent to 0 and rainbownext to 1. The
                        // timer restarts at 0, dropping any excess over 0.5.
                        if (rainbowtimer > rainbowchangeevery)
                        {
                            rainbowcurrent = (rainbowcurrent + 1) % rainbowcolors.Length;
                            rainbownext = (rainbowcurrent + 1) % rainbowcolors.Length;
                            rainbowtimer = 0;
                        }

                        pp.m_ChromaticAberration.model.enabled = true;
                        // At +0.5 per frame the aberration hits its cap of 2 within four frames
                        // from 0.
                        pp.m_ChromaticAberration.model.m_Settings.intensity = Mathf.Min(2f, pp.m_ChromaticAberration.model.m_Settings.intensity + 0.5f);

                        // Saturation is only written and marked dirty while not at 2; Mathf.Min
                        // clamps to exactly 2f, so the equality test stops the rewrites once the
                        // cap is reached. From 1 it takes about 20 frames of +0.05.
                        if (pp.m_ColorGrading.model.m_Settings.basic.saturation != 2)
                        {
                            pp.m_ColorGrading.model.m_Settings.basic.saturation = Mathf.Min(2f, pp.m_ColorGrading.model.m_Settings.basic.saturation + 0.05f);
                            pp.m_ColorGrading.model.isDirty = true;
                        }
                    }
                    else if (drug == true)
                    {
                        if (!trip)
                        {
                            // Stoned look: a fixed vignette color with a slow ramp, intensity
                            // +0.01 per frame up to 0.4, about 40 frames from 0.
                            pp.m_Vignette.model.enabled = true;
                            pp.m_Vignette.model.m_Settings.color = new Color(5f, 0f, 0f, 0.1f);
                            pp.m_Vignette.model.m_Settings.intensity = Mathf.Min(0.4f, pp.m_Vignette.model.m_Settings.intensity + 0.01f);

                            // From 0 the aberration takes 100 frames to reach 1, much slower than
                            // in the trip branch.
                            pp.m_ChromaticAberration.model.enabled = true;
                            pp.m_ChromaticAberration.model.m_Settings.intensity = Mathf.Min(1f, pp.m_ChromaticAberration.model.m_Settings.intensity + 0.01f);

                            // Saturation is pulled toward 1: from below it rises 0.01 per frame,
                            // while from above, e.g. 2 after a trip, Mathf.Min(1, 2.01) drops it
                            // to 1 in a single frame.
                            if (pp.m_ColorGrading.model.m_Settings.basic.saturation != 1)
                            {
                                pp.m_ColorGrading.model.m_Settings.basic.saturation = Mathf.Min(1f, pp.m_ColorGrading.model.m_Settings.basic.saturation + 0.01f);
                                pp.m_ColorGrading.model.isDirty = true;
                            }
                        }
                    }
                    else
                    {
                        // With neither look active, saturation is set to 2 and then the three
                        // models' settings and the vignette enabled flag are written back from the
                        // captured defaults, again on every such frame.
                        pp.m_ColorGrading.model.m_Settings.basic.saturation = 2;

                        pp.m_Vignette.model.settings = defaultVignetteSettings;
                        pp.m_Vignette.model.enabled = defaultVignetteEnabled;
                        pp.m_ChromaticAberration.model.settings = defaultCASettings;
                        pp.m_ColorGrading.model.settings = defaultColorGradingSettings;
                    }

                    // Dead, in a cutscene or sleeping: all eleven timestamps go back to
                    // DateTime.MinValue, the value they start with, so cooldowns and potion
                    // timeouts are measured as if nothing had been used yet.
                    if (__instance.IsDead() || __instance.InCutscene() || __instance.IsSleeping())
                    {
                        LastSpliffTime = DateTime.MinValue;
                        LastPipeTime = DateTime.MinValue;
                        LastDabTime = DateTime.MinValue;
                        LastShroomTime = DateTime.MinValue;
                        LastBrownieTime = DateTime.MinValue;
                        LastPieTime = DateTime.MinValue;
                        LastSmoothieTime = DateTime.MinValue;
                        LastCocaineTime = DateTime.MinValue;
                        lastEitrTime = DateTime.MinValue;
                        lastHealthTime = DateTime.MinValue;
                        lastStaminaTime = DateTime.MinValue;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Postfix on Player.FixedUpdate for every Player: when its config switch is on and the Rested
    /// effect overlaps one of the mod's rested effects, only the one with more time left is kept.
    /// </summary>
    [HarmonyPatch(typeof(Player), nameof(Player.FixedUpdate))]
    private class CheckRested
    {
        private static void Postfix(ref Player __instance)
        {
            if (MainConfig.hookahRested.Value == true && __instance.GetSEMan().HaveStatusEffect("Rested".GetStableHashCode()) && __instance.GetSEMan().HaveStatusEffect("WH_Rested".GetStableHashCode()))
            {
                // Both effects are known to be present from the check above, so GetStatusEffect is
                // only called here when it has something to return.
                var Resttime = __instance.GetSEMan().GetStatusEffect("Rested".GetStableHashCode()).GetRemaningTime();
                var WH_Resttime = __instance.GetSEMan().GetStatusEffect("WH_Rested".GetStableHashCode()).GetRemaningTime();
                // Ties go to the else branch, so equal remaining time removes Rested and keeps
                // WH_Rested. Example: Rested with 300 s left and WH_Rested with 120 s left removes
                // WH_Rested.
                if (Resttime > WH_Resttime)
                {
                    __instance.GetSEMan().RemoveStatusEffect("WH_Rested".GetStableHashCode(), true);
                }
                else
                {
                    __instance.GetSEMan().RemoveStatusEffect("Rested".GetStableHashCode(), true);
                }
            }
            // The dab variant follows the same rule, gated by its own switch and tested
            // independently of the hookah check above.
            if (MainConfig.dabRested.Value == true && __instance.GetSEMan().HaveStatusEffect("Rested".GetStableHashCode()) && __instance.GetSEMan().HaveStatusEffect("WH_Rested_Dab".GetStableHashCode()))
            {
                var Resttime = __instance.GetSEMan().GetStatusEffect("Rested".GetStableHashCode()).GetRemaningTime();
                var WH_Resttime = __instance.GetSEMan().GetStatusEffect("WH_Rested_Dab".GetStableHashCode()).GetRemaningTime();
                if (Resttime > WH_Resttime)
                {
                    __instance.GetSEMan().RemoveStatusEffect("WH_Rested_Dab".GetStableHashCode(), true);
                }
                else
                {
                    __instance.GetSEMan().RemoveStatusEffect("Rested".GetStableHashCode(), true);
                }
            }
        }
    }

    /// <summary>
    /// Prefix on PostProcessingBehaviour.OnEnable, so the profile is read before the behaviour's
    /// own OnEnable body runs.
    /// </summary>
    [HarmonyPatch(typeof(PostProcessingBehaviour), "OnEnable")]
    static class PostProcessingBehaviour_OnEnable_Patch
    {
        static void Prefix(PostProcessingBehaviour __instance)
        {
            // A null profile leaves the flag false, so a later enable that has a profile can still
            // do the capture.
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

    // Track status effects
    internal static DateTime LastSpliffTime = DateTime.MinValue;
    /// <summary>
    /// Each timestamp marks when a matching effect last ran Setup; MinValue means not since the
    /// last reset. Death, sleep and cutscenes reset all of them, and the CBD potion resets four.
    /// </summary>
    internal static DateTime LastPipeTime = DateTime.MinValue;
    internal static DateTime LastDabTime = DateTime.MinValue;
    internal static DateTime LastShroomTime = DateTime.MinValue;
    internal static DateTime LastBrownieTime = DateTime.MinValue;
    internal static DateTime LastPieTime = DateTime.MinValue;
    internal static DateTime LastSmoothieTime = DateTime.MinValue;
    internal static DateTime LastCocaineTime = DateTime.MinValue;
    /// <summary>
    /// These three are set only by FillEitr, FillHealth and FillStamina on success, not by the
    /// Setup patch, and gate the tinctures.
    /// </summary>
    internal static DateTime lastEitrTime = DateTime.MinValue;
    internal static DateTime lastHealthTime = DateTime.MinValue;
    internal static DateTime lastStaminaTime = DateTime.MinValue;

    /// <summary>
    /// Postfix on StatusEffect.Setup: matches the effect's name and stamps the cooldown clock for
    /// its group. Names are compared exactly; Hookah, Mossy, Leech and Tick have no clock here.
    /// </summary>
    [HarmonyPatch(typeof(StatusEffect), "Setup")]
    static class StatusEffectSetUpPatch
    {
        static void Postfix(StatusEffect __instance)
        {
            // Pipe and dab each have a clock of their own, separate from the joints.
            if (__instance.name == "PipeStatusEffect")
            {
                LastPipeTime = DateTime.Now;
            }
            if (__instance.name == "DabStatusEffect")
            {
                LastDabTime = DateTime.Now;
            }
            // All joint strains and the bong share LastSpliffTime, so smoking any one of them
            // restarts the wait for every joint checked in ConsumeItem.
            if (__instance.name == "BadgerStatusEffect"
                    || __instance.name == "KushStatusEffect"
                    || __instance.name == "MysticStatusEffect"
                    || __instance.name == "CherryStatusEffect"
                    || __instance.name == "WidowStatusEffect"
                    || __instance.name == "DesireStatusEffect"
                    || __instance.name == "LightsStatusEffect"
                    || __instance.name == "PoisonStatusEffect"
                    || __instance.name == "BongStatusEffect"
                )
            {
                LastSpliffTime = DateTime.Now;
            }
            // Both mushroom effects share LastShroomTime, so the drink and raw-mushroom checks
            // below all measure from whichever ran last.
            if (__instance.name == "FlyagaricStatusEffect" || __instance.name == "LibertyStatusEffect")
            {
                LastShroomTime = DateTime.Now;
            }
            if (__instance.name == "BrownieStatusEffect")
            {
                LastBrownieTime = DateTime.Now;
            }
            if (__instance.name == "WeedPieStatusEffect")
            {
                LastPieTime = DateTime.Now;
            }
            if (__instance.name == "SmoothieStatusEffect")
            {
                LastSmoothieTime = DateTime.Now;
            }
            if (__instance.name == "CocaineStatusEffect")
            {
                LastCocaineTime = DateTime.Now;
            }
        }
    }

    // Track consumables
    private static readonly HashSet<string> consumableNames = new HashSet<string>
    {
        "jointbadger",
        "jointcherry",
        "jointkush",
        "jointmystic",
        "jointwidow",
        "jointdesire",
        "jointlights",
        "jointpoison",
        "WeedBrownie",
        "LoxWeedPie",
        "WeedSmoothie",
        "cocaine_wrap",
        "mushroom_brew",
        "flyagaric_wine",
        "MagicMushrooms",
        "FlyagaricMushroom",
        "eitr_tincture",
        "healing_tincture",
        "stamina_tincture",
        "LoxWeedPie",
        "WeedSmoothie",
        "CBDPotion",
        "LokisSpecialBlend",
        "PotentDab"
    };

    /// <summary>
    /// Exact, case-sensitive lookup; ConsumeItem only intercepts items whose drop prefab name is in
    /// consumableNames and lets every other item through unchanged.
    /// </summary>
    private static bool IsConsumable(string name)
    {
        return consumableNames.Contains(name);
    }

    /// <summary>
    /// Prefix on Player.ConsumeItem. Returning false makes Harmony skip the patched method, so the
    /// item is not used up; returning true lets normal consumption go ahead. The checks run in a
    /// fixed order and the first one that returns decides.
    /// </summary>
    [HarmonyPatch(typeof(Player), "ConsumeItem")]
    static class Player_ConsumeItem_Patch
    {
        static bool Prefix(Player __instance, ItemDrop.ItemData item)
        {
            if (!IsConsumable(item.m_dropPrefab.name) || Player.m_localPlayer == null || item == null)
            {
                return true; // Proceed to original method
            }

            // Any listed item that matches none of the blocks below, or passes its block's checks,
            // falls through to the final return true.
            if (item.m_dropPrefab.name == "LokisSpecialBlend")
            {
                // The blend is only usable with the pipe in the right hand; otherwise it is
                // blocked without any message.
                if (__instance.m_visEquipment.m_rightItem != "LokisMagicalPipe")
                {
                    return false;
                }
                var cooldown = MainConfig.pipeCooldown.Value;
                var pipeDur = MainConfig.pipeDuration.Value;

                // Remaining wait = cooldown + duration − seconds since LastPipeTime, truncated
                // toward zero by the int cast. Example: cooldown 60, duration 120 and 100 s
                // elapsed give 80, so the use is blocked and 80 is shown; at 180.5 s, −0.5
                // truncates to 0 and still blocks, so use opens once at least 181 s have passed.
                if ((int)(cooldown + pipeDur - (DateTime.Now - LastPipeTime).TotalSeconds) >= 0)
                {
                    // The seconds are recomputed for the message from a second DateTime.Now read,
                    // so they can differ slightly from the value just tested.
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_pipe"), (int)(cooldown + pipeDur - (DateTime.Now - LastPipeTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "PotentDab")
            {
                // Same silent block when the dab rig is not held in the right hand.
                if (__instance.m_visEquipment.m_rightItem != "mighty_dab_rig")
                {
                    return false;
                }
                var cooldown = MainConfig.dabCooldown.Value;
                var dabDur = MainConfig.dabDuration.Value;

                if ((int)(cooldown + dabDur - (DateTime.Now - LastDabTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_dab"), (int)(cooldown + dabDur - (DateTime.Now - LastDabTime).TotalSeconds)));
                    return false;
                }
                // Once past the cooldown, WH_Rested_Dab is added before ConsumeItem itself runs,
                // but only if neither rested variant is already present, so it is not stacked on a
                // hookah's WH_Rested.
                if (!Player.m_localPlayer.GetSEMan().HaveStatusEffect("WH_Rested".GetStableHashCode()) && !Player.m_localPlayer.GetSEMan().HaveStatusEffect("WH_Rested_Dab".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("WH_Rested_Dab".GetStableHashCode(), true);
                }
            }
            // Drinking the wine while a brownie or cocaine effect is active removes those effects,
            // adds Puke and blocks the drink, so the item is kept. Without such a conflict it goes
            // to the shared mushroom cooldown, timed with the flyagaric settings.
            if (item.m_dropPrefab.name == "flyagaric_wine")
            {
                var cooldown = MainConfig.flyagaricCooldown.Value;
                var duration = MainConfig.flyagaricDuration.Value;
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                {
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true);
                    }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true);
                    }
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
                else if ((int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds)));
                    return false;
                }
            }
            // Same conflict and cooldown rules as the wine, timed with the liberty settings; both
            // drinks measure from LastShroomTime.
            if (item.m_dropPrefab.name == "mushroom_brew")
            {
                var cooldown = MainConfig.libertyCooldown.Value;
                var duration = MainConfig.libertyDuration.Value;
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                {
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true);
                    }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true);
                    }
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
                else if ((int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds)));
                    return false;
                }
            }

            // Raw mushrooms are only checked while mushroom consumption is switched on; when it is
            // off they skip these blocks and reach the final return true.
            if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
            {
                if (item.m_dropPrefab.name == "FlyagaricMushroom")
                {
                    // The raw flyagaric uses the same settings as the wine, so the two share one
                    // cooldown length as well as one clock.
                    var cooldown = MainConfig.flyagaricCooldown.Value;
                    var duration = MainConfig.flyagaricDuration.Value;
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                        {
                            Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true);
                        }
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                        {
                            Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true);
                        }
                        Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                        return false;
                    }
                    else if ((int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds)));
                        return false;
                    }
                }
                // The raw liberty mushroom mirrors the mushroom_brew block, with the liberty
                // settings.
                if (item.m_dropPrefab.name == "MagicMushrooms")
                {
                    var cooldown = MainConfig.libertyCooldown.Value;
                    var duration = MainConfig.libertyDuration.Value;
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                    {
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                        {
                            Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true);
                        }
                        if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CocaineStatusEffect".GetStableHashCode()))
                        {
                            Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CocaineStatusEffect".GetStableHashCode(), true);
                        }
                        Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                        return false;
                    }
                    else if ((int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds) >= 0)
                    {
                        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_mushroom"), (int)(cooldown + duration - (DateTime.Now - LastShroomTime).TotalSeconds)));
                        return false;
                    }
                }
            }

            // Each strain has its own cooldown and duration, but all are measured from the shared
            // LastSpliffTime, so the wait depends on the strain being lit, not the one smoked
            // last. Example: badger smoked 50 s ago, cherry with cooldown 30 and duration 60 gives
            // 40, so it is blocked with 40 shown.
            if (item.m_dropPrefab.name == "jointbadger")
            {
                var cooldown = MainConfig.jointCooldownBadger.Value;
                var jointDur = MainConfig.jointDurationBadger.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "jointcherry")
            {
                var cooldown = MainConfig.jointCooldownCherry.Value;
                var jointDur = MainConfig.jointDurationCherry.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "jointkush")
            {
                var cooldown = MainConfig.jointCooldownKush.Value;
                var jointDur = MainConfig.jointDurationKush.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "jointmystic")
            {
                var cooldown = MainConfig.jointCooldownMystic.Value;
                var jointDur = MainConfig.jointDurationMystic.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "jointwidow")
            {
                var cooldown = MainConfig.jointCooldownWidow.Value;
                var jointDur = MainConfig.jointDurationWidow.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "jointdesire")
            {
                var cooldown = MainConfig.jointCooldownDesire.Value;
                var jointDur = MainConfig.jointDurationDesire.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "jointlights")
            {
                var cooldown = MainConfig.jointCooldownLights.Value;
                var jointDur = MainConfig.jointDurationLights.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            if (item.m_dropPrefab.name == "jointpoison")
            {
                var cooldown = MainConfig.jointCooldownPoison.Value;
                var jointDur = MainConfig.jointDurationPoison.Value;

                if ((int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_spliff"), (int)(cooldown + jointDur - (DateTime.Now - LastSpliffTime).TotalSeconds)));
                    return false;
                }
            }
            // Edibles: with a mushroom effect active, the mushroom effects are removed, Puke is
            // added and the edible is kept. Eating again within cooldown + duration shows no
            // message; instead RemoveAllStatusEffects clears every effect, not only the mod's,
            // before Puke is added, and the edible is kept.
            if (item.m_dropPrefab.name == "WeedBrownie")
            {
                var cooldown = MainConfig.brownieCooldown.Value;
                var duration = MainConfig.brownieDuration.Value;
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                {
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("FlyagaricStatusEffect".GetStableHashCode(), true);
                    }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LibertyStatusEffect".GetStableHashCode(), true);
                    }
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
                else if ((int)(cooldown + duration - (DateTime.Now - LastBrownieTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.GetSEMan().RemoveAllStatusEffects();
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
            }
            // The pie follows the brownie rules with its own settings and LastPieTime.
            if (item.m_dropPrefab.name == "LoxWeedPie")
            {
                var cooldown = MainConfig.weedPieCooldown.Value;
                var duration = MainConfig.weedPieDuration.Value;
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                {
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("FlyagaricStatusEffect".GetStableHashCode(), true);
                    }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LibertyStatusEffect".GetStableHashCode(), true);
                    }
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
                else if ((int)(cooldown + duration - (DateTime.Now - LastPieTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.GetSEMan().RemoveAllStatusEffects();
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
            }
            // The smoothie follows the same rules, measured from LastSmoothieTime.
            if (item.m_dropPrefab.name == "WeedSmoothie")
            {
                var cooldown = MainConfig.weedSmoothieCooldown.Value;
                var duration = MainConfig.weedSmoothieDuration.Value;
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                {
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("FlyagaricStatusEffect".GetStableHashCode(), true);
                    }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LibertyStatusEffect".GetStableHashCode(), true);
                    }
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
                else if ((int)(cooldown + duration - (DateTime.Now - LastSmoothieTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.GetSEMan().RemoveAllStatusEffects();
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
            }

            // Cocaine conflicts with mushroom effects the same way as the edibles, but within its
            // cooldown it only shows the remaining seconds, as the joints do.
            if (item.m_dropPrefab.name == "cocaine_wrap")
            {
                var cooldown = MainConfig.cocaineCooldown.Value;
                var duration = MainConfig.cocaineDuration.Value;
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()) || Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                {
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("FlyagaricStatusEffect".GetStableHashCode(), true);
                    }
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LibertyStatusEffect".GetStableHashCode(), true);
                    }
                    Player.m_localPlayer.GetSEMan().AddStatusEffect("Puke".GetStableHashCode(), true);
                    return false;
                }
                else if ((int)(cooldown + duration - (DateTime.Now - LastCocaineTime).TotalSeconds) >= 0)
                {
                    Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_cocaine"), (int)(cooldown + duration - (DateTime.Now - LastCocaineTime).TotalSeconds)));
                    return false;
                }
            }

            //HPotion
            if (item.m_dropPrefab.name == "healing_tincture")
            {
                // Each tincture returns its Fill method's result: true lets ConsumeItem use the
                // item, false (no local player or still on timeout) keeps it.
                return FillHealth(MainConfig.healthRestore.Value);
            }

            //EPotion
            if (item.m_dropPrefab.name == "eitr_tincture")
            {
                return FillEitr(MainConfig.eitrRestore.Value);
            }

            //SPotion
            if (item.m_dropPrefab.name == "stamina_tincture")
            {
                return FillStamina(MainConfig.staminaRestore.Value);
            }

            // Cure
            if (item.m_dropPrefab.name == "CBDPotion")
            {
                // Each listed effect is removed only if present; the mushroom and cocaine effects
                // are not among them.
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BadgerStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BadgerStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("KushStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("KushStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("MysticStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("MysticStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("CherryStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("CherryStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("WidowStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("WidowStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BongStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BongStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("HookahStatusEffect".GetStableHashCode()))
                {
                    // Removing the hookah effect also clears WH_Rested, and removing the dab
                    // effect clears WH_Rested_Dab, but only when that parent effect was present.
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("HookahStatusEffect".GetStableHashCode(), true);
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("WH_Rested".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("WH_Rested".GetStableHashCode(), true);
                    }
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("BrownieStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("WeedPieStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("WeedPieStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("SmoothieStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("SmoothieStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("PipeStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("PipeStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("DabStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("DabStatusEffect".GetStableHashCode(), true);
                    if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("WH_Rested_Dab".GetStableHashCode()))
                    {
                        Player.m_localPlayer.GetSEMan().RemoveStatusEffect("WH_Rested_Dab".GetStableHashCode(), true);
                    }
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("MossyStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("MossyStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("LeechStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("LeechStatusEffect".GetStableHashCode(), true);
                }
                if (Player.m_localPlayer.GetSEMan().HaveStatusEffect("TickStatusEffect".GetStableHashCode()))
                {
                    Player.m_localPlayer.GetSEMan().RemoveStatusEffect("TickStatusEffect".GetStableHashCode(), true);
                }
                // The message is shown even if none of the effects were active.
                Player.m_localPlayer.Message(MessageHud.MessageType.Center, Localization.instance.Localize("$wh_effect_stop"));
                // Only these four clocks are reset, so joint, pipe, dab and brownie waits end at
                // once while the mushroom, pie, smoothie and cocaine waits keep running. The
                // potion then reaches return true and is consumed.
                LastSpliffTime = DateTime.MinValue;
                LastBrownieTime = DateTime.MinValue;
                LastPipeTime = DateTime.MinValue;
                LastDabTime = DateTime.MinValue;
            }
            return true; // Proceed to original method for other items
        }
    }

    // Fill health
    public static bool FillHealth(float amount)
    {
        // Because ConsumeItem hands this result straight back to Harmony, a false here also keeps
        // the tincture.
        if (Player.m_localPlayer == null)
        {
            return false;
        }
        // The timeout is measured from lastHealthTime and the message shows whole seconds left,
        // truncated: timeout 30 with 12.7 s elapsed shows 17.
        if ((DateTime.Now - lastHealthTime).TotalSeconds <= MainConfig.healthTimeout.Value)
        {
            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_health"), (int)(MainConfig.healthTimeout.Value - (DateTime.Now - lastHealthTime).TotalSeconds)));
            return false;
        }

        float hpMax = Player.m_localPlayer.GetMaxHealth();
        // amount is a percentage of maximum health: max 200 with amount 25 gives 50.
        float fillAmount = hpMax / 100 * amount;

        float fillTarget = Player.m_localPlayer.GetHealth() + fillAmount;
        // The target is clamped to the maximum; a negative result, e.g. from a negative amount,
        // becomes 20 instead.
        if (fillTarget < 0)
        {
            fillTarget = 20;
        }
        else if (fillTarget > hpMax)
        {
            fillTarget = hpMax;
        }

        Player.m_localPlayer.SetHealth(fillTarget);
        // The message shows the configured healthRestore value, which is what ConsumeItem passes
        // as amount.
        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$message_health"), MainConfig.healthRestore.Value));
        // Stamped only on success, so a blocked attempt does not restart the timeout.
        lastHealthTime = DateTime.Now;
        return true;
    }

    // Fill eitr
    public static bool FillEitr(float amount)
    {
        // Same null and timeout rules as FillHealth, with the eitr clock and timeout setting.
        if (Player.m_localPlayer == null)
        {
            return false;
        }
        if ((DateTime.Now - lastEitrTime).TotalSeconds <= MainConfig.eitrTimeout.Value)
        {
            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_eitr"), (int)(MainConfig.eitrTimeout.Value - (DateTime.Now - lastEitrTime).TotalSeconds)));
            return false;
        }

        float eiMax = Player.m_localPlayer.GetMaxEitr();
        // A maximum of 0 is treated as 1 so the percentage still yields a positive amount, e.g.
        // amount 50 gives 0.5.
        if (eiMax == 0)
        {
            eiMax = 1;
        }

        float fillEiAmount = eiMax / 100 * amount;

        // Caps the added amount at the maximum, which only changes anything for amounts above 100
        // percent.
        if (fillEiAmount > eiMax)
        {
            fillEiAmount = eiMax;
        }

        // AddEitr receives an amount to add, whereas FillHealth computes a target and sets health
        // directly.
        Player.m_localPlayer.AddEitr(fillEiAmount);
        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$message_eitr"), MainConfig.eitrRestore.Value));
        lastEitrTime = DateTime.Now;
        return true;
    }

    // Fill stamina
    public static bool FillStamina(float amount)
    {
        if (Player.m_localPlayer == null)
        {
            return false;
        }
        // Same timeout rule as the other two Fill methods, measured from lastStaminaTime.
        if ((DateTime.Now - lastStaminaTime).TotalSeconds <= MainConfig.staminaTimeout.Value)
        {
            Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$cooldown_stamina"), (int)(MainConfig.staminaTimeout.Value - (DateTime.Now - lastStaminaTime).TotalSeconds)));
            return false;
        }

        float staMax = Player.m_localPlayer.GetMaxStamina();
        // Same percentage rule: max 120 with amount 50 adds 60. This method applies no cap and
        // passes the amount to AddStamina as is.
        float fillStaAmount = staMax / 100 * amount;

        Player.m_localPlayer.AddStamina(fillStaAmount);
        Player.m_localPlayer.Message(MessageHud.MessageType.Center, string.Format(Localization.instance.Localize("$message_stamina"), MainConfig.staminaRestore.Value));
        lastStaminaTime = DateTime.Now;
        return true;
    }

    /// <summary>
    /// Prefix on Player.UpdateFood; ___m_foodRegenTimer is Harmony's by-ref access to the player's
    /// private timer field.
    /// </summary>
    [HarmonyPatch(typeof(Player), "UpdateFood")]
    static class UpdateFood_Patch
    {
        static void Prefix(Player __instance, float dt, bool forceUpdate, ref float ___m_foodRegenTimer)
        {
            // Calls with forceUpdate set are left alone, so only the regular per-frame path is
            // scaled.
            if (MainConfig.modEnabled.Value == MainConfig.Toggle.On && !forceUpdate)
            {
                if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        // Adds dt / value − dt before the patched method runs; if that method then
                        // advances the timer by dt, the net step is dt / value. Example: value 2,
                        // dt 0.02 adds −0.01, net 0.01, half speed; value 0.5 adds 0.02, net 0.04.
                        // Several active effects each add their own term, and a value of 0 makes
                        // the float division give infinity rather than throw.
                        ___m_foodRegenTimer += dt / MainConfig.flyagaricHealthRegenVal.Value - dt;
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        ___m_foodRegenTimer += dt / MainConfig.libertyHealthRegenVal.Value - dt;
                    }
                }
                // Edible effects are scaled whether or not mushroom consumption is on.
                if (__instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                {
                    ___m_foodRegenTimer += dt / MainConfig.brownieHealthRegenVal.Value - dt;
                }
                if (__instance.GetSEMan().HaveStatusEffect("WeedPieStatusEffect".GetStableHashCode()))
                {
                    ___m_foodRegenTimer += dt / MainConfig.weedPieHealthRegenVal.Value - dt;
                }
                if (__instance.GetSEMan().HaveStatusEffect("SmoothieStatusEffect".GetStableHashCode()))
                {
                    ___m_foodRegenTimer += dt / MainConfig.weedSmoothieHealthRegenVal.Value - dt;
                }
            }
        }
    }

    /// <summary>
    /// The prefix and postfix on Player.UpdateStats(float) pass the stamina from before the update
    /// through Harmony's __state, which stays 0 when the prefix does not set it.
    /// </summary>
    [HarmonyPatch(typeof(Player), nameof(Player.UpdateStats), new Type[] { typeof(float) })]
    static class UpdateStats_Patch
    {
        static void Prefix(Player __instance, ref float __state, float ___m_stamina, ref float ___m_staminaRegenTimer, ref float ___m_eiterRegen)
        {
            if (MainConfig.modEnabled.Value == MainConfig.Toggle.On)
            {
                if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        // While a mushroom effect is active the eitr regen field is overwritten
                        // with the config value before every stats update; with both present,
                        // Liberty's value wins because it is written last.
                        ___m_eiterRegen = MainConfig.flyagaricEitrRegenVal.Value;
                        __state = ___m_stamina;
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        ___m_eiterRegen = MainConfig.libertyEitrRegenVal.Value;
                        __state = ___m_stamina;
                    }
                }
                // The edible effects only record stamina here; they leave eitr regen alone.
                if (__instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                {
                    __state = ___m_stamina;
                }
                if (__instance.GetSEMan().HaveStatusEffect("WeedPieStatusEffect".GetStableHashCode()))
                {
                    __state = ___m_stamina;
                }
                if (__instance.GetSEMan().HaveStatusEffect("SmoothieStatusEffect".GetStableHashCode()))
                {
                    __state = ___m_stamina;
                }
            }
        }

        // __state arrives by value from the prefix, while ___m_stamina is by ref so writes change
        // the player's stamina.
        static void Postfix(Player __instance, float __state, ref float ___m_stamina)
        {
            // Only gains are scaled: a drop, an unchanged value, or a prefix that left __state at
            // 0 (including a start at exactly 0 stamina) skips the body.
            if (MainConfig.modEnabled.Value == MainConfig.Toggle.On && __state > 0f && ___m_stamina > __state)
            {
                if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        // The gain is multiplied by the config value: 50 before and 52 after with
                        // factor 1.5 gives 53. With both mushroom effects the Liberty line works
                        // on the already scaled value, so the two factors multiply; Mathf.Max
                        // keeps the result at or above 0.
                        ___m_stamina = Mathf.Max(0f, __state + (___m_stamina - __state) * MainConfig.flyagaricStamRegenVal.Value);
                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        ___m_stamina = Mathf.Max(0f, __state + (___m_stamina - __state) * MainConfig.libertyStamRegenVal.Value);
                    }
                }
                // The brownie factor applies in the same way and can stack with a mushroom factor,
                // although the consume checks normally keep those effects apart.
                if (__instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                {
                    ___m_stamina = Mathf.Max(0f, __state + (___m_stamina - __state) * MainConfig.brownieStamRegenVal.Value);
                }
            }
        }
    }

    /// <summary>
    /// Prefix on Character.Heal, limited to players; hp is by ref, so the scaled amount is what the
    /// patched method applies.
    /// </summary>
    [HarmonyPatch(typeof(Character), "Heal")]
    static class Heal_Patch
    {
        static void Prefix(Character __instance, ref float hp)
        {
            if (MainConfig.modEnabled.Value == MainConfig.Toggle.On && __instance.IsPlayer())
            {
                if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
                {
                    if (__instance.GetSEMan().HaveStatusEffect("FlyagaricStatusEffect".GetStableHashCode()))
                    {
                        // Each active effect multiplies hp in turn, so they stack: 10 hp with
                        // factors 1.5 and 2 becomes 30. The same settings also set the food regen
                        // timer's speed in UpdateFood_Patch.
                        hp *= MainConfig.flyagaricHealthRegenVal.Value;

                    }
                    if (__instance.GetSEMan().HaveStatusEffect("LibertyStatusEffect".GetStableHashCode()))
                    {
                        hp *= MainConfig.libertyHealthRegenVal.Value;
                    }
                }
                // The edible factors apply even when mushroom consumption is switched off.
                if (__instance.GetSEMan().HaveStatusEffect("BrownieStatusEffect".GetStableHashCode()))
                {
                    hp *= MainConfig.brownieHealthRegenVal.Value;
                }
                if (__instance.GetSEMan().HaveStatusEffect("WeedPieStatusEffect".GetStableHashCode()))
                {
                    hp *= MainConfig.weedPieHealthRegenVal.Value;
                }
                if (__instance.GetSEMan().HaveStatusEffect("SmoothieStatusEffect".GetStableHashCode()))
                {
                    hp *= MainConfig.weedSmoothieHealthRegenVal.Value;
                }
            }
        }
    }
}
