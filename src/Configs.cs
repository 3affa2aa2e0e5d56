/*
 * Declares every setting the mod reads as a static BepInEx configuration entry and binds them all
 * in one method. InitConfigs takes the plugin's ConfigFile and calls Bind once per field, in
 * section order. Each field stays null until that call assigns it, so code that reads a field's
 * Value before InitConfigs has run will throw. Each Bind pairs a section and key with a default,
 * an optional clamping range, and a ConfigurationManagerAttributes object that sets display order
 * and the IsAdminOnly flag. The only value written after binding is nexusID, which is reset to its
 * default so a stored file value never survives initialisation.
 */
using BepInEx.Configuration;

namespace Weedheim;

/**
 * Configuration Manager settings for the mod.
 */
public static class Configs
{
  /// <summary>
  /// Two-state switch that the general settings use in place of bool. BepInEx writes enum entries
  /// to the config file by member name, so the file holds On or Off. The explicit numbers make a
  /// cast to int give 1 for On and 0 for Off.
  /// </summary>
  internal enum Toggle
  {
    On = 1,
    /// <summary>
    /// Off carries the value zero, so default(Toggle), the value an unassigned Toggle holds, is
    /// Off.
    /// </summary>
    Off = 0
  }
  
  /*
   * GENERAL
   */
  internal static ConfigEntry<Toggle> modEnabled;
  /// <summary>
  /// The general switches share the Toggle type, so testing one means comparing its Value with
  /// Toggle.On or Toggle.Off rather than reading a bool directly.
  /// </summary>
  internal static ConfigEntry<Toggle> enableLogo;
  internal static ConfigEntry<Toggle> enableGrowTimer;
  internal static ConfigEntry<Toggle> enableCustomRecipes;
  internal static ConfigEntry<Toggle> mushroomConsumable;
  /// <summary>
  /// Bound as an int entry but pinned: InitConfigs writes a fixed number back into it right after
  /// binding, so whatever the file holds is discarded.
  /// </summary>
  internal static ConfigEntry<int> nexusID;

  /*
   * PLANTS
   */
  internal static ConfigEntry<int> growTimePlant;
  /// <summary>
  /// Units differ from growTimePlant: growth is counted in seconds and bud respawn in minutes. Both
  /// bound ranges top out at one day, 86400 seconds against 1440 minutes, since 1440 × 60 = 86400.
  /// </summary>
  internal static ConfigEntry<int> respawnTimePlant;
  /// <summary>
  /// As the maximum's description asks, minimum should not exceed maximum; each is clamped on its
  /// own to 0.5 through 2.5.
  /// </summary>
  internal static ConfigEntry<float> minScalePlant;
  internal static ConfigEntry<float> maxScalePlant;
  internal static ConfigEntry<float> growRadiusPlant;
  /// <summary>
  /// From here on, on/off settings are plain bool entries rather than Toggle, so their Value is
  /// tested directly.
  /// </summary>
  internal static ConfigEntry<bool> cultivatedGroundPlant;
  /// <summary>
  /// Drop counts are whole numbers clamped to 1 through 20, so neither buds nor leaves can be
  /// configured to drop zero.
  /// </summary>
  internal static ConfigEntry<int> budYieldDrop;
  internal static ConfigEntry<int> leafYieldDrop;
  
  /*
   * Mushrooms
   */
  internal static ConfigEntry<int> growTimeMushroom;
  /// <summary>
  /// Same unit split as the plant fields: growTimeMushroom counts seconds and respawnTimeMushroom
  /// counts minutes.
  /// </summary>
  internal static ConfigEntry<int> respawnTimeMushroom;
  internal static ConfigEntry<float> minScaleMushroom;
  internal static ConfigEntry<float> maxScaleMushroom;
  internal static ConfigEntry<float> growRadiusMushroom;
  internal static ConfigEntry<bool> cultivatedGroundMushroom;
  internal static ConfigEntry<int> mushroomYieldDrop;
  /// <summary>
  /// Spores and mushrooms both default to one each and share the 1 to 20 clamp.
  /// </summary>
  internal static ConfigEntry<int> mushroomSporeDrop;

  /*
   * STATUS EFFECTS
   */
  // JOINT
  internal static ConfigEntry<float> jointDuration;
  /// <summary>
  /// Only the joint and mushroom groups declare a cooldown entry; the bong and hookah groups have
  /// no counterpart.
  /// </summary>
  internal static ConfigEntry<float> jointCooldown;
  /// <summary>
  /// Tick interval and health per tick act as a pair. Following their descriptions, an interval of
  /// 2 with 3 per tick gives 3 health every 2 seconds, an average of 1.5 per second. Both default
  /// to zero.
  /// </summary>
  internal static ConfigEntry<float> jointTickInterval;
  internal static ConfigEntry<float> jointHealthPerTick;
  /// <summary>
  /// HealthOverTime is an amount, and the next two fields are its duration and interval. The bound
  /// defaults ask for 150 health over 5 seconds at a 1 second interval.
  /// </summary>
  internal static ConfigEntry<float> jointHealthOverTime;
  internal static ConfigEntry<float> jointHealthOverTimeDuration;
  internal static ConfigEntry<float> jointHealthOverTimeInterval;
  /// <summary>
  /// Regen multipliers are clamped to 1 through 5, so they can raise regeneration or leave it
  /// unchanged but never lower it. A file value of 0.5 is read back as 1.
  /// </summary>
  internal static ConfigEntry<float> jointHealthRegenVal;
  internal static ConfigEntry<float> jointStamOverTime;
  internal static ConfigEntry<float> jointStamOverTimeDuration;
  /// <summary>
  /// Stamina drain per second is a separate setting from the stamina restored over time. It
  /// defaults to zero and is clamped to 0 through 10.
  /// </summary>
  internal static ConfigEntry<float> jointStamDrainPerSec;
  internal static ConfigEntry<float> jointStamRegenVal;
  internal static ConfigEntry<float> jointEitrOverTime;
  internal static ConfigEntry<float> jointEitrOverTimeDuration;
  internal static ConfigEntry<float> jointEitrRegenVal;
  /// <summary>
  /// Damage is clamped to -5 through 5, and speed on the next line to -1 through 1, so both
  /// modifiers may be negative.
  /// </summary>
  internal static ConfigEntry<float> jointDamageVal;
  internal static ConfigEntry<float> jointSpeedVal;
  
  // BONG
  internal static ConfigEntry<float> bongDuration;
  /// <summary>
  /// The bong fields mirror the joint group without a cooldown. Declaring HealthOverTime before
  /// TickInterval has no effect on the settings list, which follows each entry's Order value
  /// instead.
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
  
  // HOOKAH
  internal static ConfigEntry<float> hookahDuration;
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
  /// Hookah adds a rested buff switch and its duration to the fields it shares with the other
  /// status groups.
  /// </summary>
  internal static ConfigEntry<bool> hookahRested;
  internal static ConfigEntry<float> hookahRestedDuration;

  // MUSHROOM
  internal static ConfigEntry<float> mushroomDuration;
  /// <summary>
  /// Gives the mushroom group the same kind of consume wait as jointCooldown, bound with the same 1
  /// to 1200 second range and 60 second default.
  /// </summary>
  internal static ConfigEntry<float> mushroomCooldown;
  internal static ConfigEntry<float> mushroomTickInterval;
  internal static ConfigEntry<float> mushroomHealthPerTick;
  internal static ConfigEntry<float> mushroomHealthOverTime;
  internal static ConfigEntry<float> mushroomHealthOverTimeDuration;
  internal static ConfigEntry<float> mushroomHealthOverTimeInterval;
  internal static ConfigEntry<float> mushroomHealthRegenVal;
  internal static ConfigEntry<float> mushroomStamOverTime;
  internal static ConfigEntry<float> mushroomStamOverTimeDuration;
  internal static ConfigEntry<float> mushroomStamDrainPerSec;
  internal static ConfigEntry<float> mushroomStamRegenVal;
  internal static ConfigEntry<float> mushroomEitrOverTime;
  internal static ConfigEntry<float> mushroomEitrOverTimeDuration;
  internal static ConfigEntry<float> mushroomEitrRegenVal;
  internal static ConfigEntry<float> mushroomDamageVal;
  internal static ConfigEntry<float> mushroomSpeedVal;
  /// <summary>
  /// Switch for the colour effect during the mushroom status; a plain bool like the hookah rested
  /// switch.
  /// </summary>
  internal static ConfigEntry<bool> mushroomVFX;

  /*
   * TINCTURES
   */
  internal static ConfigEntry<int> eitrRestore;
  /// <summary>
  /// Tincture fields are ints. The restore fields hold a percentage from 0 to 100, and the timeout
  /// fields a wait in seconds from 1 to 1200.
  /// </summary>
  internal static ConfigEntry<int> eitrTimeout;
  internal static ConfigEntry<int> healthRestore;
  internal static ConfigEntry<int> healthTimeout;
  internal static ConfigEntry<int> staminaRestore;
  internal static ConfigEntry<int> staminaTimeout;

  /*
   * WISHBONE
   */
  internal static ConfigEntry<bool> enableWishbone;
  /// <summary>
  /// Silver, mud pile and buried distances share a 10 to 60 range; the Deathsquito distance alone
  /// starts at 0.
  /// </summary>
  internal static ConfigEntry<float> DetectSilverDistance;
  internal static ConfigEntry<float> DetectMudPileDistance;
  internal static ConfigEntry<float> DetectBuriedDistance;
  internal static ConfigEntry<float> DetectDeathsquitoDistance;
  /// <summary>
  /// Close and distant ping frequencies have non-overlapping ranges, 0.1 to 1 and 2 to 5, so any
  /// accepted close value is below any accepted distant value.
  /// </summary>
  internal static ConfigEntry<float> closeFrequency;
  internal static ConfigEntry<float> distantFrequency;
  /// <summary>
  /// Additional carry weight, clamped to 0 through 300 with 150 as the bound default.
  /// </summary>
  internal static ConfigEntry<float> maxCarryWeight;
  internal static ConfigEntry<float> stealthModifier;
  internal static ConfigEntry<float> speedModifier;

  /*
   * VEGETATION SPAWNS - CANNABIS
   */
  internal static ConfigEntry<float> plantMax;
  /// <summary>
  /// Group size minimum and maximum are each clamped to 1 through 10, independently of each other.
  /// </summary>
  internal static ConfigEntry<int> plantGroupSizeMin;
  internal static ConfigEntry<int> plantGroupSizeMax;
  /// <summary>
  /// Group radius allows 1 through 1500, the widest float range in the class.
  /// </summary>
  internal static ConfigEntry<float> plantGroupRadius;

  /*
   * VEGETATION SPAWNS - MUSHROOMS
   */
  internal static ConfigEntry<float> mushroomMax;
  internal static ConfigEntry<int> mushroomGroupSizeMin;
  internal static ConfigEntry<int> mushroomGroupSizeMax;
  internal static ConfigEntry<float> mushroomGroupRadius;
  
  /*
   * CAMPSITE
   */
  internal static ConfigEntry<bool> campsiteTerrain;
  /// <summary>
  /// These field names read as "check", but their keys and descriptions say "Disable", so true
  /// switches the check off. Exposure and enemy checks default to true; the wet and fire checks
  /// default to false.
  /// </summary>
  internal static ConfigEntry<bool> campsiteCheckExposure;
  internal static ConfigEntry<bool> campsiteCheckWet;
  internal static ConfigEntry<bool> campsiteCheckEnemies;
  internal static ConfigEntry<bool> campsiteCheckFire;
  
  /// <summary>
  /// Creates every entry by binding it on the given ConfigFile. It must run before any field is
  /// read, since each field is null until its Bind call assigns it. Each Bind infers its type from
  /// the default value, so changing 3600 to 3600f would make a float entry that no longer fits an
  /// int field; the range's type argument has to match as well. The section and key strings
  /// identify the stored value, so renaming either one makes the entry start from its default
  /// instead of the saved value.
  /// </summary>
  public static void InitConfigs(ConfigFile config)
  {
    // Section names carry two-digit prefixes so that sorting sections alphabetically lists them in
    // numeric order. Within a section, the settings window sorts entries by Order, highest first.
    modEnabled = config.Bind("01 - General Settings", "Enable Plugin", Toggle.On,
        new ConfigDescription("Enable or disable this Plugin.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    // Only this entry, enableGrowTimer and enableWishbone pass IsAdminOnly = false; every other
    // entry passes true.
    enableLogo = config.Bind("01 - General Settings", "Enable Logo", Toggle.On,
        new ConfigDescription("Enable or disable the Weedheim logo. (Restart required)", null,
          new ConfigurationManagerAttributes { IsAdminOnly = false, Order=5}));
    enableGrowTimer = config.Bind("01 - General Settings", "Enable Grow Timer", Toggle.On,
        new ConfigDescription("Displays growth time remaining on plants and mushrooms as hover text. (Restart required)", null,
          new ConfigurationManagerAttributes { IsAdminOnly = false, Order=4}));
    enableCustomRecipes = config.Bind("01 - General Settings", "Enable Custom Recipes", Toggle.On,
        new ConfigDescription("Enable the recipe customiser. (Restart required)", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // The one general Toggle that defaults to Off; the other four start On.
    mushroomConsumable = config.Bind("01 - General Settings", "Enable Consumable Mushrooms", Toggle.Off,
        new ConfigDescription("If you would like the mushrooms to be consumable set this to On. (Restart required)", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // ReadOnly stops the entry from being edited in the settings window, and the next statement
    // also resets its value in code.
    nexusID = config.Bind("01 - General Settings", "NexusID", 2492,
        new ConfigDescription("Nexus mod ID for updates.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, ReadOnly = true, Order=1}));
    // Assigning Value after Bind overrides anything loaded from the file: a stored 1234 is
    // replaced by 2492 each time InitConfigs runs. The setter returns early when the value already
    // equals 2492, so only a changed file value raises SettingChanged.
    nexusID.Value = 2492;

    /*
     * Plants
     */
    growTimePlant = config.Bind("02 - Plant Grow Settings", "Plant Grow Time", 3600,
        new ConfigDescription("Time in seconds for a plant to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)",
          new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=8}));
    // Values outside a range are clamped on load and on assignment. A file holding 3.0 here comes
    // back as 2.5, and one holding 0.2 comes back as 0.5.
    minScalePlant = config.Bind("02 - Plant Grow Settings", "Minimum Plant Scale", 0.9f,
        new ConfigDescription("Minimum size for a plant.",
          new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=7}));
    // Order counts down from 8 to 1 in binding order. The list therefore shows entries in the
    // order they are bound here, not the order of the field declarations above, where
    // respawnTimePlant comes second.
    maxScalePlant = config.Bind("02 - Plant Grow Settings", "Maximum Plant Scale", 1.1f,
        new ConfigDescription("Maximum size for a plant. (Needs to be the same as or more than Minimum Plant Scale)",
          new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    // Grow radius is clamped to 0.5 through 2, so the default 0.5 is also the smallest area that
    // can be configured.
    growRadiusPlant = config.Bind("02 - Plant Grow Settings", "Plant Grow Radius", 0.5f,
        new ConfigDescription("Area needed for a plant to grow healthy.",
          new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    // Counts minutes, not seconds: the default 1440 is one day, the same span as 86400 at the top
    // of the grow-time range.
    respawnTimePlant = config.Bind("02 - Plant Grow Settings", "Plant Bud Respawn Time", 1440,
        new ConfigDescription("Time in minutes for buds to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)",
          new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // With the defaults, a harvest is set to 9 buds and, in the next entry, 10 leaves. A file
    // value of 0 would be clamped up to 1.
    budYieldDrop = config.Bind("02 - Plant Grow Settings", "Bud Drop Amount", 9,
        new ConfigDescription("Amount of buds to drop from a plant.",
          new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    leafYieldDrop = config.Bind("02 - Plant Grow Settings", "Leaf Drop Amount", 10,
        new ConfigDescription("Amount of hemp leaves to drop from a plant.",
          new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // This key is reused in the mushroom section. Entries are identified by section and key
    // together, so the two are stored separately.
    cultivatedGroundPlant = config.Bind("02 - Plant Grow Settings", "Cultivated Ground Only", false,
        new ConfigDescription("Enable this for the plants to only be grown on cultivated ground.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    /*
     * Mushrooms
     */
    growTimeMushroom = config.Bind("03 - Mushroom Grow Settings", "Mushroom Grow Time", 3600,
        new ConfigDescription("Time in seconds for a mushroom to grow. (86400 = 24hrs, 43200 = 12hrs, 21600 = 6hrs, 3600 = 1hr)",
          new AcceptableValueRange<int>(60, 86400), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=8}));
    // Mushroom grow entries mirror the plant section's defaults for time, scale, radius and
    // respawn, along with its ranges and Order values, under their own section.
    minScaleMushroom = config.Bind("03 - Mushroom Grow Settings", "Minimum Mushroom Scale", 0.9f,
        new ConfigDescription("Minimum size for a mushroom.",
          new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=7}));
    maxScaleMushroom = config.Bind("03 - Mushroom Grow Settings", "Maximum Mushroom Scale", 1.1f,
        new ConfigDescription("Maximum size for a mushroom. (Needs to be the same as or more than Minimum Mushroom Scale)",
          new AcceptableValueRange<float>(0.5f, 2.5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    growRadiusMushroom = config.Bind("03 - Mushroom Grow Settings", "Mushroom Grow Radius", 0.5f,
        new ConfigDescription("Area needed for a mushroom to grow healthy.",
          new AcceptableValueRange<float>(0.5f, 2f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    // As with plants, respawn time is in minutes and clamped to 1 through 1440, while grow time
    // above is in seconds.
    respawnTimeMushroom = config.Bind("03 - Mushroom Grow Settings", "Mushroom Respawn Time", 1440,
        new ConfigDescription("Time in minutes for mushrooms to respawn. (1440 = 24hrs, 720 = 12hrs, 360 = 6hrs, 60 = 1hr)",
          new AcceptableValueRange<int>(1, 1440), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // Only the drop defaults differ from the plant section: one mushroom and one spore, against
    // nine buds and ten leaves.
    mushroomYieldDrop = config.Bind("03 - Mushroom Grow Settings", "Mushroom Drop Amount", 1,
        new ConfigDescription("Amount of mushrooms to drop.",
          new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    mushroomSporeDrop = config.Bind("03 - Mushroom Grow Settings", "Spores Drop Amount", 1,
        new ConfigDescription("Amount of spores to drop from a mushroom.",
          new AcceptableValueRange<int>(1, 20), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // Same key as the plant section's cultivated-ground switch; the different section keeps the
    // two values distinct.
    cultivatedGroundMushroom = config.Bind("03 - Mushroom Grow Settings", "Cultivated Ground Only", false,
        new ConfigDescription("Enable this for the mushrooms to only be grown on cultivated ground.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    /*
     * Statuses
     */
    // Joint
    jointDuration = config.Bind("04 - Joint Status Effects", "Effect Duration", 60f,
        new ConfigDescription("Effective time in seconds for smoking spliffs to last. (Default 60 (1min)).", 
          new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=16}));
    // Cooldown and duration share a 1 to 1200 second range and both default to 60, so with the
    // defaults the wait and the effect last equally long.
    jointCooldown = config.Bind("04 - Joint Status Effects", "Effect Cooldown", 60f,
        new ConfigDescription("Wait time in seconds before the next joint may be consumed. (Default 60 (1min)).", 
          new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=15}));
    // Zero is allowed for the tick interval, unlike duration and cooldown, whose ranges start at
    // 1. The default of zero pairs with a zero health per tick.
    jointTickInterval = config.Bind("04 - Joint Status Effects", "Health Tick Interval", 0f,
        new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=14}));
    jointHealthPerTick = config.Bind("04 - Joint Status Effects", "Health Per Tick", 0f,
        new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=13}));
    // Total health restored, clamped to 0 through 500. The bound default of 150 is what applies
    // when the file has no value for this key.
    jointHealthOverTime = config.Bind("04 - Joint Status Effects", "Health Over Time", 150f,
        new ConfigDescription("How much health should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f),new ConfigurationManagerAttributes { IsAdminOnly = true, Order=13}));
    // Shares the 0 to 1200 range of the stamina and eitr durations below, each defaulting to 5
    // seconds.
    jointHealthOverTimeDuration = config.Bind("04 - Joint Status Effects", "Health Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore health? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=12}));
    // The interval is clamped to 0 through 10 seconds. With the defaults, 5 seconds at 1 second
    // steps gives five intervals.
    jointHealthOverTimeInterval = config.Bind("04 - Joint Status Effects", "Health Over Time Interval", 1f,
        new ConfigDescription("Health Over Time Interval. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=11}));
    // Clamped to 1 through 5 like the stamina and eitr multipliers, so 1 is both the default and
    // the lowest allowed value.
    jointHealthRegenVal = config.Bind("04 - Joint Status Effects", "Joint Health Regen", 1f,
        new ConfigDescription("Health regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=10}));
    // Stamina restore defaults higher than health and eitr, 260 against 150, within the same 0 to
    // 500 range.
    jointStamOverTime = config.Bind("04 - Joint Status Effects", "Stamina Over Time", 260f,
        new ConfigDescription("How much stamina should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=9}));
    jointStamOverTimeDuration = config.Bind("04 - Joint Status Effects", "Stamina Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=8}));
    // Clamped to 0 through 10 per second, so it cannot be set negative; the default is zero.
    jointStamDrainPerSec = config.Bind("04 - Joint Status Effects", "Drain Per Second", 0f,
        new ConfigDescription("Stamina drain per second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f),new ConfigurationManagerAttributes { IsAdminOnly = true, Order=7}));
    jointStamRegenVal = config.Bind("04 - Joint Status Effects", "Joint Stamina Regen", 1f,
        new ConfigDescription("Stamina regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    // Eitr restore follows the health pattern: 150 over 5 seconds by default.
    jointEitrOverTime = config.Bind("04 - Joint Status Effects", "Eitr Over Time", 150f,
        new ConfigDescription("How much eitr should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    jointEitrOverTimeDuration = config.Bind("04 - Joint Status Effects", "Eitr Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    jointEitrRegenVal = config.Bind("04 - Joint Status Effects", "Joint Eitr Regen", 1f,
        new ConfigDescription("Eitr regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // Damage modifier defaults to 1 and may range from -5 to 5.
    jointDamageVal = config.Bind("04 - Joint Status Effects", "Damage Modifier", 1f,
        new ConfigDescription("Damage modifier from smoking spliffs. (Default 1.0)",
          new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // Default -0.1; bong and hookah use -0.2 and -0.3, so the slow grows from joint to bong to
    // hookah, while the mushroom default is positive.
    jointSpeedVal = config.Bind("04 - Joint Status Effects", "Speed Modifier", -0.1f,
        new ConfigDescription("Speed modifier from smoking spliffs. (Default 0.0)",
          new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    // Bong
    bongDuration = config.Bind("05 - Bong Status Effects", "Effect Duration", 300f,
        new ConfigDescription("Effective time in seconds for smoking bongs to last. (Default 300 (5mins)).", 
          new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=16}));
    // Bong has sixteen entries with Order 16 down to 1. HealthOverTime takes the slot that the
    // joint section gives to its cooldown.
    bongHealthOverTime = config.Bind("05 - Bong Status Effects", "Health Over Time", 150f,
        new ConfigDescription("How much health should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=15}));
    bongTickInterval = config.Bind("05 - Bong Status Effects", "Health Tick Interval", 0f,
        new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=14}));
    bongHealthPerTick = config.Bind("05 - Bong Status Effects", "Health Per Tick", 0f,
        new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=13}));
    bongHealthOverTimeDuration = config.Bind("05 - Bong Status Effects", "Health Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore health? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=12}));
    bongHealthOverTimeInterval = config.Bind("05 - Bong Status Effects", "Health Over Time Interval", 1f,
        new ConfigDescription("Health Over Time Interval. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=11}));
    // The key includes the group name, as the joint and hookah regen keys do, so it stays distinct
    // even outside its section.
    bongHealthRegenVal = config.Bind("05 - Bong Status Effects", "Bong Health Regen", 1f,
        new ConfigDescription("Health regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=10}));
    bongStamOverTime = config.Bind("05 - Bong Status Effects", "Stamina Over Time", 260f,
        new ConfigDescription("How much stamina should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=9}));
    bongStamOverTimeDuration = config.Bind("05 - Bong Status Effects", "Stamina Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=8}));
    bongStamDrainPerSec = config.Bind("05 - Bong Status Effects", "Drain Per Second", 0f,
        new ConfigDescription("Stamina drain per second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=7}));
    bongStamRegenVal = config.Bind("05 - Bong Status Effects", "Bong Stamina Regen", 1f,
        new ConfigDescription("Stamina regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    bongEitrOverTime = config.Bind("05 - Bong Status Effects", "Eitr Over Time", 150f,
        new ConfigDescription("How much eitr should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    bongEitrOverTimeDuration = config.Bind("05 - Bong Status Effects", "Eitr Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    bongEitrRegenVal = config.Bind("05 - Bong Status Effects", "Bong Eitr Regen", 1f,
        new ConfigDescription("Eitr regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    bongDamageVal = config.Bind("05 - Bong Status Effects", "Damage Modifier", 1f,
        new ConfigDescription("Damage modifier from smoking bongs. (Default 1.0)",
          new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // Bong speed default is -0.2, inside the same -1 to 1 clamp as the other groups.
    bongSpeedVal = config.Bind("05 - Bong Status Effects", "Speed Modifier", -0.2f,
        new ConfigDescription("Speed modifier from smoking bongs. (Default 0.0)",
          new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    // Hookah
    hookahDuration = config.Bind("06 - Hookah Status Effects", "Effect Duration", 300f,
        new ConfigDescription("Effective time in seconds for smoking hookahs to last. (Default 300 (5mins)).", 
          new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=18}));
    // The hookah section has eighteen entries, Order 18 to 1; the two extra are the rested switch
    // and its duration at the end.
    hookahHealthOverTime = config.Bind("06 - Hookah Status Effects", "Health Over Time", 150f,
        new ConfigDescription("How much health should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=17}));
    hookahTickInterval = config.Bind("06 - Hookah Status Effects", "Health Tick Interval", 0f,
        new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=16}));
    hookahHealthPerTick = config.Bind("06 - Hookah Status Effects", "Health Per Tick", 0f,
        new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=15}));
    hookahHealthOverTimeDuration = config.Bind("06 - Hookah Status Effects", "Health Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore health? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=14}));
    hookahHealthOverTimeInterval = config.Bind("06 - Hookah Status Effects", "Health Over Time Interval", 1f,
        new ConfigDescription("Health Over Time Interval. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=13}));
    hookahHealthRegenVal = config.Bind("06 - Hookah Status Effects", "Hookah Health Regen", 1f,
        new ConfigDescription("Health regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=12}));
    hookahStamOverTime = config.Bind("06 - Hookah Status Effects", "Stamina Over Time", 260f,
        new ConfigDescription("How much stamina should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=11}));
    hookahStamOverTimeDuration = config.Bind("06 - Hookah Status Effects", "Stamina Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=10}));
    hookahStamDrainPerSec = config.Bind("06 - Hookah Status Effects", "Drain Per Second", 0f,
        new ConfigDescription("Stamina drain per second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=9}));
    hookahStamRegenVal = config.Bind("06 - Hookah Status Effects", "Hookah Stamina Regen", 1f,
        new ConfigDescription("Stamina regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=8}));
    hookahEitrOverTime = config.Bind("06 - Hookah Status Effects", "Eitr Over Time", 150f,
        new ConfigDescription("How much eitr should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=7}));
    hookahEitrOverTimeDuration = config.Bind("06 - Hookah Status Effects", "Eitr Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    hookahEitrRegenVal = config.Bind("06 - Hookah Status Effects", "Hookah Eitr Regen", 1f,
        new ConfigDescription("Eitr regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    hookahDamageVal = config.Bind("06 - Hookah Status Effects", "Damage Modifier", 1f,
        new ConfigDescription("Damage modifier from smoking hookahs. (Default 1.0)",
          new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // At -0.3, this is the strongest slow among the bound speed defaults.
    hookahSpeedVal = config.Bind("06 - Hookah Status Effects", "Speed Modifier", -0.3f,
        new ConfigDescription("Speed modifier from smoking hookahs. (Default 0.0)",
          new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // Bound with a null range, because a bool entry has only two values to accept.
    hookahRested = config.Bind("06 - Hookah Status Effects", "Hookah Rested Buff", true,
        new ConfigDescription("Enable hookah rested buff.", 
          null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // The rested duration range starts at 60, not 1, so a file value of 30 reads back as 60.
    hookahRestedDuration = config.Bind("06 - Hookah Status Effects", "Hookah Rested Duration", 300f,
        new ConfigDescription("How many seconds should the Rested Buff last? (Default 300 (5mins)).", 
          new AcceptableValueRange<float>(60f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    // Mushrooms
    mushroomDuration = config.Bind("07 - Mushroom Status Effects", "Effect Duration", 120f,
        new ConfigDescription("Effective time in seconds for mushrooms to last. (Default 120 (2mins)).", 
          new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=18}));
    // The mushroom section has eighteen entries, Order 18 to 1: the joint's set including the
    // cooldown, plus the tripping effect switch last.
    mushroomCooldown = config.Bind("07 - Mushroom Status Effects", "Effect Cooldown", 60f,
        new ConfigDescription("Wait time in seconds before more mushrooms may be consumed. (Default 60).", 
          new AcceptableValueRange<float>(1f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=17}));
    mushroomTickInterval = config.Bind("07 - Mushroom Status Effects", "Health Tick Interval", 0f,
        new ConfigDescription("Settings Tick Interval to 1, and Health per tick to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=16}));
    mushroomHealthPerTick = config.Bind("07 - Mushroom Status Effects", "Health Per Tick", 0f,
        new ConfigDescription("Settings Health per tick to 1, and Tick Interval to 1 would regen 1 hp every 1 second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=15}));
    mushroomHealthOverTime = config.Bind("07 - Mushroom Status Effects", "Health Over Time", 150f,
        new ConfigDescription("How much health should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=14}));
    mushroomHealthOverTimeDuration = config.Bind("07 - Mushroom Status Effects", "Health Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore health? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=13}));
    mushroomHealthOverTimeInterval = config.Bind("07 - Mushroom Status Effects", "Health Over Time Interval", 1f,
        new ConfigDescription("Health Over Time Interval. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=12}));
    // This key ends in "Regen Rate", unlike the joint, bong and hookah regen keys; the stored
    // value follows the key exactly as written.
    mushroomHealthRegenVal = config.Bind("07 - Mushroom Status Effects", "Mushroom Health Regen Rate", 1f,
        new ConfigDescription("Health regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=11}));
    mushroomStamOverTime = config.Bind("07 - Mushroom Status Effects", "Stamina Over Time", 260f,
        new ConfigDescription("How much stamina should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=10}));
    mushroomStamOverTimeDuration = config.Bind("07 - Mushroom Status Effects", "Stamina Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore stamina? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=9}));
    mushroomStamDrainPerSec = config.Bind("07 - Mushroom Status Effects", "Drain Per Second", 0f,
        new ConfigDescription("Stamina drain per second. (Default 0)",
          new AcceptableValueRange<float>(0f, 10f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=8}));
    mushroomStamRegenVal = config.Bind("07 - Mushroom Status Effects", "Mushroom Stamina Regen Rate", 1f,
        new ConfigDescription("Stamina regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=7}));
    mushroomEitrOverTime = config.Bind("07 - Mushroom Status Effects", "Eitr Over Time", 150f,
        new ConfigDescription("How much eitr should be restored? (Default 0)",
          new AcceptableValueRange<float>(0f, 500f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    mushroomEitrOverTimeDuration = config.Bind("07 - Mushroom Status Effects", "Eitr Over Time Duration", 5f,
        new ConfigDescription("How many seconds should it take to restore eitr? (Default 0)",
          new AcceptableValueRange<float>(0f, 1200f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    mushroomEitrRegenVal = config.Bind("07 - Mushroom Status Effects", "Mushroom Eitr Regen", 1f,
        new ConfigDescription("Eitr regen multiplier. (Default 1.0)",
          new AcceptableValueRange<float>(1f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // Damage default 2, twice the 1 used by the three smoking groups.
    mushroomDamageVal = config.Bind("07 - Mushroom Status Effects", "Damage Modifier", 2f,
        new ConfigDescription("Damage modifier from mushrooms. (Default 1.0)",
          new AcceptableValueRange<float>(-5f, 5f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // The only positive speed default among the four status groups: 0.5 within the -1 to 1 range.
    mushroomSpeedVal = config.Bind("07 - Mushroom Status Effects", "Speed Modifier", 0.5f,
        new ConfigDescription("Speed modifier from mushrooms. (Default 0.0)",
          new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    mushroomVFX = config.Bind("07 - Mushroom Status Effects", "Enable Tripping VFX", true,
        new ConfigDescription("Enable a rainbow colour effect while tripping.", 
          null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    /*
     * WISHBONE
     */
    enableWishbone = config.Bind("08 - Belt Status Effects", "Enable Wishbone", true,
        new ConfigDescription("Enable wishbone on the belt. (un-equip, then re-equip belt for setting to take effect).", null,
          new ConfigurationManagerAttributes { IsAdminOnly = false, Order=10}));
    // Silver, mud pile and buried distances each default to 20 within the shared 10 to 60 clamp.
    DetectSilverDistance = config.Bind("08 - Belt Status Effects", "Silver Distance", 20f,
        new ConfigDescription("At what distance to detect silver. (Default 20) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(10f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=9}));
    DetectMudPileDistance = config.Bind("08 - Belt Status Effects", "Mud Pile Distance", 20f,
        new ConfigDescription("At what distance to detect mud piles. (Default 20) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(10f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=8}));
    DetectBuriedDistance = config.Bind("08 - Belt Status Effects", "Buried Distance", 20f,
        new ConfigDescription("At what distance to detect buried treasure. (Default 20) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(10f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=7}));
    // Only this distance may be 0, the value its description gives for switching detection off. It
    // defaults to the top of its range, 60.
    DetectDeathsquitoDistance = config.Bind("08 - Belt Status Effects", "Deathsquito Distance", 60f,
        new ConfigDescription("At what distance to detect Deathsquitos. (Default 60). Set to 0 to disable. (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(0f, 60f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=6}));
    // The upper bound is the int literal 1, implicitly converted to float, so the range is 0.1 to
    // 1.0 and the bound default 0.5 lies inside it.
    closeFrequency = config.Bind("08 - Belt Status Effects", "Close Frequency", 0.5f,
        new ConfigDescription("Speed the beacon pings at. (Default 1) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(0.1f, 1), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    // The 2 to 5 range begins above the close range's top of 1; the bound default is 3.
    distantFrequency = config.Bind("08 - Belt Status Effects", "Distant Frequency", 3f,
        new ConfigDescription("Speed the beacon pings at. (Default 5) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(2, 5), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // Carry weight defaults to 150, the midpoint of its 0 to 300 range.
    maxCarryWeight = config.Bind("08 - Belt Status Effects", "Carry Weight", 150f,
        new ConfigDescription("Maximum additional carry weight. (Default 150) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(0, 300), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // Stealth and speed modifiers both default to 0, which leaves them neutral, within -1 to 1.
    stealthModifier = config.Bind("08 - Belt Status Effects", "Stealth Modifier", 0f,
        new ConfigDescription("Stealth modifier from belt. (Default 0) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(-1f, 1f),new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    speedModifier = config.Bind("08 - Belt Status Effects", "Speed Modifier", 0f,
        new ConfigDescription("Speed modifier from belt. (Default 0) (un-equip, then re-equip belt for setting to take effect).",
          new AcceptableValueRange<float>(-1f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));
    
    /*
     * TINCTURES
     */
    eitrRestore = config.Bind("09 - Eitr Tincture", "Eitr Restore Ammount", 50,
        new ConfigDescription("Percentage ammount of eitr to restore. (Default 50, logout reqired).",
          new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = true, Order=2}));
    // Timeouts are whole seconds from 1 to 1200, so a tincture wait can never be zero.
    eitrTimeout = config.Bind("09 - Eitr Tincture", "Eitr Tincture Timeout", 60,
        new ConfigDescription("Wait time in seconds before the next eitr tincture may be consumed. (Default 60, logout reqired).",
          new AcceptableValueRange<int>(1, 1200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));
    // ShowRangeAsPercent changes only how the settings window presents the 0 to 100 range; the
    // stored number is still the plain int, 50 by default.
    healthRestore = config.Bind("10 - Health Tincture", "Health Restore Ammount", 50,
        new ConfigDescription("Percentage ammount of health to restore. (Default 50, logout reqired).",
          new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = true, Order=2}));
    // Same 1 to 1200 second timeout, defaulting to 60, as the eitr tincture.
    healthTimeout = config.Bind("10 - Health Tincture", "Health Tincture Timeout", 60,
        new ConfigDescription("Wait time in seconds before the next health tincture may be consumed. (Default 60, logout reqired).",
          new AcceptableValueRange<int>(1, 1200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));
    // Stamina restore percentage, clamped to 0 through 100 like the other two tinctures.
    staminaRestore = config.Bind("11 - Stamina Tincture", "Stamina Restore Ammount", 50,
        new ConfigDescription("Percentage ammount of stamina to restore. (Default 50, logout reqired).",
          new AcceptableValueRange<int>(0, 100), new ConfigurationManagerAttributes { ShowRangeAsPercent = true, IsAdminOnly = true, Order=2}));
    // Last tincture entry; Order 1 places it below its restore amount in the section.
    staminaTimeout = config.Bind("11 - Stamina Tincture", "Stamina Tincture Timeout", 60,
        new ConfigDescription("Wait time in seconds before the next stamina tincture may be consumed. (Default 60, logout reqired).",
          new AcceptableValueRange<int>(1, 1200), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    /*
     * Plant Spawns
     */
    plantMax = config.Bind("12 - Cannabis Plant Spawn Settings", "Spawn Chance", 1f,
        new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<float>(0f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // Group size minimum, clamped to 1 through 10, so a spawned group always has at least one
    // plant.
    plantGroupSizeMin = config.Bind("12 - Cannabis Plant Spawn Settings", "Group Size Min", 1,
        new ConfigDescription("Minimum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // The maximum defaults to 1 like the minimum, so default groups are single plants.
    plantGroupSizeMax = config.Bind("12 - Cannabis Plant Spawn Settings", "Group Size Max", 1,
        new ConfigDescription("Maximum amount in group. (Default 1)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // Group radius defaults to 100 within the 1 to 1500 clamp.
    plantGroupRadius = config.Bind("12 - Cannabis Plant Spawn Settings", "Group Radius", 100f,
        new ConfigDescription("Radius of group. (Default 100)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));

    /*
     * Mushroom Spawns
     */
    mushroomMax = config.Bind("13 - Mushroom Spawn Settings", "Spawn Chance", 1f,
        new ConfigDescription("Percentage chance to spawn in a zone. (Default 100%)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<float>(0f, 1f), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // Mushroom groups default to a minimum of 2, above the cannabis minimum of 1.
    mushroomGroupSizeMin = config.Bind("13 - Mushroom Spawn Settings", "Group Size Min", 2,
        new ConfigDescription("Minimum amount in group. (Default 2)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // With a maximum of 4, default mushroom groups range from 2 to 4.
    mushroomGroupSizeMax = config.Bind("13 - Mushroom Spawn Settings", "Group Size Max", 4,
        new ConfigDescription("Maximum amount in group. (Default 4)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<int>(1, 10), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // A default radius of 30 keeps mushroom groups tighter than the cannabis default of 100.
    mushroomGroupRadius = config.Bind("13 - Mushroom Spawn Settings", "Group Radius", 30f,
        new ConfigDescription("Radius of group. (Default 30)... PLEASE NOTE: This setting will only take effect on locations that have not been visited. Use Upgrade_World plugin to reset locations/vegetation.",
          new AcceptableValueRange<float>(1f, 1500), new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));
    
    /*
     * Campsite
     */
    campsiteTerrain = config.Bind("14 - Campsite Settings", "Terrain Modifier", true,
        new ConfigDescription("Enable or disable whether the terrain should flatten itself when setting up a tent.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=5}));
    // True here means the exposure check is skipped, and that is the default.
    campsiteCheckExposure = config.Bind("14 - Campsite Settings", "Disable Check Exposure", true,
        new ConfigDescription("Disable exposure check when using the sleeping bag.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=4}));
    // Defaults to false, so the wet check stays in effect unless the setting is switched on.
    campsiteCheckWet = config.Bind("14 - Campsite Settings", "Disable Check Wet", false,
        new ConfigDescription("Disable player wet check when using the sleeping bag.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=3}));
    // Defaults to true, so the enemy check is skipped by default.
    campsiteCheckEnemies = config.Bind("14 - Campsite Settings", "Disable Check Enemies", true,
        new ConfigDescription("Disable enemy check when using the sleeping bag.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=2}));
    // Defaults to false, so the fire check stays in effect; it is the last entry bound.
    campsiteCheckFire = config.Bind("14 - Campsite Settings", "Disable Check Fire", false,
        new ConfigDescription("Disable fire check when using the sleeping bag.", null,
          new ConfigurationManagerAttributes { IsAdminOnly = true, Order=1}));
  }
}
