/*
 * Builds and registers every custom status effect in the mod, and the effect lists that the
 * utility belt plays. The method first assembles the belt-equip and wishbone ping EffectLists from
 * cached vanilla sound prefabs and WeedheimMod.wishboneFX. Most effects then start as an asset
 * loaded from WeedheimMod.magicBundle. Each one is renamed, has its fields overwritten from the
 * statically imported MainConfig entries, is wrapped in a Jotunn CustomStatusEffect, stored in a
 * public static field and handed to ItemManager. The belt effect is the exception: it is created
 * in code as a WH_LokiBelt instead of loaded, and it takes the ping lists built at the top. The
 * bundle, wishboneFX and the config entries must all be ready before LoadWeedheimEffects runs, and
 * the static fields stay null until it has run.
 */
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using UnityEngine;

using static Weedheim.MainConfig;

namespace Weedheim
{
    /// <summary>
    /// Static-only holder: it has no instance state, and other code reaches the registered effects
    /// through the public static fields after LoadWeedheimEffects has filled them.
    /// </summary>
    class WH_StatusEffects
    {
        /// <summary>
        /// Uses the platform's own separator so the folder path below is valid on both Windows and
        /// Unix-like hosts.
        /// </summary>
        private static char pds = System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// Folder under the BepInEx config directory, with a trailing separator so file names can
        /// be appended directly; for example a config path of "BepInEx/config" with '/' gives
        /// "BepInEx/config/Weedheim/".
        /// </summary>
        private static readonly string WeedheimFolderPath = BepInEx.Paths.ConfigPath + pds + "Weedheim" + pds;

        /// <summary>
        /// Each of these fields receives the Jotunn wrapper built for one effect in
        /// LoadWeedheimEffects; they are null before that method runs and are replaced with new
        /// wrappers if it runs again.
        /// </summary>
        public static CustomStatusEffect badgerStatusEffect;
        public static CustomStatusEffect kushStatusEffect;
        public static CustomStatusEffect mysticStatusEffect;
        public static CustomStatusEffect cherryStatusEffect;
        public static CustomStatusEffect widowStatusEffect;
        public static CustomStatusEffect desireStatusEffect;
        public static CustomStatusEffect lightsStatusEffect;
        public static CustomStatusEffect poisonStatusEffect;
        public static CustomStatusEffect bongStatusEffect;
        public static CustomStatusEffect hookahStatusEffect;
        public static CustomStatusEffect flyagaricStatusEffect;
        public static CustomStatusEffect libertyStatusEffect;
        public static CustomStatusEffect restedStatusEffect;
        public static CustomStatusEffect brownieStatusEffect;
        public static CustomStatusEffect cocaineStatusEffect;
        public static CustomStatusEffect pieStatusEffect;
        public static CustomStatusEffect smoothieStatusEffect;
        public static CustomStatusEffect uBeltStatusEffect;
        public static CustomStatusEffect pipeStatusEffect;
        public static CustomStatusEffect dabStatusEffect;
        public static CustomStatusEffect restedDabStatusEffect;
        public static CustomStatusEffect mossyStingEffect;
        public static CustomStatusEffect leechBiteEffect;
        public static CustomStatusEffect tickBiteEffect;
        /// <summary>
        /// One-entry effect list that becomes the belt effect's start effects, so the vanilla
        /// demister start sound plays when the belt effect begins.
        /// </summary>
        public static EffectList beltEquip;
        /// <summary>
        /// Three ping lists, one per distance band, each pairing the shared wishboneFX prefab with
        /// a distance-specific vanilla ping sound; all three are handed to the belt effect further
        /// down.
        /// </summary>
        public static EffectList pingEffectNear;
        public static EffectList pingEffectMed;
        public static EffectList pingEffectFar;

        // Loading status effects.
        public static void LoadWeedheimEffects()
        {
            // Vanilla prefabs are fetched by name from Jotunn's prefab cache, so this must run
            // after the game's prefabs are available to that cache.
            GameObject demisterStart = PrefabManager.Cache.GetPrefab<GameObject>("sfx_demister_start");
            GameObject pingNear = PrefabManager.Cache.GetPrefab<GameObject>("sfx_WishbonePing_near");
            GameObject pingMed = PrefabManager.Cache.GetPrefab<GameObject>("sfx_WishbonePing_med");
            GameObject pingFar = PrefabManager.Cache.GetPrefab<GameObject>("sfx_WishbonePing_far");

            // Built before any status effect so that the belt effect below can reference it;
            // moving this after the belt setup would hand the belt a null start list.
            beltEquip = new EffectList
            {
                m_effectPrefabs = new[]
                {
                    new EffectList.EffectData()
                    {
                        m_prefab = demisterStart
                    }
                }
            };
            // Order inside each ping list is the visual prefab first, then the sound;
            // WeedheimMod.wishboneFX is read at this moment, so it must already be assigned.
            pingEffectNear = new EffectList
            {
                m_effectPrefabs = new[]
                {
                    new EffectList.EffectData()
                    {
                        // The same wishboneFX object is referenced by all three ping lists, so a
                        // change to it affects near, medium and far pings alike.
                        m_prefab = WeedheimMod.wishboneFX
                    },
                    new EffectList.EffectData()
                    {
                        m_prefab = pingNear
                    }
                }
            };
            // Identical to the near list except for the medium-range ping sound.
            pingEffectMed = new EffectList
            {
                m_effectPrefabs = new[]
                {
                    new EffectList.EffectData()
                    {
                        m_prefab = WeedheimMod.wishboneFX
                    },
                    new EffectList.EffectData()
                    {
                        m_prefab = pingMed
                    }
                }
            };
            // Identical to the other two except for the far-range ping sound.
            pingEffectFar = new EffectList
            {
                m_effectPrefabs = new[]
                {
                    new EffectList.EffectData()
                    {
                        m_prefab = WeedheimMod.wishboneFX
                    },
                    new EffectList.EffectData()
                    {
                        m_prefab = pingFar
                    }
                }
            };

            #region Spliff Effects

            // Badger Status Effect
            SE_Stats badgerEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Badger");
            // Overwrites the object name of the bundled asset, so any lookup by name must use this
            // string rather than the asset name. If the asset is absent, LoadAsset returns null
            // and this line throws, which stops the method and leaves this and every later static
            // field unset.
            badgerEff.name = "BadgerStatusEffect";
            // Config values are read once here and copied into the effect; editing the config
            // entry later does not change this object unless the method runs again.
            badgerEff.m_ttl = jointDurationBadger.Value;
            badgerEff.m_tickInterval = jointTickIntervalBadger.Value;
            badgerEff.m_healthPerTick = jointHealthPerTickBadger.Value;
            badgerEff.m_healthOverTime = jointHealthOverTimeBadger.Value;
            badgerEff.m_healthOverTimeDuration = jointHealthOverTimeDurationBadger.Value;
            badgerEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalBadger.Value;
            badgerEff.m_healthRegenMultiplier = jointHealthRegenValBadger.Value;
            badgerEff.m_staminaOverTime = jointStamOverTimeBadger.Value;
            badgerEff.m_staminaOverTimeDuration = jointStamOverTimeDurationBadger.Value; ;
            badgerEff.m_staminaDrainPerSec = jointStamDrainPerSecBadger.Value;
            badgerEff.m_staminaRegenMultiplier = jointStamRegenValBadger.Value;
            badgerEff.m_eitrOverTime = jointEitrOverTimeBadger.Value; ;
            badgerEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationBadger.Value;
            badgerEff.m_eitrRegenMultiplier = jointEitrRegenValBadger.Value;
            // The joint group sets damage, speed, maximum fall speed and fall damage on top of the
            // health, stamina and eitr fields, eighteen fields in all for each strain.
            badgerEff.m_damageModifier = jointDamageValBadger.Value;
            badgerEff.m_speedModifier = jointSpeedValBadger.Value;
            badgerEff.m_maxMaxFallSpeed = jointFallSpeedBadger.Value;
            badgerEff.m_fallDamageModifier = jointFallDamageBadger.Value;
            // The wrapper keeps a reference to the configured asset, and the static field lets
            // item setup elsewhere attach exactly this registered instance.
            badgerStatusEffect = new CustomStatusEffect(badgerEff, false);
            // Registration with ItemManager happens after every field is set, so the game receives
            // the effect already configured.
            ItemManager.Instance.AddStatusEffect(badgerStatusEffect);

            // Kush Status Effect
            SE_Stats kushEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Kush");
            // Same eighteen-field pattern as the badger strain, reading the Kush-suffixed config
            // entries.
            kushEff.name = "KushStatusEffect";
            kushEff.m_ttl = jointDurationKush.Value;
            kushEff.m_tickInterval = jointTickIntervalKush.Value;
            kushEff.m_healthPerTick = jointHealthPerTickKush.Value;
            kushEff.m_healthOverTime = jointHealthOverTimeKush.Value;
            kushEff.m_healthOverTimeDuration = jointHealthOverTimeDurationKush.Value;
            kushEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalKush.Value;
            kushEff.m_healthRegenMultiplier = jointHealthRegenValKush.Value;
            kushEff.m_staminaOverTime = jointStamOverTimeKush.Value;
            kushEff.m_staminaOverTimeDuration = jointStamOverTimeDurationKush.Value; ;
            kushEff.m_staminaDrainPerSec = jointStamDrainPerSecKush.Value;
            kushEff.m_staminaRegenMultiplier = jointStamRegenValKush.Value;
            kushEff.m_eitrOverTime = jointEitrOverTimeKush.Value; ;
            kushEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationKush.Value;
            kushEff.m_eitrRegenMultiplier = jointEitrRegenValKush.Value;
            kushEff.m_damageModifier = jointDamageValKush.Value;
            kushEff.m_speedModifier = jointSpeedValKush.Value;
            kushEff.m_maxMaxFallSpeed = jointFallSpeedKush.Value;
            kushEff.m_fallDamageModifier = jointFallDamageKush.Value;
            // Stored and registered in the same two steps as every other effect in this method.
            kushStatusEffect = new CustomStatusEffect(kushEff, false);
            ItemManager.Instance.AddStatusEffect(kushStatusEffect);

            // Mystic Status Effect
            SE_Stats mysticEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Mystic");
            // Mystic strain: same fields and order as the other joints, with its own config
            // entries and object name.
            mysticEff.name = "MysticStatusEffect";
            mysticEff.m_ttl = jointDurationMystic.Value;
            mysticEff.m_tickInterval = jointTickIntervalMystic.Value;
            mysticEff.m_healthPerTick = jointHealthPerTickMystic.Value;
            mysticEff.m_healthOverTime = jointHealthOverTimeMystic.Value;
            mysticEff.m_healthOverTimeDuration = jointHealthOverTimeDurationMystic.Value;
            mysticEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalMystic.Value;
            mysticEff.m_healthRegenMultiplier = jointHealthRegenValMystic.Value;
            mysticEff.m_staminaOverTime = jointStamOverTimeMystic.Value;
            mysticEff.m_staminaOverTimeDuration = jointStamOverTimeDurationMystic.Value; ;
            mysticEff.m_staminaDrainPerSec = jointStamDrainPerSecMystic.Value;
            mysticEff.m_staminaRegenMultiplier = jointStamRegenValMystic.Value;
            mysticEff.m_eitrOverTime = jointEitrOverTimeMystic.Value; ;
            mysticEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationMystic.Value;
            mysticEff.m_eitrRegenMultiplier = jointEitrRegenValMystic.Value;
            mysticEff.m_damageModifier = jointDamageValMystic.Value;
            mysticEff.m_speedModifier = jointSpeedValMystic.Value;
            mysticEff.m_maxMaxFallSpeed = jointFallSpeedMystic.Value;
            mysticEff.m_fallDamageModifier = jointFallDamageMystic.Value;
            // Wrapped with the same false flag as every other effect here.
            mysticStatusEffect = new CustomStatusEffect(mysticEff, false);
            ItemManager.Instance.AddStatusEffect(mysticStatusEffect);

            // Cherry Status Effect
            SE_Stats cherryEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Cherry");
            // Cherry strain follows the identical setup; only the asset, name and config suffix
            // differ.
            cherryEff.name = "CherryStatusEffect";
            cherryEff.m_ttl = jointDurationCherry.Value;
            cherryEff.m_tickInterval = jointTickIntervalCherry.Value;
            cherryEff.m_healthPerTick = jointHealthPerTickCherry.Value;
            cherryEff.m_healthOverTime = jointHealthOverTimeCherry.Value;
            cherryEff.m_healthOverTimeDuration = jointHealthOverTimeDurationCherry.Value;
            cherryEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalCherry.Value;
            cherryEff.m_healthRegenMultiplier = jointHealthRegenValCherry.Value;
            cherryEff.m_staminaOverTime = jointStamOverTimeCherry.Value;
            cherryEff.m_staminaOverTimeDuration = jointStamOverTimeDurationCherry.Value; ;
            cherryEff.m_staminaDrainPerSec = jointStamDrainPerSecCherry.Value;
            cherryEff.m_staminaRegenMultiplier = jointStamRegenValCherry.Value;
            cherryEff.m_eitrOverTime = jointEitrOverTimeCherry.Value; ;
            cherryEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationCherry.Value;
            cherryEff.m_eitrRegenMultiplier = jointEitrRegenValCherry.Value;
            cherryEff.m_damageModifier = jointDamageValCherry.Value;
            cherryEff.m_speedModifier = jointSpeedValCherry.Value;
            cherryEff.m_maxMaxFallSpeed = jointFallSpeedCherry.Value;
            cherryEff.m_fallDamageModifier = jointFallDamageCherry.Value;
            cherryStatusEffect = new CustomStatusEffect(cherryEff, false);
            ItemManager.Instance.AddStatusEffect(cherryStatusEffect);

            // Widow Status Effect
            SE_Stats widowEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Widow");
            // Widow strain, configured field-for-field like the others in this region.
            widowEff.name = "WidowStatusEffect";
            widowEff.m_ttl = jointDurationWidow.Value;
            widowEff.m_tickInterval = jointTickIntervalWidow.Value;
            widowEff.m_healthPerTick = jointHealthPerTickWidow.Value;
            widowEff.m_healthOverTime = jointHealthOverTimeWidow.Value;
            widowEff.m_healthOverTimeDuration = jointHealthOverTimeDurationWidow.Value;
            widowEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalWidow.Value;
            widowEff.m_healthRegenMultiplier = jointHealthRegenValWidow.Value;
            widowEff.m_staminaOverTime = jointStamOverTimeWidow.Value;
            widowEff.m_staminaOverTimeDuration = jointStamOverTimeDurationWidow.Value; ;
            widowEff.m_staminaDrainPerSec = jointStamDrainPerSecWidow.Value;
            widowEff.m_staminaRegenMultiplier = jointStamRegenValWidow.Value;
            widowEff.m_eitrOverTime = jointEitrOverTimeWidow.Value; ;
            widowEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationWidow.Value;
            widowEff.m_eitrRegenMultiplier = jointEitrRegenValWidow.Value;
            widowEff.m_damageModifier = jointDamageValWidow.Value;
            widowEff.m_speedModifier = jointSpeedValWidow.Value;
            widowEff.m_maxMaxFallSpeed = jointFallSpeedWidow.Value;
            widowEff.m_fallDamageModifier = jointFallDamageWidow.Value;
            widowStatusEffect = new CustomStatusEffect(widowEff, false);
            ItemManager.Instance.AddStatusEffect(widowStatusEffect);

            // Desire Status Effect
            SE_Stats desireEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Desire");
            // Desire strain, same eighteen assignments drawn from its own config entries.
            desireEff.name = "DesireStatusEffect";
            desireEff.m_ttl = jointDurationDesire.Value;
            desireEff.m_tickInterval = jointTickIntervalDesire.Value;
            desireEff.m_healthPerTick = jointHealthPerTickDesire.Value;
            desireEff.m_healthOverTime = jointHealthOverTimeDesire.Value;
            desireEff.m_healthOverTimeDuration = jointHealthOverTimeDurationDesire.Value;
            desireEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalDesire.Value;
            desireEff.m_healthRegenMultiplier = jointHealthRegenValDesire.Value;
            desireEff.m_staminaOverTime = jointStamOverTimeDesire.Value;
            desireEff.m_staminaOverTimeDuration = jointStamOverTimeDurationDesire.Value; ;
            desireEff.m_staminaDrainPerSec = jointStamDrainPerSecDesire.Value;
            desireEff.m_staminaRegenMultiplier = jointStamRegenValDesire.Value;
            desireEff.m_eitrOverTime = jointEitrOverTimeDesire.Value; ;
            desireEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationDesire.Value;
            desireEff.m_eitrRegenMultiplier = jointEitrRegenValDesire.Value;
            desireEff.m_damageModifier = jointDamageValDesire.Value;
            desireEff.m_speedModifier = jointSpeedValDesire.Value;
            desireEff.m_maxMaxFallSpeed = jointFallSpeedDesire.Value;
            desireEff.m_fallDamageModifier = jointFallDamageDesire.Value;
            desireStatusEffect = new CustomStatusEffect(desireEff, false);
            ItemManager.Instance.AddStatusEffect(desireStatusEffect);

            // Lights Status Effect
            SE_Stats lightsEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Lights");
            // Lights strain, same pattern; the object name set here is what identifies this
            // effect.
            lightsEff.name = "LightsStatusEffect";
            lightsEff.m_ttl = jointDurationLights.Value;
            lightsEff.m_tickInterval = jointTickIntervalLights.Value;
            lightsEff.m_healthPerTick = jointHealthPerTickLights.Value;
            lightsEff.m_healthOverTime = jointHealthOverTimeLights.Value;
            lightsEff.m_healthOverTimeDuration = jointHealthOverTimeDurationLights.Value;
            lightsEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalLights.Value;
            lightsEff.m_healthRegenMultiplier = jointHealthRegenValLights.Value;
            lightsEff.m_staminaOverTime = jointStamOverTimeLights.Value;
            lightsEff.m_staminaOverTimeDuration = jointStamOverTimeDurationLights.Value; ;
            lightsEff.m_staminaDrainPerSec = jointStamDrainPerSecLights.Value;
            lightsEff.m_staminaRegenMultiplier = jointStamRegenValLights.Value;
            lightsEff.m_eitrOverTime = jointEitrOverTimeLights.Value; ;
            lightsEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationLights.Value;
            lightsEff.m_eitrRegenMultiplier = jointEitrRegenValLights.Value;
            lightsEff.m_damageModifier = jointDamageValLights.Value;
            lightsEff.m_speedModifier = jointSpeedValLights.Value;
            lightsEff.m_maxMaxFallSpeed = jointFallSpeedLights.Value;
            lightsEff.m_fallDamageModifier = jointFallDamageLights.Value;
            lightsStatusEffect = new CustomStatusEffect(lightsEff, false);
            ItemManager.Instance.AddStatusEffect(lightsStatusEffect);

            // Poison Status Effect
            SE_Stats poisonEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Spliff_Poison");
            // Poison strain, the last joint; despite the name it uses the same field set as the
            // other strains, so whether it harms or helps depends entirely on its config values.
            poisonEff.name = "PoisonStatusEffect";
            poisonEff.m_ttl = jointDurationPoison.Value;
            poisonEff.m_tickInterval = jointTickIntervalPoison.Value;
            poisonEff.m_healthPerTick = jointHealthPerTickPoison.Value;
            poisonEff.m_healthOverTime = jointHealthOverTimePoison.Value;
            poisonEff.m_healthOverTimeDuration = jointHealthOverTimeDurationPoison.Value;
            poisonEff.m_healthOverTimeInterval = jointHealthOverTimeIntervalPoison.Value;
            poisonEff.m_healthRegenMultiplier = jointHealthRegenValPoison.Value;
            poisonEff.m_staminaOverTime = jointStamOverTimePoison.Value;
            poisonEff.m_staminaOverTimeDuration = jointStamOverTimeDurationPoison.Value; ;
            poisonEff.m_staminaDrainPerSec = jointStamDrainPerSecPoison.Value;
            poisonEff.m_staminaRegenMultiplier = jointStamRegenValPoison.Value;
            poisonEff.m_eitrOverTime = jointEitrOverTimePoison.Value; ;
            poisonEff.m_eitrOverTimeDuration = jointEitrOverTimeDurationPoison.Value;
            poisonEff.m_eitrRegenMultiplier = jointEitrRegenValPoison.Value;
            poisonEff.m_damageModifier = jointDamageValPoison.Value;
            poisonEff.m_speedModifier = jointSpeedValPoison.Value;
            poisonEff.m_maxMaxFallSpeed = jointFallSpeedPoison.Value;
            poisonEff.m_fallDamageModifier = jointFallDamagePoison.Value;
            // After this registration all eight joint effects exist as static fields.
            poisonStatusEffect = new CustomStatusEffect(poisonEff, false);
            ItemManager.Instance.AddStatusEffect(poisonStatusEffect);

            #endregion Spliff Effects

            #region Bong SE

            // Bong Status Effect
            SE_Stats bongEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Bong_Effect");
            // The bong group sets sixteen fields, ending at the speed modifier; it leaves fall
            // speed and fall damage untouched, so those keep whatever the bundled asset holds.
            bongEff.name = "BongStatusEffect";
            bongEff.m_ttl = bongDuration.Value;
            bongEff.m_tickInterval = bongTickInterval.Value;
            bongEff.m_healthPerTick = bongHealthPerTick.Value;
            bongEff.m_healthOverTime = bongHealthOverTime.Value;
            bongEff.m_healthOverTimeDuration = bongHealthOverTimeDuration.Value;
            bongEff.m_healthOverTimeInterval = bongHealthOverTimeInterval.Value;
            bongEff.m_healthRegenMultiplier = bongHealthRegenVal.Value;
            bongEff.m_staminaOverTime = bongStamOverTime.Value;
            bongEff.m_staminaOverTimeDuration = bongStamOverTimeDuration.Value;
            bongEff.m_staminaDrainPerSec = bongStamDrainPerSec.Value;
            bongEff.m_staminaRegenMultiplier = bongStamRegenVal.Value;
            bongEff.m_eitrOverTime = bongEitrOverTime.Value;
            bongEff.m_eitrOverTimeDuration = bongEitrOverTimeDuration.Value;
            bongEff.m_eitrRegenMultiplier = bongEitrRegenVal.Value;
            bongEff.m_damageModifier = bongDamageVal.Value;
            bongEff.m_speedModifier = bongSpeedVal.Value;
            // Wrapped and registered the same way as the joint effects.
            bongStatusEffect = new CustomStatusEffect(bongEff, false);
            ItemManager.Instance.AddStatusEffect(bongStatusEffect);

            // Hookah Status Effect
            SE_Stats hookahEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Hookah_Effect");
            // Hookah uses the same sixteen fields as the bong, read from hookah config entries.
            hookahEff.name = "HookahStatusEffect";
            hookahEff.m_ttl = hookahDuration.Value;
            hookahEff.m_tickInterval = hookahTickInterval.Value;
            hookahEff.m_healthPerTick = hookahHealthPerTick.Value;
            hookahEff.m_healthOverTime = hookahHealthOverTime.Value;
            hookahEff.m_healthOverTimeDuration = hookahHealthOverTimeDuration.Value;
            hookahEff.m_healthOverTimeInterval = hookahHealthOverTimeInterval.Value;
            hookahEff.m_healthRegenMultiplier = hookahHealthRegenVal.Value;
            hookahEff.m_staminaOverTime = hookahStamOverTime.Value;
            hookahEff.m_staminaOverTimeDuration = hookahStamOverTimeDuration.Value;
            hookahEff.m_staminaDrainPerSec = hookahStamDrainPerSec.Value;
            hookahEff.m_staminaRegenMultiplier = hookahStamRegenVal.Value;
            hookahEff.m_eitrOverTime = hookahEitrOverTime.Value;
            hookahEff.m_eitrOverTimeDuration = hookahEitrOverTimeDuration.Value;
            hookahEff.m_eitrRegenMultiplier = hookahEitrRegenVal.Value;
            hookahEff.m_damageModifier = hookahDamageVal.Value;
            hookahEff.m_speedModifier = hookahSpeedVal.Value;
            hookahStatusEffect = new CustomStatusEffect(hookahEff, false);
            ItemManager.Instance.AddStatusEffect(hookahStatusEffect);

            // Rested Status Effect
            SE_Rested restedEff = WeedheimMod.magicBundle.LoadAsset<SE_Rested>("WH_Rested");
            // Here the object name is the same as the asset name, and only the duration is
            // overridden, so every other rested property comes from the bundle asset.
            restedEff.name = "WH_Rested";
            // The duration comes from a hookah config entry even though the result is stored in
            // restedStatusEffect.
            restedEff.m_ttl = hookahRestedDuration.Value;
            restedStatusEffect = new CustomStatusEffect(restedEff, false);
            ItemManager.Instance.AddStatusEffect(restedStatusEffect);

            // Fly Agaric Status Effect
            SE_Stats flyagaricEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Flyagaric_Effect");
            // Fly agaric follows the bong pattern of sixteen fields with no fall settings.
            flyagaricEff.name = "FlyagaricStatusEffect";
            flyagaricEff.m_ttl = flyagaricDuration.Value;
            flyagaricEff.m_tickInterval = flyagaricTickInterval.Value;
            flyagaricEff.m_healthPerTick = flyagaricHealthPerTick.Value;
            flyagaricEff.m_healthOverTime = flyagaricHealthOverTime.Value;
            flyagaricEff.m_healthOverTimeDuration = flyagaricHealthOverTimeDuration.Value;
            flyagaricEff.m_healthOverTimeInterval = flyagaricHealthOverTimeInterval.Value;
            flyagaricEff.m_healthRegenMultiplier = flyagaricHealthRegenVal.Value;
            flyagaricEff.m_staminaOverTime = flyagaricStamOverTime.Value;
            flyagaricEff.m_staminaOverTimeDuration = flyagaricStamOverTimeDuration.Value;
            flyagaricEff.m_staminaDrainPerSec = flyagaricStamDrainPerSec.Value;
            flyagaricEff.m_staminaRegenMultiplier = flyagaricStamRegenVal.Value;
            flyagaricEff.m_eitrOverTime = flyagaricEitrOverTime.Value;
            flyagaricEff.m_eitrOverTimeDuration = flyagaricEitrOverTimeDuration.Value;
            flyagaricEff.m_eitrRegenMultiplier = flyagaricEitrRegenVal.Value;
            flyagaricEff.m_damageModifier = flyagaricDamageVal.Value;
            flyagaricEff.m_speedModifier = flyagaricSpeedVal.Value;
            flyagaricStatusEffect = new CustomStatusEffect(flyagaricEff, false);
            ItemManager.Instance.AddStatusEffect(flyagaricStatusEffect);

            // Liberty Status Effect
            SE_Stats libertyEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Liberty_Effect");
            // Liberty is configured exactly like the bong and fly agaric effects, from its own
            // config entries.
            libertyEff.name = "LibertyStatusEffect";
            libertyEff.m_ttl = libertyDuration.Value;
            libertyEff.m_tickInterval = libertyTickInterval.Value;
            libertyEff.m_healthPerTick = libertyHealthPerTick.Value;
            libertyEff.m_healthOverTime = libertyHealthOverTime.Value;
            libertyEff.m_healthOverTimeDuration = libertyHealthOverTimeDuration.Value;
            libertyEff.m_healthOverTimeInterval = libertyHealthOverTimeInterval.Value;
            libertyEff.m_healthRegenMultiplier = libertyHealthRegenVal.Value;
            libertyEff.m_staminaOverTime = libertyStamOverTime.Value;
            libertyEff.m_staminaOverTimeDuration = libertyStamOverTimeDuration.Value;
            libertyEff.m_staminaDrainPerSec = libertyStamDrainPerSec.Value;
            libertyEff.m_staminaRegenMultiplier = libertyStamRegenVal.Value;
            libertyEff.m_eitrOverTime = libertyEitrOverTime.Value;
            libertyEff.m_eitrOverTimeDuration = libertyEitrOverTimeDuration.Value;
            libertyEff.m_eitrRegenMultiplier = libertyEitrRegenVal.Value;
            libertyEff.m_damageModifier = libertyDamageVal.Value;
            libertyEff.m_speedModifier = libertySpeedVal.Value;
            libertyStatusEffect = new CustomStatusEffect(libertyEff, false);
            // Closes the smokable group; every effect in it has been registered by this point.
            ItemManager.Instance.AddStatusEffect(libertyStatusEffect);

            #endregion Bong SE

            #region Food Items SE

            // Brownie Effect (Buff)
            SE_Stats brownieEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Brownie_Effect");
            // The food effects override only duration, health and stamina regen multipliers and
            // speed; every other stat keeps its value from the bundled asset.
            brownieEff.name = "BrownieStatusEffect";
            brownieEff.m_ttl = brownieDuration.Value;
            brownieEff.m_healthRegenMultiplier = brownieHealthRegenVal.Value;
            brownieEff.m_staminaRegenMultiplier = brownieStamRegenVal.Value;
            brownieEff.m_speedModifier = brownieSpeedVal.Value;
            // The brownie's wrapper and registration follow the same two steps as the effects
            // above.
            brownieStatusEffect = new CustomStatusEffect(brownieEff, false);
            ItemManager.Instance.AddStatusEffect(brownieStatusEffect);

            // Cocaine Effect (Buff)
            SE_Stats cocaineEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Cocaine_Wrap");
            // This effect overrides a different set of fields from the other foods: maximum carry
            // weight, damage and speed, besides the duration.
            cocaineEff.name = "CocaineStatusEffect";
            cocaineEff.m_ttl = cocaineDuration.Value;
            cocaineEff.m_addMaxCarryWeight = maxCarryWeightcocaine.Value;
            cocaineEff.m_damageModifier = cocaineDamageVal.Value;
            cocaineEff.m_speedModifier = cocaineSpeedVal.Value;
            cocaineStatusEffect = new CustomStatusEffect(cocaineEff, false);
            ItemManager.Instance.AddStatusEffect(cocaineStatusEffect);

            // Weed Pie Effect (Buff)
            SE_Stats weedPieEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_WeedPie_Effect");
            // The stored field is pieStatusEffect, but the object name is "WeedPieStatusEffect",
            // and lookups by name must use the latter.
            weedPieEff.name = "WeedPieStatusEffect";
            weedPieEff.m_ttl = weedPieDuration.Value;
            weedPieEff.m_healthRegenMultiplier = weedPieHealthRegenVal.Value;
            weedPieEff.m_staminaRegenMultiplier = weedPieStamRegenVal.Value;
            weedPieEff.m_speedModifier = weedPieSpeedVal.Value;
            // Registered under the name set above, not under the field name.
            pieStatusEffect = new CustomStatusEffect(weedPieEff, false);
            ItemManager.Instance.AddStatusEffect(pieStatusEffect);

            // Weed Smoothie Effect (Buff)
            SE_Stats weedSmoothieEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Smoothie_Effect");
            // The smoothie overrides the same four food fields as the brownie and pie, read from
            // smoothie config entries.
            weedSmoothieEff.name = "SmoothieStatusEffect";
            weedSmoothieEff.m_ttl = weedSmoothieDuration.Value;
            weedSmoothieEff.m_healthRegenMultiplier = weedSmoothieHealthRegenVal.Value;
            weedSmoothieEff.m_staminaRegenMultiplier = weedSmoothieStamRegenVal.Value;
            weedSmoothieEff.m_speedModifier = weedSmoothieSpeedVal.Value;
            smoothieStatusEffect = new CustomStatusEffect(weedSmoothieEff, false);
            ItemManager.Instance.AddStatusEffect(smoothieStatusEffect);

            #endregion Food Items SE

            #region Utility SE

            // Utility Belt Status Effect
            // This SE has a consistant repeat interval, to allow it to actively ping for relics.
            WH_LokiBelt uBeltEff = ScriptableObject.CreateInstance<WH_LokiBelt>();
            // Created in code instead of loaded from the bundle, so any field not assigned below
            // keeps the WH_LokiBelt type's default rather than an asset value.
            uBeltEff.name = "BeltStatusEffect";
            // A ttl of 0 gives the effect no timeout, so it stays active until something removes
            // it.
            uBeltEff.m_ttl = 0;
            uBeltEff.m_repeatInterval = 60;
            // The strings starting with $ are localization tokens that the game replaces with
            // translated text, not text shown as written.
            uBeltEff.m_name = "$se_ubelt_name";
            // Loaded from a loose file instead of the bundle; with the example folder above this
            // reads "BepInEx/config/Weedheim/lokis_utility_belt.png", so the image must be
            // installed there.
            uBeltEff.m_icon = AssetUtils.LoadSpriteFromFile(WeedheimFolderPath +  "lokis_utility_belt.png");
            uBeltEff.m_startMessageType = MessageHud.MessageType.Center;
            uBeltEff.m_startMessage = "$se_ubelt_start";
            uBeltEff.m_tooltip = "$se_ubelt_tooltip";
            // Depends on beltEquip having been built at the top of this method.
            uBeltEff.m_startEffects = beltEquip;
            // The ping switch and the two frequency values are copied from config into the belt at
            // this point; their use is left to WH_LokiBelt.
            uBeltEff.m_enablePing = enableWishbone.Value;
            uBeltEff.m_closeFrequency = closeFrequency.Value;
            uBeltEff.m_distantFrequency = distantFrequency.Value;
            // Carry weight, stealth and speed come from general config entries without a belt
            // prefix, unlike the per-item entries used elsewhere in this method.
            uBeltEff.m_addMaxCarryWeight = maxCarryWeight.Value;
            uBeltEff.m_stealthModifier = stealthModifier.Value;
            uBeltEff.m_speedModifier = speedModifier.Value;
            // Hands over the three distance lists built at the top; they share the single
            // wishboneFX prefab.
            uBeltEff.m_pingEffectNear = pingEffectNear;
            uBeltEff.m_pingEffectMed = pingEffectMed;
            uBeltEff.m_pingEffectFar = pingEffectFar;
            // Wrapped and registered like the loaded effects, even though the object was created
            // in code.
            uBeltStatusEffect = new CustomStatusEffect(uBeltEff, false);
            ItemManager.Instance.AddStatusEffect(uBeltStatusEffect);

            // Pipe Effect (Buff)
            SE_Stats pipeEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Lokis_Pipe");
            // The pipe sets the full eighteen-field set used by the joints, including maximum fall
            // speed and fall damage.
            pipeEff.name = "PipeStatusEffect";
            pipeEff.m_ttl = pipeDuration.Value;
            pipeEff.m_tickInterval = pipeTickInterval.Value;
            pipeEff.m_healthPerTick = pipeHealthPerTick.Value;
            pipeEff.m_healthOverTime = pipeHealthOverTime.Value;
            pipeEff.m_healthOverTimeDuration = pipeHealthOverTimeDuration.Value;
            pipeEff.m_healthOverTimeInterval = pipeHealthOverTimeInterval.Value;
            pipeEff.m_healthRegenMultiplier = pipeHealthRegenVal.Value;
            pipeEff.m_staminaOverTime = pipeStamOverTime.Value;
            pipeEff.m_staminaOverTimeDuration = pipeStamOverTimeDuration.Value;
            pipeEff.m_staminaDrainPerSec = pipeStamDrainPerSec.Value;
            pipeEff.m_staminaRegenMultiplier = pipeStamRegenVal.Value;
            pipeEff.m_eitrOverTime = pipeEitrOverTime.Value;
            pipeEff.m_eitrOverTimeDuration = pipeEitrOverTimeDuration.Value;
            pipeEff.m_eitrRegenMultiplier = pipeEitrRegenVal.Value;
            pipeEff.m_damageModifier = pipeDamageVal.Value;
            pipeEff.m_speedModifier = pipeSpeedVal.Value;
            pipeEff.m_maxMaxFallSpeed = pipeFallSpeed.Value;
            pipeEff.m_fallDamageModifier = pipeFallDamage.Value;
            // Stored in pipeStatusEffect and registered in the same way as the others.
            pipeStatusEffect = new CustomStatusEffect(pipeEff, false);
            ItemManager.Instance.AddStatusEffect(pipeStatusEffect);

            // Dab Effect (Buff)
            SE_Stats dabEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Dab_Rig");
            // The dab effect also sets all eighteen fields, drawn from dab config entries.
            dabEff.name = "DabStatusEffect";
            dabEff.m_ttl = dabDuration.Value;
            dabEff.m_tickInterval = dabTickInterval.Value;
            dabEff.m_healthPerTick = dabHealthPerTick.Value;
            dabEff.m_healthOverTime = dabHealthOverTime.Value;
            dabEff.m_healthOverTimeDuration = dabHealthOverTimeDuration.Value;
            dabEff.m_healthOverTimeInterval = dabHealthOverTimeInterval.Value;
            dabEff.m_healthRegenMultiplier = dabHealthRegenVal.Value;
            dabEff.m_staminaOverTime = dabStamOverTime.Value;
            dabEff.m_staminaOverTimeDuration = dabStamOverTimeDuration.Value;
            dabEff.m_staminaDrainPerSec = dabStamDrainPerSec.Value;
            dabEff.m_staminaRegenMultiplier = dabStamRegenVal.Value;
            dabEff.m_eitrOverTime = dabEitrOverTime.Value;
            dabEff.m_eitrOverTimeDuration = dabEitrOverTimeDuration.Value;
            dabEff.m_eitrRegenMultiplier = dabEitrRegenVal.Value;
            dabEff.m_damageModifier = dabDamageVal.Value;
            dabEff.m_speedModifier = dabSpeedVal.Value;
            dabEff.m_maxMaxFallSpeed = dabFallSpeed.Value;
            dabEff.m_fallDamageModifier = dabFallDamage.Value;
            // Registered before its rested counterpart below, though neither reads the other here.
            dabStatusEffect = new CustomStatusEffect(dabEff, false);
            ItemManager.Instance.AddStatusEffect(dabStatusEffect);

            // Dab Rested Status Effect
            SE_Rested restedDabEff = WeedheimMod.magicBundle.LoadAsset<SE_Rested>("WH_Rested_Dab");
            // Second rested effect: it keeps the asset name as its object name and overrides only
            // the duration, like the hookah rested effect.
            restedDabEff.name = "WH_Rested_Dab";
            restedDabEff.m_ttl = dabRestedDuration.Value;
            // Stored separately from restedStatusEffect, so the two rested variants remain
            // distinct registered effects.
            restedDabStatusEffect = new CustomStatusEffect(restedDabEff, false);
            ItemManager.Instance.AddStatusEffect(restedDabStatusEffect);

            #endregion Utility SE

            #region Debuff SE

            // Mosquito Sting Effect (Debuff)
            SE_Stats mossyStingEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Mossy_Sting");
            // The debuffs override only duration and speed; the field is mossyStingEffect but the
            // object name is "MossyStatusEffect".
            mossyStingEff.name = "MossyStatusEffect";
            mossyStingEff.m_ttl = durationMosquitoEffect.Value;
            mossyStingEff.m_speedModifier = speedValMosquitoEffect.Value;
            mossyStingEffect = new CustomStatusEffect(mossyStingEff, false);
            // Registered like the buffs; the mechanism treats debuffs and buffs the same way.
            ItemManager.Instance.AddStatusEffect(mossyStingEffect);

            // Leech Bite Effect (Debuff)
            SE_Stats leechBiteEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Leech_Bite");
            // The leech debuff overrides the same two fields from its own config entries.
            leechBiteEff.name = "LeechStatusEffect";
            leechBiteEff.m_ttl = durationLeechEffect.Value;
            leechBiteEff.m_speedModifier = speedValLeechEffect.Value;
            leechBiteEffect = new CustomStatusEffect(leechBiteEff, false);
            ItemManager.Instance.AddStatusEffect(leechBiteEffect);

            // Tick Bite Effect (Debuff)
            SE_Stats tickBiteEff = WeedheimMod.magicBundle.LoadAsset<SE_Stats>("WH_Tick_Bite");
            // The tick debuff is the last effect; it has the same two overrides under the object
            // name "TickStatusEffect".
            tickBiteEff.name = "TickStatusEffect";
            tickBiteEff.m_ttl = durationTickEffect.Value;
            tickBiteEff.m_speedModifier = speedValTickEffect.Value;
            tickBiteEffect = new CustomStatusEffect(tickBiteEff, false);
            // Final registration: only after this line do all of the class's status effect fields
            // hold wrappers.
            ItemManager.Instance.AddStatusEffect(tickBiteEffect);

            #endregion Debuff SE
        }
    }
}
