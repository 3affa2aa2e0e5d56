/*
 * Registers the mod's creatures and one world pickable with Jotunn, and retextures some vanilla
 * goblin gear. Each public method runs as a handler for a Jotunn event, either
 * OnVanillaPrefabsAvailable or OnVanillaCreaturesAvailable. A handler looks up prefabs in
 * PrefabManager.Cache, builds EffectList objects held in static fields, and fills a CreatureConfig
 * with spawn and drop rules read from MainConfig. It then clones a vanilla creature, or loads one
 * from the asset bundle, edits its components, applies textures from the config folder when the
 * files exist, and passes it to CreatureManager. Each handler catches and logs its own exceptions,
 * so one failing creature does not stop the others, and its finally block removes it from its
 * event so a later raise does not repeat the work. The startingNames list is shared by reference
 * between the lox and neck Tameable components.
 */
using BepInEx;
using HarmonyLib;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Logger = Jotunn.Logger;

namespace Weedheim;

/// <summary>
/// Static-only container for the creature setup handlers and the effect lists they build. The
/// EffectList fields stay referenced from the prefabs' components after each handler returns, which
/// is why they live at class level rather than as locals.
/// </summary>
internal class CreatureClones
{
    // ================================================
    // == General variables and methods.
    // ================================================
    
    private static char pds = Path.DirectorySeparatorChar;
    /// <summary>
    /// Built as BepInEx's config path, then a Weedheim folder name, then a trailing separator. The
    /// separator comes from Path.DirectorySeparatorChar, so the same concatenation works on any
    /// platform.
    /// </summary>
    public static readonly string WeedheimFolderPath = BepInEx.Paths.ConfigPath + pds + "Weedheim" + pds;
    /// <summary>
    /// Every texture lookup below appends a bare file name to this path, for example
    /// TexturesFilePath + "rasta_troll.png". The trailing separator must therefore stay, or the
    /// file name would be glued onto the folder name.
    /// </summary>
    public static readonly string TexturesFilePath = WeedheimFolderPath + "Textures" + pds;

    /// <summary>
    /// Handed by reference to Tameable.m_randomStartingName on the stoned lox and on the tameable
    /// stoned neck. Adding or removing an entry here changes the name pool for both creatures. An
    /// empty list would leave them no names to pick from.
    /// </summary>
    public static List<string> startingNames = new()
    {
        "Nobby", "Roach", "Nug", "Herby", "Ganja",
        "Mary-Jane", "Kush", "Sativa", "Indica", "Spliffy",
        "Whitey", "Bong", "Rasta", "Sausage", "Raggamuffin",
        "Dab", "Afghani", "Blunt"
    };

    // ================================================
    // == Rasta Trolls.
    // ================================================
    public static EffectList? mossyAttack;

    /// <summary>
    /// Registers the pickable neck poop from the asset bundle as Meadows vegetation. It runs once,
    /// as a handler of PrefabManager.OnVanillaPrefabsAvailable.
    /// </summary>
    public static void AddNeckPoop()
    {
        try
        {
            // The false argument is Jotunn's fixReference flag, so no mock references in the
            // bundle prefab are resolved. The config asks for 1 to 3 placements per zone, in
            // groups of 1 to 2 within a 50-unit radius. Placement is limited to altitudes 0.1 to
            // 2, slopes up to 50 degrees and forest thresholds 0 to 50. Each copy gets a random
            // scale between 0.9 and 1.5, so a scale of 1.2 makes it 20 percent larger. BlockCheck
            // and ForcePlacement are passed straight to ZoneManager's placement logic.
            CustomVegetation stonedPoop = new(WeedheimMod.magicBundle.LoadAsset<GameObject>("pickable_neck_poop"),
            false,
            new VegetationConfig
            {
                Min = 1f,
                Max = 3f,
                GroupSizeMin = 1,
                GroupSizeMax = 2,
                GroupRadius = 50f,
                BlockCheck = true,
                Biome = Heightmap.Biome.Meadows,
                BiomeArea = Heightmap.BiomeArea.Everything,
                MinAltitude = 0.1f,
                MaxAltitude = 2f,
                MaxTilt = 50f,
                ScaleMin = 0.9f,
                ScaleMax = 1.5f,
                InForest = true,
                ForestThresholdMin = 0f,
                ForestThresholdMax = 50f,
                ForcePlacement = true
            });
            // Hands the vegetation to ZoneManager, which places it when zones are generated. If
            // the bundle load above throws, this line is never reached and nothing is registered.
            ZoneManager.Instance.AddCustomVegetation(stonedPoop);

            Logger.LogMessage("Loading Stoned Neck Poop...");

        }
        catch (Exception ex)
        {
            // The full exception text, stack trace included, is logged as a warning instead of
            // being rethrown, so the other handlers subscribed to the same event still run.
            Logger.LogWarning($"Exception caught while adding Stoned Neck Poop: {ex}");
        }
        finally
        {
            // Runs on success and on failure alike, so this method is detached after its first
            // call and is not repeated on later raises of the event.
            PrefabManager.OnVanillaPrefabsAvailable -= AddNeckPoop;
        }
        
    }

    /// <summary>
    /// These six lists are built fresh by each call to CloneVanillaTroll. The troll's Humanoid,
    /// ragdoll and Tameable components keep pointing at them, so they stay referenced for as long
    /// as those prefabs exist.
    /// </summary>
    public static EffectList? trollDeath;
    public static EffectList? corpseDestructionTroll;
    public static EffectList? creatureTamedTroll;
    public static EffectList? creatureSoothedTroll;
    public static EffectList? creaturePetTroll;
    public static EffectList? creatureConsumeTroll;

    /// <summary>
    /// Clones the vanilla Troll into RastaTroll. It builds the death, corpse and taming effect
    /// lists first, because the config and component edits later in the method assign them. Runs as
    /// a handler of CreatureManager.OnVanillaCreaturesAvailable.
    /// </summary>
    public static void CloneVanillaTroll()
    {
        try
        {
            GameObject trollDeathSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_troll_death");
            GameObject trollRagdoll = PrefabManager.Cache.GetPrefab<GameObject>("Rasta_Troll_Ragdoll");
            GameObject trollDeathVFX = PrefabManager.Cache.GetPrefab<GameObject>("vfx_troll_death");
            GameObject trollCorpseDestruction = PrefabManager.Cache.GetPrefab<GameObject>("vfx_corpse_destruction_medium");
            _ = PrefabManager.Cache.GetPrefab<GameObject>("sfx_creature_consume");
            GameObject trollTamed = PrefabManager.Cache.GetPrefab<GameObject>("fx_creature_tamed");
            GameObject trollSoothed = PrefabManager.Cache.GetPrefab<GameObject>("vfx_creature_soothed");
            GameObject trollPet = PrefabManager.Cache.GetPrefab<GameObject>("fx_boar_pet");
            GameObject trollConsume = PrefabManager.Cache.GetPrefab<GameObject>("sfx_creature_consume");

            // When the troll dies, the game spawns every prefab in this list: the death sound, the
            // custom ragdoll and the death visual. The corpse the player sees is therefore the
            // ragdoll spawned from this list.
            trollDeath = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = trollDeathSFX },
                new EffectList.EffectData { m_prefab = trollRagdoll },
                new EffectList.EffectData { m_prefab = trollDeathVFX }
            }};

            corpseDestructionTroll = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = trollCorpseDestruction }
            }};

            // Only the tamed and consume lists set m_enabled and m_variant explicitly. The other
            // lists keep EffectData's default values for both fields.
            creatureTamedTroll = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = trollTamed, m_enabled = true, m_variant = -1 }
                }
            };

            creatureSoothedTroll = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = trollSoothed }
                }
            };

            creaturePetTroll = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = trollPet }
                }
            };

            creatureConsumeTroll = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = trollConsume, m_enabled = true, m_variant = -1 }
                }
            };

            // Edits the ragdoll prefab itself. Every ragdoll that trollDeath spawns from now on
            // carries corpseDestructionTroll as its removal effect.
            trollRagdoll.GetComponent<Ragdoll>().m_removeEffect = corpseDestructionTroll;

            // UseCumulativeLevelEffects is switched off for this clone. The same setting is used
            // for every creature config in this class.
            CreatureConfig stonedTroll = new()
            {
                UseCumulativeLevelEffects = false
            };

            if (MainConfig.canBeTamed.Value)
            {
                stonedTroll.Consumables = new[]{ "WeedBrownie" };
            }

            // Heightmap.Biome is a flags enum. With trollMeadows on, the value is Meadows OR
            // BlackForest, and the spawn system accepts either biome. With it off, only
            // BlackForest matches.
            Heightmap.Biome trollBiome = Heightmap.Biome.BlackForest;
            if (MainConfig.trollMeadows.Value)
            {
                trollBiome = Heightmap.Biome.Meadows | Heightmap.Biome.BlackForest;
            }

            // Group size is fixed at 1, so each spawn event produces one troll. Ocean depth 0 to
            // 0.1 keeps spawns at dry or barely wet points, and BiomeArea.Median restricts them to
            // the median area of the chosen biomes rather than anywhere in them. The remaining
            // numbers, the day or night switch and the forest switches come from MainConfig, so
            // they change with the user's config file.
            stonedTroll.AddSpawnConfig(new SpawnConfig
            {
                Name = "RastaTrollSpawn",
                SpawnChance = MainConfig.spawnChance.Value,
                SpawnInterval = MainConfig.spawnInterval.Value,
                SpawnDistance = MainConfig.spawnDistance.Value,
                MaxSpawned = MainConfig.maxSpawned.Value,
                GroupRadius = MainConfig.groupRadius.Value,
                MinGroupSize = 1,
                MaxGroupSize = 1,
                MinSpawnRadius = MainConfig.minSpawnRadius.Value,
                MaxSpawnRadius = MainConfig.maxSpawnRadius.Value,
                MinOceanDepth = 0f,
                MaxOceanDepth = 0.1f,
                MinAltitude = 1f,
                Biome = trollBiome,
                BiomeArea = Heightmap.BiomeArea.Median,
                MinLevel = MainConfig.minLevel.Value,
                MaxLevel = MainConfig.maxLevel.Value,
                HuntPlayer = MainConfig.huntPlayer.Value,
                SpawnAtDay = MainConfig.spawnAtDay.Value,
                SpawnAtNight = MainConfig.spawnAtNight.Value,
                SpawnInForest = MainConfig.spawnInForest.Value,
                SpawnOutsideForest = MainConfig.spawnOutForest.Value
            });

            stonedTroll.AddDropConfig(new DropConfig
            {
                Item = "BlackCherryBud",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedTroll.AddDropConfig(new DropConfig
            {
                Item = "WeedBrownie",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 2
            });

            stonedTroll.AddDropConfig(new DropConfig
            {
                Item = "Coins",
                Chance = 25f,
                LevelMultiplier = true,
                MinAmount = 20,
                MaxAmount = 30
            });

            stonedTroll.AddDropConfig(new DropConfig
            {
                Item = "TrollHide",
                Chance = 25f,
                LevelMultiplier = true,
                MinAmount = 5,
                MaxAmount = 5
            });

            stonedTroll.AddDropConfig(new DropConfig
            {
                Item = "TrophyRastaTroll",
                Chance = 10f,
                LevelMultiplier = false,
                MinAmount = 1,
                MaxAmount = 1
            });

            stonedTroll.AddDropConfig(new DropConfig
            {
                Item = "PotentDab",
                Chance = 50f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 1
            });

            // Jotunn copies the vanilla prefab named Troll under the new name RastaTroll, with
            // stonedTroll's spawns, drops and consumables applied. Every later edit targets
            // rastaTroll.Prefab, the copy.
            CustomCreature rastaTroll = new("RastaTroll", "Troll", stonedTroll);

            // GetComponent<Humanoid> is used, and the result is dereferenced right away, so the
            // cloned troll must carry a Humanoid component. Otherwise the method stops in the
            // catch block and the creature is not registered.
            Humanoid humanoid = rastaTroll.Prefab.GetComponent<Humanoid>();
            humanoid.m_name = "$stoned_troll";
            // The same group string is set on the rasta troll, the stoned lox and the stoned
            // golem, which puts all three in one shared character group.
            humanoid.m_group = "stonedcreatures";
            humanoid.m_speed = 1.5f;
            humanoid.m_walkSpeed = 2f;
            humanoid.m_runSpeed = 3f;
            humanoid.m_health = MainConfig.trollHealth.Value;
            // Replaces the vanilla death effects with trollDeath, so the clone drops the custom
            // ragdoll instead of the vanilla one.
            humanoid.m_deathEffects = trollDeath;
            GameObject logSwing_v = PrefabManager.Cache.GetPrefab<GameObject>("troll_log_swing_v");
            GameObject logSwing_h = PrefabManager.Cache.GetPrefab<GameObject>("troll_log_swing_h");
            humanoid.m_defaultItems = new GameObject[] { logSwing_v, logSwing_h };
            if (MainConfig.canBeTamed.Value)
            {
                humanoid.m_consumeItemEffects = creatureConsumeTroll;
            }

            MonsterAI stonedTrollAI = rastaTroll.Prefab.GetComponent<MonsterAI>();

            if (MainConfig.trollText.Value)
            {
                stonedTrollAI.m_spawnMessage = "$rasta_troll_spawn_message";
                stonedTrollAI.m_alertedMessage = "$rasta_troll_alerted_message";
            }
            else
            {
                stonedTrollAI.m_spawnMessage = "";
                stonedTrollAI.m_alertedMessage = "";
            }

            stonedTrollAI.m_deathMessage = "$rasta_troll_death_message";
            if (MainConfig.canBeTamed.Value)
            {
                // With these values, the AI searches for its consumable every 10 seconds within 15
                // units, and eats once it is within 4 units.
                stonedTrollAI.m_consumeRange = 4f;
                stonedTrollAI.m_consumeSearchRange = 15f;
                stonedTrollAI.m_consumeSearchInterval = 10f;

                // The Tameable component is added here rather than fetched, and only on the
                // tameable path. Its tamed, soothe and pet effects are the lists built at the top
                // of the method, so those lists must exist before this point.
                Tameable tameable = rastaTroll.Prefab.AddComponent<Tameable>();
                tameable.m_fedDuration = MainConfig.fedDuration.Value;
                tameable.m_tamingTime = MainConfig.tamingTime.Value;
                tameable.m_tamedEffect = creatureTamedTroll;
                tameable.m_sootheEffect = creatureSoothedTroll;
                tameable.m_petEffect = creaturePetTroll;
                tameable.m_commandable = true;
            }

            // Load and set textures
            Texture2D main = AssetUtils.LoadTexture(TexturesFilePath + "rasta_troll.png", true);

            // The texture is loaded before this check, but it is assigned only when the file
            // exists. If the file is absent, the clone keeps the skin it inherited and a warning
            // is logged.
            if (File.Exists(TexturesFilePath + "rasta_troll.png"))
            {
                // Every SkinnedMeshRenderer under the prefab is retextured. Unity's
                // renderer.material property returns a material instance for that renderer, so the
                // change lands on this clone's renderers.
                foreach (SkinnedMeshRenderer skinnedMeshRenderer in rastaTroll.Prefab.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    skinnedMeshRenderer.material.mainTexture = main;
                }
            }
            else
            {
                Logger.LogWarning("rasta_troll.png not found. Using vanilla texture.");
            }

            // Handled like the body texture. If spliff_tex.png is missing, the log-swing prefabs
            // keep their current texture. The texture is set on the first MeshRenderer found under
            // each prefab.
            Texture2D clubTexture = AssetUtils.LoadTexture(TexturesFilePath + "spliff_tex.png", true);
            if (File.Exists(TexturesFilePath + "spliff_tex.png"))
            {
                logSwing_v.GetComponentInChildren<MeshRenderer>().material.mainTexture = clubTexture;
                logSwing_h.GetComponentInChildren<MeshRenderer>().material.mainTexture = clubTexture;
            }
            else
            {
                Logger.LogWarning("spliff_tex.png not found. Using vanilla texture.");
            }

            // Registration comes after all component and texture edits, so the prefab handed to
            // CreatureManager already carries them.
            CreatureManager.Instance.AddCreature(rastaTroll);

            Logger.LogMessage("Adding Rasta Troll...");
        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while adding Rasta Troll: {ex}");
        }
        finally
        {
            // Detaches this handler from OnVanillaCreaturesAvailable whether or not the setup
            // threw, so a failed setup is not retried on a later raise.
            CreatureManager.OnVanillaCreaturesAvailable -= CloneVanillaTroll;
        }
    }

    // ================================================
    // == Stoned Mosquito.
    // ================================================
    public static void CloneVanillaMosquito()
    {
        // Clones the vanilla Deathsquito into StonedMossy. It edits the StonedMossy_sting attack
        // item first, then gives the clone that item, its drop list, custom textures and a 1.5
        // scale. No spawn config is added in this method.
        try
        {
            GameObject stonedMosquito = PrefabManager.Cache.GetPrefab<GameObject>("StonedMossy_sting");
            GameObject mossyAttackSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_deathsquito_attack");

            mossyAttack = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = mossyAttackSFX }
            }};

            // m_startEffect plays when the attack starts. Poison damage is read from MainConfig,
            // so the sting's poison follows the user's config value.
            stonedMosquito.GetComponent<ItemDrop>().m_itemData.m_shared.m_startEffect = mossyAttack;
            stonedMosquito.GetComponent<ItemDrop>().m_itemData.m_shared.m_damages.m_poison = MainConfig.poisonMosquitoEffect.Value;

            CreatureConfig stonedMosquitoConfig = new()
            {
                UseCumulativeLevelEffects = false
            };

            stonedMosquitoConfig.AddDropConfig(new DropConfig
            {
                Item = "PotentDab",
                Chance = 50f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedMosquitoConfig.AddDropConfig(new DropConfig
            {
                Item = "WeedNeedle",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedMosquitoConfig.AddDropConfig(new DropConfig
            {
                Item = "HoneyBadgerBud",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedMosquitoConfig.AddDropConfig(new DropConfig
            {
                Item = "TrophyStonedMossy",
                Chance = 10f,
                LevelMultiplier = false,
                MinAmount = 1,
                MaxAmount = 1
            });

            // Jotunn copies the vanilla Deathsquito under the name StonedMossy, using
            // stonedMosquitoConfig for its drops.
            CustomCreature stonedMosquitoCreature = new("StonedMossy", "Deathsquito", stonedMosquitoConfig);

            Humanoid humanoidMosquito = stonedMosquitoCreature.Prefab.GetComponent<Humanoid>();
            humanoidMosquito.m_name = "$stoned_mosquito";
            humanoidMosquito.m_health = MainConfig.healthMosquito.Value;
            // The default items array holds just the edited sting, so the clone's attack damage
            // and effects come from that item.
            humanoidMosquito.m_defaultItems = new GameObject[] { stonedMosquito };

            // Load and set textures
            Texture2D maintex = AssetUtils.LoadTexture(TexturesFilePath + "StonedMossy_d.png", true);
            Texture2D bumpmap = AssetUtils.LoadTexture(TexturesFilePath + "StonedMossy_n.png", true);
            Texture2D emissionmap = AssetUtils.LoadTexture(TexturesFilePath + "StonedMossy_e.png", true);
            
            // All three maps are required together. If even one file is missing, none of them is
            // applied and the clone keeps its inherited look.
            if (File.Exists(TexturesFilePath + "StonedMossy_d.png") && File.Exists(TexturesFilePath + "StonedMossy_n.png") && File.Exists(TexturesFilePath + "StonedMossy_e.png"))
            {
                foreach (SkinnedMeshRenderer skinnedMeshRenderer in stonedMosquitoCreature.Prefab.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    // The normal and emission maps do nothing until their shader keywords are
                    // enabled, so each SetTexture is paired with EnableKeyword. An emission color
                    // of (1, 1, 1, 1) passes the emission map through at its own colors.
                    skinnedMeshRenderer.material.mainTexture = maintex;
                    skinnedMeshRenderer.material.SetTexture("_BumpMap", bumpmap);
                    skinnedMeshRenderer.material.EnableKeyword("_NORMALMAP");
                    skinnedMeshRenderer.material.SetTexture("_EmissionMap", emissionmap);
                    skinnedMeshRenderer.material.SetColor("_EmissionColor", new Vector4(1f, 1f, 1f, 1f));
                    skinnedMeshRenderer.material.EnableKeyword("_EMISSION");
                }
            }
            else
            {
                Logger.LogWarning("Stoned Mosquito textures not found. Using vanilla textures.");
            }

            // A uniform scale applied to the prefab root, so every spawned copy is 1.5 times the
            // clone's base size along each axis.
            stonedMosquitoCreature.Prefab.transform.localScale = Vector3.one * 1.5f;
            
            CreatureManager.Instance.AddCreature(stonedMosquitoCreature);

            Logger.LogMessage("Adding Stoned Mosquito...");
        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while adding Stoned Mosquito: {ex}");
        }
        finally
        {
            // Detaches this handler so it runs only once per subscription.
            CreatureManager.OnVanillaCreaturesAvailable -= CloneVanillaMosquito;
        }
    }

    // ================================================
    // == Stoned Leech.
    // ================================================

    public static EffectList? leechHit;
    public static EffectList? leechBite;

    /// <summary>
    /// Clones the vanilla Leech into StonedLeech, a swamp spawn. The method edits the bite item's
    /// effects and poison, then adds the spawn and drop rules, the textures and a 1.5 scale.
    /// </summary>
    public static void CloneVanillaLeech()
    {
        try 
        {
            GameObject leechAttack = PrefabManager.Cache.GetPrefab<GameObject>("sfx_leech_attack");
            GameObject leechHitSparks = PrefabManager.Cache.GetPrefab<GameObject>("vfx_HitSparks");
            GameObject leechMetalHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_leech_attack_hit");

            leechBite = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = leechAttack }
            }};

            // Plays when the bite lands: the hit sparks visual together with the attack-hit sound.
            // leechBite, by contrast, plays when the attack starts.
            leechHit = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = leechHitSparks },
                new EffectList.EffectData { m_prefab = leechMetalHit }
            }};

            GameObject stonedLeech = PrefabManager.Cache.GetPrefab<GameObject>("StonedLeech_Bite");
            stonedLeech.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitEffect = leechHit;
            stonedLeech.GetComponent<ItemDrop>().m_itemData.m_shared.m_startEffect = leechBite;
            stonedLeech.GetComponent<ItemDrop>().m_itemData.m_shared.m_damages.m_poison = MainConfig.poisonLeechEffect.Value;

            CreatureConfig stonedLeechConfig = new()
            {
                UseCumulativeLevelEffects = false
            };

            // The altitude range runs from -3 to -0.1, entirely below zero, and both ocean-depth
            // bounds are 0. GroundOffset lifts each spawn 0.5 units, and MaxTilt 35 rejects
            // steeper slopes. Group size is fixed at 1, and the spawn limits and timing come from
            // MainConfig's Leech settings.
            stonedLeechConfig.AddSpawnConfig(new SpawnConfig
            {
                Name = "StonedLeechSpawn",
                SpawnChance = MainConfig.spawnChanceLeech.Value,
                SpawnInterval = MainConfig.spawnIntervalLeech.Value,
                SpawnDistance = MainConfig.spawnDistanceLeech.Value,
                MaxSpawned = MainConfig.maxSpawnedLeech.Value,
                MinGroupSize = 1,
                MaxGroupSize = 1,
                GroupRadius = MainConfig.groupRadiusLeech.Value,
                MinSpawnRadius = MainConfig.minSpawnRadiusLeech.Value,
                MaxSpawnRadius = MainConfig.maxSpawnRadiusLeech.Value,
                MinOceanDepth = 0f,
                MaxOceanDepth = 0f,
                MinAltitude = -3f,
                MaxAltitude = -0.1f,
                GroundOffset = 0.5f,
                MaxTilt = 35f,
                Biome = Heightmap.Biome.Swamp,
                BiomeArea = Heightmap.BiomeArea.Everything,
                MinLevel = MainConfig.minLevelLeech.Value,
                MaxLevel = MainConfig.maxLevelLeech.Value,
                HuntPlayer = MainConfig.huntPlayerLeech.Value,
                SpawnAtDay = MainConfig.spawnAtDayLeech.Value,
                SpawnAtNight = MainConfig.spawnAtNightLeech.Value,
                SpawnInForest = MainConfig.spawnInForestLeech.Value,
                SpawnOutsideForest = MainConfig.spawnOutForestLeech.Value
            });

            // The leech drops a dab on a 50 percent roll (1 to 5), plus a guaranteed bud (1 to 5)
            // and blood bag (1), all scaled by level. The trophy is a flat 10 percent for one.
            stonedLeechConfig.AddDropConfig(new DropConfig
            {
                Item = "PotentDab",
                Chance = 50f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedLeechConfig.AddDropConfig(new DropConfig
            {
                Item = "DurbanPoisonBud",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedLeechConfig.AddDropConfig(new DropConfig
            {
                Item = "Bloodbag",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 1
            });

            stonedLeechConfig.AddDropConfig(new DropConfig
            {
                Item = "TrophyStonedLeech",
                Chance = 10f,
                LevelMultiplier = false,
                MinAmount = 1,
                MaxAmount = 1
            });

            // Jotunn copies the vanilla Leech under the name StonedLeech, using stonedLeechConfig
            // for spawning and drops.
            CustomCreature stonedLeechCreature = new("StonedLeech", "Leech", stonedLeechConfig);

            Humanoid humanoidLeech = stonedLeechCreature.Prefab.GetComponent<Humanoid>();
            humanoidLeech.m_name = "$stoned_leech";
            humanoidLeech.m_health = MainConfig.healthLeech.Value;
            humanoidLeech.m_defaultItems = new GameObject[] { stonedLeech };

            // Load and set textures.
            Texture2D mainLeech = AssetUtils.LoadTexture(TexturesFilePath + "stoned_leech_d.png", true);
            Texture2D emissionLeech = AssetUtils.LoadTexture(TexturesFilePath + "stoned_leech_e.png", true);

            // Both the diffuse and the emission file must exist, or neither texture is applied.
            // Unlike the mosquito, no normal map is set for the leech.
            if (File.Exists(TexturesFilePath + "stoned_leech_d.png") && File.Exists(TexturesFilePath + "stoned_leech_e.png"))
            {
                foreach (SkinnedMeshRenderer skinnedMeshRenderer in stonedLeechCreature.Prefab.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    skinnedMeshRenderer.material.mainTexture = mainLeech;
                    skinnedMeshRenderer.material.SetTexture("_EmissionMap", emissionLeech);
                    // The color passed to _EmissionColor tints the emission map, and the _EMISSION
                    // keyword on the next line makes the shader use it.
                    skinnedMeshRenderer.material.SetColor("_EmissionColor", new Vector4(0.07818743f, 0.5583406f, 0.04817183f, 1.0f));
                    skinnedMeshRenderer.material.EnableKeyword("_EMISSION");
                }
            }
            else
            {
                Logger.LogWarning("Stoned Leech textures not found. Using vanilla textures.");
            }

            // Scales the leech the same way as the mosquito: 1.5 times along each axis.
            stonedLeechCreature.Prefab.transform.localScale = Vector3.one * 1.5f;

            CreatureManager.Instance.AddCreature(stonedLeechCreature);
        
            Logger.LogMessage("Adding Stoned Leech...");
        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while adding Stoned Leech: {ex}");
        }
        finally
        {
            CreatureManager.OnVanillaCreaturesAvailable -= CloneVanillaLeech;
        }
    }

    // ================================================
    // == Stoned Tick.
    // ================================================
    public static EffectList? tickHit;
    public static EffectList? tickBite;

    /// <summary>
    /// Clones the vanilla Tick into StonedTick. The order matches the leech: effect lists, bite
    /// item edits, spawn and drop rules, textures, then registration. Unlike the leech, this clone
    /// keeps its inherited scale.
    /// </summary>
    public static void CloneVanillaTick()
    {
        try
        {
            GameObject tickBloodHit = PrefabManager.Cache.GetPrefab<GameObject>("fx_TickBloodHit");
            GameObject tickMeatHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_tick_attack_drain");
            GameObject tickJump = PrefabManager.Cache.GetPrefab<GameObject>("sfx_tick_attack_jump");

            // tickHit plays when the bite lands, a blood hit paired with the drain sound. tickBite
            // plays the jump sound when the attack starts.
            tickHit = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = tickBloodHit },
                new EffectList.EffectData { m_prefab = tickMeatHit }
            }};

            tickBite = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = tickJump }
            }};

            GameObject stonedTick = PrefabManager.Cache.GetPrefab<GameObject>("StonedTick_Bite");
            stonedTick.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitEffect = tickHit;
            stonedTick.GetComponent<ItemDrop>().m_itemData.m_shared.m_startEffect = tickBite;
            stonedTick.GetComponent<ItemDrop>().m_itemData.m_shared.m_damages.m_poison = MainConfig.poisonTickEffect.Value;

            CreatureConfig stonedTickConfig = new()
            {
                UseCumulativeLevelEffects = false
            };

            // Min and max group size are both 3, so each successful spawn roll produces exactly
            // three ticks within groupRadiusTick of one another. Spawning is confined to Mistlands
            // at altitudes 0 to 1000. It happens only once the world has the global key
            // defeated_queen set.
            stonedTickConfig.AddSpawnConfig(new SpawnConfig
            {
                Name = "StonedTickSpawn",
                SpawnChance = MainConfig.spawnChanceTick.Value,
                SpawnInterval = MainConfig.spawnIntervalTick.Value,
                SpawnDistance = MainConfig.spawnDistanceTick.Value,
                MaxSpawned = MainConfig.maxSpawnedTick.Value,
                MinGroupSize = 3,
                MaxGroupSize = 3,
                GroupRadius = MainConfig.groupRadiusTick.Value,
                MinSpawnRadius = MainConfig.minSpawnRadiusTick.Value,
                MaxSpawnRadius = MainConfig.maxSpawnRadiusTick.Value,
                MinOceanDepth = 0f,
                MaxOceanDepth = 0f,
                MinAltitude = 0f,
                MaxAltitude = 1000f,
                GroundOffset = 0.5f,
                MaxTilt = 35f,
                Biome = Heightmap.Biome.Mistlands,
                BiomeArea = Heightmap.BiomeArea.Everything,
                MinLevel = MainConfig.minLevelTick.Value,
                MaxLevel = MainConfig.maxLevelTick.Value,
                HuntPlayer = MainConfig.huntPlayerTick.Value,
                SpawnAtDay = MainConfig.spawnAtDayTick.Value,
                SpawnAtNight = MainConfig.spawnAtNightTick.Value,
                SpawnInForest = MainConfig.spawnInForestTick.Value,
                SpawnOutsideForest = MainConfig.spawnOutForestTick.Value,
                RequiredGlobalKey = "defeated_queen"
            });

            // A dab drops on a 50 percent roll (1 to 5), a bud (1 to 5) and a blood bag (1) always
            // drop, and all three scale with level. The trophy is a flat 10 percent for one.
            stonedTickConfig.AddDropConfig(new DropConfig
            {
                Item = "PotentDab",
                Chance = 50f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedTickConfig.AddDropConfig(new DropConfig
            {
                Item = "BlueMysticBud",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedTickConfig.AddDropConfig(new DropConfig
            {
                Item = "Bloodbag",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 1
            });

            stonedTickConfig.AddDropConfig(new DropConfig
            {
                Item = "TrophyStonedTick",
                Chance = 10f,
                LevelMultiplier = false,
                MinAmount = 1,
                MaxAmount = 1
            });

            // Jotunn copies the vanilla Tick under the name StonedTick, using stonedTickConfig.
            CustomCreature stonedTickCreature = new("StonedTick", "Tick", stonedTickConfig);

            Humanoid humanoidTick = stonedTickCreature.Prefab.GetComponent<Humanoid>();
            humanoidTick.m_name = "$stoned_tick";
            humanoidTick.m_health = MainConfig.healthTick.Value;
            humanoidTick.m_defaultItems = new GameObject[] { stonedTick };

            // Load and set textures.
            Texture2D mainTick = AssetUtils.LoadTexture(TexturesFilePath + "stoned_tick_d.png", true);
            Texture2D bumpmapTick = AssetUtils.LoadTexture(TexturesFilePath + "stoned_tick_n.png", true);

            // The diffuse and normal maps must both exist before either is applied.
            // EnableKeyword("_NORMALMAP") is needed so the shader reads the bump map assigned just
            // before it.
            if (File.Exists(TexturesFilePath + "stoned_tick_d.png") && File.Exists(TexturesFilePath + "stoned_tick_n.png"))
            {
                foreach (SkinnedMeshRenderer skinnedMeshRenderer in stonedTickCreature.Prefab.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    skinnedMeshRenderer.material.mainTexture = mainTick;
                    skinnedMeshRenderer.material.SetTexture("_BumpMap", bumpmapTick);
                    skinnedMeshRenderer.material.EnableKeyword("_NORMALMAP");
                }
            }
            else
            {
                Logger.LogWarning("Stoned Tick textures not found. Using vanilla textures.");
            }

            CreatureManager.Instance.AddCreature(stonedTickCreature);

            Logger.LogMessage("Adding Stoned Tick...");
        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while adding Stoned Tick: {ex}");
        }
        finally
        {
            CreatureManager.OnVanillaCreaturesAvailable -= CloneVanillaTick;
        }

    }

    // ================================================
    // == Stoned Lox.
    // ================================================

    public static EffectList? loxDeath;
    public static EffectList? corpseDestructionLox;

    /// <summary>
    /// Clones the vanilla Lox into StonedLox. Unlike the troll and golem, it configures the
    /// Tameable and Procreation components the clone already carries, using GetComponent rather
    /// than adding new ones. The taming and breeding fields are therefore written regardless of any
    /// config flag.
    /// </summary>
    public static void CloneVanillaLox()
    {
        try 
        {
            GameObject loxDeathFX = PrefabManager.Cache.GetPrefab<GameObject>("fx_lox_death");
            GameObject loxRagdoll = PrefabManager.Cache.GetPrefab<GameObject>("stoned_lox_ragdoll");
            GameObject loxCorpseDestruction = PrefabManager.Cache.GetPrefab<GameObject>("vfx_corpse_destruction_medium");
            _ = PrefabManager.Cache.GetPrefab<GameObject>("sfx_creature_consume");

            // The lox death list has two entries: a combined death effect and the custom ragdoll.
            // There is no separate sound and visual pair as with the troll.
            loxDeath = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = loxDeathFX },
                new EffectList.EffectData { m_prefab = loxRagdoll }
            }};

            corpseDestructionLox = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = loxCorpseDestruction }
            }};

            // Edits the stoned_lox_ragdoll prefab in place, so every lox corpse spawned by
            // loxDeath plays corpseDestructionLox when it is removed.
            loxRagdoll.GetComponent<Ragdoll>().m_removeEffect = corpseDestructionLox;

            CreatureConfig stonedLox = new()
            {
                UseCumulativeLevelEffects = false
            };

            // Uses the troll's canBeTamed setting, not a lox-specific one. When that flag is
            // false, Consumables is not set at all, and the clone's food list stays whatever the
            // base prefab had.
            if (MainConfig.canBeTamed.Value)
            {
                stonedLox.Consumables = new[] {"HoneyBadgerBud" };
            }

            // Spawns singly in Plains at altitude 1 or higher, with ocean depth bounds of 0.
            // Chance, interval, limits, radii, levels and the day, night and forest switches come
            // from the Lox entries in MainConfig.
            stonedLox.AddSpawnConfig(new SpawnConfig
            {
                Name = "StonedLoxSpawn",
                SpawnChance = MainConfig.spawnChanceLox.Value,
                SpawnInterval = MainConfig.spawnIntervalLox.Value,
                SpawnDistance = MainConfig.spawnDistanceLox.Value,
                MaxSpawned = MainConfig.maxSpawnedLox.Value,
                GroupRadius = MainConfig.groupRadiusLox.Value,
                MinGroupSize = 1,
                MaxGroupSize = 1,
                MinSpawnRadius = MainConfig.minSpawnRadiusLox.Value,
                MaxSpawnRadius = MainConfig.maxSpawnRadiusLox.Value,
                MinOceanDepth = 0f,
                MaxOceanDepth = 0f,
                MinAltitude = 1f,
                Biome = Heightmap.Biome.Plains,
                BiomeArea = Heightmap.BiomeArea.Everything,
                MinLevel = MainConfig.minLevelLox.Value,
                MaxLevel = MainConfig.maxLevelLox.Value,
                HuntPlayer = MainConfig.huntPlayerLox.Value,
                SpawnAtDay = MainConfig.spawnAtDayLox.Value,
                SpawnAtNight = MainConfig.spawnAtNightLox.Value,
                SpawnInForest = MainConfig.spawnInForestLox.Value,
                SpawnOutsideForest = MainConfig.spawnOutForestLox.Value
            });

            // Four of the drops are guaranteed and scale with level. For example, at level
            // multiplier 1 a lox yields 5 to 10 buds and 4 to 6 meat. The dab is a 50 percent roll
            // for one, and the trophy is a flat 10 percent roll for one.
            stonedLox.AddDropConfig(new DropConfig
            {
                Item = "HoneyBadgerBud",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 5,
                MaxAmount = 10
            });

            stonedLox.AddDropConfig(new DropConfig
            {
                Item = "WeedBrownie",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 2,
                MaxAmount = 4
            });

            stonedLox.AddDropConfig(new DropConfig
            {
                Item = "LoxMeat",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 4,
                MaxAmount = 6
            });

            stonedLox.AddDropConfig(new DropConfig
            {
                Item = "LoxPelt",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 2,
                MaxAmount = 3
            });

            stonedLox.AddDropConfig(new DropConfig
            {
                Item = "PotentDab",
                Chance = 50f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 1
            });

            stonedLox.AddDropConfig(new DropConfig
            {
                Item = "TrophyStonedLox",
                Chance = 10f,
                LevelMultiplier = false,
                MinAmount = 1,
                MaxAmount = 1
            });

            // Jotunn copies the vanilla Lox under the name StonedLox, using the stonedLox config.
            CustomCreature stonedLoxCreature = new("StonedLox", "Lox", stonedLox);

            // The component is fetched as Humanoid but stored as Character. Only fields declared
            // on Character are set, so the wider type is enough here.
            Character stonedLoxChar = stonedLoxCreature.Prefab.GetComponent<Humanoid>();
            stonedLoxChar.m_name = "$stoned_lox";
            stonedLoxChar.m_group = "stonedcreatures";
            stonedLoxChar.m_speed = 2;
            stonedLoxChar.m_health = MainConfig.healthLox.Value;
            stonedLoxChar.m_deathEffects = loxDeath;

            // Fetched rather than added, so the cloned Lox must already carry a Tameable
            // component. The next line would otherwise throw and send control to the catch block,
            // and the lox would not be registered.
            Tameable stonedLoxTameable = stonedLoxCreature.Prefab.GetComponent<Tameable>();
            stonedLoxTameable.m_fedDuration = MainConfig.fedDurationLox.Value;
            stonedLoxTameable.m_tamingTime = MainConfig.tamingTimeLox.Value;
            stonedLoxTameable.m_commandable = true;
            // Assigns the shared startingNames list by reference, so the lox and the tameable neck
            // draw names from the same list object.
            stonedLoxTameable.m_randomStartingName = startingNames;

            // As with Tameable, the cloned Lox must already have a Procreation component. Every
            // breeding parameter is overwritten from MainConfig's Lox entries. The offspring
            // prefab is not touched, so it stays as cloned.
            Procreation stonedLoxProcreation = stonedLoxCreature.Prefab.GetComponent<Procreation>();
            stonedLoxProcreation.m_updateInterval = MainConfig.updateIntervalLox.Value;
            stonedLoxProcreation.m_totalCheckRange = MainConfig.totalCheckRangeLox.Value;
            stonedLoxProcreation.m_maxCreatures = MainConfig.maxCreaturesLox.Value;
            stonedLoxProcreation.m_partnerCheckRange = MainConfig.partnerCheckRangeLox.Value;
            stonedLoxProcreation.m_pregnancyChance = MainConfig.pregnancyChanceLox.Value;
            stonedLoxProcreation.m_pregnancyDuration = MainConfig.pregnancyDurationLox.Value;
            stonedLoxProcreation.m_requiredLovePoints = MainConfig.requiredLoveLox.Value;

            // Load and set textures.
            Texture2D mainLox = AssetUtils.LoadTexture(TexturesFilePath + "stoned_lox_d.png", true);
            Texture2D bumpmapLox = AssetUtils.LoadTexture(TexturesFilePath + "stoned_lox_n.png", true);
            Texture2D emissionLox = AssetUtils.LoadTexture(TexturesFilePath + "stoned_lox_e.png", true);

            // All three maps must exist before any is applied. The warning text names only the
            // diffuse file, but the check also fails if the normal or emission map alone is
            // missing.
            if (File.Exists(TexturesFilePath + "stoned_lox_d.png") && File.Exists(TexturesFilePath + "stoned_lox_n.png") && File.Exists(TexturesFilePath + "stoned_lox_e.png"))
            {
                foreach (SkinnedMeshRenderer skinnedMeshRenderer in stonedLoxCreature.Prefab.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    skinnedMeshRenderer.material.mainTexture = mainLox;
                    skinnedMeshRenderer.material.SetTexture("_BumpMap", bumpmapLox);
                    skinnedMeshRenderer.material.EnableKeyword("_NORMALMAP");
                    skinnedMeshRenderer.material.SetTexture("_EmissionMap", emissionLox);
                    skinnedMeshRenderer.material.SetColor("_EmissionColor", new Vector4(1.0f, 0.0f, 0.0f, 1.0f));
                    skinnedMeshRenderer.material.EnableKeyword("_EMISSION");
                }
            }
            else
            {
                Logger.LogWarning("stoned_lox_d.png not found. Using vanilla texture.");
            }

            // Registration happens after the component edits and the optional retexture, so the
            // registered prefab includes them.
            CreatureManager.Instance.AddCreature(stonedLoxCreature);

            Logger.LogMessage("Adding Stoned Lox...");
        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while adding Stoned Lox: {ex}");
        }
        finally
        {
            CreatureManager.OnVanillaCreaturesAvailable -= CloneVanillaLox;
        }

    }

    // ================================================
    // == Stoned Golem.
    // ================================================
    
    public static EffectList? golemDeath;
    public static EffectList? corpseDestructionGolem;
    public static EffectList? creatureTamedGolem;
    public static EffectList? creatureSoothedGolem;
    public static EffectList? creaturePetGolem;
    public static EffectList? creatureConsumeGolem;
    
    /// <summary>
    /// Clones the vanilla StoneGolem into StonedGolem. The method follows the troll's pattern but
    /// reads its own canBeTamedGolem flag, and on the tameable path it also sets m_sleeping to
    /// false.
    /// </summary>
    public static void CloneVanillaGolem()
    {
        try
        {
            GameObject golemDeathSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_stonegolem_death");
            GameObject golemRagdoll = PrefabManager.Cache.GetPrefab<GameObject>("stoned_golem_ragdoll");
            GameObject golemDeathVFX = PrefabManager.Cache.GetPrefab<GameObject>("vfx_stonegolem_death");
            GameObject golemCorpseDestruction = PrefabManager.Cache.GetPrefab<GameObject>("vfx_corpse_destruction_medium");
            GameObject golemTamed = PrefabManager.Cache.GetPrefab<GameObject>("fx_creature_tamed");
            GameObject golemSoothed = PrefabManager.Cache.GetPrefab<GameObject>("vfx_creature_soothed");
            GameObject golemPet = PrefabManager.Cache.GetPrefab<GameObject>("fx_boar_pet");
            GameObject golemConsume = PrefabManager.Cache.GetPrefab<GameObject>("sfx_creature_consume");

            golemDeath = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = golemDeathSFX },
                new EffectList.EffectData { m_prefab = golemRagdoll },
                new EffectList.EffectData { m_prefab = golemDeathVFX }
            }};

            corpseDestructionGolem = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = golemCorpseDestruction }
            }};

            creatureTamedGolem = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = golemTamed, m_enabled = true, m_variant = -1 }
                }
            };

            creatureSoothedGolem = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = golemSoothed }
                }
            };

            creaturePetGolem = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = golemPet }
                }
            };

            creatureConsumeGolem = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = golemConsume, m_enabled = true, m_variant = -1 }
                }
            };

            // Edits the stoned_golem_ragdoll prefab in place, so the removal effect applies to
            // every golem corpse spawned afterwards.
            golemRagdoll.GetComponent<Ragdoll>().m_removeEffect = corpseDestructionGolem;

            CreatureConfig stonedGolemConfig = new()
            {
                UseCumulativeLevelEffects = false
            };

            if (MainConfig.canBeTamedGolem.Value)
            {
                stonedGolemConfig.Consumables = new[] { "WhiteWidowBud" };
            }

            // Spawns singly in Mountain between altitudes 120 and 1000, on slopes up to 35
            // degrees. The minimum of 120 rules out the low parts of a mountain biome.
            stonedGolemConfig.AddSpawnConfig(new SpawnConfig
            {
                Name = "StonedGolemSpawn",
                SpawnChance = MainConfig.spawnChanceGolem.Value,
                SpawnInterval = MainConfig.spawnIntervalGolem.Value,
                SpawnDistance = MainConfig.spawnDistanceGolem.Value,
                MaxSpawned = MainConfig.maxSpawnedGolem.Value,
                GroupRadius = MainConfig.groupRadiusGolem.Value,
                MinGroupSize = 1,
                MaxGroupSize = 1,
                MinSpawnRadius = MainConfig.minSpawnRadiusGolem.Value,
                MaxSpawnRadius = MainConfig.maxSpawnRadiusGolem.Value,
                MinOceanDepth = 0f,
                MaxOceanDepth = 0f,
                MinAltitude = 120f,
                MaxAltitude = 1000f,
                MaxTilt = 35f,
                Biome = Heightmap.Biome.Mountain,
                BiomeArea = Heightmap.BiomeArea.Everything,
                MinLevel = MainConfig.minLevelGolem.Value,
                MaxLevel = MainConfig.maxLevelGolem.Value,
                HuntPlayer = MainConfig.huntPlayerGolem.Value,
                SpawnAtDay = MainConfig.spawnAtDayGolem.Value,
                SpawnAtNight = MainConfig.spawnAtNightGolem.Value,
                SpawnInForest = MainConfig.spawnInForestGolem.Value,
                SpawnOutsideForest = MainConfig.spawnOutForestGolem.Value
            });

            // The bud (1 to 5), stone (5 to 10) and crystal (8 to 12) always drop and scale with
            // level. The dab is a 50 percent roll for one, and the trophy is a flat 10 percent for
            // one.
            stonedGolemConfig.AddDropConfig(new DropConfig
            {
                Item = "WhiteWidowBud",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 5
            });

            stonedGolemConfig.AddDropConfig(new DropConfig
            {
                Item = "Stone",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 5,
                MaxAmount = 10
            });

            stonedGolemConfig.AddDropConfig(new DropConfig
            {
                Item = "Crystal",
                Chance = 100f,
                LevelMultiplier = true,
                MinAmount = 8,
                MaxAmount = 12
            });

            stonedGolemConfig.AddDropConfig(new DropConfig
            {
                Item = "PotentDab",
                Chance = 50f,
                LevelMultiplier = true,
                MinAmount = 1,
                MaxAmount = 1
            });
            
            stonedGolemConfig.AddDropConfig(new DropConfig
            {
                Item = "TrophySGolem",
                Chance = 10f,
                LevelMultiplier = false,
                MinAmount = 1,
                MaxAmount = 1
            });

            // Jotunn copies the vanilla StoneGolem under the name StonedGolem, using
            // stonedGolemConfig.
            CustomCreature stonedGolem = new("StonedGolem", "StoneGolem", stonedGolemConfig);

            Humanoid golemHumanoid = stonedGolem.Prefab.GetComponent<Humanoid>();
            golemHumanoid.m_name = "$stoned_golem";
            // Puts the golem in the same shared group as the rasta troll and the stoned lox.
            golemHumanoid.m_group = "stonedcreatures";
            golemHumanoid.m_speed = 1.5f;
            golemHumanoid.m_health = MainConfig.healthGolem.Value;
            golemHumanoid.m_deathEffects = golemDeath;
            if (MainConfig.canBeTamedGolem.Value)
            {
                golemHumanoid.m_consumeItemEffects = creatureConsumeGolem;
            }

            // The variable is declared nullable, but the result of GetComponent is used without a
            // null check inside the tameable branch.
            MonsterAI? golemAI;
            golemAI = stonedGolem.Prefab.GetComponent<MonsterAI>();
            if (MainConfig.canBeTamedGolem.Value)
            {
                // m_sleeping is cleared only on the tameable path. When taming is off, the clone
                // keeps its inherited sleeping setting.
                golemAI.m_sleeping = false;
                golemAI.m_consumeRange = 4f;
                golemAI.m_consumeSearchRange = 15f;
                golemAI.m_consumeSearchInterval = 10f;
                // Added rather than fetched, and only when canBeTamedGolem is on. Its effects are
                // the golem lists built at the top of the method.
                Tameable tameable = stonedGolem.Prefab.AddComponent<Tameable>();
                tameable.m_fedDuration = MainConfig.fedDurationGolem.Value;
                tameable.m_tamingTime = MainConfig.tamingTimeGolem.Value;
                tameable.m_tamedEffect = creatureTamedGolem;
                tameable.m_sootheEffect = creatureSoothedGolem;
                tameable.m_petEffect = creaturePetGolem;
                tameable.m_commandable = true;
            }

            // Load and set textures
            Texture2D main = AssetUtils.LoadTexture(TexturesFilePath + "StonedGolem_d.png", true);
            Texture2D bumpmap = AssetUtils.LoadTexture(TexturesFilePath + "StonedGolem_n.png", true);

            // Both the diffuse and the normal map are required before either is applied. Otherwise
            // a warning is logged and the inherited textures stay.
            if (File.Exists(TexturesFilePath + "StonedGolem_d.png") && File.Exists(TexturesFilePath + "StonedGolem_n.png"))
            {
                foreach (SkinnedMeshRenderer skinnedMeshRenderer in stonedGolem.Prefab.GetComponentsInChildren<SkinnedMeshRenderer>())
                {
                    skinnedMeshRenderer.material.mainTexture = main;
                    skinnedMeshRenderer.material.SetTexture("_BumpMap", bumpmap);
                    skinnedMeshRenderer.material.EnableKeyword("_NORMALMAP");
                }
            }
            else
            {
                Logger.LogWarning("StonedGolem_d.png not found. Using vanilla texture.");
            }

            CreatureManager.Instance.AddCreature(stonedGolem);

            Logger.LogMessage("Adding Stoned Golem...");
        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while adding Stoned Golem: {ex}");
        }
        finally
        {
            CreatureManager.OnVanillaCreaturesAvailable -= CloneVanillaGolem;
        }
    }

    // ================================================
    // == Stoned Neck.
    // ================================================
    
    public static EffectList? neckHit;
    /// <summary>
    /// Sixteen lists are filled by AddStonedNeck. They are shared between the adult neck, the cub,
    /// the bite item and the ragdoll, so one assignment feeds several prefabs.
    /// </summary>
    public static EffectList? neckCrit;
    public static EffectList? neckBackstab;
    public static EffectList? neckWater;
    public static EffectList? neckAlerted;
    public static EffectList? neckIdle;
    public static EffectList? neckBirth;
    public static EffectList? neckLove;
    public static EffectList? neckBite;
    public static EffectList? neckBiteHit;
    public static EffectList? neckDeath;
    public static EffectList? neckDestruction;
    public static EffectList? creatureTamedNeck;
    public static EffectList? creatureSoothedNeck;
    public static EffectList? creaturePetNeck;
    public static EffectList? creatureConsumeNeck;

    /// <summary>
    /// Builds the stoned neck from the StonedNeck asset in the magic bundle rather than cloning a
    /// vanilla creature. It first wires effects onto the StonedNeckCub and StonedNeck_Bite prefabs
    /// from the cache. The cub must be configured first, because the adult's Procreation component
    /// names it as offspring.
    /// </summary>
    public static void AddStonedNeck()
    {
        try
        {
            GameObject neckDeathSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_neck_death");
            GameObject neckRagdoll = PrefabManager.Cache.GetPrefab<GameObject>("Stoned_Neck_Ragdoll");
            GameObject neckDeathVFX = PrefabManager.Cache.GetPrefab<GameObject>("vfx_neck_death");
            GameObject neckCorpseDestruction = PrefabManager.Cache.GetPrefab<GameObject>("vfx_corpse_destruction_small");
            GameObject neckHitVFX = PrefabManager.Cache.GetPrefab<GameObject>("vfx_neck_hit");
            GameObject neckHitSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_neck_hit");
            GameObject neckCritVFX = PrefabManager.Cache.GetPrefab<GameObject>("fx_crit");
            GameObject neckBackstabVFX = PrefabManager.Cache.GetPrefab<GameObject>("fx_backstab");
            GameObject neckWaterVFX = PrefabManager.Cache.GetPrefab<GameObject>("vfx_water_surface");
            GameObject neckAlertedSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_neck_alerted");
            GameObject neckIdleSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_neck_idle");
            GameObject neckBirthVFX = PrefabManager.Cache.GetPrefab<GameObject>("vfx_boar_birth");
            GameObject neckLoveVFX = PrefabManager.Cache.GetPrefab<GameObject>("vfx_boar_love");
            GameObject neckHitSparks = PrefabManager.Cache.GetPrefab<GameObject>("vfx_HitSparks");
            GameObject neckMetalHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_neck_attack_hit");
            GameObject neckAttackSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_neck_attack");
            GameObject neckTamed = PrefabManager.Cache.GetPrefab<GameObject>("fx_creature_tamed");
            GameObject neckSoothed = PrefabManager.Cache.GetPrefab<GameObject>("vfx_creature_soothed");
            GameObject neckPet = PrefabManager.Cache.GetPrefab<GameObject>("fx_boar_pet");
            GameObject neckConsume = PrefabManager.Cache.GetPrefab<GameObject>("sfx_creature_consume");

            
            neckDeath = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckDeathSFX },
                new EffectList.EffectData { m_prefab = neckRagdoll },
                new EffectList.EffectData { m_prefab = neckDeathVFX }
            }};

            neckDestruction = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckCorpseDestruction }
            }};

            neckHit = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckHitVFX },
                new EffectList.EffectData { m_prefab = neckHitSFX }
            }};

            neckCrit = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckCritVFX }
            }};

            neckBackstab = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckBackstabVFX }
            }};

            neckWater = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckWaterVFX }
            }};

            neckAlerted = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckAlertedSFX }
            }};

            neckIdle = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckIdleSFX }
            }};

            neckBirth = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckAlertedSFX },
                new EffectList.EffectData { m_prefab = neckBirthVFX }
            }};

            neckLove = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckIdleSFX },
                new EffectList.EffectData { m_prefab = neckLoveVFX }
            }};

            // neckBiteHit, the sparks, becomes the bite item's hit effect. neckBite, the hit sound
            // plus the attack sound, becomes its start effect, so both sounds play when the attack
            // begins.
            neckBiteHit = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckHitSparks }
            }};

            neckBite = new EffectList { m_effectPrefabs = new[] {
                new EffectList.EffectData { m_prefab = neckMetalHit },
                new EffectList.EffectData { m_prefab = neckAttackSFX }
            }};

            creatureTamedNeck = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = neckTamed, m_enabled = true, m_variant = -1 }
                }
            };

            creatureSoothedNeck = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = neckSoothed }
                }
            };

            creaturePetNeck = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = neckPet }
                }
            };

            creatureConsumeNeck = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData { m_prefab = neckConsume, m_enabled = true, m_variant = -1 }
                }
            };

            GameObject neckBitePrefab = PrefabManager.Cache.GetPrefab<GameObject>("StonedNeck_Bite");
            neckBitePrefab.GetComponent<ItemDrop>().m_itemData.m_shared.m_hitEffect = neckBiteHit;
            neckBitePrefab.GetComponent<ItemDrop>().m_itemData.m_shared.m_startEffect = neckBite;

            GameObject StonedNeckCub = PrefabManager.Cache.GetPrefab<GameObject>("StonedNeckCub");

            // The cub receives the same hit, crit, backstab, death, water and consume lists as the
            // adult, so its effects, ragdoll included, match the adult's. Its health comes from
            // cubHealth.
            Humanoid humanoidCub = StonedNeckCub.GetComponent<Humanoid>();
            humanoidCub.m_health = MainConfig.cubHealth.Value;
            humanoidCub.m_hitEffects = neckHit;
            humanoidCub.m_critHitEffects = neckCrit;
            humanoidCub.m_backstabHitEffects = neckBackstab;
            humanoidCub.m_deathEffects = neckDeath;
            humanoidCub.m_waterEffects = neckWater;
            humanoidCub.m_consumeItemEffects = creatureConsumeNeck;

            // The cub's AnimalAI is held through its BaseAI base type, since the alerted and idle
            // fields set here are reachable there.
            BaseAI cubAI = StonedNeckCub.GetComponent<AnimalAI>();
            cubAI.m_alertedEffects = neckAlerted;
            cubAI.m_idleSound = neckIdle;

            GameObject StonedNeckPrefab = WeedheimMod.magicBundle.LoadAsset<GameObject>("StonedNeck");
            StonedNeckPrefab.transform.localScale = Vector3.one * 1.5f;
            GameObject stonedNeckRagdoll = PrefabManager.Cache.GetPrefab<GameObject>("Stoned_Neck_Ragdoll");
            stonedNeckRagdoll.GetComponent<Ragdoll>().m_removeEffect = neckDestruction;

            CreatureConfig StonedNeckConfig = new()
            {
                UseCumulativeLevelEffects = false
            };

            // Spawns in Meadows between altitudes -1.5 and 2, with ocean depth up to 1 and slopes
            // up to 50 degrees. The range allows shallow, partly submerged spots. Group size is
            // not set here, so Jotunn's SpawnConfig defaults apply.
            StonedNeckConfig.AddSpawnConfig(new SpawnConfig
            {
                Name = "StonedNeckSpawn",
                SpawnChance = MainConfig.spawnChanceNeck.Value,
                SpawnInterval = MainConfig.spawnIntervalNeck.Value,
                SpawnDistance = MainConfig.spawnDistanceNeck.Value,
                MaxSpawned = MainConfig.maxSpawnedNeck.Value,
                GroupRadius = MainConfig.groupRadiusNeck.Value,
                MinSpawnRadius = MainConfig.minSpawnRadiusNeck.Value,
                MaxSpawnRadius = MainConfig.maxSpawnRadiusNeck.Value,
                MaxTilt = 50f,
                MinAltitude = -1.5f,
                MaxAltitude = 2f,
                MinOceanDepth = 0f,
                MaxOceanDepth = 1f,
                Biome = Heightmap.Biome.Meadows,
                BiomeArea = Heightmap.BiomeArea.Everything,
                MinLevel = MainConfig.minLevelNeck.Value,
                MaxLevel = MainConfig.maxLevelNeck.Value,
                HuntPlayer = MainConfig.huntPlayerNeck.Value,
                SpawnAtDay = MainConfig.spawnAtDayNeck.Value,
                SpawnAtNight = MainConfig.spawnAtNightNeck.Value,
                SpawnInForest = MainConfig.spawnInForestNeck.Value,
                SpawnOutsideForest = MainConfig.spawnOutForestNeck.Value
            });

            // The adult gets the same effect lists as the cub, plus its own name, its health from
            // neckHealth, and the bite item as its only attack.
            Humanoid humanoidNeck = StonedNeckPrefab.GetComponent<Humanoid>();
            humanoidNeck.m_name = "$stoned_neck";
            humanoidNeck.m_health = MainConfig.neckHealth.Value;
            humanoidNeck.m_hitEffects = neckHit;
            humanoidNeck.m_critHitEffects = neckCrit;
            humanoidNeck.m_backstabHitEffects = neckBackstab;
            humanoidNeck.m_deathEffects = neckDeath;
            humanoidNeck.m_waterEffects = neckWater;
            humanoidNeck.m_consumeItemEffects = creatureConsumeNeck;
            humanoidNeck.m_defaultItems = new GameObject[] { neckBitePrefab };

            // Consume ranges are set whether or not taming is enabled. With these values the neck
            // searches every 10 seconds within 15 units and eats within 4 units.
            MonsterAI neckAI = StonedNeckPrefab.GetComponent<MonsterAI>();
            neckAI.m_alertedEffects = neckAlerted;
            neckAI.m_idleSound = neckIdle;
            neckAI.m_consumeRange = 4f;
            neckAI.m_consumeSearchRange = 15f;
            neckAI.m_consumeSearchInterval = 10;

            // The Tameable component is added only when canBeTamedNeck is on. It shares the
            // startingNames list with the lox.
            if (MainConfig.canBeTamedNeck.Value)
            {
                Tameable tameable = StonedNeckPrefab.AddComponent<Tameable>();
                tameable.m_fedDuration = MainConfig.fedDurationNeck.Value;
                tameable.m_tamingTime = MainConfig.tamingTimeNeck.Value;
                tameable.m_tamedEffect = creatureTamedNeck;
                tameable.m_sootheEffect = creatureSoothedNeck;
                tameable.m_petEffect = creaturePetNeck;
                tameable.m_commandable = true;
                tameable.m_randomStartingName = startingNames;
            }

            // Procreation is added under the same flag as Tameable, so a neck that cannot be tamed
            // also cannot breed. Offspring is the cub configured above, at minimum level 1. The
            // breeding parameters read the unsuffixed MainConfig entries.
            if (MainConfig.canBeTamedNeck.Value)
            {
                Procreation procreation = StonedNeckPrefab.AddComponent<Procreation>();
                procreation.m_updateInterval = MainConfig.updateInterval.Value;
                procreation.m_totalCheckRange = MainConfig.totalCheckRange.Value;
                procreation.m_maxCreatures = MainConfig.maxCreatures.Value;
                procreation.m_partnerCheckRange = MainConfig.partnerCheckRange.Value;
                procreation.m_pregnancyChance = MainConfig.pregnancyChance.Value;
                procreation.m_pregnancyDuration = MainConfig.pregnancyDuration.Value;
                procreation.m_requiredLovePoints = MainConfig.requiredLove.Value;
                procreation.m_offspring = StonedNeckCub;
                procreation.m_minOffspringLevel = 1;
                procreation.m_birthEffects = neckBirth;
                procreation.m_loveEffects = neckLove;
            }

            // Wraps the bundle prefab with Jotunn's fixReference flag set to true, so mock
            // references inside the asset are resolved when CreatureManager adds it.
            CustomCreature StonedNeckCreature = new(StonedNeckPrefab, true, StonedNeckConfig);
            CreatureManager.Instance.AddCreature(StonedNeckCreature);

            Logger.LogMessage("Adding Stoned Neck...");
        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while adding Stoned Neck: {ex}");
        }
        finally
        {
            // Detaches from OnVanillaCreaturesAvailable even if setup threw, so the neck is not
            // built twice.
            CreatureManager.OnVanillaCreaturesAvailable -= AddStonedNeck;
        }
    }
    // ================================================
    // == Stoned Goblins.
    // ================================================

    public static void ModifyGoblins()
    {
        // Retextures the goblin loin cloth, brute hip cloth and goblin club prefabs when matching
        // image files exist in the textures folder. No creature is cloned or registered here. Runs
        // as a handler of PrefabManager.OnVanillaPrefabsAvailable.
        try
        {
            _ = PrefabManager.Cache.GetPrefab<GameObject>("Goblin");
            // These prefabs are edited in place rather than cloned, so any creature that uses them
            // shows the new textures.
            GameObject goblinLoin = PrefabManager.Cache.GetPrefab<GameObject>("GoblinLoin");
            GameObject goblinClub = PrefabManager.Cache.GetPrefab<GameObject>("GoblinClub");
            GameObject goblinCloth = PrefabManager.Cache.GetPrefab<GameObject>("GoblinBrute_HipCloth");

            // Load and set goblin armor texture.
            Texture2D main = AssetUtils.LoadTexture(TexturesFilePath + "GoblinArmor.png", true);

            // One armor texture is applied to the first SkinnedMeshRenderer under both the loin
            // and the hip cloth. If GoblinArmor.png is missing, both keep their current look and
            // nothing is logged.
            if (File.Exists(TexturesFilePath + "GoblinArmor.png"))
            {
                goblinLoin.GetComponentInChildren<SkinnedMeshRenderer>().material.mainTexture = main;
                goblinCloth.GetComponentInChildren<SkinnedMeshRenderer>().material.mainTexture = main;
            }

            // Load and set club texture.
            Texture2D clubTexture = AssetUtils.LoadTexture(TexturesFilePath + "GoblinClub.png", true);
            // The club texture goes on the first MeshRenderer under GoblinClub. A missing file
            // skips the change silently, unlike the creature handlers, which log a warning.
            if (File.Exists(TexturesFilePath + "GoblinClub.png"))
            {
                goblinClub.GetComponentInChildren<MeshRenderer>().material.mainTexture = clubTexture;
            }

            Logger.LogMessage("Modifying Goblins...");

        }
        catch (Exception ex)
        {
            Logger.LogWarning($"Exception caught while Modifying Goblins: {ex}");
        }
        finally
        {
            // Detaches from OnVanillaPrefabsAvailable after the first call, whether or not the
            // retexture succeeded.
            PrefabManager.OnVanillaPrefabsAvailable -= ModifyGoblins;
        }
    }
}
