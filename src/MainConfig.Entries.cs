/*
 * Declares the static handles through which the rest of the assembly reads every setting of the
 * mod. Each setting gets one internal ConfigEntry field, grouped by feature. The per-strain,
 * per-consumable and per-creature blocks repeat the same shape under a name suffix or prefix. No
 * field has an initializer, so each handle stays null until code in the assembly assigns it, and
 * reading .Value before then throws a NullReferenceException. Readers get the current setting by
 * reading .Value at each use, because an entry's value can change at runtime while the handle
 * stays the same object.
 */
using BepInEx.Configuration;
using Jotunn.Configs;
using UnityEngine;

namespace Weedheim
{
    public static partial class MainConfig
    {
        // General Toggles
        internal static ConfigEntry<Toggle> modEnabled;
        /// <summary>
        /// Like modEnabled above, the ten entries of this group are typed
        /// ConfigEntry&lt;Toggle&gt;, not ConfigEntry&lt;bool&gt;, so callers compare .Value
        /// against a Toggle member rather than using it directly as a condition. Later on/off
        /// entries such as enableWishbone, enableDemister and the creature enable flags are plain
        /// bool. Moving a switch between these groups changes its entry type and therefore every
        /// reader of it.
        /// </summary>
        internal static ConfigEntry<Toggle> enableLogo;
        internal static ConfigEntry<Toggle> enableGrowTimer;
        internal static ConfigEntry<Toggle> disableRoofCheck;
        internal static ConfigEntry<Toggle> needCultivated;
        internal static ConfigEntry<Toggle> mushroomConsumable;
        internal static ConfigEntry<Toggle> trippingVFX;
        internal static ConfigEntry<Toggle> stonedVFX;
        internal static ConfigEntry<Toggle> goblinTextures;
        internal static ConfigEntry<Toggle> enableCustomRecipes;
        // Modsettings
        internal static ConfigEntry<KeyCode> quickSettingHotkey;
        /// <summary>
        /// Held as an int, so only whole numbers can be stored. The hotkey just above is a
        /// ConfigEntry&lt;KeyCode&gt;, so it holds a Unity KeyCode enum member directly and can be
        /// passed to Unity's input functions without parsing.
        /// </summary>
        internal static ConfigEntry<int> nexusID;
        // Wand
        internal static ConfigEntry<bool> enableWishbone;
        /// <summary>
        /// The four Detect distances are independent floats. Nothing in their declarations orders
        /// them or relates them to each other, so any reader that compares several of them must
        /// cope with every combination the settings allow, equal values included.
        /// </summary>
        internal static ConfigEntry<float> DetectSilverDistance;
        internal static ConfigEntry<float> DetectMudPileDistance;
        internal static ConfigEntry<float> DetectBuriedDistance;
        internal static ConfigEntry<float> DetectMosquitoDistance;
        /// <summary>
        /// closeFrequency and distantFrequency are a separate float pair. As with every entry here,
        /// any allowed range would come from the ConfigDescription supplied when the entry is
        /// bound, not from this declaration.
        /// </summary>
        internal static ConfigEntry<float> closeFrequency;
        internal static ConfigEntry<float> distantFrequency;
        // Smoking 
        internal static ConfigEntry<float> maxCarryWeight;
        /// <summary>
        /// stealthModifier and speedModifier sit beside maxCarryWeight as floats. The cocaine group
        /// later declares its own maxCarryWeightcocaine, so the two carry-weight entries are
        /// distinct handles and changing one leaves the other as it is.
        /// </summary>
        internal static ConfigEntry<float> stealthModifier;
        internal static ConfigEntry<float> speedModifier;
        /// <summary>
        /// enableDemister is a plain bool and demisterRange a float. The range keeps its value
        /// whether or not the switch is on, so a reader that wants the switch to govern the range
        /// has to test the switch before using the range.
        /// </summary>
        internal static ConfigEntry<bool> enableDemister;
        internal static ConfigEntry<float> demisterRange;
        internal static ConfigEntry<bool> enableWeedPouch;
        /// <summary>
        /// Unlike quickSettingHotkey, this key is held as a string, so whatever reads it has to
        /// turn the text into a key itself. The string type accepts any text, including text that
        /// names no key.
        /// </summary>
        internal static ConfigEntry<string> weedPouchHotkey;
        // Restoration
        internal static ConfigEntry<int> eitrRestore;
        /// <summary>
        /// The restoration settings come in restore and timeout pairs for eitr, health and stamina.
        /// All six are ints, so fractional amounts or times cannot be expressed. Each pair is two
        /// independent entries that nothing here links together.
        /// </summary>
        internal static ConfigEntry<int> eitrTimeout;
        internal static ConfigEntry<int> healthRestore;
        internal static ConfigEntry<int> healthTimeout;
        internal static ConfigEntry<int> staminaRestore;
        internal static ConfigEntry<int> staminaTimeout;
        /// <summary>
        /// Five campsite switches, each a separate bool, so every combination of on and off is
        /// possible. Code reading them cannot assume that one implies another.
        /// </summary>
        internal static ConfigEntry<bool> campsiteTerrain;
        internal static ConfigEntry<bool> campsiteCheckExposure;
        internal static ConfigEntry<bool> campsiteCheckWet;
        internal static ConfigEntry<bool> campsiteCheckEnemies;
        internal static ConfigEntry<bool> campsiteCheckFire;
        // Badger
        // Growth
        internal static ConfigEntry<int> growTimeBadger;
        internal static ConfigEntry<int> respawnTimeBadger;
        /// <summary>
        /// As far as these declarations go, minScale and maxScale are two unrelated floats. For
        /// example, minScale 1.2 with maxScale 0.8 is representable, so any code that picks a scale
        /// between them must decide how to handle a reversed pair.
        /// </summary>
        internal static ConfigEntry<float> minScaleBadger;
        internal static ConfigEntry<float> maxScaleBadger;
        internal static ConfigEntry<float> growRadiusBadger;
        /// <summary>
        /// The bud and leaf drop counts are ints, unlike growRadius and the two scales just above,
        /// which are floats. A count such as 2.5 cannot be stored in these.
        /// </summary>
        internal static ConfigEntry<int> budYieldDropBadger;
        internal static ConfigEntry<int> leafYieldDropBadger;
        // Joint
        internal static ConfigEntry<float> jointDurationBadger;
        internal static ConfigEntry<float> jointCooldownBadger;
        /// <summary>
        /// This tick interval is a different entry from HealthOverTimeInterval a few lines down.
        /// Changing one leaves the other untouched, and nothing here keeps them equal.
        /// </summary>
        internal static ConfigEntry<float> jointTickIntervalBadger;
        internal static ConfigEntry<float> jointHealthPerTickBadger;
        internal static ConfigEntry<float> jointHealthOverTimeBadger;
        internal static ConfigEntry<float> jointHealthOverTimeDurationBadger;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalBadger;
        internal static ConfigEntry<float> jointHealthRegenValBadger;
        internal static ConfigEntry<float> jointStamOverTimeBadger;
        internal static ConfigEntry<float> jointStamOverTimeDurationBadger;
        internal static ConfigEntry<float> jointStamDrainPerSecBadger;
        internal static ConfigEntry<float> jointStamRegenValBadger;
        internal static ConfigEntry<float> jointEitrOverTimeBadger;
        internal static ConfigEntry<float> jointEitrOverTimeDurationBadger;
        internal static ConfigEntry<float> jointEitrRegenValBadger;
        internal static ConfigEntry<float> jointDamageValBadger;
        internal static ConfigEntry<float> jointSpeedValBadger;
        internal static ConfigEntry<float> jointFallSpeedBadger;
        internal static ConfigEntry<float> jointFallDamageBadger;
        // Plant
        internal static ConfigEntry<int> plantMinBadger;
        internal static ConfigEntry<int> plantMaxBadger;
        internal static ConfigEntry<int> plantGroupSizeMinBadger;
        internal static ConfigEntry<int> plantGroupSizeMaxBadger;
        internal static ConfigEntry<float> plantGroupRadiusBadger;

        // Cherry
        // Growth
        internal static ConfigEntry<int> growTimeCherry;
        internal static ConfigEntry<int> respawnTimeCherry;
        internal static ConfigEntry<float> minScaleCherry;
        internal static ConfigEntry<float> maxScaleCherry;
        internal static ConfigEntry<float> growRadiusCherry;
        internal static ConfigEntry<int> budYieldDropCherry;
        internal static ConfigEntry<int> leafYieldDropCherry;
        // Joint
        internal static ConfigEntry<float> jointDurationCherry;
        internal static ConfigEntry<float> jointCooldownCherry;
        internal static ConfigEntry<float> jointTickIntervalCherry;
        internal static ConfigEntry<float> jointHealthPerTickCherry;
        internal static ConfigEntry<float> jointHealthOverTimeCherry;
        internal static ConfigEntry<float> jointHealthOverTimeDurationCherry;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalCherry;
        internal static ConfigEntry<float> jointHealthRegenValCherry;
        internal static ConfigEntry<float> jointStamOverTimeCherry;
        internal static ConfigEntry<float> jointStamOverTimeDurationCherry;
        internal static ConfigEntry<float> jointStamDrainPerSecCherry;
        internal static ConfigEntry<float> jointStamRegenValCherry;
        internal static ConfigEntry<float> jointEitrOverTimeCherry;
        internal static ConfigEntry<float> jointEitrOverTimeDurationCherry;
        internal static ConfigEntry<float> jointEitrRegenValCherry;
        internal static ConfigEntry<float> jointDamageValCherry;
        internal static ConfigEntry<float> jointSpeedValCherry;
        internal static ConfigEntry<float> jointFallSpeedCherry;
        internal static ConfigEntry<float> jointFallDamageCherry;
        // Plant
        internal static ConfigEntry<int> plantMinCherry;
        internal static ConfigEntry<int> plantMaxCherry;
        internal static ConfigEntry<int> plantGroupSizeMinCherry;
        internal static ConfigEntry<int> plantGroupSizeMaxCherry;
        internal static ConfigEntry<float> plantGroupRadiusCherry;

        // Kush 
        // Growth
        internal static ConfigEntry<int> growTimeKush;
        internal static ConfigEntry<int> respawnTimeKush;
        internal static ConfigEntry<float> minScaleKush;
        internal static ConfigEntry<float> maxScaleKush;
        internal static ConfigEntry<float> growRadiusKush;
        internal static ConfigEntry<int> budYieldDropKush;
        internal static ConfigEntry<int> leafYieldDropKush;
        // Joint
        internal static ConfigEntry<float> jointDurationKush;
        internal static ConfigEntry<float> jointCooldownKush;
        internal static ConfigEntry<float> jointTickIntervalKush;
        internal static ConfigEntry<float> jointHealthPerTickKush;
        internal static ConfigEntry<float> jointHealthOverTimeKush;
        internal static ConfigEntry<float> jointHealthOverTimeDurationKush;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalKush;
        internal static ConfigEntry<float> jointHealthRegenValKush;
        internal static ConfigEntry<float> jointStamOverTimeKush;
        internal static ConfigEntry<float> jointStamOverTimeDurationKush;
        internal static ConfigEntry<float> jointStamDrainPerSecKush;
        internal static ConfigEntry<float> jointStamRegenValKush;
        internal static ConfigEntry<float> jointEitrOverTimeKush;
        internal static ConfigEntry<float> jointEitrOverTimeDurationKush;
        internal static ConfigEntry<float> jointEitrRegenValKush;
        internal static ConfigEntry<float> jointDamageValKush;
        internal static ConfigEntry<float> jointSpeedValKush;
        internal static ConfigEntry<float> jointFallSpeedKush;
        internal static ConfigEntry<float> jointFallDamageKush;
        // Plant
        internal static ConfigEntry<int> plantMinKush;
        internal static ConfigEntry<int> plantMaxKush;
        internal static ConfigEntry<int> plantGroupSizeMinKush;
        internal static ConfigEntry<int> plantGroupSizeMaxKush;
        internal static ConfigEntry<float> plantGroupRadiusKush;

        // Mystic 
        // Growth
        internal static ConfigEntry<int> growTimeMystic;
        internal static ConfigEntry<int> respawnTimeMystic;
        internal static ConfigEntry<float> minScaleMystic;
        internal static ConfigEntry<float> maxScaleMystic;
        internal static ConfigEntry<float> growRadiusMystic;
        internal static ConfigEntry<int> budYieldDropMystic;
        internal static ConfigEntry<int> leafYieldDropMystic;
        // Joint
        internal static ConfigEntry<float> jointDurationMystic;
        internal static ConfigEntry<float> jointCooldownMystic;
        internal static ConfigEntry<float> jointTickIntervalMystic;
        internal static ConfigEntry<float> jointHealthPerTickMystic;
        internal static ConfigEntry<float> jointHealthOverTimeMystic;
        internal static ConfigEntry<float> jointHealthOverTimeDurationMystic;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalMystic;
        internal static ConfigEntry<float> jointHealthRegenValMystic;
        internal static ConfigEntry<float> jointStamOverTimeMystic;
        internal static ConfigEntry<float> jointStamOverTimeDurationMystic;
        internal static ConfigEntry<float> jointStamDrainPerSecMystic;
        internal static ConfigEntry<float> jointStamRegenValMystic;
        internal static ConfigEntry<float> jointEitrOverTimeMystic;
        internal static ConfigEntry<float> jointEitrOverTimeDurationMystic;
        internal static ConfigEntry<float> jointEitrRegenValMystic;
        internal static ConfigEntry<float> jointDamageValMystic;
        internal static ConfigEntry<float> jointSpeedValMystic;
        internal static ConfigEntry<float> jointFallSpeedMystic;
        internal static ConfigEntry<float> jointFallDamageMystic;
        // Plant
        internal static ConfigEntry<int> plantMinMystic;
        internal static ConfigEntry<int> plantMaxMystic;
        internal static ConfigEntry<int> plantGroupSizeMinMystic;
        internal static ConfigEntry<int> plantGroupSizeMaxMystic;
        internal static ConfigEntry<float> plantGroupRadiusMystic;

        // Widow 
        // Growth
        internal static ConfigEntry<int> growTimeWidow;
        internal static ConfigEntry<int> respawnTimeWidow;
        internal static ConfigEntry<float> minScaleWidow;
        internal static ConfigEntry<float> maxScaleWidow;
        internal static ConfigEntry<float> growRadiusWidow;
        internal static ConfigEntry<int> budYieldDropWidow;
        internal static ConfigEntry<int> leafYieldDropWidow;
        // Joint
        internal static ConfigEntry<float> jointDurationWidow;
        internal static ConfigEntry<float> jointCooldownWidow;
        internal static ConfigEntry<float> jointTickIntervalWidow;
        internal static ConfigEntry<float> jointHealthPerTickWidow;
        internal static ConfigEntry<float> jointHealthOverTimeWidow;
        internal static ConfigEntry<float> jointHealthOverTimeDurationWidow;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalWidow;
        internal static ConfigEntry<float> jointHealthRegenValWidow;
        internal static ConfigEntry<float> jointStamOverTimeWidow;
        internal static ConfigEntry<float> jointStamOverTimeDurationWidow;
        internal static ConfigEntry<float> jointStamDrainPerSecWidow;
        internal static ConfigEntry<float> jointStamRegenValWidow;
        internal static ConfigEntry<float> jointEitrOverTimeWidow;
        internal static ConfigEntry<float> jointEitrOverTimeDurationWidow;
        internal static ConfigEntry<float> jointEitrRegenValWidow;
        internal static ConfigEntry<float> jointDamageValWidow;
        internal static ConfigEntry<float> jointSpeedValWidow;
        internal static ConfigEntry<float> jointFallSpeedWidow;
        internal static ConfigEntry<float> jointFallDamageWidow;
        // Plant
        internal static ConfigEntry<int> plantMinWidow;
        internal static ConfigEntry<int> plantMaxWidow;
        internal static ConfigEntry<int> plantGroupSizeMinWidow;
        internal static ConfigEntry<int> plantGroupSizeMaxWidow;
        internal static ConfigEntry<float> plantGroupRadiusWidow;

        // Desire 
        // Growth
        internal static ConfigEntry<int> growTimeDesire;
        internal static ConfigEntry<int> respawnTimeDesire;
        internal static ConfigEntry<float> minScaleDesire;
        internal static ConfigEntry<float> maxScaleDesire;
        internal static ConfigEntry<float> growRadiusDesire;
        internal static ConfigEntry<int> budYieldDropDesire;
        internal static ConfigEntry<int> leafYieldDropDesire;
        // Joint
        internal static ConfigEntry<float> jointDurationDesire;
        internal static ConfigEntry<float> jointCooldownDesire;
        internal static ConfigEntry<float> jointTickIntervalDesire;
        internal static ConfigEntry<float> jointHealthPerTickDesire;
        internal static ConfigEntry<float> jointHealthOverTimeDesire;
        internal static ConfigEntry<float> jointHealthOverTimeDurationDesire;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalDesire;
        internal static ConfigEntry<float> jointHealthRegenValDesire;
        internal static ConfigEntry<float> jointStamOverTimeDesire;
        internal static ConfigEntry<float> jointStamOverTimeDurationDesire;
        internal static ConfigEntry<float> jointStamDrainPerSecDesire;
        internal static ConfigEntry<float> jointStamRegenValDesire;
        internal static ConfigEntry<float> jointEitrOverTimeDesire;
        internal static ConfigEntry<float> jointEitrOverTimeDurationDesire;
        internal static ConfigEntry<float> jointEitrRegenValDesire;
        internal static ConfigEntry<float> jointDamageValDesire;
        internal static ConfigEntry<float> jointSpeedValDesire;
        internal static ConfigEntry<float> jointFallSpeedDesire;
        internal static ConfigEntry<float> jointFallDamageDesire;
        // Plant
        internal static ConfigEntry<int> plantMinDesire;
        internal static ConfigEntry<int> plantMaxDesire;
        internal static ConfigEntry<int> plantGroupSizeMinDesire;
        internal static ConfigEntry<int> plantGroupSizeMaxDesire;
        internal static ConfigEntry<float> plantGroupRadiusDesire;

        // Lights 
        // Growth
        internal static ConfigEntry<int> growTimeLights;
        internal static ConfigEntry<int> respawnTimeLights;
        internal static ConfigEntry<float> minScaleLights;
        internal static ConfigEntry<float> maxScaleLights;
        internal static ConfigEntry<float> growRadiusLights;
        internal static ConfigEntry<int> budYieldDropLights;
        internal static ConfigEntry<int> leafYieldDropLights;
        // Joint
        internal static ConfigEntry<float> jointDurationLights;
        internal static ConfigEntry<float> jointCooldownLights;
        internal static ConfigEntry<float> jointTickIntervalLights;
        internal static ConfigEntry<float> jointHealthPerTickLights;
        internal static ConfigEntry<float> jointHealthOverTimeLights;
        internal static ConfigEntry<float> jointHealthOverTimeDurationLights;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalLights;
        internal static ConfigEntry<float> jointHealthRegenValLights;
        internal static ConfigEntry<float> jointStamOverTimeLights;
        internal static ConfigEntry<float> jointStamOverTimeDurationLights;
        internal static ConfigEntry<float> jointStamDrainPerSecLights;
        internal static ConfigEntry<float> jointStamRegenValLights;
        internal static ConfigEntry<float> jointEitrOverTimeLights;
        internal static ConfigEntry<float> jointEitrOverTimeDurationLights;
        internal static ConfigEntry<float> jointEitrRegenValLights;
        internal static ConfigEntry<float> jointDamageValLights;
        internal static ConfigEntry<float> jointSpeedValLights;
        internal static ConfigEntry<float> jointFallSpeedLights;
        internal static ConfigEntry<float> jointFallDamageLights;
        // Plant
        internal static ConfigEntry<int> plantMinLights;
        internal static ConfigEntry<int> plantMaxLights;
        internal static ConfigEntry<int> plantGroupSizeMinLights;
        internal static ConfigEntry<int> plantGroupSizeMaxLights;
        internal static ConfigEntry<float> plantGroupRadiusLights;

        // Poison 
        // Growth
        internal static ConfigEntry<int> growTimePoison;
        internal static ConfigEntry<int> respawnTimePoison;
        internal static ConfigEntry<float> minScalePoison;
        internal static ConfigEntry<float> maxScalePoison;
        internal static ConfigEntry<float> growRadiusPoison;
        internal static ConfigEntry<int> budYieldDropPoison;
        internal static ConfigEntry<int> leafYieldDropPoison;
        // Joint
        internal static ConfigEntry<float> jointDurationPoison;
        internal static ConfigEntry<float> jointCooldownPoison;
        internal static ConfigEntry<float> jointTickIntervalPoison;
        internal static ConfigEntry<float> jointHealthPerTickPoison;
        internal static ConfigEntry<float> jointHealthOverTimePoison;
        internal static ConfigEntry<float> jointHealthOverTimeDurationPoison;
        internal static ConfigEntry<float> jointHealthOverTimeIntervalPoison;
        internal static ConfigEntry<float> jointHealthRegenValPoison;
        internal static ConfigEntry<float> jointStamOverTimePoison;
        internal static ConfigEntry<float> jointStamOverTimeDurationPoison;
        internal static ConfigEntry<float> jointStamDrainPerSecPoison;
        internal static ConfigEntry<float> jointStamRegenValPoison;
        internal static ConfigEntry<float> jointEitrOverTimePoison;
        internal static ConfigEntry<float> jointEitrOverTimeDurationPoison;
        internal static ConfigEntry<float> jointEitrRegenValPoison;
        internal static ConfigEntry<float> jointDamageValPoison;
        internal static ConfigEntry<float> jointSpeedValPoison;
        internal static ConfigEntry<float> jointFallSpeedPoison;
        internal static ConfigEntry<float> jointFallDamagePoison;
        // Plant
        internal static ConfigEntry<int> plantMinPoison;
        internal static ConfigEntry<int> plantMaxPoison;
        internal static ConfigEntry<int> plantGroupSizeMinPoison;
        internal static ConfigEntry<int> plantGroupSizeMaxPoison;
        internal static ConfigEntry<float> plantGroupRadiusPoison;

        // Flyagaric 
        // Growth
        internal static ConfigEntry<int> growTimeFlyagaric;
        internal static ConfigEntry<int> respawnTimeFlyagaric;
        internal static ConfigEntry<float> minScaleFlyagaric;
        internal static ConfigEntry<float> maxScaleFlyagaric;
        internal static ConfigEntry<float> growRadiusFlyagaric;
        /// <summary>
        /// The mushroom drops are named yield and spore rather than bud and leaf, and like the
        /// strain drops they are ints.
        /// </summary>
        internal static ConfigEntry<int> flyagaricYieldDrop;
        internal static ConfigEntry<int> flyagaricSporeDrop;
        // Effect
        internal static ConfigEntry<float> flyagaricDuration;
        internal static ConfigEntry<float> flyagaricCooldown;
        internal static ConfigEntry<float> flyagaricTickInterval;
        internal static ConfigEntry<float> flyagaricHealthPerTick;
        internal static ConfigEntry<float> flyagaricHealthOverTime;
        internal static ConfigEntry<float> flyagaricHealthOverTimeDuration;
        internal static ConfigEntry<float> flyagaricHealthOverTimeInterval;
        internal static ConfigEntry<float> flyagaricHealthRegenVal;
        internal static ConfigEntry<float> flyagaricStamOverTime;
        internal static ConfigEntry<float> flyagaricStamOverTimeDuration;
        internal static ConfigEntry<float> flyagaricStamDrainPerSec;
        internal static ConfigEntry<float> flyagaricStamRegenVal;
        internal static ConfigEntry<float> flyagaricEitrOverTime;
        internal static ConfigEntry<float> flyagaricEitrOverTimeDuration;
        internal static ConfigEntry<float> flyagaricEitrRegenVal;
        internal static ConfigEntry<float> flyagaricDamageVal;
        internal static ConfigEntry<float> flyagaricSpeedVal;
        // Plant
        internal static ConfigEntry<int> flyagaricMin;
        internal static ConfigEntry<int> flyagaricMax;
        internal static ConfigEntry<int> flyagaricGroupSizeMin;
        internal static ConfigEntry<int> flyagaricGroupSizeMax;
        internal static ConfigEntry<float> flyagaricGroupRadius;

        // Liberty Cap 
        // Growth
        internal static ConfigEntry<int> growTimeLiberty;
        internal static ConfigEntry<int> respawnTimeLiberty;
        internal static ConfigEntry<float> minScaleLiberty;
        internal static ConfigEntry<float> maxScaleLiberty;
        internal static ConfigEntry<float> growRadiusLiberty;
        internal static ConfigEntry<int> libertyYieldDrop;
        internal static ConfigEntry<int> libertySporeDrop;
        // Effect
        internal static ConfigEntry<float> libertyDuration;
        internal static ConfigEntry<float> libertyCooldown;
        internal static ConfigEntry<float> libertyTickInterval;
        internal static ConfigEntry<float> libertyHealthPerTick;
        internal static ConfigEntry<float> libertyHealthOverTime;
        internal static ConfigEntry<float> libertyHealthOverTimeDuration;
        internal static ConfigEntry<float> libertyHealthOverTimeInterval;
        internal static ConfigEntry<float> libertyHealthRegenVal;
        internal static ConfigEntry<float> libertyStamOverTime;
        internal static ConfigEntry<float> libertyStamOverTimeDuration;
        internal static ConfigEntry<float> libertyStamDrainPerSec;
        internal static ConfigEntry<float> libertyStamRegenVal;
        internal static ConfigEntry<float> libertyEitrOverTime;
        internal static ConfigEntry<float> libertyEitrOverTimeDuration;
        internal static ConfigEntry<float> libertyEitrRegenVal;
        internal static ConfigEntry<float> libertyDamageVal;
        internal static ConfigEntry<float> libertySpeedVal;
        // Plant
        internal static ConfigEntry<int> libertyMin;
        internal static ConfigEntry<int> libertyMax;
        internal static ConfigEntry<int> libertyGroupSizeMin;
        internal static ConfigEntry<int> libertyGroupSizeMax;
        internal static ConfigEntry<float> libertyGroupRadius;

        // Bong
        internal static ConfigEntry<float> bongDuration;
        /// <summary>
        /// The bong block holds 16 entries, the mushroom effect set minus a cooldown, so it has no
        /// cooldown value of its own. Its HealthOverTime is declared right after Duration, ahead of
        /// TickInterval. Since no field in this class has an initializer, declaration order has no
        /// effect on behaviour.
        /// </summary>
        internal static ConfigEntry<float> bongHealthOverTime;
        internal static ConfigEntry<float> bongTickInterval;
        internal static ConfigEntry<float> bongHealthPerTick;
        internal static ConfigEntry<float> bongHealthOverTimeDuration;
        internal static ConfigEntry<float> bongHealthOverTimeInterval;
        internal static ConfigEntry<float> bongHealthRegenVal;
        internal static ConfigEntry<float> bongStamOverTime;
        internal static ConfigEntry<float> bongStamOverTimeDuration;
        internal static ConfigEntry<float> bongStamDrainPerSec;
        internal static ConfigEntry<float> bongStamRegenVal;
        internal static ConfigEntry<float> bongEitrOverTime;
        internal static ConfigEntry<float> bongEitrOverTimeDuration;
        internal static ConfigEntry<float> bongEitrRegenVal;
        internal static ConfigEntry<float> bongDamageVal;
        internal static ConfigEntry<float> bongSpeedVal;


        // Hookah
        internal static ConfigEntry<float> hookahDuration;
        /// <summary>
        /// Hookah has the same 16 entries in the same order as the bong, plus the two rested
        /// entries below.
        /// </summary>
        internal static ConfigEntry<float> hookahHealthOverTime;
        internal static ConfigEntry<float> hookahTickInterval;
        internal static ConfigEntry<float> hookahHealthPerTick;
        internal static ConfigEntry<float> hookahHealthOverTimeDuration;
        internal static ConfigEntry<float> hookahHealthOverTimeInterval;
        internal static ConfigEntry<float> hookahHealthRegenVal;
        internal static ConfigEntry<float> hookahStamOverTime;
        internal static ConfigEntry<float> hookahStamOverTimeDuration;
        internal static ConfigEntry<float> hookahStamDrainPerSec;
        internal static ConfigEntry<float> hookahStamRegenVal;
        internal static ConfigEntry<float> hookahEitrOverTime;
        internal static ConfigEntry<float> hookahEitrOverTimeDuration;
        internal static ConfigEntry<float> hookahEitrRegenVal;
        internal static ConfigEntry<float> hookahDamageVal;
        internal static ConfigEntry<float> hookahSpeedVal;

        /// <summary>
        /// hookahRested is a bool switch and hookahRestedDuration a float. The duration keeps its
        /// value when the switch is off, and the dab block declares the same pair.
        /// </summary>
        internal static ConfigEntry<bool> hookahRested;
        internal static ConfigEntry<float> hookahRestedDuration;
        // Brownie
        internal static ConfigEntry<float> brownieDuration;
        /// <summary>
        /// The brownie block is the five-entry edible shape shared with the pie and smoothie
        /// blocks: duration, cooldown, health regen, stamina regen and speed, all floats. It has no
        /// tick, over-time or damage entries.
        /// </summary>
        internal static ConfigEntry<float> brownieCooldown;
        internal static ConfigEntry<float> brownieHealthRegenVal;
        internal static ConfigEntry<float> brownieStamRegenVal;
        internal static ConfigEntry<float> brownieSpeedVal;

        // Cocaine
        internal static ConfigEntry<float> cocaineDuration;
        internal static ConfigEntry<float> cocaineCooldown;
        /// <summary>
        /// The cocaine block replaces the regen entries with a carry-weight float and a damage
        /// float. maxCarryWeightcocaine is its own handle, separate from maxCarryWeight in the
        /// smoking group.
        /// </summary>
        internal static ConfigEntry<float> maxCarryWeightcocaine;
        internal static ConfigEntry<float> cocaineDamageVal;
        internal static ConfigEntry<float> cocaineSpeedVal;

        // Pie
        internal static ConfigEntry<float> weedPieDuration;
        /// <summary>
        /// The pie block has the same five entries as the brownie, under a weedPie prefix.
        /// </summary>
        internal static ConfigEntry<float> weedPieCooldown;
        internal static ConfigEntry<float> weedPieHealthRegenVal;
        internal static ConfigEntry<float> weedPieStamRegenVal;
        internal static ConfigEntry<float> weedPieSpeedVal;

        // Smoothie
        internal static ConfigEntry<float> weedSmoothieDuration;
        /// <summary>
        /// The smoothie entries repeat that shape once more under a weedSmoothie prefix, so each of
        /// the three edibles is tuned through its own handles.
        /// </summary>
        internal static ConfigEntry<float> weedSmoothieCooldown;
        internal static ConfigEntry<float> weedSmoothieHealthRegenVal;
        internal static ConfigEntry<float> weedSmoothieStamRegenVal;
        internal static ConfigEntry<float> weedSmoothieSpeedVal;

        // Pipe
        internal static ConfigEntry<float> pipeDuration;
        /// <summary>
        /// The pipe block is the full 19-entry joint set, fall speed and fall damage included. It
        /// is a single set with no per-strain copies, unlike the joint entries above.
        /// </summary>
        internal static ConfigEntry<float> pipeCooldown;
        internal static ConfigEntry<float> pipeTickInterval;
        internal static ConfigEntry<float> pipeHealthPerTick;
        internal static ConfigEntry<float> pipeHealthOverTime;
        internal static ConfigEntry<float> pipeHealthOverTimeDuration;
        internal static ConfigEntry<float> pipeHealthOverTimeInterval;
        internal static ConfigEntry<float> pipeHealthRegenVal;
        internal static ConfigEntry<float> pipeStamOverTime;
        internal static ConfigEntry<float> pipeStamOverTimeDuration;
        internal static ConfigEntry<float> pipeStamDrainPerSec;
        internal static ConfigEntry<float> pipeStamRegenVal;
        internal static ConfigEntry<float> pipeEitrOverTime;
        internal static ConfigEntry<float> pipeEitrOverTimeDuration;
        internal static ConfigEntry<float> pipeEitrRegenVal;
        internal static ConfigEntry<float> pipeDamageVal;
        internal static ConfigEntry<float> pipeSpeedVal;
        internal static ConfigEntry<float> pipeFallSpeed;
        internal static ConfigEntry<float> pipeFallDamage;

        // Dabs 
        internal static ConfigEntry<float> dabDuration;
        internal static ConfigEntry<float> dabCooldown;
        /// <summary>
        /// The dab block has the same 19 entries as the pipe, followed by a rested switch and
        /// duration like the hookah's.
        /// </summary>
        internal static ConfigEntry<float> dabTickInterval;
        internal static ConfigEntry<float> dabHealthPerTick;
        internal static ConfigEntry<float> dabHealthOverTime;
        internal static ConfigEntry<float> dabHealthOverTimeDuration;
        internal static ConfigEntry<float> dabHealthOverTimeInterval;
        internal static ConfigEntry<float> dabHealthRegenVal;
        internal static ConfigEntry<float> dabStamOverTime;
        internal static ConfigEntry<float> dabStamOverTimeDuration;
        internal static ConfigEntry<float> dabStamDrainPerSec;
        internal static ConfigEntry<float> dabStamRegenVal;
        internal static ConfigEntry<float> dabEitrOverTime;
        internal static ConfigEntry<float> dabEitrOverTimeDuration;
        internal static ConfigEntry<float> dabEitrRegenVal;
        internal static ConfigEntry<float> dabDamageVal;
        internal static ConfigEntry<float> dabSpeedVal;
        internal static ConfigEntry<float> dabFallSpeed;
        internal static ConfigEntry<float> dabFallDamage;
        internal static ConfigEntry<bool> dabRested;
        internal static ConfigEntry<float> dabRestedDuration;

        // Troll
        internal static ConfigEntry<bool> enableTroll;
        /// <summary>
        /// The troll entries carry no suffix, and neither do the five global spawn settings below.
        /// The neck, mosquito, leech, lox, tick and golem blocks each declare their own suffixed
        /// chance, day, night and forest entries. The unsuffixed spawn settings are therefore
        /// different handles from those of every other creature here.
        /// </summary>
        internal static ConfigEntry<bool> trollMeadows;
        internal static ConfigEntry<bool> trollText;
        /// <summary>
        /// spawnInterval, spawnDistance, groupRadius and the two spawn radii are floats, while
        /// maxSpawned, minLevel and maxLevel are ints. For example, minLevel 3 with maxLevel 1 is
        /// representable, so any code choosing a level between them must handle a reversed pair.
        /// </summary>
        internal static ConfigEntry<float> spawnInterval;
        internal static ConfigEntry<float> spawnDistance;
        internal static ConfigEntry<int> maxSpawned;
        internal static ConfigEntry<float> groupRadius;
        internal static ConfigEntry<float> minSpawnRadius;
        internal static ConfigEntry<float> maxSpawnRadius;
        internal static ConfigEntry<bool> huntPlayer;
        internal static ConfigEntry<int> minLevel;
        internal static ConfigEntry<int> maxLevel;
        internal static ConfigEntry<bool> canBeTamed;
        /// <summary>
        /// tamingTime and fedDuration are ints, whereas trollHealth just below is a float.
        /// canBeTamed is a separate bool, so both times keep their values when taming is switched
        /// off.
        /// </summary>
        internal static ConfigEntry<int> tamingTime;
        internal static ConfigEntry<int> fedDuration;
        internal static ConfigEntry<float> trollHealth;

        // Global Spawn Settings
        internal static ConfigEntry<float> spawnChance;
        /// <summary>
        /// spawnChance is a float and the four switches are separate bools, so day and night, or in
        /// and out of forest, can both be off at the same time.
        /// </summary>
        internal static ConfigEntry<bool> spawnAtDay;
        internal static ConfigEntry<bool> spawnAtNight;
        internal static ConfigEntry<bool> spawnInForest;
        internal static ConfigEntry<bool> spawnOutForest;

        // Neck
        internal static ConfigEntry<bool> enableNeck;
        /// <summary>
        /// The neck block repeats most of the troll entries with a Neck suffix, without the meadows
        /// and text switches. It declares its own chance, day, night and forest switches. It has
        /// taming entries but no breeding entries.
        /// </summary>
        internal static ConfigEntry<float> spawnIntervalNeck;
        internal static ConfigEntry<float> spawnDistanceNeck;
        internal static ConfigEntry<int> maxSpawnedNeck;
        internal static ConfigEntry<float> groupRadiusNeck;
        internal static ConfigEntry<float> minSpawnRadiusNeck;
        internal static ConfigEntry<float> maxSpawnRadiusNeck;
        internal static ConfigEntry<bool> huntPlayerNeck;
        internal static ConfigEntry<int> minLevelNeck;
        internal static ConfigEntry<int> maxLevelNeck;
        internal static ConfigEntry<float> neckHealth;
        internal static ConfigEntry<float> spawnChanceNeck;
        internal static ConfigEntry<bool> spawnAtDayNeck;
        internal static ConfigEntry<bool> spawnAtNightNeck;
        internal static ConfigEntry<bool> spawnInForestNeck;
        internal static ConfigEntry<bool> spawnOutForestNeck;
        internal static ConfigEntry<bool> canBeTamedNeck;
        internal static ConfigEntry<int> tamingTimeNeck;
        internal static ConfigEntry<int> fedDurationNeck;

        // Breed
        internal static ConfigEntry<float> totalCheckRange;
        /// <summary>
        /// These eight breed settings carry no creature suffix, while the lox block below declares
        /// the same eight with a Lox suffix. The two sets are separate handles, so changing these
        /// leaves the lox values as they are. The ranges, chance, duration, interval and cub health
        /// are floats, and maxCreatures and requiredLove are ints.
        /// </summary>
        internal static ConfigEntry<float> pregnancyChance;
        internal static ConfigEntry<float> pregnancyDuration;
        internal static ConfigEntry<float> updateInterval;
        /// <summary>
        /// totalCheckRange and partnerCheckRange are separate floats, and nothing here keeps one at
        /// or above the other.
        /// </summary>
        internal static ConfigEntry<float> partnerCheckRange;
        internal static ConfigEntry<int> maxCreatures;
        internal static ConfigEntry<int> requiredLove;
        internal static ConfigEntry<float> cubHealth;

        // Mosquito
        internal static ConfigEntry<bool> enableMosquito;
        /// <summary>
        /// The mosquito, leech and tick blocks share one 19-entry shape. Each has an enable switch,
        /// nine spawn and level entries, health, a chance with its four switches, and a three-float
        /// effect set of duration, speed and poison. None of the three has taming or breeding
        /// entries.
        /// </summary>
        internal static ConfigEntry<float> spawnIntervalMosquito;
        internal static ConfigEntry<float> spawnDistanceMosquito;
        internal static ConfigEntry<int> maxSpawnedMosquito;
        internal static ConfigEntry<float> groupRadiusMosquito;
        internal static ConfigEntry<float> minSpawnRadiusMosquito;
        internal static ConfigEntry<float> maxSpawnRadiusMosquito;
        internal static ConfigEntry<bool> huntPlayerMosquito;
        internal static ConfigEntry<int> minLevelMosquito;
        internal static ConfigEntry<int> maxLevelMosquito;
        internal static ConfigEntry<float> healthMosquito;
        internal static ConfigEntry<float> spawnChanceMosquito;
        internal static ConfigEntry<bool> spawnAtDayMosquito;
        internal static ConfigEntry<bool> spawnAtNightMosquito;
        internal static ConfigEntry<bool> spawnInForestMosquito;
        internal static ConfigEntry<bool> spawnOutForestMosquito;
        /// <summary>
        /// This effect trio belongs to one creature only. durationMosquitoEffect,
        /// durationLeechEffect and durationTickEffect are three different handles even when set to
        /// equal values.
        /// </summary>
        internal static ConfigEntry<float> durationMosquitoEffect;
        internal static ConfigEntry<float> speedValMosquitoEffect;
        internal static ConfigEntry<float> poisonMosquitoEffect;

        // Leech
        internal static ConfigEntry<bool> enableLeech;
        /// <summary>
        /// The leech block has the same 19 entries as the mosquito, with a Leech suffix.
        /// </summary>
        internal static ConfigEntry<float> spawnIntervalLeech;
        internal static ConfigEntry<float> spawnDistanceLeech;
        internal static ConfigEntry<int> maxSpawnedLeech;
        internal static ConfigEntry<float> groupRadiusLeech;
        internal static ConfigEntry<float> minSpawnRadiusLeech;
        internal static ConfigEntry<float> maxSpawnRadiusLeech;
        internal static ConfigEntry<bool> huntPlayerLeech;
        internal static ConfigEntry<int> minLevelLeech;
        internal static ConfigEntry<int> maxLevelLeech;
        internal static ConfigEntry<float> healthLeech;
        internal static ConfigEntry<float> spawnChanceLeech;
        internal static ConfigEntry<bool> spawnAtDayLeech;
        internal static ConfigEntry<bool> spawnAtNightLeech;
        internal static ConfigEntry<bool> spawnInForestLeech;
        internal static ConfigEntry<bool> spawnOutForestLeech;
        internal static ConfigEntry<float> durationLeechEffect;
        internal static ConfigEntry<float> speedValLeechEffect;
        internal static ConfigEntry<float> poisonLeechEffect;


        // Lox
        internal static ConfigEntry<bool> enableLox;
        /// <summary>
        /// The lox block combines spawn entries, int taming and fed times, and the eight breed
        /// entries, all suffixed Lox. Unlike the troll, neck and golem blocks, it declares no
        /// canBeTamed switch of its own.
        /// </summary>
        internal static ConfigEntry<float> spawnIntervalLox;
        internal static ConfigEntry<float> spawnDistanceLox;
        internal static ConfigEntry<int> maxSpawnedLox;
        internal static ConfigEntry<float> groupRadiusLox;
        internal static ConfigEntry<float> minSpawnRadiusLox;
        internal static ConfigEntry<float> maxSpawnRadiusLox;
        internal static ConfigEntry<bool> huntPlayerLox;
        internal static ConfigEntry<int> minLevelLox;
        internal static ConfigEntry<int> maxLevelLox;
        internal static ConfigEntry<float> healthLox;
        internal static ConfigEntry<int> tamingTimeLox;
        internal static ConfigEntry<int> fedDurationLox;
        internal static ConfigEntry<float> spawnChanceLox;
        internal static ConfigEntry<bool> spawnAtDayLox;
        internal static ConfigEntry<bool> spawnAtNightLox;
        internal static ConfigEntry<bool> spawnInForestLox;
        internal static ConfigEntry<bool> spawnOutForestLox;
        internal static ConfigEntry<float> totalCheckRangeLox;
        internal static ConfigEntry<float> pregnancyChanceLox;
        internal static ConfigEntry<float> pregnancyDurationLox;
        internal static ConfigEntry<float> updateIntervalLox;
        internal static ConfigEntry<float> partnerCheckRangeLox;
        internal static ConfigEntry<int> maxCreaturesLox;
        internal static ConfigEntry<int> requiredLoveLox;
        internal static ConfigEntry<float> cubHealthLox;

        // Tick
        internal static ConfigEntry<bool> enableTick;
        /// <summary>
        /// The tick block repeats the mosquito shape, and poisonTickEffect is a float like the rest
        /// of its trio.
        /// </summary>
        internal static ConfigEntry<float> spawnIntervalTick;
        internal static ConfigEntry<float> spawnDistanceTick;
        internal static ConfigEntry<int> maxSpawnedTick;
        internal static ConfigEntry<float> groupRadiusTick;
        internal static ConfigEntry<float> minSpawnRadiusTick;
        internal static ConfigEntry<float> maxSpawnRadiusTick;
        internal static ConfigEntry<bool> huntPlayerTick;
        internal static ConfigEntry<int> minLevelTick;
        internal static ConfigEntry<int> maxLevelTick;
        internal static ConfigEntry<float> healthTick;
        internal static ConfigEntry<float> spawnChanceTick;
        internal static ConfigEntry<bool> spawnAtDayTick;
        internal static ConfigEntry<bool> spawnAtNightTick;
        internal static ConfigEntry<bool> spawnInForestTick;
        internal static ConfigEntry<bool> spawnOutForestTick;
        internal static ConfigEntry<float> durationTickEffect;
        internal static ConfigEntry<float> speedValTickEffect;
        internal static ConfigEntry<float> poisonTickEffect;

        // Golem
        internal static ConfigEntry<bool> enableGolem;
        /// <summary>
        /// The golem block has troll-style taming entries with a Golem suffix and its own chance
        /// and spawn switches. It has no breeding entries and no effect trio.
        /// </summary>
        internal static ConfigEntry<float> spawnIntervalGolem;
        internal static ConfigEntry<float> spawnDistanceGolem;
        internal static ConfigEntry<int> maxSpawnedGolem;
        internal static ConfigEntry<float> groupRadiusGolem;
        internal static ConfigEntry<float> minSpawnRadiusGolem;
        internal static ConfigEntry<float> maxSpawnRadiusGolem;
        internal static ConfigEntry<bool> huntPlayerGolem;
        internal static ConfigEntry<int> minLevelGolem;
        internal static ConfigEntry<int> maxLevelGolem;
        internal static ConfigEntry<float> healthGolem;
        internal static ConfigEntry<bool> canBeTamedGolem;
        internal static ConfigEntry<int> tamingTimeGolem;
        internal static ConfigEntry<int> fedDurationGolem;
        internal static ConfigEntry<float> spawnChanceGolem;
        internal static ConfigEntry<bool> spawnAtDayGolem;
        internal static ConfigEntry<bool> spawnAtNightGolem;
        internal static ConfigEntry<bool> spawnInForestGolem;
        internal static ConfigEntry<bool> spawnOutForestGolem;

        // Global
        internal static ConfigEntry<bool> showPregnancy;
        /// <summary>
        /// The six show switches are plain bools with no creature suffix, so each holds one value
        /// rather than a per-creature setting.
        /// </summary>
        internal static ConfigEntry<bool> showPregnancyProgress;
        internal static ConfigEntry<bool> showLovePoints;
        internal static ConfigEntry<bool> showGrowth;
        internal static ConfigEntry<bool> showHealth;
        internal static ConfigEntry<bool> showTaming;

        // Crystal Ward
        internal static ConfigEntry<bool> enableCrystalWard;
        /// <summary>
        /// wardRange is a float, while crystalWardVolume is an int, as is stonerPortalVolume later.
        /// A volume between whole steps cannot be stored.
        /// </summary>
        internal static ConfigEntry<float> wardRange;
        internal static ConfigEntry<bool> showAreaMarker;
        internal static ConfigEntry<bool> disableFlash;
        internal static ConfigEntry<bool> supressSpawnInRange;
        internal static ConfigEntry<int> crystalWardVolume;

        /// <summary>
        /// refreshingTime and autoCloseDoorsTime are ints, so only whole amounts are possible. The
        /// protection entries that follow are separate bools, so any one protection can be on while
        /// another is off.
        /// </summary>
        internal static ConfigEntry<int> refreshingTime;
        internal static ConfigEntry<bool> wardPassiveRepair;
        internal static ConfigEntry<int> autoCloseDoorsTime;
        internal static ConfigEntry<bool> permitEveryone;
        internal static ConfigEntry<bool> tamedProtection;
        internal static ConfigEntry<bool> wardRainProtection;
        /// <summary>
        /// wardShipProtection is the only entry here typed by ShipDamageType. It holds one member
        /// of that type rather than an on/off flag, so callers compare .Value against that type's
        /// members.
        /// </summary>
        internal static ConfigEntry<ShipDamageType> wardShipProtection;
        internal static ConfigEntry<bool> wardPlantProtection;
        internal static ConfigEntry<bool> wardTrapProtection;
        internal static ConfigEntry<bool> sittingRaidProtection;

        // Stoner Portal
        internal static ConfigEntry<bool> enableStonerPortal;
        /// <summary>
        /// portalFadeTime, minPortalTime and coinTime are floats, while stonerPortalVolume and
        /// maxCoins are ints. Nothing in the declarations ties minPortalTime to portalFadeTime.
        /// </summary>
        internal static ConfigEntry<float> portalFadeTime;
        internal static ConfigEntry<float> minPortalTime;
        internal static ConfigEntry<int> stonerPortalVolume;
        internal static ConfigEntry<float> coinTime;
        /// <summary>
        /// maxCoins holds a whole count. Like every other handle here it is null, not zero, until
        /// assigned, so reading maxCoins.Value too early throws instead of returning 0.
        /// </summary>
        internal static ConfigEntry<int> maxCoins;



    }
}
