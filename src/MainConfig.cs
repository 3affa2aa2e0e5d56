/*
 * Registers the plugin's settings with BepInEx. InitConfigs takes the plugin's ConfigFile and
 * binds one ConfigEntry per option into the static fields of the partial MainConfig class, grouped
 * into numbered sections. Each Bind call creates the key with the given default, or returns an
 * entry holding the stored value when the file already has that section and key, so defaults here
 * only reach new files or new keys. Other code reads these shared static entries, so InitConfigs
 * must run before any of them is touched, or the fields are still null. The two nested enums are
 * the value types for the on/off and ship-protection settings.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Weedheim
{
    public static partial class MainConfig
    {
        /// <summary>
        /// Selects which damage a ward's ship protection blocks. BepInEx stores an enum setting in
        /// the config file by member name, not by number. The values rise from no protection to
        /// every source, so any code that compares them numerically relies on that order being kept
        /// when members are added.
        /// </summary>
        internal enum ShipDamageType
        {
            /// <summary>
            /// Zero, so a default-initialised ShipDamageType field reads as no protection at all.
            /// </summary>
            Off = 0,
            /// <summary>
            /// Blocks only water damage; wardShipProtection below uses this as its bound default.
            /// </summary>
            WaterDamage = 1,
            /// <summary>
            /// Covers every damage source except players.
            /// </summary>
            AnyButPlayerDamage = 2,
            /// <summary>
            /// Highest value, covering all damage including damage from players.
            /// </summary>
            AnyDamage = 3,
        }
        /// <summary>
        /// On/off switch used in place of bool for several general settings, so the config file and
        /// the manager show the words On and Off. The explicit numbers let a caller cast the value
        /// to int and test it against 1.
        /// </summary>
        internal enum Toggle
        {
            /// <summary>
            /// One, so casting On to int gives a truthy integer.
            /// </summary>
            On = 1,
            /// <summary>
            /// Zero, so a Toggle field that was never assigned reads as Off.
            /// </summary>
            Off = 0,
        }

        /// <summary>
        /// Call this once with the plugin's ConfigFile before any entry is read. Each Bind both
        /// registers the entry and, through the file's save-on-set behaviour, writes missing keys
        /// with their defaults. Binding the same section and key again returns the existing entry,
        /// and fails if the type differs, so the section and key pairs here must stay unique per
        /// type. Section names carry a two-digit prefix so that sorting by name keeps them in this
        /// order; within a section the manager lists a higher Order first.
        /// </summary>
        public static void InitConfigs(ConfigFile config)
        {
            /* General Settings */
            modEnabled = config.Bind("01 - General Settings", "Enable Plugin", Toggle.On,
                new ConfigDescription("Enable or disable this Plugin.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Any player may change this entry (IsAdminOnly false), and it defaults to On. Its
            // text asks for a restart, so a change is only expected to show after the game
            // reloads.
            enableLogo = config.Bind("01 - General Settings", "Enable Logo", Toggle.On,
                new ConfigDescription("Enable or disable the Weedheim logo. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 5 }));
            // Player-editable Toggle, default On, for the grow-time hover text on plants and
            // mushrooms. Its Order of 4 lists it below the logo switch and above the admin-only
            // recipe switch.
            enableGrowTimer = config.Bind("01 - General Settings", "Enable Grow Timer", Toggle.On,
                new ConfigDescription("Displays growth time remaining on plants and mushrooms as hover text. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 4 }));
            // Admin-only Toggle defaulting to On. It also needs a restart per its text, so
            // flipping it in a running game is not expected to add or remove recipes.
            enableCustomRecipes = config.Bind("01 - General Settings", "Enable Custom Recipes", Toggle.On,
                new ConfigDescription("Enable the recipe customiser. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // The only general switch that defaults to Off, so mushrooms stay non-consumable until
            // an admin turns this on and restarts.
            mushroomConsumable = config.Bind("01 - General Settings", "Enable Consumable Mushrooms", Toggle.Off,
                new ConfigDescription("If you would like the mushrooms to be consumable set this to On. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Integer entry with default 2492 and no AcceptableValueRange. ReadOnly only stops
            // editing in the configuration manager, not in the file itself.
            nexusID = config.Bind("01 - General Settings", "NexusID", 2492,
                new ConfigDescription("Nexus mod ID for updates.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, ReadOnly = true, Order = 1 }));
            // Forces the value back to 2492 right after binding, so a hand-edited ID does not
            // survive a start. Setting Value saves the file only when the stored number differed,
            // because an unchanged value raises no change event.
            nexusID.Value = 2492;

            /* Plant Grow Settings */
            disableRoofCheck = config.Bind("02 - Plant Grow Settings", "Disable Roof Check", Toggle.On,
                new ConfigDescription("Let the plants and mushrooms grow under a roof. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Defaults to Off, so planting is not limited to cultivated ground unless an admin
            // enables it. Order 1 lists it beneath the roof-check switch in the same section.
            needCultivated = config.Bind("02 - Plant Grow Settings", "Cultivated Ground Only", Toggle.Off,
                new ConfigDescription("Enable this for the plants and mushrooms to only be grown on cultivated ground. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Visual Settings */
            trippingVFX = config.Bind("03 - Visual Settings", "Enable Tripping VFX", Toggle.On,
                new ConfigDescription("Enable a rainbow colour effect while tripping.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 3 }));
            // Player-editable, default On, and its text carries no restart note, unlike the goblin
            // texture switch below.
            stonedVFX = config.Bind("03 - Visual Settings", "Enable Stoned VFX", Toggle.On,
                new ConfigDescription("Enable a screen effect while stoned.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 2 }));
            // Player-editable Toggle defaulting to On. Its text asks for a restart, so the texture
            // choice is not expected to change on live goblins.
            goblinTextures = config.Bind("03 - Visual Settings", "Enable Goblin Textures", Toggle.On,
                new ConfigDescription("Give the goblins Weedheim textures. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 1 }));

            /* Hotkeys */
            quickSettingHotkey = config.Bind("04 - Hotkeys", "Quick Settings Hotkey", KeyCode.F8,
                new ConfigDescription("Key to open the Weedheim quick settings (admins only). (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 2 }));
            // Bound as a plain string with default P, not as a KeyCode like the quick-settings
            // key, so BepInEx accepts any text. Whatever reads it must turn the name into a key
            // and cope with names Unity does not recognise. It has no restart note.
            weedPouchHotkey = config.Bind("04 - Hotkeys", "Weed Pouch Hotkey", "P",
                new ConfigDescription("Key to open the weed pouch while wearing Loki's belt (a Unity key name).", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 1 }));

            /* Bong Status Effects */
            bongDuration = config.Bind("05 - Bong Status Effects", "Effect Duration", 300f,
                new ConfigDescription("Effective time in seconds for smoking bongs to last. (Default 300 (5mins)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Amount of health restored, default 150, clamped to 0–500. Per the duration entry it
            // is spread over bongHealthOverTimeDuration seconds, so the defaults give 150 over 5
            // s.
            bongHealthOverTime = config.Bind("05 - Bong Status Effects", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Default 0 within 0–10. It pairs with bongHealthPerTick: an interval of 1 with 1 per
            // tick gives 1 hp each second.
            bongTickInterval = config.Bind("05 - Bong Status Effects", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Health added on each tick of the interval above, 0–10. With the default of 0 the
            // tick pair adds no health.
            bongHealthPerTick = config.Bind("05 - Bong Status Effects", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Seconds over which bongHealthOverTime is restored, default 5, clamped to 0–1200
            // (twenty minutes).
            bongHealthOverTimeDuration = config.Bind("05 - Bong Status Effects", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Step spacing for the health-over-time effect, 0–10, default 1. With the defaults, 5
            // s at 1 s steps is five steps, or 30 health each if the 150 is split evenly.
            bongHealthOverTimeInterval = config.Bind("05 - Bong Status Effects", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Regen multiplier clamped to 1–5, so it can only keep or raise regeneration: 1 leaves
            // it unchanged and 2 doubles it.
            bongHealthRegenVal = config.Bind("05 - Bong Status Effects", "Bong Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Stamina restored, default 260 within 0–500, spread over bongStamOverTimeDuration.
            bongStamOverTime = config.Bind("05 - Bong Status Effects", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Default 5 s, up to 1200. 260 over 5 s works out to 52 per second if applied evenly.
            bongStamOverTimeDuration = config.Bind("05 - Bong Status Effects", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Stamina drained per second, 0–10. The default of 0 means no drain.
            bongStamDrainPerSec = config.Bind("05 - Bong Status Effects", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Stamina regen multiplier, 1–5, where the default 1 means unchanged.
            bongStamRegenVal = config.Bind("05 - Bong Status Effects", "Bong Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Eitr restored, default 150, clamped to 0–500.
            bongEitrOverTime = config.Bind("05 - Bong Status Effects", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Seconds to restore the eitr above, default 5, range 0–1200.
            bongEitrOverTimeDuration = config.Bind("05 - Bong Status Effects", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Eitr regen multiplier, 1–5; for example, 1.5 makes regen half again as fast.
            bongEitrRegenVal = config.Bind("05 - Bong Status Effects", "Bong Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Range −5 to 5, so a negative modifier is accepted; the default is 1.
            bongDamageVal = config.Bind("05 - Bong Status Effects", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking bongs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Default −0.2 within −1 to 1. The sign is kept, so this default slows the player, by
            // 20 percent if the value is read as a fraction.
            bongSpeedVal = config.Bind("05 - Bong Status Effects", "Speed Modifier", -0.2f,
                new ConfigDescription("Speed modifier from smoking bongs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Hookah Status Effects */
            hookahDuration = config.Bind("06 - Hookah Status Effects", "Effect Duration", 300f,
                new ConfigDescription("Effective time in seconds for smoking hookahs to last. (Default 300 (5mins)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Hookah health restore, same shape as the bong entry: default 150, clamped to 0–500.
            hookahHealthOverTime = config.Bind("06 - Hookah Status Effects", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Tick spacing, 0–10, default 0, read together with hookahHealthPerTick.
            hookahTickInterval = config.Bind("06 - Hookah Status Effects", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Health per tick, 0–10. The default of 0 leaves the tick pair inactive.
            hookahHealthPerTick = config.Bind("06 - Hookah Status Effects", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Seconds for the hookah health restore, default 5, up to 1200.
            hookahHealthOverTimeDuration = config.Bind("06 - Hookah Status Effects", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Health-over-time step spacing, 0–10, default 1.
            hookahHealthOverTimeInterval = config.Bind("06 - Hookah Status Effects", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Health regen multiplier, clamped so it cannot fall below 1 or exceed 5.
            hookahHealthRegenVal = config.Bind("06 - Hookah Status Effects", "Hookah Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Stamina restored, default 260, range 0–500.
            hookahStamOverTime = config.Bind("06 - Hookah Status Effects", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Default 5 s, so 260 stamina arrives over five seconds.
            hookahStamOverTimeDuration = config.Bind("06 - Hookah Status Effects", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Per-second stamina drain, 0–10, default 0.
            hookahStamDrainPerSec = config.Bind("06 - Hookah Status Effects", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Stamina regen multiplier, 1–5, default 1.
            hookahStamRegenVal = config.Bind("06 - Hookah Status Effects", "Hookah Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Eitr restored, default 150, range 0–500.
            hookahEitrOverTime = config.Bind("06 - Hookah Status Effects", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Default 5 s, up to 1200.
            hookahEitrOverTimeDuration = config.Bind("06 - Hookah Status Effects", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Eitr regen multiplier, 1–5, default 1.
            hookahEitrRegenVal = config.Bind("06 - Hookah Status Effects", "Hookah Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Damage modifier, −5 to 5, default 1.
            hookahDamageVal = config.Bind("06 - Hookah Status Effects", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking hookahs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Default −0.3, a larger slowdown than the bong's −0.2, still within −1 to 1.
            hookahSpeedVal = config.Bind("06 - Hookah Status Effects", "Speed Modifier", -0.3f,
                new ConfigDescription("Speed modifier from smoking hookahs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // A plain bool rather than a Toggle, so the file stores true or false; the default is
            // true.
            hookahRested = config.Bind("06 - Hookah Status Effects", "Hookah Rested Buff", true,
                new ConfigDescription("Enable hookah rested buff.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Its floor is 60 s, not the 1 s used by the effect durations. The 300 s default is
            // five minutes and the 1200 s ceiling is twenty.
            hookahRestedDuration = config.Bind("06 - Hookah Status Effects", "Hookah Rested Duration", 300f,
                new ConfigDescription("How many seconds should the Rested Buff last? (Default 300 (5mins)).", new AcceptableValueRange<float>(60f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Pipe Status Effects */
            pipeDuration = config.Bind("07 - Pipe Status Effects", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking pipes to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Seconds before another pipe may be used, 1–1200. The default of 60 matches
            // pipeDuration, so with defaults the wait equals the effect's length.
            pipeCooldown = config.Bind("07 - Pipe Status Effects", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next pipe may be consumed. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Tick spacing, 0–10, default 0, paired with pipeHealthPerTick.
            pipeTickInterval = config.Bind("07 - Pipe Status Effects", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Health per tick, 0–10. At the default of 0 the tick pair adds nothing.
            pipeHealthPerTick = config.Bind("07 - Pipe Status Effects", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Health restored, default 150, range 0–500.
            pipeHealthOverTime = config.Bind("07 - Pipe Status Effects", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 150)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Default 5 s over which the 150 health is restored, capped at 1200.
            pipeHealthOverTimeDuration = config.Bind("07 - Pipe Status Effects", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 5)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Step spacing, 0–10, default 1, giving five one-second steps across the default 5 s.
            pipeHealthOverTimeInterval = config.Bind("07 - Pipe Status Effects", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 1)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Health regen multiplier, 1–5, default 1.
            pipeHealthRegenVal = config.Bind("07 - Pipe Status Effects", "Pipe Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Stamina restored, default 260, range 0–500.
            pipeStamOverTime = config.Bind("07 - Pipe Status Effects", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 260)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Default 5 s, up to 1200.
            pipeStamOverTimeDuration = config.Bind("07 - Pipe Status Effects", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 5)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Per-second stamina drain, 0–10, default 0.
            pipeStamDrainPerSec = config.Bind("07 - Pipe Status Effects", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Stamina regen multiplier, 1–5, default 1.
            pipeStamRegenVal = config.Bind("07 - Pipe Status Effects", "Pipe Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Eitr restored, default 150, range 0–500.
            pipeEitrOverTime = config.Bind("07 - Pipe Status Effects", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 150)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Default 5 s, up to 1200.
            pipeEitrOverTimeDuration = config.Bind("07 - Pipe Status Effects", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 5)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Eitr regen multiplier, 1–5, default 1.
            pipeEitrRegenVal = config.Bind("07 - Pipe Status Effects", "Pipe Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Damage modifier, −5 to 5, default 1.
            pipeDamageVal = config.Bind("07 - Pipe Status Effects", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking pipes. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Default 0, so pipes leave speed unchanged, unlike the bong and hookah defaults.
            pipeSpeedVal = config.Bind("07 - Pipe Status Effects", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from smoking pipes. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Clamped to 0–20. Per its text, 0 means no limit, and a value of 5 would cap falling
            // at 5 while the effect lasts.
            pipeFallSpeed = config.Bind("07 - Pipe Status Effects", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Range −1 to 1. Per its text, −1 removes fall damage, and the default of 0 changes
            // nothing.
            pipeFallDamage = config.Bind("07 - Pipe Status Effects", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Belt Status Effects */
            enableDemister = config.Bind("08 - Belt Status Effects", "Enable Belt Demister", true,
                new ConfigDescription("Enable the demister on the belt. (un-equip, then re-equip belt for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 13 }));
            // Range 0–50, default 6. Like every belt entry, its text asks the player to unequip
            // and re-equip the belt, so the value is taken when the belt's effect is applied.
            demisterRange = config.Bind("08 - Belt Status Effects", "Demister Range", 6f,
                new ConfigDescription("Range of the belt demister. (Default 6) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Admin-only, unlike the player-editable demister and wishbone switches beside it.
            enableWeedPouch = config.Bind("08 - Belt Status Effects", "Enable Belt Pouch", true,
                new ConfigDescription("Enable the weed pouch on the belt. (un-equip, then re-equip belt for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Player-editable bool, default true.
            enableWishbone = config.Bind("08 - Belt Status Effects", "Enable Wishbone", true,
                new ConfigDescription("Enable wishbone on the belt. (un-equip, then re-equip belt for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 10 }));
            // Detection distance clamped to 10–60, default 20.
            DetectSilverDistance = config.Bind("08 - Belt Status Effects", "Silver Distance", 20f,
                new ConfigDescription("At what distance to detect silver. (Default 20) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(10f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Same 10–60 range and default of 20 as the silver distance.
            DetectMudPileDistance = config.Bind("08 - Belt Status Effects", "Mud Pile Distance", 20f,
                new ConfigDescription("At what distance to detect mud piles. (Default 20) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(10f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // 10–60, default 20, matching the other two treasure distances.
            DetectBuriedDistance = config.Bind("08 - Belt Status Effects", "Buried Distance", 20f,
                new ConfigDescription("At what distance to detect buried treasure. (Default 20) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(10f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Unlike the three distances above, its floor is 0, which its text reserves to turn
            // this detection off. The default of 60 is also the maximum.
            DetectMosquitoDistance = config.Bind("08 - Belt Status Effects", "Deathsquito Distance", 60f,
                new ConfigDescription("At what distance to detect Deathsquitos. (Default 60). Set to 0 to disable. (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(0f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Float range 0.1 to 1, where the int literal 1 is widened to float; the bound default
            // is 0.5.
            closeFrequency = config.Bind("08 - Belt Status Effects", "Close Frequency", 0.5f,
                new ConfigDescription("Speed the beacon pings at. (Default 1) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(0.1f, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Range 2–5, given as ints and widened to float; default 3. The close range tops out
            // at 1 and this one starts at 2, so the two values cannot be equal or cross.
            distantFrequency = config.Bind("08 - Belt Status Effects", "Distant Frequency", 3f,
                new ConfigDescription("Speed the beacon pings at. (Default 5) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(2, 5), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Extra carry weight, 0–300, default 150.
            maxCarryWeight = config.Bind("08 - Belt Status Effects", "Carry Weight", 150f,
                new ConfigDescription("Maximum additional carry weight. (Default 150) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(0, 300), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Stealth modifier, −1 to 1, default 0.
            stealthModifier = config.Bind("08 - Belt Status Effects", "Stealth Modifier", 0f,
                new ConfigDescription("Stealth modifier from belt. (Default 0) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Range −1 to 1, default 0. The key "Speed Modifier" also appears in other sections,
            // which is allowed because the section is part of each key.
            speedModifier = config.Bind("08 - Belt Status Effects", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from belt. (Default 0) (un-equip, then re-equip belt for setting to take effect).", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Eitr Tincture */
            eitrRestore = config.Bind("09 - Eitr Tincture", "Eitr Restore Ammount", 50,
                new ConfigDescription("Percentage ammount of eitr to restore. (Default 50, logout reqired).", new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = true, Order = 2 }));
            // Paired with the restore percentage bound just above. It takes int seconds, 1–1200,
            // and the int range must match the int entry type or Bind rejects it. The default is
            // 60.
            eitrTimeout = config.Bind("09 - Eitr Tincture", "Eitr Tincture Timeout", 60,
                new ConfigDescription("Wait time in seconds before the next eitr tincture may be consumed. (Default 60, logout reqired).", new AcceptableValueRange<int>(1, 1200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Health Tincture */
            healthRestore = config.Bind("10 - Health Tincture", "Health Restore Ammount", 50,
                new ConfigDescription("Percentage ammount of health to restore. (Default 50, logout reqired).", new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = true, Order = 2 }));
            // Int seconds, 1–1200, default 60, for the health tincture. Its text asks for a logout
            // before a change applies.
            healthTimeout = config.Bind("10 - Health Tincture", "Health Tincture Timeout", 60,
                new ConfigDescription("Wait time in seconds before the next health tincture may be consumed. (Default 60, logout reqired).", new AcceptableValueRange<int>(1, 1200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stamina Tincture */
            staminaRestore = config.Bind("11 - Stamina Tincture", "Stamina Restore Ammount", 50,
                new ConfigDescription("Percentage ammount of stamina to restore. (Default 50, logout reqired).", new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = true, Order = 2 }));
            // Int seconds, 1–1200, default 60, for the stamina tincture, and it also needs a
            // logout.
            staminaTimeout = config.Bind("11 - Stamina Tincture", "Stamina Tincture Timeout", 60,
                new ConfigDescription("Wait time in seconds before the next stamina tincture may be consumed. (Default 60, logout reqired).", new AcceptableValueRange<int>(1, 1200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Dab Status Effects */
            dabDuration = config.Bind("12 - Dab Status Effects", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking dabs to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Seconds before another dab, 1–1200, default 60, equal to dabDuration.
            dabCooldown = config.Bind("12 - Dab Status Effects", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next dab may be consumed. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Tick spacing, 0–10, default 0, paired with dabHealthPerTick.
            dabTickInterval = config.Bind("12 - Dab Status Effects", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health per tick, 0–10, default 0.
            dabHealthPerTick = config.Bind("12 - Dab Status Effects", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health restored, default 150, range 0–500.
            dabHealthOverTime = config.Bind("12 - Dab Status Effects", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 150)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Default 5 s, up to 1200.
            dabHealthOverTimeDuration = config.Bind("12 - Dab Status Effects", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 5)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Step spacing, 0–10, default 1.
            dabHealthOverTimeInterval = config.Bind("12 - Dab Status Effects", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 1)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Health regen multiplier, 1–5, default 1.
            dabHealthRegenVal = config.Bind("12 - Dab Status Effects", "Dab Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina restored, default 260, range 0–500.
            dabStamOverTime = config.Bind("12 - Dab Status Effects", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 260)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Default 5 s, up to 1200.
            dabStamOverTimeDuration = config.Bind("12 - Dab Status Effects", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 5)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Per-second stamina drain, 0–10, default 0.
            dabStamDrainPerSec = config.Bind("12 - Dab Status Effects", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Stamina regen multiplier, 1–5, default 1.
            dabStamRegenVal = config.Bind("12 - Dab Status Effects", "Dab Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Eitr restored, default 150, range 0–500.
            dabEitrOverTime = config.Bind("12 - Dab Status Effects", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 150)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Default 5 s, up to 1200.
            dabEitrOverTimeDuration = config.Bind("12 - Dab Status Effects", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 5)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Eitr regen multiplier, 1–5, default 1.
            dabEitrRegenVal = config.Bind("12 - Dab Status Effects", "Dab Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Damage modifier, −5 to 5, default 1.
            dabDamageVal = config.Bind("12 - Dab Status Effects", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking dabs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Speed modifier, −1 to 1, default 0.
            dabSpeedVal = config.Bind("12 - Dab Status Effects", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from smoking dabs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Range 0–20, where 0 means no fall-speed limit per its text.
            dabFallSpeed = config.Bind("12 - Dab Status Effects", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Range −1 to 1, where −1 means no fall damage per its text; the default is 0.
            dabFallDamage = config.Bind("12 - Dab Status Effects", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Plain bool, default true, the dab counterpart of the hookah rested switch.
            dabRested = config.Bind("12 - Dab Status Effects", "Dab Rested Buff", true,
                new ConfigDescription("Enable dab rested buff.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Range 60–1200 s, default 300, which is five minutes.
            dabRestedDuration = config.Bind("12 - Dab Status Effects", "Dab Rested Duration", 300f,
                new ConfigDescription("How many seconds should the Rested Buff last? (Default 300 (5mins)).", new AcceptableValueRange<float>(60f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Brownie Status Effects */
            brownieDuration = config.Bind("13 - Brownie Status Effects", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for brownies to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Seconds before the next brownie, 1–1200, default 60.
            brownieCooldown = config.Bind("13 - Brownie Status Effects", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next brownie may be consumed. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Health regen multiplier, 1–5. The brownie section has no over-time restore entries,
            // only multipliers and speed.
            brownieHealthRegenVal = config.Bind("13 - Brownie Status Effects", "Brownie Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Stamina regen multiplier, 1–5, default 1.
            brownieStamRegenVal = config.Bind("13 - Brownie Status Effects", "Brownie Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Speed modifier, −1 to 1, default 0.
            brownieSpeedVal = config.Bind("13 - Brownie Status Effects", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from brownies. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Campsite Settings */
            campsiteTerrain = config.Bind("14 - Campsite Settings", "Terrain Modifier", true,
                new ConfigDescription("Enable or disable whether the terrain should flatten itself when setting up a tent.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Named as a disable switch: true, the default, turns the exposure check off. The bool
            // therefore reads the opposite way to the enable switches elsewhere.
            campsiteCheckExposure = config.Bind("14 - Campsite Settings", "Disable Check Exposure", true,
                new ConfigDescription("Disable exposure check when using the sleeping bag.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Default false, so the wet check stays active unless an admin sets this to true.
            campsiteCheckWet = config.Bind("14 - Campsite Settings", "Disable Check Wet", false,
                new ConfigDescription("Disable player wet check when using the sleeping bag.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Default true, so by default the enemy check is off when using the sleeping bag.
            campsiteCheckEnemies = config.Bind("14 - Campsite Settings", "Disable Check Enemies", true,
                new ConfigDescription("Disable enemy check when using the sleeping bag.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Default false, so the fire check stays on by default.
            campsiteCheckFire = config.Bind("14 - Campsite Settings", "Disable Check Fire", false,
                new ConfigDescription("Disable fire check when using the sleeping bag.", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Cocaine Status Effects */
            cocaineDuration = config.Bind("15 - Cocaine Status Effects", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for cocaine to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Seconds before more cocaine may be used, 1–1200, default 60.
            cocaineCooldown = config.Bind("15 - Cocaine Status Effects", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before more cocaine may be consumed. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Extra carry weight, 0–300. The default of 0 adds none, unlike the belt's 150.
            maxCarryWeightcocaine = config.Bind("15 - Cocaine Status Effects", "Carry Weight", 0f,
                new ConfigDescription("Additional carry weight. (Default 0)", new AcceptableValueRange<float>(0f, 300f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Damage modifier, −5 to 5, default 1.
            cocaineDamageVal = config.Bind("15 - Cocaine Status Effects", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from cocaine. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Speed modifier, −1 to 1, default 0.
            cocaineSpeedVal = config.Bind("15 - Cocaine Status Effects", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from cocaine. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Weed Pie Status Effects */
            weedPieDuration = config.Bind("16 - Weed Pie Status Effects", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for weed pies to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Seconds before the next weed pie, 1–1200, default 60.
            weedPieCooldown = config.Bind("16 - Weed Pie Status Effects", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next weed pie may be consumed. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Health regen multiplier, 1–5, default 1.
            weedPieHealthRegenVal = config.Bind("16 - Weed Pie Status Effects", "Weed Pie Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Stamina regen multiplier, 1–5, default 1.
            weedPieStamRegenVal = config.Bind("16 - Weed Pie Status Effects", "Weed Pie Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Speed modifier, −1 to 1, default 0.
            weedPieSpeedVal = config.Bind("16 - Weed Pie Status Effects", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from weed pies. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Weed Smoothie Status Effects */
            weedSmoothieDuration = config.Bind("17 - Weed Smoothie Status Effects", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for weed smoothies to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Seconds before the next smoothie, 1–1200, default 60.
            weedSmoothieCooldown = config.Bind("17 - Weed Smoothie Status Effects", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next weed smoothie may be consumed. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Health regen multiplier, 1–5, default 1.
            weedSmoothieHealthRegenVal = config.Bind("17 - Weed Smoothie Status Effects", "Weed Smoothie Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Stamina regen multiplier, 1–5, default 1.
            weedSmoothieStamRegenVal = config.Bind("17 - Weed Smoothie Status Effects", "Weed Smoothie Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Speed modifier, −1 to 1, default 0.
            weedSmoothieSpeedVal = config.Bind("17 - Weed Smoothie Status Effects", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from weed smoothies. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Honey Badger */
            growTimeBadger = config.Bind("18 - Honey Badger", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Counted in minutes, not in seconds like the grow time above. The int range is
            // 1–1440, so at most one day, and the default of 1440 is 24 hours.
            respawnTimeBadger = config.Bind("18 - Honey Badger", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Lower bound of the plant size, 0.5–2.5, default 0.9.
            minScaleBadger = config.Bind("18 - Honey Badger", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Should be at least the minimum, but each scale is clamped only to 0.5–2.5 on its
            // own, so keeping max ≥ min is up to the admin. The defaults give a 0.9–1.1 spread.
            maxScaleBadger = config.Bind("18 - Honey Badger", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Range 0.5–2, and the default of 0.5 sits at the floor.
            growRadiusBadger = config.Bind("18 - Honey Badger", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Buds dropped, int 1–20, default 9.
            budYieldDropBadger = config.Bind("18 - Honey Badger", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaves dropped, int 1–20, default 10.
            leafYieldDropBadger = config.Bind("18 - Honey Badger", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect length for this strain's spliffs, 1–1200 s, default 60.
            jointDurationBadger = config.Bind("18 - Honey Badger", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Wait before the next joint, 1–1200 s, default 60, equal to the duration.
            jointCooldownBadger = config.Bind("18 - Honey Badger", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Tick spacing, 0–10, default 0, paired with the per-tick amount below.
            jointTickIntervalBadger = config.Bind("18 - Honey Badger", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10. With 1 here and an interval of 1, 1 hp is added each second.
            jointHealthPerTickBadger = config.Bind("18 - Honey Badger", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health restored, default 150, range 0–500.
            jointHealthOverTimeBadger = config.Bind("18 - Honey Badger", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Default 5 s, up to 1200.
            jointHealthOverTimeDurationBadger = config.Bind("18 - Honey Badger", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Step spacing, 0–10, default 1.
            jointHealthOverTimeIntervalBadger = config.Bind("18 - Honey Badger", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5, default 1.
            jointHealthRegenValBadger = config.Bind("18 - Honey Badger", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina restored, default 260, range 0–500.
            jointStamOverTimeBadger = config.Bind("18 - Honey Badger", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Default 5 s, up to 1200.
            jointStamOverTimeDurationBadger = config.Bind("18 - Honey Badger", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Per-second stamina drain, 0–10, default 0.
            jointStamDrainPerSecBadger = config.Bind("18 - Honey Badger", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5, default 1.
            jointStamRegenValBadger = config.Bind("18 - Honey Badger", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr restored, default 150, range 0–500.
            jointEitrOverTimeBadger = config.Bind("18 - Honey Badger", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Default 5 s, up to 1200.
            jointEitrOverTimeDurationBadger = config.Bind("18 - Honey Badger", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5, default 1.
            jointEitrRegenValBadger = config.Bind("18 - Honey Badger", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5, default 1.
            jointDamageValBadger = config.Bind("18 - Honey Badger", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Default −0.1, a lighter slowdown than the bong or hookah defaults.
            jointSpeedValBadger = config.Bind("18 - Honey Badger", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Range 0–20, where 0 leaves falling unlimited per its text.
            jointFallSpeedBadger = config.Bind("18 - Honey Badger", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Range −1 to 1, where −1 removes fall damage per its text.
            jointFallDamageBadger = config.Bind("18 - Honey Badger", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Int 0–10, default 0. Per its text it only affects locations not yet visited.
            plantMinBadger = config.Bind("18 - Honey Badger", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Int clamped to 0–1, so only 0 and 1 can be stored; the default is 1.
            plantMaxBadger = config.Bind("18 - Honey Badger", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Smallest group size, int 1–10, default 1.
            plantGroupSizeMinBadger = config.Bind("18 - Honey Badger", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Largest group size, 1–10, default 1. Like the scale pair, max ≥ min is not enforced
            // here.
            plantGroupSizeMaxBadger = config.Bind("18 - Honey Badger", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Float range 1–1500, where the upper int literal is widened; default 100.
            plantGroupRadiusBadger = config.Bind("18 - Honey Badger", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Black Cherry */
            growTimeCherry = config.Bind("19 - Black Cherry", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Respawn in minutes, 1–1440, default 1440 (24 h); 60 would be one hour.
            respawnTimeCherry = config.Bind("19 - Black Cherry", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Minimum scale, 0.5–2.5, default 0.9.
            minScaleCherry = config.Bind("19 - Black Cherry", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Maximum scale, 0.5–2.5, default 1.1. It should be at or above the minimum, which
            // only the admin keeps true.
            maxScaleCherry = config.Bind("19 - Black Cherry", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Grow radius, 0.5–2, default 0.5.
            growRadiusCherry = config.Bind("19 - Black Cherry", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Bud drop, int 1–20, default 9.
            budYieldDropCherry = config.Bind("19 - Black Cherry", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaf drop, int 1–20, default 10.
            leafYieldDropCherry = config.Bind("19 - Black Cherry", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect duration, 1–1200 s, default 60.
            jointDurationCherry = config.Bind("19 - Black Cherry", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Cooldown, 1–1200 s, default 60.
            jointCooldownCherry = config.Bind("19 - Black Cherry", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Tick interval, 0–10, default 0.
            jointTickIntervalCherry = config.Bind("19 - Black Cherry", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10, default 0.
            jointHealthPerTickCherry = config.Bind("19 - Black Cherry", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health restored, 0–500, default 150.
            jointHealthOverTimeCherry = config.Bind("19 - Black Cherry", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health restore duration, 0–1200 s, default 5.
            jointHealthOverTimeDurationCherry = config.Bind("19 - Black Cherry", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health step interval, 0–10, default 1.
            jointHealthOverTimeIntervalCherry = config.Bind("19 - Black Cherry", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5.
            jointHealthRegenValCherry = config.Bind("19 - Black Cherry", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina restored, 0–500, default 260.
            jointStamOverTimeCherry = config.Bind("19 - Black Cherry", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Stamina restore duration, 0–1200 s, default 5.
            jointStamOverTimeDurationCherry = config.Bind("19 - Black Cherry", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina drain per second, 0–10, default 0.
            jointStamDrainPerSecCherry = config.Bind("19 - Black Cherry", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5.
            jointStamRegenValCherry = config.Bind("19 - Black Cherry", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr restored, 0–500, default 150.
            jointEitrOverTimeCherry = config.Bind("19 - Black Cherry", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Eitr restore duration, 0–1200 s, default 5.
            jointEitrOverTimeDurationCherry = config.Bind("19 - Black Cherry", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5.
            jointEitrRegenValCherry = config.Bind("19 - Black Cherry", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5, default 1.
            jointDamageValCherry = config.Bind("19 - Black Cherry", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Speed modifier, default −0.1, within −1 to 1.
            jointSpeedValCherry = config.Bind("19 - Black Cherry", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Fall-speed cap, 0–20, where 0 means none.
            jointFallSpeedCherry = config.Bind("19 - Black Cherry", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fall damage modifier, −1 to 1, default 0.
            jointFallDamageCherry = config.Bind("19 - Black Cherry", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, int 0–10, for unvisited locations only.
            plantMinCherry = config.Bind("19 - Black Cherry", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Int limited to 0 or 1, default 1.
            plantMaxCherry = config.Bind("19 - Black Cherry", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, int 1–10, default 1.
            plantGroupSizeMinCherry = config.Bind("19 - Black Cherry", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, int 1–10, default 1, to be kept at or above the minimum.
            plantGroupSizeMaxCherry = config.Bind("19 - Black Cherry", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, 1–1500, default 100.
            plantGroupRadiusCherry = config.Bind("19 - Black Cherry", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Purple Kush */
            growTimeKush = config.Bind("20 - Purple Kush", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Bud respawn in minutes, int 1–1440; 720 would be twelve hours.
            respawnTimeKush = config.Bind("20 - Purple Kush", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Minimum plant scale, 0.5–2.5, default 0.9.
            minScaleKush = config.Bind("20 - Purple Kush", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Maximum plant scale, default 1.1. Setting it below the minimum is accepted by the
            // clamp alone.
            maxScaleKush = config.Bind("20 - Purple Kush", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Grow radius, clamped to 0.5–2.
            growRadiusKush = config.Bind("20 - Purple Kush", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Bud drop, int 1–20, default 9.
            budYieldDropKush = config.Bind("20 - Purple Kush", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaf drop, int 1–20, default 10.
            leafYieldDropKush = config.Bind("20 - Purple Kush", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect duration, 1–1200 s, default 60.
            jointDurationKush = config.Bind("20 - Purple Kush", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Cooldown before the next joint, 1–1200 s, default 60.
            jointCooldownKush = config.Bind("20 - Purple Kush", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Health tick interval, 0–10, default 0.
            jointTickIntervalKush = config.Bind("20 - Purple Kush", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10, default 0.
            jointHealthPerTickKush = config.Bind("20 - Purple Kush", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health over time, 0–500, default 150.
            jointHealthOverTimeKush = config.Bind("20 - Purple Kush", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Seconds for that restore, 0–1200, default 5.
            jointHealthOverTimeDurationKush = config.Bind("20 - Purple Kush", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Step interval, 0–10, default 1.
            jointHealthOverTimeIntervalKush = config.Bind("20 - Purple Kush", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5, default 1.
            jointHealthRegenValKush = config.Bind("20 - Purple Kush", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina over time, 0–500, default 260.
            jointStamOverTimeKush = config.Bind("20 - Purple Kush", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Seconds for the stamina restore, 0–1200, default 5.
            jointStamOverTimeDurationKush = config.Bind("20 - Purple Kush", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina drain per second, 0–10, default 0.
            jointStamDrainPerSecKush = config.Bind("20 - Purple Kush", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5, default 1.
            jointStamRegenValKush = config.Bind("20 - Purple Kush", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr over time, 0–500, default 150.
            jointEitrOverTimeKush = config.Bind("20 - Purple Kush", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Seconds for the eitr restore, 0–1200, default 5.
            jointEitrOverTimeDurationKush = config.Bind("20 - Purple Kush", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5, default 1.
            jointEitrRegenValKush = config.Bind("20 - Purple Kush", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5, default 1.
            jointDamageValKush = config.Bind("20 - Purple Kush", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Speed modifier, −1 to 1, default −0.1.
            jointSpeedValKush = config.Bind("20 - Purple Kush", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Max fall speed, 0–20, where 0 means no limit.
            jointFallSpeedKush = config.Bind("20 - Purple Kush", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fall damage modifier, −1 to 1, where −1 means none.
            jointFallDamageKush = config.Bind("20 - Purple Kush", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, 0–10, applied only to fresh locations per its text.
            plantMinKush = config.Bind("20 - Purple Kush", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance int, 0–1, default 1.
            plantMaxKush = config.Bind("20 - Purple Kush", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, 1–10.
            plantGroupSizeMinKush = config.Bind("20 - Purple Kush", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, 1–10, kept ≥ minimum by the admin.
            plantGroupSizeMaxKush = config.Bind("20 - Purple Kush", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, 1–1500, default 100.
            plantGroupRadiusKush = config.Bind("20 - Purple Kush", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Blue Mystic */
            growTimeMystic = config.Bind("21 - Blue Mystic", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Bud respawn, minutes, 1–1440, default 1440; 360 would be six hours.
            respawnTimeMystic = config.Bind("21 - Blue Mystic", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Minimum scale, 0.5–2.5, default 0.9.
            minScaleMystic = config.Bind("21 - Blue Mystic", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Maximum scale, 0.5–2.5, default 1.1, meant to be ≥ the minimum.
            maxScaleMystic = config.Bind("21 - Blue Mystic", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Grow radius, 0.5–2, default 0.5.
            growRadiusMystic = config.Bind("21 - Blue Mystic", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Bud drop, 1–20, default 9.
            budYieldDropMystic = config.Bind("21 - Blue Mystic", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaf drop, 1–20, default 10.
            leafYieldDropMystic = config.Bind("21 - Blue Mystic", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect duration, 1–1200 s, default 60.
            jointDurationMystic = config.Bind("21 - Blue Mystic", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Joint cooldown, 1–1200 s, default 60.
            jointCooldownMystic = config.Bind("21 - Blue Mystic", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Tick interval, 0–10, default 0.
            jointTickIntervalMystic = config.Bind("21 - Blue Mystic", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10, default 0.
            jointHealthPerTickMystic = config.Bind("21 - Blue Mystic", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health restored, 0–500, default 150.
            jointHealthOverTimeMystic = config.Bind("21 - Blue Mystic", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health restore seconds, 0–1200, default 5.
            jointHealthOverTimeDurationMystic = config.Bind("21 - Blue Mystic", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health step interval, 0–10, default 1.
            jointHealthOverTimeIntervalMystic = config.Bind("21 - Blue Mystic", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5.
            jointHealthRegenValMystic = config.Bind("21 - Blue Mystic", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina restored, 0–500, default 260.
            jointStamOverTimeMystic = config.Bind("21 - Blue Mystic", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Stamina restore seconds, 0–1200, default 5.
            jointStamOverTimeDurationMystic = config.Bind("21 - Blue Mystic", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina drain per second, 0–10.
            jointStamDrainPerSecMystic = config.Bind("21 - Blue Mystic", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5.
            jointStamRegenValMystic = config.Bind("21 - Blue Mystic", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr restored, 0–500, default 150.
            jointEitrOverTimeMystic = config.Bind("21 - Blue Mystic", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Eitr restore seconds, 0–1200, default 5.
            jointEitrOverTimeDurationMystic = config.Bind("21 - Blue Mystic", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5.
            jointEitrRegenValMystic = config.Bind("21 - Blue Mystic", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5, default 1.
            jointDamageValMystic = config.Bind("21 - Blue Mystic", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Speed modifier, default −0.1.
            jointSpeedValMystic = config.Bind("21 - Blue Mystic", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Fall-speed cap, 0–20, where 0 means unlimited.
            jointFallSpeedMystic = config.Bind("21 - Blue Mystic", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fall damage modifier, −1 to 1.
            jointFallDamageMystic = config.Bind("21 - Blue Mystic", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, 0–10, for unvisited locations.
            plantMinMystic = config.Bind("21 - Blue Mystic", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance, int 0–1, default 1.
            plantMaxMystic = config.Bind("21 - Blue Mystic", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, 1–10, default 1.
            plantGroupSizeMinMystic = config.Bind("21 - Blue Mystic", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, 1–10, default 1.
            plantGroupSizeMaxMystic = config.Bind("21 - Blue Mystic", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, 1–1500, default 100.
            plantGroupRadiusMystic = config.Bind("21 - Blue Mystic", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* White Widow */
            growTimeWidow = config.Bind("22 - White Widow", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Bud respawn in minutes, 1–1440, default one day.
            respawnTimeWidow = config.Bind("22 - White Widow", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Minimum scale, 0.5–2.5, default 0.9.
            minScaleWidow = config.Bind("22 - White Widow", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Maximum scale, 0.5–2.5, default 1.1, expected to be ≥ the minimum.
            maxScaleWidow = config.Bind("22 - White Widow", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Grow radius, 0.5–2.
            growRadiusWidow = config.Bind("22 - White Widow", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Bud drop, int 1–20, default 9.
            budYieldDropWidow = config.Bind("22 - White Widow", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaf drop, int 1–20, default 10.
            leafYieldDropWidow = config.Bind("22 - White Widow", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect duration, 1–1200 s, default 60.
            jointDurationWidow = config.Bind("22 - White Widow", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Joint cooldown, 1–1200 s, default 60.
            jointCooldownWidow = config.Bind("22 - White Widow", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Health tick interval, 0–10, default 0.
            jointTickIntervalWidow = config.Bind("22 - White Widow", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10, default 0.
            jointHealthPerTickWidow = config.Bind("22 - White Widow", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health over time, 0–500, default 150.
            jointHealthOverTimeWidow = config.Bind("22 - White Widow", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health duration, 0–1200 s, default 5.
            jointHealthOverTimeDurationWidow = config.Bind("22 - White Widow", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health step interval, 0–10, default 1.
            jointHealthOverTimeIntervalWidow = config.Bind("22 - White Widow", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5.
            jointHealthRegenValWidow = config.Bind("22 - White Widow", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina over time, 0–500, default 260.
            jointStamOverTimeWidow = config.Bind("22 - White Widow", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Stamina duration, 0–1200 s, default 5.
            jointStamOverTimeDurationWidow = config.Bind("22 - White Widow", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina drain per second, 0–10.
            jointStamDrainPerSecWidow = config.Bind("22 - White Widow", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5.
            jointStamRegenValWidow = config.Bind("22 - White Widow", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr over time, 0–500, default 150.
            jointEitrOverTimeWidow = config.Bind("22 - White Widow", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Eitr duration, 0–1200 s, default 5.
            jointEitrOverTimeDurationWidow = config.Bind("22 - White Widow", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5.
            jointEitrRegenValWidow = config.Bind("22 - White Widow", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5.
            jointDamageValWidow = config.Bind("22 - White Widow", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Speed modifier, default −0.1.
            jointSpeedValWidow = config.Bind("22 - White Widow", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Max fall speed, 0–20.
            jointFallSpeedWidow = config.Bind("22 - White Widow", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fall damage modifier, −1 to 1.
            jointFallDamageWidow = config.Bind("22 - White Widow", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, int 0–10.
            plantMinWidow = config.Bind("22 - White Widow", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance, int 0–1.
            plantMaxWidow = config.Bind("22 - White Widow", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, int 1–10.
            plantGroupSizeMinWidow = config.Bind("22 - White Widow", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, int 1–10.
            plantGroupSizeMaxWidow = config.Bind("22 - White Widow", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, 1–1500, default 100.
            plantGroupRadiusWidow = config.Bind("22 - White Widow", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Burning Desire */
            growTimeDesire = config.Bind("23 - Burning Desire", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Bud respawn, minutes 1–1440; the default of 1440 is 86400 seconds.
            respawnTimeDesire = config.Bind("23 - Burning Desire", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Minimum scale, 0.5–2.5, default 0.9.
            minScaleDesire = config.Bind("23 - Burning Desire", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Maximum scale, default 1.1; only the admin keeps it at or above the minimum.
            maxScaleDesire = config.Bind("23 - Burning Desire", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Grow radius, 0.5–2, default 0.5.
            growRadiusDesire = config.Bind("23 - Burning Desire", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Bud drop, int 1–20, default 9.
            budYieldDropDesire = config.Bind("23 - Burning Desire", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaf drop, int 1–20, default 10.
            leafYieldDropDesire = config.Bind("23 - Burning Desire", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect duration, 1–1200 s, default 60.
            jointDurationDesire = config.Bind("23 - Burning Desire", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Joint cooldown, 1–1200 s, default 60.
            jointCooldownDesire = config.Bind("23 - Burning Desire", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Tick interval, 0–10, default 0.
            jointTickIntervalDesire = config.Bind("23 - Burning Desire", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10, default 0.
            jointHealthPerTickDesire = config.Bind("23 - Burning Desire", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health restored, 0–500, default 150.
            jointHealthOverTimeDesire = config.Bind("23 - Burning Desire", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health restore duration, 0–1200 s, default 5.
            jointHealthOverTimeDurationDesire = config.Bind("23 - Burning Desire", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health step interval, 0–10, default 1.
            jointHealthOverTimeIntervalDesire = config.Bind("23 - Burning Desire", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5.
            jointHealthRegenValDesire = config.Bind("23 - Burning Desire", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina restored, 0–500, default 260.
            jointStamOverTimeDesire = config.Bind("23 - Burning Desire", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Stamina restore duration, 0–1200 s, default 5.
            jointStamOverTimeDurationDesire = config.Bind("23 - Burning Desire", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina drain per second, 0–10.
            jointStamDrainPerSecDesire = config.Bind("23 - Burning Desire", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5.
            jointStamRegenValDesire = config.Bind("23 - Burning Desire", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr restored, 0–500, default 150.
            jointEitrOverTimeDesire = config.Bind("23 - Burning Desire", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Eitr restore duration, 0–1200 s, default 5.
            jointEitrOverTimeDurationDesire = config.Bind("23 - Burning Desire", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5.
            jointEitrRegenValDesire = config.Bind("23 - Burning Desire", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5, default 1.
            jointDamageValDesire = config.Bind("23 - Burning Desire", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Speed modifier, default −0.1.
            jointSpeedValDesire = config.Bind("23 - Burning Desire", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Fall-speed cap, 0–20, with 0 for none.
            jointFallSpeedDesire = config.Bind("23 - Burning Desire", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fall damage modifier, −1 to 1.
            jointFallDamageDesire = config.Bind("23 - Burning Desire", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, 0–10.
            plantMinDesire = config.Bind("23 - Burning Desire", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance, int 0–1, default 1.
            plantMaxDesire = config.Bind("23 - Burning Desire", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, 1–10.
            plantGroupSizeMinDesire = config.Bind("23 - Burning Desire", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, 1–10.
            plantGroupSizeMaxDesire = config.Bind("23 - Burning Desire", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, 1–1500, default 100.
            plantGroupRadiusDesire = config.Bind("23 - Burning Desire", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Northern Lights */
            growTimeLights = config.Bind("24 - Northern Lights", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Bud respawn, minutes 1–1440, default 1440.
            respawnTimeLights = config.Bind("24 - Northern Lights", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Minimum scale, 0.5–2.5, default 0.9.
            minScaleLights = config.Bind("24 - Northern Lights", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Maximum scale, 0.5–2.5, default 1.1, meant to be ≥ the minimum.
            maxScaleLights = config.Bind("24 - Northern Lights", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Grow radius, 0.5–2.
            growRadiusLights = config.Bind("24 - Northern Lights", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Bud drop, int 1–20, default 9.
            budYieldDropLights = config.Bind("24 - Northern Lights", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaf drop, int 1–20, default 10.
            leafYieldDropLights = config.Bind("24 - Northern Lights", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect duration, 1–1200 s, default 60.
            jointDurationLights = config.Bind("24 - Northern Lights", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Joint cooldown, 1–1200 s, default 60.
            jointCooldownLights = config.Bind("24 - Northern Lights", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Health tick interval, 0–10.
            jointTickIntervalLights = config.Bind("24 - Northern Lights", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10.
            jointHealthPerTickLights = config.Bind("24 - Northern Lights", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health over time, 0–500, default 150.
            jointHealthOverTimeLights = config.Bind("24 - Northern Lights", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health duration, 0–1200 s, default 5.
            jointHealthOverTimeDurationLights = config.Bind("24 - Northern Lights", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health step interval, 0–10, default 1.
            jointHealthOverTimeIntervalLights = config.Bind("24 - Northern Lights", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5.
            jointHealthRegenValLights = config.Bind("24 - Northern Lights", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina over time, 0–500, default 260.
            jointStamOverTimeLights = config.Bind("24 - Northern Lights", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Stamina duration, 0–1200 s, default 5.
            jointStamOverTimeDurationLights = config.Bind("24 - Northern Lights", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina drain per second, 0–10.
            jointStamDrainPerSecLights = config.Bind("24 - Northern Lights", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5.
            jointStamRegenValLights = config.Bind("24 - Northern Lights", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr over time, 0–500, default 150.
            jointEitrOverTimeLights = config.Bind("24 - Northern Lights", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Eitr duration, 0–1200 s, default 5.
            jointEitrOverTimeDurationLights = config.Bind("24 - Northern Lights", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5.
            jointEitrRegenValLights = config.Bind("24 - Northern Lights", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5.
            jointDamageValLights = config.Bind("24 - Northern Lights", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Speed modifier, default −0.1.
            jointSpeedValLights = config.Bind("24 - Northern Lights", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Max fall speed, 0–20.
            jointFallSpeedLights = config.Bind("24 - Northern Lights", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fall damage modifier, −1 to 1.
            jointFallDamageLights = config.Bind("24 - Northern Lights", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, int 0–10.
            plantMinLights = config.Bind("24 - Northern Lights", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance, int 0–1.
            plantMaxLights = config.Bind("24 - Northern Lights", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, int 1–10.
            plantGroupSizeMinLights = config.Bind("24 - Northern Lights", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, int 1–10.
            plantGroupSizeMaxLights = config.Bind("24 - Northern Lights", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, 1–1500.
            plantGroupRadiusLights = config.Bind("24 - Northern Lights", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Durban Poison */
            growTimePoison = config.Bind("25 - Durban Poison", "Plant Grow Time", 3600,
                new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 31 }));
            // Bud respawn in minutes, 1–1440, default a full day.
            respawnTimePoison = config.Bind("25 - Durban Poison", "Plant Bud Respawn Time", 1440,
                new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 30 }));
            // Minimum scale, 0.5–2.5, default 0.9.
            minScalePoison = config.Bind("25 - Durban Poison", "Minimum Plant Scale", 0.9f,
                new ConfigDescription("Minimum size for a plant.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Maximum scale, default 1.1, to stay at or above the minimum.
            maxScalePoison = config.Bind("25 - Durban Poison", "Maximum Plant Scale", 1.1f,
                new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Grow radius, 0.5–2, default 0.5.
            growRadiusPoison = config.Bind("25 - Durban Poison", "Plant Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a plant to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Bud drop, int 1–20, default 9.
            budYieldDropPoison = config.Bind("25 - Durban Poison", "Bud Drop Amount", 9,
                new ConfigDescription("Amount of buds to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Leaf drop, int 1–20, default 10.
            leafYieldDropPoison = config.Bind("25 - Durban Poison", "Leaf Drop Amount", 10,
                new ConfigDescription("Amount of hemp leaves to drop from a plant.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Effect duration, 1–1200 s, default 60.
            jointDurationPoison = config.Bind("25 - Durban Poison", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Joint cooldown, 1–1200 s, default 60.
            jointCooldownPoison = config.Bind("25 - Durban Poison", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Tick interval, 0–10, default 0.
            jointTickIntervalPoison = config.Bind("25 - Durban Poison", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Health per tick, 0–10, default 0.
            jointHealthPerTickPoison = config.Bind("25 - Durban Poison", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Health restored, 0–500, default 150.
            jointHealthOverTimePoison = config.Bind("25 - Durban Poison", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health restore duration, 0–1200 s, default 5.
            jointHealthOverTimeDurationPoison = config.Bind("25 - Durban Poison", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health step interval, 0–10, default 1.
            jointHealthOverTimeIntervalPoison = config.Bind("25 - Durban Poison", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health regen multiplier, 1–5.
            jointHealthRegenValPoison = config.Bind("25 - Durban Poison", "Joint Health Regen", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Stamina restored, 0–500, default 260.
            jointStamOverTimePoison = config.Bind("25 - Durban Poison", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Stamina restore duration, 0–1200 s, default 5.
            jointStamOverTimeDurationPoison = config.Bind("25 - Durban Poison", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina drain per second, 0–10.
            jointStamDrainPerSecPoison = config.Bind("25 - Durban Poison", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina regen multiplier, 1–5.
            jointStamRegenValPoison = config.Bind("25 - Durban Poison", "Joint Stamina Regen", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Eitr restored, 0–500, default 150.
            jointEitrOverTimePoison = config.Bind("25 - Durban Poison", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Eitr restore duration, 0–1200 s, default 5.
            jointEitrOverTimeDurationPoison = config.Bind("25 - Durban Poison", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr regen multiplier, 1–5.
            jointEitrRegenValPoison = config.Bind("25 - Durban Poison", "Joint Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Damage modifier, −5 to 5, default 1.
            jointDamageValPoison = config.Bind("25 - Durban Poison", "Damage Modifier", 1f,
                new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Speed modifier, default −0.1.
            jointSpeedValPoison = config.Bind("25 - Durban Poison", "Speed Modifier", -0.1f,
                new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Fall-speed cap, 0–20.
            jointFallSpeedPoison = config.Bind("25 - Durban Poison", "Max Fall Speed", 0f,
                new ConfigDescription("Maximum fall speed while the effect lasts, 0 = no limit. (Default 0)", new AcceptableValueRange<float>(0f, 20f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fall damage modifier, −1 to 1.
            jointFallDamagePoison = config.Bind("25 - Durban Poison", "Fall Damage Modifier", 0f,
                new ConfigDescription("Fall damage modifier while the effect lasts, -1 = no fall damage. (Default 0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, 0–10.
            plantMinPoison = config.Bind("25 - Durban Poison", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance, int 0–1, default 1.
            plantMaxPoison = config.Bind("25 - Durban Poison", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, 1–10.
            plantGroupSizeMinPoison = config.Bind("25 - Durban Poison", "Group Size Min", 1,
                new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, 1–10.
            plantGroupSizeMaxPoison = config.Bind("25 - Durban Poison", "Group Size Max", 1,
                new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, 1–1500, default 100.
            plantGroupRadiusPoison = config.Bind("25 - Durban Poison", "Group Radius", 100f,
                new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Flyagaric */
            growTimeFlyagaric = config.Bind("26 - Flyagaric", "Mushroom Grow Time", 3600,
                new ConfigDescription("Time in seconds for a mushroom to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Mushroom respawn, in minutes, 1–1440; default 1440 is one day.
            respawnTimeFlyagaric = config.Bind("26 - Flyagaric", "Mushroom Respawn Time", 1440,
                new ConfigDescription("Time in minutes for mushrooms to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Minimum mushroom scale, 0.5–2.5, default 0.9.
            minScaleFlyagaric = config.Bind("26 - Flyagaric", "Minimum Mushroom Scale", 0.9f,
                new ConfigDescription("Minimum size for a mushroom.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Maximum mushroom scale, default 1.1. Each scale is clamped on its own, so max ≥ min
            // depends on the admin.
            maxScaleFlyagaric = config.Bind("26 - Flyagaric", "Maximum Mushroom Scale", 1.1f,
                new ConfigDescription("Maximum size for a mushroom. (Needs to be the same as or more than Minimum Mushroom Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Grow radius, 0.5–2, default 0.5.
            growRadiusFlyagaric = config.Bind("26 - Flyagaric", "Mushroom Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a mushroom to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Mushrooms dropped, int 1–20, default 1, compared with the plants' 9 buds.
            flyagaricYieldDrop = config.Bind("26 - Flyagaric", "Mushroom Drop Amount", 1,
                new ConfigDescription("Amount of mushrooms to drop.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Spores dropped, int 1–20, default 1.
            flyagaricSporeDrop = config.Bind("26 - Flyagaric", "Spores Drop Amount", 1,
                new ConfigDescription("Amount of spores to drop from a mushroom.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Default 120 s, twice the plant strains' 60, within 1–1200.
            flyagaricDuration = config.Bind("26 - Flyagaric", "Effect Duration", 120f,
                new ConfigDescription("Effective time in seconds for mushrooms to last. (Default 120 (2mins)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Default 60 s, half the 120 s duration, so with defaults the wait is shorter than the
            // effect.
            flyagaricCooldown = config.Bind("26 - Flyagaric", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before more mushrooms may be consumed. (Default 60).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Tick interval, 0–10, default 0.
            flyagaricTickInterval = config.Bind("26 - Flyagaric", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health per tick, 0–10, default 0.
            flyagaricHealthPerTick = config.Bind("26 - Flyagaric", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health restored, 0–500, default 150.
            flyagaricHealthOverTime = config.Bind("26 - Flyagaric", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health restore duration, 0–1200 s, default 5.
            flyagaricHealthOverTimeDuration = config.Bind("26 - Flyagaric", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Health step interval, 0–10, default 1.
            flyagaricHealthOverTimeInterval = config.Bind("26 - Flyagaric", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Health regen multiplier, 1–5; its key adds "Rate" unlike the other sections.
            flyagaricHealthRegenVal = config.Bind("26 - Flyagaric", "Mushroom Health Regen Rate", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina restored, 0–500, default 260.
            flyagaricStamOverTime = config.Bind("26 - Flyagaric", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina restore duration, 0–1200 s, default 5.
            flyagaricStamOverTimeDuration = config.Bind("26 - Flyagaric", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Stamina drain per second, 0–10, default 0.
            flyagaricStamDrainPerSec = config.Bind("26 - Flyagaric", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Stamina regen multiplier, 1–5.
            flyagaricStamRegenVal = config.Bind("26 - Flyagaric", "Mushroom Stamina Regen Rate", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr restored, 0–500, default 150.
            flyagaricEitrOverTime = config.Bind("26 - Flyagaric", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Eitr restore duration, 0–1200 s, default 5.
            flyagaricEitrOverTimeDuration = config.Bind("26 - Flyagaric", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Eitr regen multiplier, 1–5.
            flyagaricEitrRegenVal = config.Bind("26 - Flyagaric", "Mushroom Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Bound default 2, higher than the 1 used by every other effect section, within −5 to
            // 5.
            flyagaricDamageVal = config.Bind("26 - Flyagaric", "Damage Modifier", 2f,
                new ConfigDescription("Damage modifier from mushrooms. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Default 0.5, a positive speed change, unlike the slowdowns of the smoked items.
            flyagaricSpeedVal = config.Bind("26 - Flyagaric", "Speed Modifier", 0.5f,
                new ConfigDescription("Speed modifier from mushrooms. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, int 0–10, only for unvisited locations.
            flyagaricMin = config.Bind("26 - Flyagaric", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance int, clamped to 0–1, default 1.
            flyagaricMax = config.Bind("26 - Flyagaric", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum defaults to 2, larger than the plants' 1.
            flyagaricGroupSizeMin = config.Bind("26 - Flyagaric", "Group Size Min", 2,
                new ConfigDescription("Minimum amount in group. (Default 2)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum defaults to 4; with a minimum of 2 that allows groups of 2 to 4.
            flyagaricGroupSizeMax = config.Bind("26 - Flyagaric", "Group Size Max", 4,
                new ConfigDescription("Maximum amount in group. (Default 4)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius default 30, narrower than the plants' 100, within 1–1500.
            flyagaricGroupRadius = config.Bind("26 - Flyagaric", "Group Radius", 30f,
                new ConfigDescription("Radius of group. (Default 30)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Liberty Cap */
            growTimeLiberty = config.Bind("27 - Liberty Cap", "Mushroom Grow Time", 3600,
                new ConfigDescription("Time in seconds for a mushroom to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)", new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 29 }));
            // Respawn in minutes, 1–1440, default 1440.
            respawnTimeLiberty = config.Bind("27 - Liberty Cap", "Mushroom Respawn Time", 1440,
                new ConfigDescription("Time in minutes for mushrooms to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)", new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 28 }));
            // Minimum scale, 0.5–2.5, default 0.9.
            minScaleLiberty = config.Bind("27 - Liberty Cap", "Minimum Mushroom Scale", 0.9f,
                new ConfigDescription("Minimum size for a mushroom.", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 27 }));
            // Maximum scale, default 1.1, meant to be ≥ the minimum.
            maxScaleLiberty = config.Bind("27 - Liberty Cap", "Maximum Mushroom Scale", 1.1f,
                new ConfigDescription("Maximum size for a mushroom. (Needs to be the same as or more than Minimum Mushroom Scale)", new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 26 }));
            // Grow radius, 0.5–2.
            growRadiusLiberty = config.Bind("27 - Liberty Cap", "Mushroom Grow Radius", 0.5f,
                new ConfigDescription("Area needed for a mushroom to grow healthy.", new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 25 }));
            // Mushroom drop, int 1–20, default 1.
            libertyYieldDrop = config.Bind("27 - Liberty Cap", "Mushroom Drop Amount", 1,
                new ConfigDescription("Amount of mushrooms to drop.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 24 }));
            // Spore drop, int 1–20, default 1.
            libertySporeDrop = config.Bind("27 - Liberty Cap", "Spores Drop Amount", 1,
                new ConfigDescription("Amount of spores to drop from a mushroom.", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 23 }));
            // Effect duration, 1–1200 s, default 120.
            libertyDuration = config.Bind("27 - Liberty Cap", "Effect Duration", 120f,
                new ConfigDescription("Effective time in seconds for mushrooms to last. (Default 120 (2mins)).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 22 }));
            // Cooldown, 1–1200 s, default 60.
            libertyCooldown = config.Bind("27 - Liberty Cap", "Effect Cooldown", 60f,
                new ConfigDescription("Wait time in seconds before more mushrooms may be consumed. (Default 60).", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Tick interval, 0–10, default 0.
            libertyTickInterval = config.Bind("27 - Liberty Cap", "Health Tick Interval", 0f,
                new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Health per tick, 0–10, default 0.
            libertyHealthPerTick = config.Bind("27 - Liberty Cap", "Health Per Tick", 0f,
                new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Health restored, 0–500, default 150.
            libertyHealthOverTime = config.Bind("27 - Liberty Cap", "Health Over Time", 150f,
                new ConfigDescription("How much health should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Health restore duration, 0–1200 s, default 5.
            libertyHealthOverTimeDuration = config.Bind("27 - Liberty Cap", "Health Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore health? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Health step interval, 0–10, default 1.
            libertyHealthOverTimeInterval = config.Bind("27 - Liberty Cap", "Health Over Time Interval", 1f,
                new ConfigDescription("Health Over Time Interval. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Health regen multiplier, 1–5.
            libertyHealthRegenVal = config.Bind("27 - Liberty Cap", "Mushroom Health Regen Rate", 1f,
                new ConfigDescription("Health regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Stamina restored, 0–500, default 260.
            libertyStamOverTime = config.Bind("27 - Liberty Cap", "Stamina Over Time", 260f,
                new ConfigDescription("How much stamina should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Stamina restore duration, 0–1200 s, default 5.
            libertyStamOverTimeDuration = config.Bind("27 - Liberty Cap", "Stamina Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Stamina drain per second, 0–10.
            libertyStamDrainPerSec = config.Bind("27 - Liberty Cap", "Drain Per Second", 0f,
                new ConfigDescription("Stamina drain per second. (Default 0)", new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Stamina regen multiplier, 1–5.
            libertyStamRegenVal = config.Bind("27 - Liberty Cap", "Mushroom Stamina Regen Rate", 1f,
                new ConfigDescription("Stamina regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Eitr restored, 0–500, default 150.
            libertyEitrOverTime = config.Bind("27 - Liberty Cap", "Eitr Over Time", 150f,
                new ConfigDescription("How much eitr should be restored? (Default 0)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Eitr restore duration, 0–1200 s, default 5.
            libertyEitrOverTimeDuration = config.Bind("27 - Liberty Cap", "Eitr Over Time Duration", 5f,
                new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)", new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Eitr regen multiplier, 1–5.
            libertyEitrRegenVal = config.Bind("27 - Liberty Cap", "Mushroom Eitr Regen", 1f,
                new ConfigDescription("Eitr regen multiplier. (Default 1.0)", new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Damage modifier, default 2, within −5 to 5.
            libertyDamageVal = config.Bind("27 - Liberty Cap", "Damage Modifier", 2f,
                new ConfigDescription("Damage modifier from mushrooms. (Default 1.0)", new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Speed modifier, default 0.5, within −1 to 1.
            libertySpeedVal = config.Bind("27 - Liberty Cap", "Speed Modifier", 0.5f,
                new ConfigDescription("Speed modifier from mushrooms. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn minimum, int 0–10.
            libertyMin = config.Bind("27 - Liberty Cap", "Spawn Minimum", 0,
                new ConfigDescription("Minimum amount to spawn in a zone. (Default 0)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Spawn chance, int 0–1.
            libertyMax = config.Bind("27 - Liberty Cap", "Spawn Chance", 1,
                new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(0, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Group size minimum, default 2.
            libertyGroupSizeMin = config.Bind("27 - Liberty Cap", "Group Size Min", 2,
                new ConfigDescription("Minimum amount in group. (Default 2)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Group size maximum, default 4.
            libertyGroupSizeMax = config.Bind("27 - Liberty Cap", "Group Size Max", 4,
                new ConfigDescription("Maximum amount in group. (Default 4)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Group radius, default 30, within 1–1500.
            libertyGroupRadius = config.Bind("27 - Liberty Cap", "Group Radius", 30f,
                new ConfigDescription("Radius of group. (Default 30)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.", new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Rasta Troll */
            enableTroll = config.Bind("28 - Rasta Troll", "Enable Rasta Troll", true,
                new ConfigDescription("Enable the Rasta Troll. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 21 }));
            // Bool, default true, so the creature may also appear in the Meadows, not only the
            // Black Forest.
            trollMeadows = config.Bind("28 - Rasta Troll", "Spawn In Meadows", true,
                new ConfigDescription("Let Rasta Trolls spawn in the Meadows as well as the Black Forest. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 20 }));
            // Bool, default true, for the spawn and alert messages.
            trollText = config.Bind("28 - Rasta Troll", "Enable Troll Messages", true,
                new ConfigDescription("Show the Rasta Troll spawn and alert messages. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Seconds between spawn attempts, 1–3600, default 4.
            spawnInterval = config.Bind("28 - Rasta Troll", "Spawn Interval", 4f,
                new ConfigDescription("Seconds between spawn attempts. (Default 4) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Minimum spacing between two of these creatures, 0–100, default 10.
            spawnDistance = config.Bind("28 - Rasta Troll", "Spawn Distance", 10f,
                new ConfigDescription("Minimum distance between two of these creatures. (Default 10) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Int 1–20, default 1, so by default only one spawns around the player.
            maxSpawned = config.Bind("28 - Rasta Troll", "Max Spawned", 1,
                new ConfigDescription("Maximum number spawned around the player. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Group radius, 0–50, default 3.
            groupRadius = config.Bind("28 - Rasta Troll", "Group Radius", 3f,
                new ConfigDescription("Radius of a spawned group. (Default 3) (Restart required)", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Range 0–200, where 0 keeps the game's own minimum per its text.
            minSpawnRadius = config.Bind("28 - Rasta Troll", "Min Spawn Radius", 0f,
                new ConfigDescription("Minimum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Range 0–200, where 0 keeps the game default. When both radii are set, max should be
            // at least min.
            maxSpawnRadius = config.Bind("28 - Rasta Troll", "Max Spawn Radius", 0f,
                new ConfigDescription("Maximum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Default false, so spawned creatures do not hunt the player.
            huntPlayer = config.Bind("28 - Rasta Troll", "Hunt Player", false,
                new ConfigDescription("Spawned creatures hunt the player. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Level 1–10, where 1 means no stars per its text.
            minLevel = config.Bind("28 - Rasta Troll", "Min Level", 1,
                new ConfigDescription("Minimum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Max level, 1–10. With both defaults at 1, spawns come only at level 1.
            maxLevel = config.Bind("28 - Rasta Troll", "Max Level", 1,
                new ConfigDescription("Maximum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Its text extends this switch to letting the lox and golem eat as well as taming the
            // troll.
            canBeTamed = config.Bind("28 - Rasta Troll", "Can Be Tamed", true,
                new ConfigDescription("Allow Rasta Trolls to be tamed and Stoned Lox and Golems to eat. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Int seconds, 1–7200. The default of 1800 is thirty minutes and the maximum is two
            // hours.
            tamingTime = config.Bind("28 - Rasta Troll", "Taming Time", 1800,
                new ConfigDescription("Seconds needed to tame. (Default 1800) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Int seconds fed, 1–7200; the default of 600 is ten minutes.
            fedDuration = config.Bind("28 - Rasta Troll", "Fed Duration", 600,
                new ConfigDescription("Seconds a creature stays fed. (Default 600) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Creature health, 1–10000, default 600.
            trollHealth = config.Bind("28 - Rasta Troll", "Health", 600f,
                new ConfigDescription("Health of the creature. (Default 600) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Percent per attempt, 0–100, default 100. At 50, with the 4 s interval, about one
            // attempt in two succeeds on average.
            spawnChance = config.Bind("28 - Rasta Troll", "Spawn Chance", 100f,
                new ConfigDescription("Percentage chance to spawn at each attempt. (Default 100) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Day spawning, default true; it works together with the night switch below.
            spawnAtDay = config.Bind("28 - Rasta Troll", "Spawn At Day", true,
                new ConfigDescription("Spawn during the day. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Night spawning, default true.
            spawnAtNight = config.Bind("28 - Rasta Troll", "Spawn At Night", true,
                new ConfigDescription("Spawn at night. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Spawning inside forests, default true.
            spawnInForest = config.Bind("28 - Rasta Troll", "Spawn In Forest", true,
                new ConfigDescription("Spawn inside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Spawning outside forests, default true.
            spawnOutForest = config.Bind("28 - Rasta Troll", "Spawn Outside Forest", true,
                new ConfigDescription("Spawn outside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Neck */
            enableNeck = config.Bind("29 - Stoned Neck", "Enable Stoned Neck", true,
                new ConfigDescription("Enable the Stoned Neck. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Spawn attempt interval, 1–3600 s, default 4.
            spawnIntervalNeck = config.Bind("29 - Stoned Neck", "Spawn Interval", 4f,
                new ConfigDescription("Seconds between spawn attempts. (Default 4) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Minimum spacing, 0–100, default 10.
            spawnDistanceNeck = config.Bind("29 - Stoned Neck", "Spawn Distance", 10f,
                new ConfigDescription("Minimum distance between two of these creatures. (Default 10) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Max spawned, int 1–20, default 1.
            maxSpawnedNeck = config.Bind("29 - Stoned Neck", "Max Spawned", 1,
                new ConfigDescription("Maximum number spawned around the player. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Group radius, 0–50, default 3.
            groupRadiusNeck = config.Bind("29 - Stoned Neck", "Group Radius", 3f,
                new ConfigDescription("Radius of a spawned group. (Default 3) (Restart required)", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Min spawn radius, 0–200, where 0 means the game default.
            minSpawnRadiusNeck = config.Bind("29 - Stoned Neck", "Min Spawn Radius", 0f,
                new ConfigDescription("Minimum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Max spawn radius, 0–200, where 0 means the game default.
            maxSpawnRadiusNeck = config.Bind("29 - Stoned Neck", "Max Spawn Radius", 0f,
                new ConfigDescription("Maximum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Hunt player, default false.
            huntPlayerNeck = config.Bind("29 - Stoned Neck", "Hunt Player", false,
                new ConfigDescription("Spawned creatures hunt the player. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Min level, 1–10.
            minLevelNeck = config.Bind("29 - Stoned Neck", "Min Level", 1,
                new ConfigDescription("Minimum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Max level, 1–10, to be at least the minimum.
            maxLevelNeck = config.Bind("29 - Stoned Neck", "Max Level", 1,
                new ConfigDescription("Maximum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Health 1–10000, with a low default of 5.
            neckHealth = config.Bind("29 - Stoned Neck", "Health", 5f,
                new ConfigDescription("Health of the creature. (Default 5) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Spawn chance percent, 0–100, default 100.
            spawnChanceNeck = config.Bind("29 - Stoned Neck", "Spawn Chance", 100f,
                new ConfigDescription("Percentage chance to spawn at each attempt. (Default 100) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Day spawning, default true.
            spawnAtDayNeck = config.Bind("29 - Stoned Neck", "Spawn At Day", true,
                new ConfigDescription("Spawn during the day. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Night spawning, default true.
            spawnAtNightNeck = config.Bind("29 - Stoned Neck", "Spawn At Night", true,
                new ConfigDescription("Spawn at night. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // In-forest spawning, default true.
            spawnInForestNeck = config.Bind("29 - Stoned Neck", "Spawn In Forest", true,
                new ConfigDescription("Spawn inside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Out-of-forest spawning, default true.
            spawnOutForestNeck = config.Bind("29 - Stoned Neck", "Spawn Outside Forest", true,
                new ConfigDescription("Spawn outside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Taming switch, default true.
            canBeTamedNeck = config.Bind("29 - Stoned Neck", "Can Be Tamed", true,
                new ConfigDescription("Allow the creature to be tamed. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Taming time, int 1–7200 s, default 1800.
            tamingTimeNeck = config.Bind("29 - Stoned Neck", "Taming Time", 1800,
                new ConfigDescription("Seconds needed to tame. (Default 1800) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Fed duration, int 1–7200 s, default 600.
            fedDurationNeck = config.Bind("29 - Stoned Neck", "Fed Duration", 600,
                new ConfigDescription("Seconds a creature stays fed. (Default 600) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Neck Breeding */
            totalCheckRange = config.Bind("30 - Stoned Neck Breeding", "Total Check Range", 10f,
                new ConfigDescription("Range in which others of its kind are counted. (Default 10) (Restart required)", new AcceptableValueRange<float>(1f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Probability from 0 to 1, not a percent like the spawn chances; 0.5 means about half
            // of the checks.
            pregnancyChance = config.Bind("30 - Stoned Neck Breeding", "Pregnancy Chance", 0.5f,
                new ConfigDescription("Chance to become pregnant at each check. (Default 0.5) (Restart required)", new AcceptableValueRange<float>(0f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Pregnancy length, 1–3600 s, default 10.
            pregnancyDuration = config.Bind("30 - Stoned Neck Breeding", "Pregnancy Duration", 10f,
                new ConfigDescription("Seconds a pregnancy lasts. (Default 10) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Seconds between breeding checks, 1–600. With 10 s and a 0.5 chance, a pregnancy
            // starts after about two checks, or 20 s, on average.
            updateInterval = config.Bind("30 - Stoned Neck Breeding", "Update Interval", 10f,
                new ConfigDescription("Seconds between breeding checks. (Default 10) (Restart required)", new AcceptableValueRange<float>(1f, 600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Partner search range, 1–50, default 3, narrower than the 10 used for counting.
            partnerCheckRange = config.Bind("30 - Stoned Neck Breeding", "Partner Check Range", 3f,
                new ConfigDescription("Range in which a partner is looked for. (Default 3) (Restart required)", new AcceptableValueRange<float>(1f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Int 1–50, default 4. Per its text, breeding stops once this many are counted in
            // range.
            maxCreatures = config.Bind("30 - Stoned Neck Breeding", "Max Creatures", 4,
                new ConfigDescription("Maximum creatures in range before breeding stops. (Default 4) (Restart required)", new AcceptableValueRange<int>(1, 50), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Love points needed, int 1–20, default 4.
            requiredLove = config.Bind("30 - Stoned Neck Breeding", "Required Love Points", 4,
                new ConfigDescription("Love points needed for a pregnancy. (Default 4) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Newborn health, 1–10000, default 5, equal to the adult's 5.
            cubHealth = config.Bind("30 - Stoned Neck Breeding", "Cub Health", 5f,
                new ConfigDescription("Health of a newborn. (Default 5) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Mosquito */
            enableMosquito = config.Bind("31 - Stoned Mosquito", "Enable Stoned Mosquito", true,
                new ConfigDescription("Enable the Stoned Mosquito. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Spawn attempt interval, 1–3600 s, default 4.
            spawnIntervalMosquito = config.Bind("31 - Stoned Mosquito", "Spawn Interval", 4f,
                new ConfigDescription("Seconds between spawn attempts. (Default 4) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Minimum spacing, 0–100, default 10.
            spawnDistanceMosquito = config.Bind("31 - Stoned Mosquito", "Spawn Distance", 10f,
                new ConfigDescription("Minimum distance between two of these creatures. (Default 10) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Max spawned, int 1–20, default 1.
            maxSpawnedMosquito = config.Bind("31 - Stoned Mosquito", "Max Spawned", 1,
                new ConfigDescription("Maximum number spawned around the player. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Group radius, 0–50, default 3.
            groupRadiusMosquito = config.Bind("31 - Stoned Mosquito", "Group Radius", 3f,
                new ConfigDescription("Radius of a spawned group. (Default 3) (Restart required)", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Min spawn radius, 0–200, where 0 means the game default.
            minSpawnRadiusMosquito = config.Bind("31 - Stoned Mosquito", "Min Spawn Radius", 0f,
                new ConfigDescription("Minimum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Max spawn radius, 0–200, where 0 means the game default.
            maxSpawnRadiusMosquito = config.Bind("31 - Stoned Mosquito", "Max Spawn Radius", 0f,
                new ConfigDescription("Maximum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Hunt player, default false.
            huntPlayerMosquito = config.Bind("31 - Stoned Mosquito", "Hunt Player", false,
                new ConfigDescription("Spawned creatures hunt the player. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Min level, 1–10.
            minLevelMosquito = config.Bind("31 - Stoned Mosquito", "Min Level", 1,
                new ConfigDescription("Minimum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Max level, 1–10.
            maxLevelMosquito = config.Bind("31 - Stoned Mosquito", "Max Level", 1,
                new ConfigDescription("Maximum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Health, 1–10000, default 10.
            healthMosquito = config.Bind("31 - Stoned Mosquito", "Health", 10f,
                new ConfigDescription("Health of the creature. (Default 10) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Spawn chance percent, 0–100.
            spawnChanceMosquito = config.Bind("31 - Stoned Mosquito", "Spawn Chance", 100f,
                new ConfigDescription("Percentage chance to spawn at each attempt. (Default 100) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Day spawning, default true.
            spawnAtDayMosquito = config.Bind("31 - Stoned Mosquito", "Spawn At Day", true,
                new ConfigDescription("Spawn during the day. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Night spawning, default true.
            spawnAtNightMosquito = config.Bind("31 - Stoned Mosquito", "Spawn At Night", true,
                new ConfigDescription("Spawn at night. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // In-forest spawning, default true.
            spawnInForestMosquito = config.Bind("31 - Stoned Mosquito", "Spawn In Forest", true,
                new ConfigDescription("Spawn inside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Out-of-forest spawning, default true.
            spawnOutForestMosquito = config.Bind("31 - Stoned Mosquito", "Spawn Outside Forest", true,
                new ConfigDescription("Spawn outside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Sting effect length, 1–1200 s, default 60, with no restart note.
            durationMosquitoEffect = config.Bind("31 - Stoned Mosquito", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for the sting effect to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Sting speed modifier, −1 to 1, default 0.
            speedValMosquitoEffect = config.Bind("31 - Stoned Mosquito", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from the sting effect. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Poison damage, 0–500, default 20.
            poisonMosquitoEffect = config.Bind("31 - Stoned Mosquito", "Poison Damage", 20f,
                new ConfigDescription("Poison damage of the sting. (Default 20)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Leech */
            enableLeech = config.Bind("32 - Stoned Leech", "Enable Stoned Leech", true,
                new ConfigDescription("Enable the Stoned Leech. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Spawn attempt interval, 1–3600 s, default 4.
            spawnIntervalLeech = config.Bind("32 - Stoned Leech", "Spawn Interval", 4f,
                new ConfigDescription("Seconds between spawn attempts. (Default 4) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Minimum spacing, 0–100, default 10.
            spawnDistanceLeech = config.Bind("32 - Stoned Leech", "Spawn Distance", 10f,
                new ConfigDescription("Minimum distance between two of these creatures. (Default 10) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Max spawned, int 1–20.
            maxSpawnedLeech = config.Bind("32 - Stoned Leech", "Max Spawned", 1,
                new ConfigDescription("Maximum number spawned around the player. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Group radius, 0–50.
            groupRadiusLeech = config.Bind("32 - Stoned Leech", "Group Radius", 3f,
                new ConfigDescription("Radius of a spawned group. (Default 3) (Restart required)", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Min spawn radius, 0–200.
            minSpawnRadiusLeech = config.Bind("32 - Stoned Leech", "Min Spawn Radius", 0f,
                new ConfigDescription("Minimum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Max spawn radius, 0–200.
            maxSpawnRadiusLeech = config.Bind("32 - Stoned Leech", "Max Spawn Radius", 0f,
                new ConfigDescription("Maximum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Hunt player, default false.
            huntPlayerLeech = config.Bind("32 - Stoned Leech", "Hunt Player", false,
                new ConfigDescription("Spawned creatures hunt the player. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Min level, 1–10.
            minLevelLeech = config.Bind("32 - Stoned Leech", "Min Level", 1,
                new ConfigDescription("Minimum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Max level, 1–10.
            maxLevelLeech = config.Bind("32 - Stoned Leech", "Max Level", 1,
                new ConfigDescription("Maximum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Health, 1–10000, default 60.
            healthLeech = config.Bind("32 - Stoned Leech", "Health", 60f,
                new ConfigDescription("Health of the creature. (Default 60) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Spawn chance percent, 0–100.
            spawnChanceLeech = config.Bind("32 - Stoned Leech", "Spawn Chance", 100f,
                new ConfigDescription("Percentage chance to spawn at each attempt. (Default 100) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Day spawning.
            spawnAtDayLeech = config.Bind("32 - Stoned Leech", "Spawn At Day", true,
                new ConfigDescription("Spawn during the day. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Night spawning.
            spawnAtNightLeech = config.Bind("32 - Stoned Leech", "Spawn At Night", true,
                new ConfigDescription("Spawn at night. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // In-forest spawning.
            spawnInForestLeech = config.Bind("32 - Stoned Leech", "Spawn In Forest", true,
                new ConfigDescription("Spawn inside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Out-of-forest spawning.
            spawnOutForestLeech = config.Bind("32 - Stoned Leech", "Spawn Outside Forest", true,
                new ConfigDescription("Spawn outside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Bite effect length, 1–1200 s, default 60. Unlike the sting and tick effects, its
            // text asks for a restart.
            durationLeechEffect = config.Bind("32 - Stoned Leech", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for the bite effect to last. (Default 60) (Restart required)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Bite speed modifier, −1 to 1, default 0.
            speedValLeechEffect = config.Bind("32 - Stoned Leech", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from the bite effect. (Default 0.0) (Restart required)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Bite poison damage, 0–500, default 20.
            poisonLeechEffect = config.Bind("32 - Stoned Leech", "Poison Damage", 20f,
                new ConfigDescription("Poison damage of the bite. (Default 20) (Restart required)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Lox */
            enableLox = config.Bind("33 - Stoned Lox", "Enable Stoned Lox", true,
                new ConfigDescription("Enable the Stoned Lox. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Spawn attempt interval, 1–3600 s, default 4.
            spawnIntervalLox = config.Bind("33 - Stoned Lox", "Spawn Interval", 4f,
                new ConfigDescription("Seconds between spawn attempts. (Default 4) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Minimum spacing, 0–100, default 10.
            spawnDistanceLox = config.Bind("33 - Stoned Lox", "Spawn Distance", 10f,
                new ConfigDescription("Minimum distance between two of these creatures. (Default 10) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Max spawned, int 1–20, default 1.
            maxSpawnedLox = config.Bind("33 - Stoned Lox", "Max Spawned", 1,
                new ConfigDescription("Maximum number spawned around the player. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Group radius, 0–50, default 3.
            groupRadiusLox = config.Bind("33 - Stoned Lox", "Group Radius", 3f,
                new ConfigDescription("Radius of a spawned group. (Default 3) (Restart required)", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Min spawn radius, 0–200.
            minSpawnRadiusLox = config.Bind("33 - Stoned Lox", "Min Spawn Radius", 0f,
                new ConfigDescription("Minimum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Max spawn radius, 0–200.
            maxSpawnRadiusLox = config.Bind("33 - Stoned Lox", "Max Spawn Radius", 0f,
                new ConfigDescription("Maximum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Hunt player, default false.
            huntPlayerLox = config.Bind("33 - Stoned Lox", "Hunt Player", false,
                new ConfigDescription("Spawned creatures hunt the player. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Min level, 1–10.
            minLevelLox = config.Bind("33 - Stoned Lox", "Min Level", 1,
                new ConfigDescription("Minimum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Max level, 1–10.
            maxLevelLox = config.Bind("33 - Stoned Lox", "Max Level", 1,
                new ConfigDescription("Maximum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Health, 1–10000; the default of 1000 is the largest of the creature sections.
            healthLox = config.Bind("33 - Stoned Lox", "Health", 1000f,
                new ConfigDescription("Health of the creature. (Default 1000) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Taming time, int 1–7200 s, default 1800.
            tamingTimeLox = config.Bind("33 - Stoned Lox", "Taming Time", 1800,
                new ConfigDescription("Seconds needed to tame. (Default 1800) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fed duration, int 1–7200 s, default 600.
            fedDurationLox = config.Bind("33 - Stoned Lox", "Fed Duration", 600,
                new ConfigDescription("Seconds a creature stays fed. (Default 600) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn chance percent, 0–100.
            spawnChanceLox = config.Bind("33 - Stoned Lox", "Spawn Chance", 100f,
                new ConfigDescription("Percentage chance to spawn at each attempt. (Default 100) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Day spawning.
            spawnAtDayLox = config.Bind("33 - Stoned Lox", "Spawn At Day", true,
                new ConfigDescription("Spawn during the day. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Night spawning.
            spawnAtNightLox = config.Bind("33 - Stoned Lox", "Spawn At Night", true,
                new ConfigDescription("Spawn at night. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // In-forest spawning.
            spawnInForestLox = config.Bind("33 - Stoned Lox", "Spawn In Forest", true,
                new ConfigDescription("Spawn inside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Out-of-forest spawning.
            spawnOutForestLox = config.Bind("33 - Stoned Lox", "Spawn Outside Forest", true,
                new ConfigDescription("Spawn outside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Lox Breeding */
            totalCheckRangeLox = config.Bind("34 - Stoned Lox Breeding", "Total Check Range", 10f,
                new ConfigDescription("Range in which others of its kind are counted. (Default 10) (Restart required)", new AcceptableValueRange<float>(1f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Pregnancy probability per check, 0–1, default 0.5.
            pregnancyChanceLox = config.Bind("34 - Stoned Lox Breeding", "Pregnancy Chance", 0.5f,
                new ConfigDescription("Chance to become pregnant at each check. (Default 0.5) (Restart required)", new AcceptableValueRange<float>(0f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Pregnancy length, 1–3600 s, default 10.
            pregnancyDurationLox = config.Bind("34 - Stoned Lox Breeding", "Pregnancy Duration", 10f,
                new ConfigDescription("Seconds a pregnancy lasts. (Default 10) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Breeding check interval, 1–600 s, default 10.
            updateIntervalLox = config.Bind("34 - Stoned Lox Breeding", "Update Interval", 10f,
                new ConfigDescription("Seconds between breeding checks. (Default 10) (Restart required)", new AcceptableValueRange<float>(1f, 600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Partner range, 1–50, default 3.
            partnerCheckRangeLox = config.Bind("34 - Stoned Lox Breeding", "Partner Check Range", 3f,
                new ConfigDescription("Range in which a partner is looked for. (Default 3) (Restart required)", new AcceptableValueRange<float>(1f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Max counted creatures, int 1–50, default 4.
            maxCreaturesLox = config.Bind("34 - Stoned Lox Breeding", "Max Creatures", 4,
                new ConfigDescription("Maximum creatures in range before breeding stops. (Default 4) (Restart required)", new AcceptableValueRange<int>(1, 50), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Love points needed, int 1–20, default 4.
            requiredLoveLox = config.Bind("34 - Stoned Lox Breeding", "Required Love Points", 4,
                new ConfigDescription("Love points needed for a pregnancy. (Default 4) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Newborn health, 1–10000, default 500, half the adult's 1000.
            cubHealthLox = config.Bind("34 - Stoned Lox Breeding", "Cub Health", 500f,
                new ConfigDescription("Health of a newborn. (Default 500) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Tick */
            enableTick = config.Bind("35 - Stoned Tick", "Enable Stoned Tick", true,
                new ConfigDescription("Enable the Stoned Tick. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Spawn attempt interval, 1–3600 s, default 4.
            spawnIntervalTick = config.Bind("35 - Stoned Tick", "Spawn Interval", 4f,
                new ConfigDescription("Seconds between spawn attempts. (Default 4) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Minimum spacing, 0–100, default 10.
            spawnDistanceTick = config.Bind("35 - Stoned Tick", "Spawn Distance", 10f,
                new ConfigDescription("Minimum distance between two of these creatures. (Default 10) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Max spawned, int 1–20.
            maxSpawnedTick = config.Bind("35 - Stoned Tick", "Max Spawned", 1,
                new ConfigDescription("Maximum number spawned around the player. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Group radius, 0–50.
            groupRadiusTick = config.Bind("35 - Stoned Tick", "Group Radius", 3f,
                new ConfigDescription("Radius of a spawned group. (Default 3) (Restart required)", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Min spawn radius, 0–200.
            minSpawnRadiusTick = config.Bind("35 - Stoned Tick", "Min Spawn Radius", 0f,
                new ConfigDescription("Minimum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Max spawn radius, 0–200.
            maxSpawnRadiusTick = config.Bind("35 - Stoned Tick", "Max Spawn Radius", 0f,
                new ConfigDescription("Maximum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Hunt player, default false.
            huntPlayerTick = config.Bind("35 - Stoned Tick", "Hunt Player", false,
                new ConfigDescription("Spawned creatures hunt the player. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Min level, 1–10.
            minLevelTick = config.Bind("35 - Stoned Tick", "Min Level", 1,
                new ConfigDescription("Minimum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Max level, 1–10.
            maxLevelTick = config.Bind("35 - Stoned Tick", "Max Level", 1,
                new ConfigDescription("Maximum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Health, 1–10000, default 80.
            healthTick = config.Bind("35 - Stoned Tick", "Health", 80f,
                new ConfigDescription("Health of the creature. (Default 80) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Spawn chance percent, 0–100.
            spawnChanceTick = config.Bind("35 - Stoned Tick", "Spawn Chance", 100f,
                new ConfigDescription("Percentage chance to spawn at each attempt. (Default 100) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Day spawning.
            spawnAtDayTick = config.Bind("35 - Stoned Tick", "Spawn At Day", true,
                new ConfigDescription("Spawn during the day. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Night spawning.
            spawnAtNightTick = config.Bind("35 - Stoned Tick", "Spawn At Night", true,
                new ConfigDescription("Spawn at night. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // In-forest spawning.
            spawnInForestTick = config.Bind("35 - Stoned Tick", "Spawn In Forest", true,
                new ConfigDescription("Spawn inside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Out-of-forest spawning.
            spawnOutForestTick = config.Bind("35 - Stoned Tick", "Spawn Outside Forest", true,
                new ConfigDescription("Spawn outside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Bite effect length, 1–1200 s, default 60.
            durationTickEffect = config.Bind("35 - Stoned Tick", "Effect Duration", 60f,
                new ConfigDescription("Effective time in seconds for the bite effect to last. (Default 60)", new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Bite speed modifier, −1 to 1.
            speedValTickEffect = config.Bind("35 - Stoned Tick", "Speed Modifier", 0f,
                new ConfigDescription("Speed modifier from the bite effect. (Default 0.0)", new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Bite poison damage, 0–500, default 20.
            poisonTickEffect = config.Bind("35 - Stoned Tick", "Poison Damage", 20f,
                new ConfigDescription("Poison damage of the bite. (Default 20)", new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoned Golem */
            enableGolem = config.Bind("36 - Stoned Golem", "Enable Stoned Golem", true,
                new ConfigDescription("Enable the Stoned Golem. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 19 }));
            // Spawn attempt interval, 1–3600 s, default 4.
            spawnIntervalGolem = config.Bind("36 - Stoned Golem", "Spawn Interval", 4f,
                new ConfigDescription("Seconds between spawn attempts. (Default 4) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 18 }));
            // Minimum spacing, 0–100, default 10.
            spawnDistanceGolem = config.Bind("36 - Stoned Golem", "Spawn Distance", 10f,
                new ConfigDescription("Minimum distance between two of these creatures. (Default 10) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 17 }));
            // Max spawned, int 1–20.
            maxSpawnedGolem = config.Bind("36 - Stoned Golem", "Max Spawned", 1,
                new ConfigDescription("Maximum number spawned around the player. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Group radius, 0–50.
            groupRadiusGolem = config.Bind("36 - Stoned Golem", "Group Radius", 3f,
                new ConfigDescription("Radius of a spawned group. (Default 3) (Restart required)", new AcceptableValueRange<float>(0f, 50f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Min spawn radius, 0–200.
            minSpawnRadiusGolem = config.Bind("36 - Stoned Golem", "Min Spawn Radius", 0f,
                new ConfigDescription("Minimum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // Max spawn radius, 0–200.
            maxSpawnRadiusGolem = config.Bind("36 - Stoned Golem", "Max Spawn Radius", 0f,
                new ConfigDescription("Maximum spawn distance from the player, 0 = game default. (Default 0) (Restart required)", new AcceptableValueRange<float>(0f, 200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Hunt player, default false.
            huntPlayerGolem = config.Bind("36 - Stoned Golem", "Hunt Player", false,
                new ConfigDescription("Spawned creatures hunt the player. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Min level, 1–10.
            minLevelGolem = config.Bind("36 - Stoned Golem", "Min Level", 1,
                new ConfigDescription("Minimum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 11 }));
            // Max level, 1–10.
            maxLevelGolem = config.Bind("36 - Stoned Golem", "Max Level", 1,
                new ConfigDescription("Maximum level, 1 = no stars. (Default 1) (Restart required)", new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Health, 1–10000, default 800.
            healthGolem = config.Bind("36 - Stoned Golem", "Health", 800f,
                new ConfigDescription("Health of the creature. (Default 800) (Restart required)", new AcceptableValueRange<float>(1f, 10000f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Taming switch, default true.
            canBeTamedGolem = config.Bind("36 - Stoned Golem", "Can Be Tamed", true,
                new ConfigDescription("Allow the creature to be tamed. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Taming time, int 1–7200 s, default 1800.
            tamingTimeGolem = config.Bind("36 - Stoned Golem", "Taming Time", 1800,
                new ConfigDescription("Seconds needed to tame. (Default 1800) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Fed duration, int 1–7200 s, default 600.
            fedDurationGolem = config.Bind("36 - Stoned Golem", "Fed Duration", 600,
                new ConfigDescription("Seconds a creature stays fed. (Default 600) (Restart required)", new AcceptableValueRange<int>(1, 7200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Spawn chance percent, 0–100.
            spawnChanceGolem = config.Bind("36 - Stoned Golem", "Spawn Chance", 100f,
                new ConfigDescription("Percentage chance to spawn at each attempt. (Default 100) (Restart required)", new AcceptableValueRange<float>(0f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Day spawning.
            spawnAtDayGolem = config.Bind("36 - Stoned Golem", "Spawn At Day", true,
                new ConfigDescription("Spawn during the day. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Night spawning.
            spawnAtNightGolem = config.Bind("36 - Stoned Golem", "Spawn At Night", true,
                new ConfigDescription("Spawn at night. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // In-forest spawning.
            spawnInForestGolem = config.Bind("36 - Stoned Golem", "Spawn In Forest", true,
                new ConfigDescription("Spawn inside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Out-of-forest spawning.
            spawnOutForestGolem = config.Bind("36 - Stoned Golem", "Spawn Outside Forest", true,
                new ConfigDescription("Spawn outside forests. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Creature Hover Information */
            showPregnancy = config.Bind("37 - Creature Hover Information", "Show Pregnancy", true,
                new ConfigDescription("Show when a tamed Stoned Neck or Lox is pregnant.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 6 }));
            // Player-editable, like every hover entry; it shows progress as a percentage.
            showPregnancyProgress = config.Bind("37 - Creature Hover Information", "Show Pregnancy Progress", true,
                new ConfigDescription("Show the pregnancy progress in percent.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 5 }));
            // Player-editable bool, default true.
            showLovePoints = config.Bind("37 - Creature Hover Information", "Show Love Points", true,
                new ConfigDescription("Show the love points of tamed Stoned Necks and Lox.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 4 }));
            // Player-editable bool, default true.
            showGrowth = config.Bind("37 - Creature Hover Information", "Show Growth", true,
                new ConfigDescription("Show how far a young creature has grown.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 3 }));
            // Player-editable bool, default true.
            showHealth = config.Bind("37 - Creature Hover Information", "Show Health", true,
                new ConfigDescription("Show the health of tamed stoned creatures.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 2 }));
            // Player-editable bool, default true, for untamed creatures.
            showTaming = config.Bind("37 - Creature Hover Information", "Show Taming", true,
                new ConfigDescription("Show the taming time and food of untamed stoned creatures.", null, new ConfigurationManagerAttributes { IsAdminOnly = false, Order = 1 }));

            /* Crystal Ward */
            enableCrystalWard = config.Bind("38 - Crystal Ward", "Enable Crystal Wards", true,
                new ConfigDescription("Enable the crystal wards. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 16 }));
            // Protection radius, 5–100, default 32. Like most ward entries, it applies only to
            // wards built after a change.
            wardRange = config.Bind("38 - Crystal Ward", "Ward Range", 32f,
                new ConfigDescription("Protection radius of the ward. (Default 32) (destroy, then rebuild ward for setting to take effect).", new AcceptableValueRange<float>(5f, 100f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 15 }));
            // Bool, default true.
            showAreaMarker = config.Bind("38 - Crystal Ward", "Show Ward Marker", true,
                new ConfigDescription("Show the area marker of the ward. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 14 }));
            // A disable switch: the default false leaves the flash on.
            disableFlash = config.Bind("38 - Crystal Ward", "Disable Ward Flash", false,
                new ConfigDescription("Disable the flash of the ward. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 13 }));
            // Bool, default true.
            supressSpawnInRange = config.Bind("38 - Crystal Ward", "Suppress Mob Spawn", true,
                new ConfigDescription("Stop monsters spawning in the range of the ward. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 12 }));
            // Int 0–100, shown as a percent. It is player-editable and has no rebuild note, unlike
            // the ward's other entries.
            crystalWardVolume = config.Bind("38 - Crystal Ward", "Ward Volume", 100,
                new ConfigDescription("Volume of the ward sound. (Default 100)", new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = false, Order = 11 }));
            // Int seconds between passive repairs, 1–3600, default 60.
            refreshingTime = config.Bind("38 - Crystal Ward", "Refreshing Time", 60,
                new ConfigDescription("Seconds between passive repairs. (Default 60) (destroy, then rebuild ward for setting to take effect).", new AcceptableValueRange<int>(1, 3600), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 10 }));
            // Bool, default true; the refresh time above sets the repair pace.
            wardPassiveRepair = config.Bind("38 - Crystal Ward", "Enable Passive Repair", true,
                new ConfigDescription("Let the ward slowly repair pieces in its range. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 9 }));
            // Int seconds, 0–600. Per its text, 0 disables auto-close, and 30 would close doors
            // after half a minute.
            autoCloseDoorsTime = config.Bind("38 - Crystal Ward", "Auto Close Doors Time", 0,
                new ConfigDescription("Seconds before doors in range close by themselves, 0 = off. (Default 0) (destroy, then rebuild ward for setting to take effect).", new AcceptableValueRange<int>(0, 600), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 8 }));
            // Default false, so only permitted players count.
            permitEveryone = config.Bind("38 - Crystal Ward", "Enable Permit Everyone", false,
                new ConfigDescription("Permit every player in the ward. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 7 }));
            // Bool, default true.
            tamedProtection = config.Bind("38 - Crystal Ward", "Enable Tamed Protection", true,
                new ConfigDescription("Protect tamed creatures in range. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 6 }));
            // Bool, default true.
            wardRainProtection = config.Bind("38 - Crystal Ward", "Enable Rain Protection", true,
                new ConfigDescription("Protect pieces in range from rain damage. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 5 }));
            // Enum entry defaulting to WaterDamage. With no value list given, the manager offers
            // every ShipDamageType member.
            wardShipProtection = config.Bind("38 - Crystal Ward", "Ship Protection", ShipDamageType.WaterDamage,
                new ConfigDescription("Damage that ships in range are protected from. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Bool, default true.
            wardPlantProtection = config.Bind("38 - Crystal Ward", "Enable Plant Protection", true,
                new ConfigDescription("Protect plants in range. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Bool, default true.
            wardTrapProtection = config.Bind("38 - Crystal Ward", "Enable Trap Protection", true,
                new ConfigDescription("Stop traps in range from hurting players. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Bool, default true.
            sittingRaidProtection = config.Bind("38 - Crystal Ward", "Enable Raid Protection", true,
                new ConfigDescription("Protect the area of the ward from raids. (destroy, then rebuild ward for setting to take effect).", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));

            /* Stoner Portal */
            enableStonerPortal = config.Bind("39 - Stoner Portal", "Enable Stoner Portals", true,
                new ConfigDescription("Enable the stoner portals. (Restart required)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 4 }));
            // Fade seconds, 0.5–10, default 2.
            portalFadeTime = config.Bind("39 - Stoner Portal", "Portal Fade Time", 2f,
                new ConfigDescription("Seconds the screen takes to fade when teleporting. (Default 2) (Restart required)", new AcceptableValueRange<float>(0.5f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 3 }));
            // Range 0–30, default 6. Per the texts, a teleport with defaults lasts at least 2 s of
            // fade plus 6 s, 8 s in all.
            minPortalTime = config.Bind("39 - Stoner Portal", "Minimum Portal Time", 6f,
                new ConfigDescription("Minimum seconds a teleport lasts after the fade. (Default 6) (Restart required)", new AcceptableValueRange<float>(0f, 30f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Int 0–100, shown as a percent and player-editable.
            stonerPortalVolume = config.Bind("39 - Stoner Portal", "Portal Volume", 100,
                new ConfigDescription("Volume of the portal sound. (Default 100)", new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = false, Order = 1 }));

            /* Dancers */
            coinTime = config.Bind("40 - Dancers", "Coin Time", 30f,
                new ConfigDescription("Seconds a dancer takes for each coin. (Default 30) (Restart required)", new AcceptableValueRange<float>(1f, 3600f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 2 }));
            // Int 1–100, default 10. At the 30 s coin time above, filling 10 coins takes 300 s.
            maxCoins = config.Bind("40 - Dancers", "Max Coins", 10,
                new ConfigDescription("Maximum coins a dancer holds. (Default 10) (Restart required)", new AcceptableValueRange<int>(1, 100), new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 1 }));
        }
    }
}
