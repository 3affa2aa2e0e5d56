/*
 * Bootstraps the plugin. Awake reads the config, registers hotkeys, and loads one embedded asset
 * bundle into static prefab fields. It then subscribes loaders to Jotunn's vanilla-prefab,
 * vanilla-creature and vanilla-location events, and the loaders defined here each unsubscribe
 * themselves after one run. The shared bundle in magicBundle feeds the piece table, the map pin
 * and the location handlers until UnloadBundle, subscribed last, releases it. At runtime, a
 * Harmony prefix on Terminal.InputText adds console commands, two RPCs registered after Game.Start
 * locate the trader, file watchers reload the config, translations and recipes, and every config
 * setting change is pushed onto live prefabs and status effects by SettingsChanged.
 */
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using WeedheimPlus;
using Logger = Jotunn.Logger;

namespace Weedheim
{
    /// <summary>
    /// Plugin entry point loaded by BepInEx. It depends on Jotunn being loaded, and Jotunn's
    /// NetworkCompatibility attribute makes every connecting player need this mod with a matching
    /// major version. Most members are static so that Harmony patches, RPC handlers and other
    /// classes can reach the loaded prefabs and the running instance through plugininstance.
    /// </summary>
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    [BepInDependency(Jotunn.Main.ModGuid)]
    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Major)]
    internal class WeedheimMod : BaseUnityPlugin
    {
        // Mod related fields
        internal const string PluginName = "Weedheim";
        internal const string PluginVersion = "1.7.3";
        internal const string Author = "CyvaNix";
        /// <summary>
        /// Joining author and name with a dot gives the GUID, which names both the Harmony instance
        /// and the config file through ConfigFileName. Changing any part renames the .cfg file, so
        /// existing user settings would no longer be found.
        /// </summary>
        internal const string PluginGUID = Author + "." + PluginName;

        // Mod related links
        public const string modLink = "https://community.example/invite";

        // Cache Configs
        public static ButtonConfig ShowGUIButton;
        /// <summary>
        /// Both button configs are kept so that Update can poll them by Name through ZInput after
        /// AddInputs has registered them with Jotunn's InputManager.
        /// </summary>
        public static ButtonConfig CloseGUIButton;

        // Config Paths
        private static readonly char pds = Path.DirectorySeparatorChar;
        /// <summary>
        /// Static readonly fields initialise in the order they are written, so pds must stay above
        /// this line. Otherwise it would still be '\0' when these paths are built. As an example,
        /// with a config path of "BepInEx/config" this yields "BepInEx/config/Weedheim/", and the
        /// three paths below append "Translations", "Recipes" and "Textures/" to it.
        /// </summary>
        public static readonly string WeedheimFolderPath = BepInEx.Paths.ConfigPath + pds + typeof(WeedheimMod).Namespace + pds;
        public static readonly string TranslationFilePath = WeedheimFolderPath + "Translations";
        public static readonly string RecipesFilePath = WeedheimFolderPath + "Recipes";
        public static readonly string TexturesFilePath = WeedheimFolderPath + "Textures" + pds;
        /// <summary>
        /// This resolves to the same GUID.cfg file that BepInEx opens as this plugin's Config.
        /// ConfigFileName is a const, so it can be used here even though it is declared further
        /// down. ReloadConfigFile checks this path before reloading.
        /// </summary>
        public static readonly string ConfigFileFullPath = BepInEx.Paths.ConfigPath + pds + ConfigFileName;

        // Configuration Settings
        public const string ConfigFileName = PluginGUID + ".cfg";

        // Localization
        private CustomLocalization Localization = LocalizationManager.Instance.GetLocalization();
        /// <summary>
        /// Starts true and is only cleared in Awake when the logo PNG is missing. Update also needs
        /// _mainLogoSprite to be non-null before it touches the menu.
        /// </summary>
        private bool useLogo = true;

        // Asset Bundle(s)
        public static WeedheimMod plugininstance;
        /// <summary>
        /// Set once by LoadAssets and read by LoadPieceTable, the pin setup in Awake and the
        /// location handlers. UnloadBundle calls Unload(false) on it, which keeps the objects
        /// already loaded but leaves the bundle unusable for further LoadAsset calls.
        /// </summary>
        public static AssetBundle magicBundle;
        /// <summary>
        /// These static prefab references are filled by LoadAssets for use elsewhere in the mod.
        /// They stay null when the mod is disabled, or when LoadAssets throws before reaching the
        /// matching assignment.
        /// </summary>
        public static GameObject potionVFX;
        public static GameObject wishboneFX;
        public static GameObject pipeVFX;
        public static GameObject weavingStartNoise;
        public static GameObject hookahRipNoise;
        public static GameObject hookahSmokeFX;
        public static GameObject MouthSmoke;
        public static GameObject hookahInhaleNoise;
        public static GameObject bongSmokeFX;
        public static GameObject spliffInhaleNoise;
        public static GameObject spliffMouthSmoke;
        public static GameObject growPlantNoise;
        public static GameObject pickPlantNoise;
        public static GameObject breakPlantNoise;
        public static GameObject buildWithWand;
        public static GameObject hitTheGong;
        public static GameObject breakTheBong;
        public static GameObject hitTheBong;
        public static GameObject stoneDoorNoise;
        public static GameObject ragdollTroll;
        public static GameObject ragdollNeck;
        public static GameObject sfxDildoHit;
        public static GameObject ragdollLox;
        public static GameObject ragdollGolem;

        // Custom Pieces
        public static CustomPieceTable customPieceTable;

        // Dictionary
        public static Dictionary<string, HashSet<string>> allowedItemsByContainer = new Dictionary<string, HashSet<string>>();

        // Other Mods
        public static bool betterWardsLoaded = false;

        // Harmony
        private Harmony harmony = new Harmony(PluginGUID);

        // Texture and Image
        private Texture2D texture;
        /// <summary>
        /// The sprite is built in Awake from weedheim_logo.png and swapped into the main menu by
        /// Update. The texture field above holds the pixels behind it.
        /// </summary>
        private Sprite _mainLogoSprite;

        // Looking for Loki
        private static List<ZDO> zdolist = new List<ZDO>();

        /// <summary>
        /// Patches Game.Start so the RPC registrations below run once the game has created
        /// ZRoutedRpc.instance. Registering earlier would find no routed RPC instance.
        /// </summary>
        [HarmonyPatch(typeof(Game), "Start")]
        public static class RegisterRPCPatch
        {
            /// <summary>
            /// Runs after the original Game.Start and registers both handlers on whichever peer
            /// executes it. A peer can then answer a FindLokiDone request with SetLokiMapPin calls
            /// routed back to the requester's uid.
            /// </summary>
            [HarmonyPostfix]
            public static void Postfix()
            {
                // Register an RPC that is invoked to return to the player that the spawn search is done
                ZRoutedRpc.instance.Register("FindLokiDone", new Action<long, bool>(FindLokiResponse));
                // The generic Register<Vector3> form makes the Vector3 argument deserialize into
                // SetLokiMapIcon's position parameter.
                ZRoutedRpc.instance.Register<Vector3>("SetLokiMapPin", new Action<long, Vector3>(SetLokiMapIcon));
            }
        }

        /// <summary>
        /// Harmony prefix on Terminal.InputText. When it returns false, Harmony skips the game's
        /// own handling of the typed line, so matched commands are consumed here. Returning true
        /// passes the line on unchanged.
        /// </summary>
        [HarmonyPatch(typeof(Terminal), "InputText")]
        public static class InputText_Patch
        {
            /// <summary>
            /// The branches are checked in order: "find loki", an exact "reload recipes", "save
            /// &lt;name&gt;", then any other text starting with the namespace, which prints help.
            /// The help check must stay last because its prefix test would also match every command
            /// above it.
            /// </summary>
            private static bool Prefix(Terminal __instance)
            {
                // While the mod is switched off, nothing is intercepted and every console line
                // reaches the game.
                if (MainConfig.modEnabled.Value != MainConfig.Toggle.On)
                {
                    return true;
                }

                // Matching lowercases both sides, so "Weedheim Find Loki" and "weedheim find loki"
                // are treated the same. The help lines, however, print the plugin's display name.
                string text = __instance.m_input.text;
                // Sends the local admin flag without a target peer. The receiving FindLokiResponse
                // only searches when that flag is true, and it replies to the sender's uid.
                if (text.ToLower().StartsWith(typeof(WeedheimMod).Namespace.ToLower() + " find loki"))
                {
                    ZRoutedRpc.instance.InvokeRoutedRPC("FindLokiDone", SynchronizationManager.Instance.PlayerIsAdmin);
                    return false;
                }
                // Uses Equals rather than StartsWith, so trailing words stop the match. With
                // custom recipes off, this line is not taken and the text falls through to the
                // help branch.
                if (text.ToLower().Equals(typeof(WeedheimMod).Namespace.ToLower() + " reload recipes") && MainConfig.enableCustomRecipes.Value == MainConfig.Toggle.On)
                {
                    // The recipe files are re-read first. The data is only applied when ObjectDB
                    // exists, that is, inside a loaded world. In the main menu it is just cached,
                    // yet both branches print the same confirmation.
                    RecipeCustomiser.GetRecipeDataFromFiles();
                    __instance.AddString(text);
                    if (ObjectDB.instance)
                    {
                        RecipeCustomiser.LoadAllRecipeData(true);
                        __instance.AddString(plugininstance.Info.Metadata.Name + " reloaded recipes from files");
                    }
                    else 
                    {
                        __instance.AddString(plugininstance.Info.Metadata.Name + " reloaded recipes from files");
                    }
                    return false;
                }
                // As an example, "weedheim save MagicWand" splits on spaces into
                // ["weedheim","save","MagicWand"], and the last token, "MagicWand", is the name
                // looked up. Extra words in between are ignored.
                if (text.ToLower().StartsWith(typeof(WeedheimMod).Namespace.ToLower() + " save ")
                    && MainConfig.enableCustomRecipes.Value == MainConfig.Toggle.On)
                {
                    {
                        var split = text.Split(' ');
                        var name = split[split.Length - 1];
                        var data = RecipeCustomiser.GetRecipeDataByName(name);

                        // An unknown name ends the command with no console output, but the line is
                        // still consumed because false is returned.
                        if (data == null) return false;

                        RecipeCustomiser.CheckModFolder();

                        // The file is named after data.name rather than the typed token, and
                        // JsonUtility writes it indented. The confirmation below echoes the typed
                        // name, so the two can differ in letter case.
                        File.WriteAllText(Path.Combine(RecipeCustomiser.JsonFilePath, data.name + ".json"), JsonUtility.ToJson(data, true));
                        
                        __instance.AddString(text);
                        __instance.AddString(plugininstance.Info.Metadata.Name + " saved recipe data to " + name + ".json");
                    }
                    return false;
                }
                // Any other text starting with the namespace lands here. The help text lists the
                // recipe commands only when custom recipes are enabled.
                if (text.ToLower().StartsWith(typeof(WeedheimMod).Namespace.ToLower()))
                {
                    string help = "";
                    if (MainConfig.enableCustomRecipes.Value == MainConfig.Toggle.On)
                    {
                        help = plugininstance.Info.Metadata.Name + " find loki"
                         + "\r\n" + plugininstance.Info.Metadata.Name + " reload recipes"
                         + "\r\n" + plugininstance.Info.Metadata.Name + " save <ItemName>";
                    }
                    else
                    {
                        help = plugininstance.Info.Metadata.Name + " find loki";
                    }

                    // The typed line is echoed first so the help appears under the command that
                    // produced it.
                    __instance.AddString(text);
                    __instance.AddString(help);

                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The order matters. InitConfigs must run before AddInputs, because AddInputs reads the
        /// hotkey setting. LoadAssets must run before LoadPieceTable and the pin setup, which read
        /// magicBundle. CheckForFolders must run before LoadLocalisationData, which would throw on
        /// a missing Translations folder. When the mod is disabled, only the config and the input
        /// buttons are set up, and no patches are applied.
        /// </summary>
        public void Awake()
        {
            // Assign main plugin object
            plugininstance = this;

            // Import Configurations
            MainConfig.InitConfigs(Config);

            // Add user inputs
            AddInputs();

            // Do stuff if mod is enabled
            if (MainConfig.modEnabled.Value == MainConfig.Toggle.On)
            {
                // Load asset bundles
                LoadAssets();

                // Load Weedheim piece table
                LoadPieceTable();

                // Load Weedheim effects
                PrefabManager.OnVanillaPrefabsAvailable += LoadWeedheimEffects;

                // Load all known workbenches
                PrefabManager.OnVanillaPrefabsAvailable += LoadWeedheimWorkbenches;

                // Load all known items
                PrefabManager.OnVanillaPrefabsAvailable += LoadWeedheimItems;

                // Load all known pieces
                PrefabManager.OnVanillaPrefabsAvailable += LoadWeedheimPieces;

                // Load all known cloth
                PrefabManager.OnVanillaPrefabsAvailable += LoadWeedheimCloth;

                // Load all known conversions
                PrefabManager.OnVanillaPrefabsAvailable += LoadWeedheimConversions;

                // Load Weedheim plants
                PrefabManager.OnVanillaPrefabsAvailable += VegetationManager.AddVegetation;

                // Add changes to Neck Poop 
                PrefabManager.OnVanillaPrefabsAvailable += CreatureClones.AddNeckPoop;

                // Load Weedheim creatures
                if (MainConfig.enableTroll.Value == true)
                    CreatureManager.OnVanillaCreaturesAvailable += CreatureClones.CloneVanillaTroll;
                // Each creature clone hooks Jotunn's vanilla-creature event only when its own
                // toggle is on. A disabled creature's handler is never subscribed at all.
                if (MainConfig.enableMosquito.Value == true)
                    CreatureManager.OnVanillaCreaturesAvailable += CreatureClones.CloneVanillaMosquito;
                if (MainConfig.enableLeech.Value == true)
                    CreatureManager.OnVanillaCreaturesAvailable += CreatureClones.CloneVanillaLeech;
                if (MainConfig.enableTick.Value == true)
                    CreatureManager.OnVanillaCreaturesAvailable += CreatureClones.CloneVanillaTick;
                if (MainConfig.enableLox.Value == true)
                    CreatureManager.OnVanillaCreaturesAvailable += CreatureClones.CloneVanillaLox;
                if (MainConfig.enableGolem.Value == true)
                    CreatureManager.OnVanillaCreaturesAvailable += CreatureClones.CloneVanillaGolem;
                if (MainConfig.enableNeck.Value == true)
                    CreatureManager.OnVanillaCreaturesAvailable += CreatureClones.AddStonedNeck;

                // Load Weedheim Textures
                if (MainConfig.goblinTextures.Value == MainConfig.Toggle.On)
                    PrefabManager.OnVanillaPrefabsAvailable += CreatureClones.ModifyGoblins;

                // Load Weedheim locations
                ZoneManager.OnVanillaLocationsAvailable += AddTraderLocation;
                // This follows AddTraderLocation because both subscribe to the same event, which
                // runs its handlers in subscription order. ModifyLocation looks up the
                // "lokis_trading_place" zone location that AddTraderLocation registers.
                ZoneManager.OnVanillaLocationsAvailable += ModifyLocation;
                // The waystone location is registered in the same event pass, while magicBundle is
                // still loaded.
                ZoneManager.OnVanillaLocationsAvailable += AddVegvisir;
                // Subscribed last so the bundle is unloaded only after the three location handlers
                // above have loaded their assets from it in the same event.
                ZoneManager.OnVanillaLocationsAvailable += UnloadBundle;

                // Add Weed Pouch Folder
                if (MainConfig.enableWeedPouch.Value == true)
                {
                    // The folder sits beside the plugin DLL and is named after the namespace. For
                    // example, a DLL in plugins/Weedheim gives plugins/Weedheim/Weedheim.
                    string weedPouchFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), typeof(WeedheimMod).Namespace);
                    if (!Directory.Exists(weedPouchFolder))
                    {
                        Directory.CreateDirectory(weedPouchFolder);
                    }
                }

                // Set up location pin icon
                GameObject lokiLocation = magicBundle.LoadAsset<GameObject>("lokis_trading_place");
                // The icon is read from the config folder, not from the bundle. The location
                // prefab is taken from magicBundle here in Awake, before UnloadBundle can run.
                Sprite pinIcon = AssetUtils.LoadSpriteFromFile(WeedheimFolderPath + "loki_map_icon.png");
                CustomMapPins.RegisterCustomPin(lokiLocation, "Loki", pinIcon);

                //check for folders
                CheckForFolders();

                //Localisation
                LocalisedText.AddLocalisations();
                // The initial load uses the folder that CheckForFolders has just ensured exists.
                // The watcher re-runs the same loader whenever a translation file changes.
                LoadLocalisationData(TranslationFilePath);
                FileWatcher.WatchTranslationChanges(TranslationFilePath, () => LoadLocalisationData(TranslationFilePath));

                // Watch Weedheim recipe changes
                FileWatcher.WatchRecipeChanges(RecipesFilePath, () => RecipeCustomiser.LoadAllRecipeData(true));

                // patch game
                harmony.PatchAll(Assembly.GetExecutingAssembly());

                // watch for changes in config file
                ConfigWatcher();

                // Save configs on change
                Config.SaveOnConfigSet = true;
                // With SaveOnConfigSet on, each setting change is written to the .cfg file at
                // once. The handler then re-reads all settings and pushes them onto the prefabs
                // through SettingsChanged.
                Config.SettingChanged += (sender, args) =>
                {
                    SettingsChanged(Config, args);
                };

                // Set mod to modded
                Game.isModded = true;

                GameObject obj = GameObject.Find("_GameMain");

                // A missing logo only disables the menu swap. The rest of Awake has already run at
                // this point.
                if (!File.Exists(WeedheimFolderPath + "weedheim_logo.png"))
                {
                    Logger.LogMessage("Weedheim logo not found. Using default logo.");
                    useLogo = false;
                }
                else
                {
                    byte[] fileBytes = File.ReadAllBytes(WeedheimFolderPath + "weedheim_logo.png");
                    // The 1000×394 size is only the starting allocation. ImageConversion.LoadImage
                    // resizes the texture to match the PNG, and the sprite below reads the loaded
                    // texture.width and texture.height.
                    texture = new Texture2D(1000, 394);
                    ImageConversion.LoadImage(texture, fileBytes);
                    // The sprite spans the whole texture, and its pivot is Vector2.zero, the
                    // bottom-left corner.
                    this._mainLogoSprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height),
                        Vector2.zero);
                }
            }
        }

        /// <summary>
        /// Sets betterWardsLoaded by looking up a specific plugin GUID in the Chainloader's plugin
        /// list. When no entry matches, First throws InvalidOperationException, and the catch turns
        /// that into false.
        /// </summary>
        private void Start()
        {
            try
            {
                var betterWardsPlugin = Chainloader.PluginInfos.First(p => p.Key == "SampleAuthor.BetterWards").Value;
                betterWardsLoaded = true;
            }
            catch
            {
                betterWardsLoaded = false;
            }
        }

        /// <summary>
        /// Three independent per-frame checks: the main-menu logo swap, the admin settings-panel
        /// hotkeys, and the weed pouch hotkey.
        /// </summary>
        public void Update()
        {
            if (useLogo && MainConfig.enableLogo.Value == MainConfig.Toggle.On)
            {
                if (SceneManager.GetActiveScene().name == "start")
                {
                    // This returns from the whole Update, so on the start scene the hotkey checks
                    // below are skipped in any frame where the sprite is null. One such case is a
                    // disabled mod while the logo setting is still on.
                    if (_mainLogoSprite == null) return;

                    // FindChild runs on every frame spent in the start scene, so the sprite is
                    // reassigned each frame. A missing child yields null, and the inner lookup
                    // then throws; the exception is logged and rethrown.
                    var mainMenu = Utils.FindChild(FejdStartup.m_instance.m_mainMenu.transform, "Logo", Utils.IterativeSearchType.DepthFirst);
                    try
                    {
                        var logo = Utils.FindChild(mainMenu, "LOGO", Utils.IterativeSearchType.DepthFirst);
                        logo.gameObject.GetComponent<Image>().sprite = _mainLogoSprite;
                    }
                    catch (Exception e)
                    {
                        Logger.LogError($"Couldn't assign the LOGO sprite. {e}");
                        throw;
                    }
                }
            }

            // The panel hotkeys are only polled once ZInput exists, on a client with graphics, and
            // when the synchronisation manager reports the local player as an admin.
            if (ZInput.instance != null)
            {
                if (!GUIManager.IsHeadless() && SynchronizationManager.Instance.PlayerIsAdmin)
                {
                    if (ZInput.GetButtonDown(ShowGUIButton.Name))
                    {
                        SettingsPanel.TogglePanel();
                    }
                    if (ZInput.GetButtonDown(CloseGUIButton.Name))
                    {
                        SettingsPanel.ClosePanel();
                    }
                }
            }

            // Open up Weed Pouch if it's allowed and user hits the hotkey
            if (!Utility.IgnoreKeyPresses(true) && Utility.CheckKeyDown(MainConfig.weedPouchHotkey.Value) && LokisBeltPatches.CanOpenWeedPouch())
            {
                // The hotkey and the pouch check have already matched by this point. This second
                // guard stops the open when the pouch feature is off or no local player or scene
                // is loaded yet.
                if (MainConfig.enableWeedPouch.Value == false || !Player.m_localPlayer || !ZNetScene.instance)
                    return;

                // The opening flag is set before the call, so the pouch patches can tell this open
                // apart from one made by other code.
                LokisBeltPatches.opening = true;
                LokisBeltPatches.OpenWeedPouch();
            }
        }

        /// <summary>
        /// Writes the current settings back to the .cfg file when Unity destroys the plugin object.
        /// </summary>
        public void OnDestroy() => Config.Save();

        /// <summary>
        /// Creates the Translations and Recipes folders when they are missing. Both the translation
        /// loader and the recipe watcher expect them to exist.
        /// </summary>
        public static void CheckForFolders()
        {
            if (!Directory.Exists(TranslationFilePath))
            {
                Logger.LogInfo("Creating Translations folder");
                Directory.CreateDirectory(TranslationFilePath);
            }
            if (!Directory.Exists(RecipesFilePath))
            {
                Logger.LogInfo("Creating Recipes folder");
                Directory.CreateDirectory(RecipesFilePath);
            }
        }

        /// <summary>
        /// Loads every .json file under the directory, recursively, into the localization object.
        /// Each file's parent folder name is used as its language.
        /// </summary>
        public void LoadLocalisationData(string directory)
        {
            var files = Directory.GetFileSystemEntries(directory, "*.json", SearchOption.AllDirectories);
            foreach (string file in files)
            {
                // As an example, Translations/German/items.json registers its contents under
                // "German". A file placed directly in Translations would be registered under the
                // language "Translations".
                var language = new DirectoryInfo(Path.GetDirectoryName(file)).Name;
                var filename = Path.GetFileNameWithoutExtension(file);
                // Nothing is cleared first, so the watcher-driven reload adds each file again on
                // top of what is already registered.
                Localization.AddJsonFile(language, File.ReadAllText(file));

                Logger.LogMessage("Loaded " + language + " Translation file.");
            }
        }

        /// <summary>
        /// Loads the embedded bundle and registers its effect prefabs with Jotunn. Everything runs
        /// in one try block, so an exception at any step leaves the later prefabs unregistered and
        /// their static fields null, while the earlier ones stay registered.
        /// </summary>
        public static void LoadAssets()
        {
            try
            {
                // Reads the bundle named "weedheim" from this assembly's embedded resources rather
                // than from disk.
                magicBundle = AssetUtils.LoadAssetBundleFromResources("weedheim", Assembly.GetExecutingAssembly());
                // The second CustomPrefab argument tells Jotunn whether to fix mock references in
                // the prefab. The prefabs created with true are the ones Jotunn processes that
                // way.
                CustomPrefab effectPrefab_reggae = new CustomPrefab(magicBundle.LoadAsset<GameObject>("Music_Reggae"), false);
                PrefabManager.Instance.AddPrefab(effectPrefab_reggae);
                CustomPrefab effectPrefab_greet = new CustomPrefab(magicBundle.LoadAsset<GameObject>("sfx_Loki_greet"), false);
                PrefabManager.Instance.AddPrefab(effectPrefab_greet);
                CustomPrefab effectPrefab_laugh = new CustomPrefab(magicBundle.LoadAsset<GameObject>("sfx_Loki_laugh"), false);
                PrefabManager.Instance.AddPrefab(effectPrefab_laugh);
                CustomPrefab effectPrefab_yea = new CustomPrefab(magicBundle.LoadAsset<GameObject>("sfx_Loki_yea"), false);
                PrefabManager.Instance.AddPrefab(effectPrefab_yea);
                CustomPrefab effectPrefab_dirty = new CustomPrefab(magicBundle.LoadAsset<GameObject>("sfx_Loki_Dirty"), false);
                PrefabManager.Instance.AddPrefab(effectPrefab_dirty);
                CustomPrefab effectPrefab_cubehit = new CustomPrefab(magicBundle.LoadAsset<GameObject>("StonedNeckCub"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_cubehit);
                CustomPrefab effectPrefab_neckbite = new CustomPrefab(magicBundle.LoadAsset<GameObject>("StonedNeck_Bite"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_neckbite);
                CustomPrefab effectPrefab_mosqbite = new CustomPrefab(magicBundle.LoadAsset<GameObject>("StonedMossy_sting"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_mosqbite);
                CustomPrefab effectPrefab_leechbite = new CustomPrefab(magicBundle.LoadAsset<GameObject>("StonedLeech_Bite"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_leechbite);
                CustomPrefab effectPrefab_tickbite = new CustomPrefab(magicBundle.LoadAsset<GameObject>("StonedTick_Bite"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_tickbite);
                CustomPrefab effectPrefab_bita_death = new CustomPrefab(magicBundle.LoadAsset<GameObject>("sfx_woman_die"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_bita_death);
                CustomPrefab effectPrefab_bita_effect_hit = new CustomPrefab(magicBundle.LoadAsset<GameObject>("vfx_woman_die"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_bita_effect_hit);
                CustomPrefab effectPrefab_bita_hit = new CustomPrefab(magicBundle.LoadAsset<GameObject>("vfx_woman_hit"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_bita_hit);
                CustomPrefab effectPrefab_girl_giggle = new CustomPrefab(magicBundle.LoadAsset<GameObject>("sfx_girl_giggle"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_girl_giggle);
                CustomPrefab effectPrefab_girl_mmm = new CustomPrefab(magicBundle.LoadAsset<GameObject>("sfx_girl_mmm"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_girl_mmm);
                CustomPrefab effectPrefab_dancer_love = new CustomPrefab(magicBundle.LoadAsset<GameObject>("vfx_dancer_love"), true);
                PrefabManager.Instance.AddPrefab(effectPrefab_dancer_love);
                // Each ragdoll prefab is kept in a static field as well as registered, so creature
                // code can reference the same object.
                ragdollTroll = magicBundle.LoadAsset<GameObject>("Rasta_Troll_Ragdoll");
                CustomPrefab ragdollTrollCustom = new CustomPrefab(ragdollTroll, true);
                PrefabManager.Instance.AddPrefab(ragdollTrollCustom);
                ragdollNeck = magicBundle.LoadAsset<GameObject>("Stoned_Neck_Ragdoll");
                CustomPrefab ragdollNeckCustom = new CustomPrefab(ragdollNeck, true);
                PrefabManager.Instance.AddPrefab(ragdollNeckCustom);
                ragdollLox = magicBundle.LoadAsset<GameObject>("stoned_lox_ragdoll");
                CustomPrefab ragdollLoxCustom = new CustomPrefab(ragdollLox, true);
                PrefabManager.Instance.AddPrefab(ragdollLoxCustom);
                ragdollGolem = magicBundle.LoadAsset<GameObject>("stoned_golem_ragdoll");
                CustomPrefab ragdollGolemCustom = new CustomPrefab(ragdollGolem, true);
                PrefabManager.Instance.AddPrefab(ragdollGolemCustom);
                buildWithWand = magicBundle.LoadAsset<GameObject>("sfx_build_wand");
                CustomPrefab buildWithWandPrefab = new CustomPrefab(buildWithWand, false);
                PrefabManager.Instance.AddPrefab(buildWithWandPrefab);
                hookahRipNoise = magicBundle.LoadAsset<GameObject>("sfx_rip_bong");
                CustomPrefab hookahRipSoundPrefab = new CustomPrefab(hookahRipNoise, false);
                PrefabManager.Instance.AddPrefab(hookahRipSoundPrefab);
                hitTheGong = magicBundle.LoadAsset<GameObject>("sfx_gong_hit");
                CustomPrefab hitTheGongPrefab = new CustomPrefab(hitTheGong, false);
                PrefabManager.Instance.AddPrefab(hitTheGongPrefab);
                breakTheBong = magicBundle.LoadAsset<GameObject>("sfx_break_bong");
                CustomPrefab breakTheBongPrefab = new CustomPrefab(breakTheBong, false);
                PrefabManager.Instance.AddPrefab(breakTheBongPrefab);
                hitTheBong = magicBundle.LoadAsset<GameObject>("sfx_bong_hit");
                CustomPrefab hitTheBongPrefab = new CustomPrefab(hitTheBong, false);
                PrefabManager.Instance.AddPrefab(hitTheBongPrefab);
                hookahInhaleNoise = magicBundle.LoadAsset<GameObject>("sfx_inhale_bong");
                CustomPrefab hookahInhaleSoundPrefab = new CustomPrefab(hookahInhaleNoise, false);
                PrefabManager.Instance.AddPrefab(hookahInhaleSoundPrefab);
                spliffInhaleNoise = magicBundle.LoadAsset<GameObject>("sfx_inhale");
                CustomPrefab spliffInhaleSoundPrefab = new CustomPrefab(spliffInhaleNoise, false);
                PrefabManager.Instance.AddPrefab(spliffInhaleSoundPrefab);
                breakPlantNoise = magicBundle.LoadAsset<GameObject>("sfx_destroy_plant");
                CustomPrefab breakPlantPrefab = new CustomPrefab(breakPlantNoise, false);
                PrefabManager.Instance.AddPrefab(breakPlantPrefab);
                growPlantNoise = magicBundle.LoadAsset<GameObject>("sfx_plant_grow");
                CustomPrefab growPlantPrefab = new CustomPrefab(growPlantNoise, false);
                PrefabManager.Instance.AddPrefab(growPlantPrefab);
                pickPlantNoise = magicBundle.LoadAsset<GameObject>("sfx_pick_plant");
                CustomPrefab pickPlantPrefab = new CustomPrefab(pickPlantNoise, false);
                PrefabManager.Instance.AddPrefab(pickPlantPrefab);
                stoneDoorNoise = magicBundle.LoadAsset<GameObject>("sfx_stone_door");
                CustomPrefab stoneDoorPrefab = new CustomPrefab(stoneDoorNoise, false);
                PrefabManager.Instance.AddPrefab(stoneDoorPrefab);
                weavingStartNoise = magicBundle.LoadAsset<GameObject>("sfx_weaving_start");
                CustomPrefab weavingStartPrefab = new CustomPrefab(weavingStartNoise, false);
                PrefabManager.Instance.AddPrefab(weavingStartPrefab);
                sfxDildoHit = magicBundle.LoadAsset<GameObject>("sfx_dildo_hit");
                CustomPrefab sfxDildoHitPrefab = new CustomPrefab(sfxDildoHit, false);
                PrefabManager.Instance.AddPrefab(sfxDildoHitPrefab);
                spliffMouthSmoke = magicBundle.LoadAsset<GameObject>("vfx_mouth_smoke");
                CustomPrefab spliffSmokePrefab = new CustomPrefab(spliffMouthSmoke, true);
                PrefabManager.Instance.AddPrefab(spliffSmokePrefab);
                MouthSmoke = magicBundle.LoadAsset<GameObject>("vfx_mouth_smoke_bong");
                CustomPrefab mouthSmokePrefab = new CustomPrefab(MouthSmoke, true);
                PrefabManager.Instance.AddPrefab(mouthSmokePrefab);
                bongSmokeFX = magicBundle.LoadAsset<GameObject>("vfx_bong_smoke");
                CustomPrefab bongSmokePrefab = new CustomPrefab(bongSmokeFX, true);
                PrefabManager.Instance.AddPrefab(bongSmokePrefab);
                hookahSmokeFX = magicBundle.LoadAsset<GameObject>("vfx_hookah_smoke");
                CustomPrefab hookahSmokePrefab = new CustomPrefab(hookahSmokeFX, true);
                PrefabManager.Instance.AddPrefab(hookahSmokePrefab);
                wishboneFX = magicBundle.LoadAsset<GameObject>("vfx_WishbonePing_new");
                CustomPrefab wishboneEffectPrefab = new CustomPrefab(wishboneFX, true);
                PrefabManager.Instance.AddPrefab(wishboneEffectPrefab);
                potionVFX = magicBundle.LoadAsset<GameObject>("vfx_potion_mushroom");
                CustomPrefab potionEffectPrefab = new CustomPrefab(potionVFX, true);
                PrefabManager.Instance.AddPrefab(potionEffectPrefab);
                pipeVFX = magicBundle.LoadAsset<GameObject>("vfx_leaf_particles");
                CustomPrefab pipeEffectPrefab = new CustomPrefab(pipeVFX, true);
                PrefabManager.Instance.AddPrefab(pipeEffectPrefab);
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace. The caller, Awake, then carries
                // on and uses magicBundle, which may still be null if the bundle itself failed to
                // load.
                Logger.LogError("Exception caught while loading Weedheim assets: " + ex.Message);
            }
        }

        /// <summary>
        /// One-shot handler for the vanilla-prefab event. The finally block logs and unsubscribes
        /// whether or not loading threw, so it never runs a second time.
        /// </summary>
        public static void LoadWeedheimEffects()
        {
            try
            {
                WH_StatusEffects.LoadWeedheimEffects();
            }
            catch (Exception ex)
            {
                Logger.LogError("Exception caught while loading Weedheim Effects: " + ex.Message);
            }
            finally
            {
                Logger.LogMessage("Loading Weedheim Effects...");
                PrefabManager.OnVanillaPrefabsAvailable -= LoadWeedheimEffects;
            }
        }

        /// <summary>
        /// This needs magicBundle to be loaded. It registers the wand's piece table first, with
        /// four custom tabs and removal allowed, and then adds the repair piece and the wand, which
        /// refer to that table by the name "_MagicWandPieceTable".
        /// </summary>
        public static void LoadPieceTable()
        {
            GameObject pieceTablePrefab = magicBundle.LoadAsset<GameObject>("_MagicWandPieceTable");
            PieceTableConfig pieceTableConfig = new PieceTableConfig();

            pieceTableConfig.CanRemovePieces = true;
            pieceTableConfig.UseCategories = false;
            pieceTableConfig.UseCustomCategories = true;
            // UseCategories is false, so these custom tab names replace the vanilla build
            // categories for this table.
            pieceTableConfig.CustomCategories = new[] { "Craft", "Decor", "Plant", "Storage" };

            customPieceTable = new CustomPieceTable(pieceTablePrefab, pieceTableConfig);

            PieceManager.Instance.AddPieceTable(customPieceTable);

            LoadPieceRepair();
            LoadMagicWand();
        }

        public static void LoadPieceRepair()
        {
            // The repair piece goes into the wand's table under its PieceTable name. Registering
            // it before the table existed would leave it with no table to attach to.
            CustomPiece repair_piece_wand = new CustomPiece(magicBundle.LoadAsset<GameObject>("piece_wand_repair"), false, new PieceConfig
            {
                PieceTable = "_MagicWandPieceTable",
                Category = "Misc"
            });
            PieceManager.Instance.AddPiece(repair_piece_wand);
        }

        // Update MagicWand
        public static void LoadMagicWand()
        {
            // The wand is crafted at a level 1 workbench for 2 Wood and 1 GreydwarfEye.
            // AmountPerLevel sets the extra cost per upgrade level. The fixReference flag is
            // passed as true.
            GameObject magicWandPrefab = magicBundle.LoadAsset<GameObject>("MagicWand");
            bool fixReference = true;
            ItemConfig magicWandConfig = new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_workbench",
                RepairStation = "piece_workbench",
                MinStationLevel = 1,
                Requirements = new[]
                {
                    new RequirementConfig { Item = "Wood", Amount = 2, AmountPerLevel = 1 },
                    new RequirementConfig { Item = "GreydwarfEye", Amount = 1, AmountPerLevel = 1 }
                }
            };
            CustomItem magicWand = new CustomItem(magicWandPrefab, fixReference, magicWandConfig);
            ItemManager.Instance.AddItem(magicWand);
        }

        /// <summary>
        /// Attaches a VisualStack to the prefab and registers, as stack meshes, the transforms of
        /// child mesh renderers whose own object has a BoxCollider. The same prefab is modified in
        /// place and returned.
        /// </summary>
        public static GameObject PrepareContainer(GameObject prefab)
        {
            VisualStack stack = prefab.AddComponent<VisualStack>();
            MeshRenderer[] renderers = prefab.GetComponentsInChildren<MeshRenderer>();

            foreach (MeshRenderer renderer in renderers)
            {
                if (renderer.gameObject.GetComponent<BoxCollider>())
                {
                    stack.stackMeshes.Add(renderer.transform);
                }
            }
            return prefab;
        }

        /// <summary>
        /// Re-reads the plugin's .cfg from disk and then re-runs the config setup on that same
        /// ConfigFile.
        /// </summary>
        public static void ConfigUpdate()
        {
            // reload config
            plugininstance.Config.Reload();

            // run methods again
            MainConfig.InitConfigs(plugininstance.Config);
        }

        /// <summary>
        /// Registers the two panel buttons with Jotunn under the plugin GUID. The toggle key is
        /// read from config only here, when Awake runs.
        /// </summary>
        public static void AddInputs()
        {
            ShowGUIButton = new ButtonConfig
            {
                Name = "Weedheim_Menu_Toggle",
                Key = MainConfig.quickSettingHotkey.Value,
                ActiveInCustomGUI = true
            };
            InputManager.Instance.AddButton(PluginGUID, ShowGUIButton);

            // Escape is hard-coded as the close key. ActiveInCustomGUI keeps both buttons working
            // while a custom GUI has focus.
            CloseGUIButton = new ButtonConfig
            {
                Name = "Weedheim_Menu_Close",
                Key = KeyCode.Escape,
                ActiveInCustomGUI = true
            };
            InputManager.Instance.AddButton(PluginGUID, CloseGUIButton);
        }

        /// <summary>
        /// Same one-shot pattern as LoadWeedheimEffects. Errors are logged with their message only,
        /// and the handler always detaches itself in finally.
        /// </summary>
        public void LoadWeedheimWorkbenches()
        {
            try
            {
                WH_Workbenches.LoadWorkbenches();
            }
            catch (Exception ex)
            {
                Logger.LogError("Exception caught while loading Weedheim Workbenches: " + ex.Message);
            }
            finally
            {
                Logger.LogMessage("Loading Weedheim Workbenches...");
                PrefabManager.OnVanillaPrefabsAvailable -= LoadWeedheimWorkbenches;
            }
        }

        /// <summary>
        /// One-shot loader for item prefabs. It detaches in finally whatever the outcome.
        /// </summary>
        public void LoadWeedheimItems()
        {
            try
            {
                WH_Items.LoadItems();
            }
            catch (Exception ex)
            {
                Logger.LogError("Exception caught while loading Weedheim Items: " + ex.Message);
            }
            finally
            {
                Logger.LogMessage("Loading Weedheim Items...");
                PrefabManager.OnVanillaPrefabsAvailable -= LoadWeedheimItems;
            }
        }

        /// <summary>
        /// One-shot loader for build pieces. It detaches in finally whatever the outcome.
        /// </summary>
        public void LoadWeedheimPieces()
        {
            try
            {
                WH_Pieces.LoadPieces();
            }
            catch (Exception ex)
            {
                Logger.LogError("Exception caught while loading Weedheim Pieces: " + ex.Message);
            }
            finally
            {
                Logger.LogMessage("Loading Weedheim Pieces...");
                PrefabManager.OnVanillaPrefabsAvailable -= LoadWeedheimPieces;
            }
        }

        /// <summary>
        /// One-shot loader for cloth prefabs. It detaches in finally whatever the outcome.
        /// </summary>
        public void LoadWeedheimCloth()
        {
            try
            {
                WH_Cloth.LoadClothPrefabs();
            }
            catch (Exception ex)
            {
                Logger.LogError("Exception caught while loading Weedheim Cloth: " + ex.Message);
            }
            finally
            {
                Logger.LogMessage("Loading Weedheim Cloth...");
                PrefabManager.OnVanillaPrefabsAvailable -= LoadWeedheimCloth;
            }
        }

        /// <summary>
        /// One-shot loader for conversions. Unlike the other loaders, it logs nothing when loading
        /// succeeds.
        /// </summary>
        public void LoadWeedheimConversions()
        {
            try
            {
                WH_Conversions.LoadConversions();
            }
            catch (Exception ex)
            {
                Logger.LogError("Exception caught while loading Weedheim Conversions: " + ex.Message);
            }
            finally
            {
                PrefabManager.OnVanillaPrefabsAvailable -= LoadWeedheimConversions;
            }
        }

        /// <summary>
        /// Registers the trader site as a custom Meadows location. The vanilla location event fires
        /// while magicBundle is still loaded, and UnloadBundle runs after this handler in the same
        /// event.
        /// </summary>
        public static void AddTraderLocation()
        {
            try
            {
                // Get asset reference
                GameObject lokiLocation = magicBundle.LoadAsset<GameObject>("lokis_trading_place");

                // Get any location audio to copy mixer settings later between asset build issues
                AudioSource buildErrors = PrefabManager.Cache.GetPrefab<AudioSource>("Music_FulingCamp");

                // Get location container
                GameObject containerLoc = ZoneManager.Instance.CreateLocationContainer(lokiLocation);
                // CreateLocationContainer gives a Jotunn-held copy of the bundle prefab. The audio
                // fix and the registration below act on that copy, not on the bundle asset.
                Logger.LogMessage("Found: " + containerLoc.name + ", Attempting to inject this location");

                // Add audio mixer back in
                containerLoc.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = buildErrors.outputAudioMixerGroup;

                // Define LocationConfig and add custom location
                var locationConfig = new LocationConfig()
                {
                    Biome = Heightmap.Biome.Meadows,
                    Quantity = 100,
                    Priotized = true,
                    ClearArea = true,
                    RandomRotation = false,
                    CenterFirst = true,
                    ExteriorRadius = 15,
                    MinDistance = 500,
                    MaxDistance = 2000,
                    MinDistanceFromSimilar = 1500,
                    MinAltitude = 5,
                    Unique = true,
                    InForest = true,
                    ForestTresholdMin = 0,
                    ForestTrasholdMax = 1
                };
                // The settings ask for up to 100 placement attempts of a unique, prioritised site
                // between 500 and 2000 units from the world centre, on land at least 5 high, with
                // similar sites at least 1500 apart. Registering the container with true lets
                // Jotunn fix its mock references.
                ZoneManager.Instance.AddCustomLocation(new CustomLocation(containerLoc, true, locationConfig));
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding locations: {e}");
            }
            finally
            {
                // Unsubscribes even after a failure, so a broken location never retries on later
                // location events.
                ZoneManager.OnVanillaLocationsAvailable -= AddTraderLocation;
            }
        }

        // Force location to ensure SetDestructableContent() will set correctly
        // Valheim's ZNetView reuses generated NetViews across prefabs - this means that we frequently end up with ZNetView's containing information intended for another prefab's instance
        public static void ModifyLocation()
        {
            // Attaches the trader NPC to the location registered by AddTraderLocation. That
            // location must already be in the ZoneManager, which the subscription order in Awake
            // ensures.
            try
            {
                // Get asset from bundle
                GameObject loki = magicBundle.LoadAsset<GameObject>("Loki");

                // Reference zone manager's location
                ZoneSystem.ZoneLocation lokiLocation = Jotunn.Managers.ZoneManager.Instance.GetZoneLocation("lokis_trading_place");

                // Check to see if "lokis_trading_place" exists
                if (lokiLocation != null)
                {
                    // Check if Loki was located in the bundle
                    if (loki != null)
                    {
                        // Loads the GameObject into memory. References can still be null, if they are using PrefabReference components - call Asset after Load
                        lokiLocation.m_prefab.Load();

                        // m_prefab.Asset returns the GameObject if it is already in memory, or null if it is not
                        UnityEngine.Object.Instantiate(loki, lokiLocation.m_prefab.Asset.transform).transform.localPosition = new Vector3(-3.475f, 0f, -0.24f);

                        // The NPC is instantiated as a child of the loaded location asset at local
                        // offset (-3.475, 0, -0.24). Every later instance of that location then
                        // carries it.
                        Logger.LogMessage("Added Trader " + loki.name + " to: " + lokiLocation.m_prefabName);
                    }
                    else Logger.LogMessage("Failed to find Loki Trader");
                }
                else Logger.LogWarning("Trader Loki failed to be added to " + lokiLocation);
            }
            // Catch the exception so users can send it to the mod developer
            catch (Exception e)
            {
                // The full exception, including its stack trace, is logged as a warning, and
                // location loading continues.
                Logger.LogWarning($"Exception caught while modifying Locations: {e}");
            }
            finally
            {
                // Make sure this always runs once to avoid bricking the game
                ZoneManager.OnVanillaLocationsAvailable -= ModifyLocation;
            }
        }
        /// <summary>
        /// Registers up to 20 waystone locations across Meadows median biome areas, between 500 and
        /// 10000 units from the centre and at least 1000 apart. Rotation is random and placement is
        /// outside forests.
        /// </summary>
        public static void AddVegvisir()
        {
            try
            {
                // Get asset reference
                GameObject vegvisir = magicBundle.LoadAsset<GameObject>("loki_vegvisir");


                // Define LocationConfig and add custom location
                var vegvisirConfig = new LocationConfig
                {
                    CenterFirst = true,
                    ClearArea = true,
                    Biome = Heightmap.Biome.Meadows,
                    BiomeArea = Heightmap.BiomeArea.Median,
                    Quantity = 20,
                    MinAltitude = 1,
                    MinDistance = 500,
                    MaxDistance = 10000,
                    Priotized = false,
                    MinDistanceFromSimilar = 1000,
                    RandomRotation = true,
                    InForest = false
                };

                // Unlike the trader, the bundle prefab is passed straight to CustomLocation
                // without a container copy.
                ZoneManager.Instance.AddCustomLocation(new CustomLocation(vegvisir, true, vegvisirConfig));
            }
            // Catch the exception so users can send it to the mod developer
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding loki_vegvisir locations: {e}");
            }
            finally
            {
                // Make sure this always runs once to avoid bricking the game
                ZoneManager.OnVanillaLocationsAvailable -= AddVegvisir;
            }
        }

        // Unloads bundle without breaking references
        public static void UnloadBundle()
        {
            // Detaches before unloading, so a failed Unload cannot make this run again on a later
            // event.
            ZoneManager.OnVanillaLocationsAvailable -= UnloadBundle;
            // Unload(false) keeps every object already loaded from the bundle alive, but the
            // bundle can no longer serve LoadAsset calls afterwards.
            magicBundle.Unload(false);
        }

        // Set Loki via map pin
        private static void SetLokiMapIcon(long uid, Vector3 position)
        {
            // Receives one position from the finder and adds a Boss-type map pin labelled "Loki"
            // there. The pin is saved and unchecked, owned by the local player's ID and tagged
            // with the platform user ID.
            Logger.LogWarning("Loki Spawn location = " + position.ToString());
            Minimap.instance.AddPin(position, Minimap.PinType.Boss, "Loki", true, false, Game.instance.GetPlayerProfile().GetPlayerID(), PrivilegeManager.GetNetworkUserId());
        }

        /// <summary>
        /// Handles FindLokiDone on the receiving peer. When the flag is true, it sends the
        /// requester one SetLokiMapPin call per trader location instance and per live NPC object
        /// found.
        /// </summary>
        private static void FindLokiResponse(long uid, bool isAdmin)
        {
            if (isAdmin)
            {
                // The index carries the scan position between the iterative calls, and it must
                // start at 0 for a full scan.
                int index = 0;

                // The list is a shared static, so it is cleared first to keep results from an
                // earlier search out of this one.
                zdolist.Clear();
                // GetAllZDOsWithPrefabIterative appends matches batch by batch and returns true
                // once the scan is complete. The empty loop body keeps calling it until then.
                while (!ZDOMan.instance.GetAllZDOsWithPrefabIterative("Loki", zdolist, ref index)) { }

                // Tell requester all the locations Loki is at via generated map pins
                foreach (KeyValuePair<Vector2i, ZoneSystem.LocationInstance> LP in ZoneSystem.instance.m_locationInstances.Where(LP => LP.Value.m_location.m_prefabName == "lokis_trading_place"))
                {
                    // Pins are routed to uid, the peer that sent the request, not to every player.
                    ZRoutedRpc.instance.InvokeRoutedRPC(uid, "SetLokiMapPin", LP.Value.m_position);
                }

                // Display all summoned instances
                if (zdolist.Count <= 0)
                {
                    // The error is logged on the searching peer, but the location-instance pins
                    // sent above still go out.
                    Logger.LogError("No instances of Loki found!");
                }
                foreach (ZDO zdo in zdolist)
                {
                    // Each spawned NPC also gets its own pin, so a site with a live NPC receives
                    // two pins.
                    ZRoutedRpc.instance.InvokeRoutedRPC(uid, "SetLokiMapPin", zdo.m_position);
                    Logger.LogWarning("/Spawned Loki instances at: " + zdo.m_position.ToString());
                }
            }
            else
            {
                Logger.LogError("Non Admin invoking locator command");
            }
        }

        /// <summary>
        /// Kept as a field so the config watcher stays referenced after ConfigWatcher returns.
        /// </summary>
        private FileSystemWatcher fileSystemWatcher;

        internal void ConfigWatcher()
        {
            // Watches only the plugin's own .cfg file inside the BepInEx config folder.
            fileSystemWatcher = new FileSystemWatcher(Paths.ConfigPath, ConfigFileName);
            fileSystemWatcher.Changed += ReloadConfigFile;
            fileSystemWatcher.Created += ReloadConfigFile;
            fileSystemWatcher.Renamed += ReloadConfigFile;
            fileSystemWatcher.IncludeSubdirectories = true;
            // Using BepInEx's synchronizing object raises the events on the Unity main thread, so
            // the reload can safely touch game state.
            fileSystemWatcher.SynchronizingObject = ThreadingHelper.SynchronizingObject;
            fileSystemWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Reloads the plugin config after the .cfg is changed, created or renamed. Parse failures
        /// are turned into two log lines instead of an exception.
        /// </summary>
        internal void ReloadConfigFile(object sender, FileSystemEventArgs e)
        {
            // A rename away from the file name, or a half-written save, can leave no file at this
            // path, so the reload is skipped.
            if (!File.Exists(ConfigFileFullPath)) return;
            try
            {
                Logger.LogDebug($"Reloading config file...");
                Config.Reload();
            }
            catch
            {
                Logger.LogError($"There was an issue loading your {ConfigFileName}");
                Logger.LogError("Please check your config entries for spelling and format!");
            }
        }

        // Live updates
        internal void SettingsChanged(ConfigFile sender, SettingChangedEventArgs args)
        {
            // Reload all entries
            MainConfig.InitConfigs(Config);

            // toggle terrain changes for campsites
            PrefabManager.Instance.GetPrefab("mm_campsite").GetComponent<TerrainModifier>().enabled = MainConfig.campsiteTerrain.Value;
            // Re-reads every entry, then copies config values onto already-registered prefabs and
            // cached status effects, so changes apply without a restart. Each lookup is done
            // directly, so a prefab missing from the registry throws a NullReferenceException and
            // stops the remaining updates.
            PrefabManager.Instance.GetPrefab("mm_campsitebig").GetComponent<TerrainModifier>().enabled = MainConfig.campsiteTerrain.Value;

            // Apply changes to badgers
            Plant badger = PrefabManager.Instance.GetPrefab("sapling_honey_badger").GetComponent<Plant>();
            // Min and max grow time get the same value, so the plant grows for a fixed time
            // instead of a random span. For example, 3000 for both means exactly 3000.
            badger.m_growTime = MainConfig.growTimeBadger.Value;
            badger.m_growTimeMax = MainConfig.growTimeBadger.Value;
            badger.m_minScale = MainConfig.minScaleBadger.Value;
            badger.m_maxScale = MainConfig.maxScaleBadger.Value;
            badger.m_growRadius = MainConfig.growRadiusBadger.Value;
            // The cultivated-ground toggle is applied twice: once to the Plant, for growth, and
            // once to the Piece, for placement.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { badger.m_needCultivatedGround = true; } else { badger.m_needCultivatedGround = false; }
            Piece plantsxp = PrefabManager.Instance.GetPrefab("sapling_honey_badger").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantsxp.m_cultivatedGroundOnly = true; } else { plantsxp.m_cultivatedGroundOnly = false; }
            // The bud yield is set on the pickable's amount. Extra-drop min and max share the leaf
            // value, so each harvest gives a fixed number of leaves.
            Pickable badger_yield = PrefabManager.Instance.GetPrefab("Pickable_Honey_Badger").GetComponent<Pickable>();
            badger_yield.m_amount = MainConfig.budYieldDropBadger.Value;
            badger_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropBadger.Value;
            badger_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropBadger.Value;
            badger_yield.m_respawnTimeMinutes = MainConfig.respawnTimeBadger.Value;
            // The status effect comes from Jotunn's prefab cache by name. Every stat is
            // overwritten from config, including values left unchanged.
            SE_Stats badger_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("BadgerStatusEffect");
            badger_joint.m_ttl = MainConfig.jointDurationBadger.Value;
            badger_joint.m_tickInterval = MainConfig.jointTickIntervalBadger.Value;
            badger_joint.m_healthPerTick = MainConfig.jointHealthPerTickBadger.Value;
            badger_joint.m_healthOverTime = MainConfig.jointHealthOverTimeBadger.Value;
            badger_joint.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationBadger.Value;
            badger_joint.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalBadger.Value;
            badger_joint.m_healthRegenMultiplier = MainConfig.jointHealthRegenValBadger.Value;
            badger_joint.m_staminaOverTime = MainConfig.jointStamOverTimeBadger.Value;
            badger_joint.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationBadger.Value;
            badger_joint.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecBadger.Value;
            badger_joint.m_staminaRegenMultiplier = MainConfig.jointStamRegenValBadger.Value;
            badger_joint.m_eitrOverTime = MainConfig.jointEitrOverTimeBadger.Value;
            badger_joint.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationBadger.Value;
            badger_joint.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValBadger.Value;
            badger_joint.m_damageModifier = MainConfig.jointDamageValBadger.Value;
            badger_joint.m_speedModifier = MainConfig.jointSpeedValBadger.Value;
            badger_joint.m_maxMaxFallSpeed = MainConfig.jointFallSpeedBadger.Value;
            badger_joint.m_fallDamageModifier = MainConfig.jointFallDamageBadger.Value;

            // Apply changes to purple_kush
            Plant kush = PrefabManager.Instance.GetPrefab("sapling_purple_kush").GetComponent<Plant>();
            // Same steps as the badger block, using the kush settings and prefabs.
            kush.m_growTime = MainConfig.growTimeKush.Value;
            kush.m_growTimeMax = MainConfig.growTimeKush.Value;
            kush.m_minScale = MainConfig.minScaleKush.Value;
            kush.m_maxScale = MainConfig.maxScaleKush.Value;
            kush.m_growRadius = MainConfig.growRadiusKush.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { kush.m_needCultivatedGround = true; } else { kush.m_needCultivatedGround = false; }
            Piece plantskush = PrefabManager.Instance.GetPrefab("sapling_purple_kush").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantskush.m_cultivatedGroundOnly = true; } else { plantskush.m_cultivatedGroundOnly = false; }
            Pickable kush_yield = PrefabManager.Instance.GetPrefab("Pickable_Purple_Kush").GetComponent<Pickable>();
            kush_yield.m_amount = MainConfig.budYieldDropKush.Value;
            kush_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropKush.Value;
            kush_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropKush.Value;
            kush_yield.m_respawnTimeMinutes = MainConfig.respawnTimeKush.Value;
            SE_Stats kush_sping = PrefabManager.Cache.GetPrefab<SE_Stats>("KushStatusEffect");
            kush_sping.m_ttl = MainConfig.jointDurationKush.Value;
            kush_sping.m_tickInterval = MainConfig.jointTickIntervalKush.Value;
            kush_sping.m_healthPerTick = MainConfig.jointHealthPerTickKush.Value;
            kush_sping.m_healthOverTime = MainConfig.jointHealthOverTimeKush.Value;
            kush_sping.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationKush.Value;
            kush_sping.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalKush.Value;
            kush_sping.m_healthRegenMultiplier = MainConfig.jointHealthRegenValKush.Value;
            kush_sping.m_staminaOverTime = MainConfig.jointStamOverTimeKush.Value;
            kush_sping.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationKush.Value;
            kush_sping.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecKush.Value;
            kush_sping.m_staminaRegenMultiplier = MainConfig.jointStamRegenValKush.Value;
            kush_sping.m_eitrOverTime = MainConfig.jointEitrOverTimeKush.Value;
            kush_sping.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationKush.Value;
            kush_sping.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValKush.Value;
            kush_sping.m_damageModifier = MainConfig.jointDamageValKush.Value;
            kush_sping.m_speedModifier = MainConfig.jointSpeedValKush.Value;
            kush_sping.m_maxMaxFallSpeed = MainConfig.jointFallSpeedKush.Value;
            kush_sping.m_fallDamageModifier = MainConfig.jointFallDamageKush.Value;

            // Apply changes to blue_mystic
            Plant mystic = PrefabManager.Instance.GetPrefab("sapling_blue_mystic").GetComponent<Plant>();
            // Same steps as the badger block, using the mystic settings.
            mystic.m_growTime = MainConfig.growTimeMystic.Value;
            mystic.m_growTimeMax = MainConfig.growTimeMystic.Value;
            mystic.m_minScale = MainConfig.minScaleMystic.Value;
            mystic.m_maxScale = MainConfig.maxScaleMystic.Value;
            mystic.m_growRadius = MainConfig.growRadiusMystic.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { mystic.m_needCultivatedGround = true; } else { mystic.m_needCultivatedGround = false; }
            Piece plantsmystic = PrefabManager.Instance.GetPrefab("sapling_blue_mystic").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantsmystic.m_cultivatedGroundOnly = true; } else { plantsmystic.m_cultivatedGroundOnly = false; }
            Pickable mystic_yield = PrefabManager.Instance.GetPrefab("Pickable_Blue_Mystic").GetComponent<Pickable>();
            mystic_yield.m_amount = MainConfig.budYieldDropMystic.Value;
            mystic_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropMystic.Value;
            mystic_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropMystic.Value;
            mystic_yield.m_respawnTimeMinutes = MainConfig.respawnTimeMystic.Value;
            SE_Stats mystic_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("MysticStatusEffect");
            mystic_joint.m_ttl = MainConfig.jointDurationMystic.Value;
            mystic_joint.m_tickInterval = MainConfig.jointTickIntervalMystic.Value;
            mystic_joint.m_healthPerTick = MainConfig.jointHealthPerTickMystic.Value;
            mystic_joint.m_healthOverTime = MainConfig.jointHealthOverTimeMystic.Value;
            mystic_joint.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationMystic.Value;
            mystic_joint.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalMystic.Value;
            mystic_joint.m_healthRegenMultiplier = MainConfig.jointHealthRegenValMystic.Value;
            mystic_joint.m_staminaOverTime = MainConfig.jointStamOverTimeMystic.Value;
            mystic_joint.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationMystic.Value;
            mystic_joint.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecMystic.Value;
            mystic_joint.m_staminaRegenMultiplier = MainConfig.jointStamRegenValMystic.Value;
            mystic_joint.m_eitrOverTime = MainConfig.jointEitrOverTimeMystic.Value;
            mystic_joint.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationMystic.Value;
            mystic_joint.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValMystic.Value;
            mystic_joint.m_damageModifier = MainConfig.jointDamageValMystic.Value;
            mystic_joint.m_speedModifier = MainConfig.jointSpeedValMystic.Value;
            mystic_joint.m_maxMaxFallSpeed = MainConfig.jointFallSpeedMystic.Value;
            mystic_joint.m_fallDamageModifier = MainConfig.jointFallDamageMystic.Value;

            // Apply changes to black_cherry
            Plant cherry = PrefabManager.Instance.GetPrefab("sapling_black_cherry").GetComponent<Plant>();
            // Same steps as the badger block, using the cherry settings.
            cherry.m_growTime = MainConfig.growTimeCherry.Value;
            cherry.m_growTimeMax = MainConfig.growTimeCherry.Value;
            cherry.m_minScale = MainConfig.minScaleCherry.Value;
            cherry.m_maxScale = MainConfig.maxScaleCherry.Value;
            cherry.m_growRadius = MainConfig.growRadiusCherry.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { cherry.m_needCultivatedGround = true; } else { cherry.m_needCultivatedGround = false; }
            Piece plantscherry = PrefabManager.Instance.GetPrefab("sapling_black_cherry").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantscherry.m_cultivatedGroundOnly = true; } else { plantscherry.m_cultivatedGroundOnly = false; }
            Pickable cherry_yield = PrefabManager.Instance.GetPrefab("Pickable_Black_Cherry").GetComponent<Pickable>();
            cherry_yield.m_amount = MainConfig.budYieldDropCherry.Value;
            cherry_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropCherry.Value;
            cherry_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropCherry.Value;
            cherry_yield.m_respawnTimeMinutes = MainConfig.respawnTimeCherry.Value;
            SE_Stats cherry_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("CherryStatusEffect");
            cherry_joint.m_ttl = MainConfig.jointDurationCherry.Value;
            cherry_joint.m_tickInterval = MainConfig.jointTickIntervalCherry.Value;
            cherry_joint.m_healthPerTick = MainConfig.jointHealthPerTickCherry.Value;
            cherry_joint.m_healthOverTime = MainConfig.jointHealthOverTimeCherry.Value;
            cherry_joint.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationCherry.Value;
            cherry_joint.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalCherry.Value;
            cherry_joint.m_healthRegenMultiplier = MainConfig.jointHealthRegenValCherry.Value;
            cherry_joint.m_staminaOverTime = MainConfig.jointStamOverTimeCherry.Value;
            cherry_joint.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationCherry.Value;
            cherry_joint.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecCherry.Value;
            cherry_joint.m_staminaRegenMultiplier = MainConfig.jointStamRegenValCherry.Value;
            cherry_joint.m_eitrOverTime = MainConfig.jointEitrOverTimeCherry.Value;
            cherry_joint.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationCherry.Value;
            cherry_joint.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValCherry.Value;
            cherry_joint.m_damageModifier = MainConfig.jointDamageValCherry.Value;
            cherry_joint.m_speedModifier = MainConfig.jointSpeedValCherry.Value;
            cherry_joint.m_maxMaxFallSpeed = MainConfig.jointFallSpeedCherry.Value;
            cherry_joint.m_fallDamageModifier = MainConfig.jointFallDamageCherry.Value;

            // Apply changes to white_widow
            Plant widow = PrefabManager.Instance.GetPrefab("sapling_white_widow").GetComponent<Plant>();
            // Same steps as the badger block, using the widow settings.
            widow.m_growTime = MainConfig.growTimeWidow.Value;
            widow.m_growTimeMax = MainConfig.growTimeWidow.Value;
            widow.m_minScale = MainConfig.minScaleWidow.Value;
            widow.m_maxScale = MainConfig.maxScaleWidow.Value;
            widow.m_growRadius = MainConfig.growRadiusWidow.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { widow.m_needCultivatedGround = true; } else { widow.m_needCultivatedGround = false; }
            Piece plantswidow = PrefabManager.Instance.GetPrefab("sapling_white_widow").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantswidow.m_cultivatedGroundOnly = true; } else { plantswidow.m_cultivatedGroundOnly = false; }
            Pickable widow_yield = PrefabManager.Instance.GetPrefab("Pickable_White_Widow").GetComponent<Pickable>();
            widow_yield.m_amount = MainConfig.budYieldDropWidow.Value;
            widow_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropWidow.Value;
            widow_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropWidow.Value;
            widow_yield.m_respawnTimeMinutes = MainConfig.respawnTimeWidow.Value;
            SE_Stats widow_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("WidowStatusEffect");
            widow_joint.m_ttl = MainConfig.jointDurationWidow.Value;
            widow_joint.m_tickInterval = MainConfig.jointTickIntervalWidow.Value;
            widow_joint.m_healthPerTick = MainConfig.jointHealthPerTickWidow.Value;
            widow_joint.m_healthOverTime = MainConfig.jointHealthOverTimeWidow.Value;
            widow_joint.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationWidow.Value;
            widow_joint.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalWidow.Value;
            widow_joint.m_healthRegenMultiplier = MainConfig.jointHealthRegenValWidow.Value;
            widow_joint.m_staminaOverTime = MainConfig.jointStamOverTimeWidow.Value;
            widow_joint.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationWidow.Value;
            widow_joint.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecWidow.Value;
            widow_joint.m_staminaRegenMultiplier = MainConfig.jointStamRegenValWidow.Value;
            widow_joint.m_eitrOverTime = MainConfig.jointEitrOverTimeWidow.Value;
            widow_joint.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationWidow.Value;
            widow_joint.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValWidow.Value;
            widow_joint.m_damageModifier = MainConfig.jointDamageValWidow.Value;
            widow_joint.m_speedModifier = MainConfig.jointSpeedValWidow.Value;
            widow_joint.m_maxMaxFallSpeed = MainConfig.jointFallSpeedWidow.Value;
            widow_joint.m_fallDamageModifier = MainConfig.jointFallDamageWidow.Value;

            // Apply changes to burning_desire
            Plant desire = PrefabManager.Instance.GetPrefab("sapling_burning_desire").GetComponent<Plant>();
            // Same steps as the badger block, using the desire settings.
            desire.m_growTime = MainConfig.growTimeDesire.Value;
            desire.m_growTimeMax = MainConfig.growTimeDesire.Value;
            desire.m_minScale = MainConfig.minScaleDesire.Value;
            desire.m_maxScale = MainConfig.maxScaleDesire.Value;
            desire.m_growRadius = MainConfig.growRadiusDesire.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { desire.m_needCultivatedGround = true; } else { desire.m_needCultivatedGround = false; }
            Piece plantsdesire = PrefabManager.Instance.GetPrefab("sapling_burning_desire").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantsdesire.m_cultivatedGroundOnly = true; } else { plantsdesire.m_cultivatedGroundOnly = false; }
            Pickable desire_yield = PrefabManager.Instance.GetPrefab("Pickable_Burning_Desire").GetComponent<Pickable>();
            desire_yield.m_amount = MainConfig.budYieldDropDesire.Value;
            desire_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropDesire.Value;
            desire_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropDesire.Value;
            desire_yield.m_respawnTimeMinutes = MainConfig.respawnTimeDesire.Value;
            SE_Stats desire_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("DesireStatusEffect");
            desire_joint.m_ttl = MainConfig.jointDurationDesire.Value;
            desire_joint.m_tickInterval = MainConfig.jointTickIntervalDesire.Value;
            desire_joint.m_healthPerTick = MainConfig.jointHealthPerTickDesire.Value;
            desire_joint.m_healthOverTime = MainConfig.jointHealthOverTimeDesire.Value;
            desire_joint.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationDesire.Value;
            desire_joint.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalDesire.Value;
            desire_joint.m_healthRegenMultiplier = MainConfig.jointHealthRegenValDesire.Value;
            desire_joint.m_staminaOverTime = MainConfig.jointStamOverTimeDesire.Value;
            desire_joint.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationDesire.Value;
            desire_joint.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecDesire.Value;
            desire_joint.m_staminaRegenMultiplier = MainConfig.jointStamRegenValDesire.Value;
            desire_joint.m_eitrOverTime = MainConfig.jointEitrOverTimeDesire.Value;
            desire_joint.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationDesire.Value;
            desire_joint.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValDesire.Value;
            desire_joint.m_damageModifier = MainConfig.jointDamageValDesire.Value;
            desire_joint.m_speedModifier = MainConfig.jointSpeedValDesire.Value;
            desire_joint.m_maxMaxFallSpeed = MainConfig.jointFallSpeedDesire.Value;
            desire_joint.m_fallDamageModifier = MainConfig.jointFallDamageDesire.Value;

            // Apply changes to northern_lights
            Plant lights = PrefabManager.Instance.GetPrefab("sapling_northern_lights").GetComponent<Plant>();
            // Same steps as the badger block, using the northern lights settings.
            lights.m_growTime = MainConfig.growTimeLights.Value;
            lights.m_growTimeMax = MainConfig.growTimeLights.Value;
            lights.m_minScale = MainConfig.minScaleLights.Value;
            lights.m_maxScale = MainConfig.maxScaleLights.Value;
            lights.m_growRadius = MainConfig.growRadiusLights.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { lights.m_needCultivatedGround = true; } else { lights.m_needCultivatedGround = false; }
            Piece plantslights = PrefabManager.Instance.GetPrefab("sapling_northern_lights").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantslights.m_cultivatedGroundOnly = true; } else { plantslights.m_cultivatedGroundOnly = false; }
            Pickable lights_yield = PrefabManager.Instance.GetPrefab("Pickable_Northern_Lights").GetComponent<Pickable>();
            lights_yield.m_amount = MainConfig.budYieldDropLights.Value;
            lights_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropLights.Value;
            lights_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropLights.Value;
            lights_yield.m_respawnTimeMinutes = MainConfig.respawnTimeLights.Value;
            SE_Stats lights_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("LightsStatusEffect");
            lights_joint.m_ttl = MainConfig.jointDurationLights.Value;
            lights_joint.m_tickInterval = MainConfig.jointTickIntervalLights.Value;
            lights_joint.m_healthPerTick = MainConfig.jointHealthPerTickLights.Value;
            lights_joint.m_healthOverTime = MainConfig.jointHealthOverTimeLights.Value;
            lights_joint.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationLights.Value;
            lights_joint.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalLights.Value;
            lights_joint.m_healthRegenMultiplier = MainConfig.jointHealthRegenValLights.Value;
            lights_joint.m_staminaOverTime = MainConfig.jointStamOverTimeLights.Value;
            lights_joint.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationLights.Value;
            lights_joint.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecLights.Value;
            lights_joint.m_staminaRegenMultiplier = MainConfig.jointStamRegenValLights.Value;
            lights_joint.m_eitrOverTime = MainConfig.jointEitrOverTimeLights.Value;
            lights_joint.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationLights.Value;
            lights_joint.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValLights.Value;
            lights_joint.m_damageModifier = MainConfig.jointDamageValLights.Value;
            lights_joint.m_speedModifier = MainConfig.jointSpeedValLights.Value;
            lights_joint.m_maxMaxFallSpeed = MainConfig.jointFallSpeedLights.Value;
            lights_joint.m_fallDamageModifier = MainConfig.jointFallDamageLights.Value;

            // Apply changes to durban_poison
            Plant poison = PrefabManager.Instance.GetPrefab("sapling_durban_poison").GetComponent<Plant>();
            // Same steps as the badger block, using the durban poison settings.
            poison.m_growTime = MainConfig.growTimePoison.Value;
            poison.m_growTimeMax = MainConfig.growTimePoison.Value;
            poison.m_minScale = MainConfig.minScalePoison.Value;
            poison.m_maxScale = MainConfig.maxScalePoison.Value;
            poison.m_growRadius = MainConfig.growRadiusPoison.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { poison.m_needCultivatedGround = true; } else { poison.m_needCultivatedGround = false; }
            Piece plantspoison = PrefabManager.Instance.GetPrefab("sapling_durban_poison").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantspoison.m_cultivatedGroundOnly = true; } else { plantspoison.m_cultivatedGroundOnly = false; }
            Pickable poison_yield = PrefabManager.Instance.GetPrefab("Pickable_Durban_Poison").GetComponent<Pickable>();
            poison_yield.m_amount = MainConfig.budYieldDropPoison.Value;
            poison_yield.m_extraDrops.m_dropMin = MainConfig.leafYieldDropPoison.Value;
            poison_yield.m_extraDrops.m_dropMax = MainConfig.leafYieldDropPoison.Value;
            poison_yield.m_respawnTimeMinutes = MainConfig.respawnTimePoison.Value;
            SE_Stats poison_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("PoisonStatusEffect");
            poison_joint.m_ttl = MainConfig.jointDurationPoison.Value;
            poison_joint.m_tickInterval = MainConfig.jointTickIntervalPoison.Value;
            poison_joint.m_healthPerTick = MainConfig.jointHealthPerTickPoison.Value;
            poison_joint.m_healthOverTime = MainConfig.jointHealthOverTimePoison.Value;
            poison_joint.m_healthOverTimeDuration = MainConfig.jointHealthOverTimeDurationPoison.Value;
            poison_joint.m_healthOverTimeInterval = MainConfig.jointHealthOverTimeIntervalPoison.Value;
            poison_joint.m_healthRegenMultiplier = MainConfig.jointHealthRegenValPoison.Value;
            poison_joint.m_staminaOverTime = MainConfig.jointStamOverTimePoison.Value;
            poison_joint.m_staminaOverTimeDuration = MainConfig.jointStamOverTimeDurationPoison.Value;
            poison_joint.m_staminaDrainPerSec = MainConfig.jointStamDrainPerSecPoison.Value;
            poison_joint.m_staminaRegenMultiplier = MainConfig.jointStamRegenValPoison.Value;
            poison_joint.m_eitrOverTime = MainConfig.jointEitrOverTimePoison.Value;
            poison_joint.m_eitrOverTimeDuration = MainConfig.jointEitrOverTimeDurationPoison.Value;
            poison_joint.m_eitrRegenMultiplier = MainConfig.jointEitrRegenValPoison.Value;
            poison_joint.m_damageModifier = MainConfig.jointDamageValPoison.Value;
            poison_joint.m_speedModifier = MainConfig.jointSpeedValPoison.Value;
            poison_joint.m_maxMaxFallSpeed = MainConfig.jointFallSpeedPoison.Value;
            poison_joint.m_fallDamageModifier = MainConfig.jointFallDamagePoison.Value;

            // Apply changes to Flyagaric
            Plant fly = PrefabManager.Instance.GetPrefab("sapling_flyagaric").GetComponent<Plant>();
            // The grow and cultivation steps match the plant blocks above, but harvest yield and
            // spore drop come from differently named settings.
            fly.m_growTime = MainConfig.growTimeFlyagaric.Value;
            fly.m_growTimeMax = MainConfig.growTimeFlyagaric.Value;
            fly.m_minScale = MainConfig.minScaleFlyagaric.Value;
            fly.m_maxScale = MainConfig.maxScaleFlyagaric.Value;
            fly.m_growRadius = MainConfig.growRadiusFlyagaric.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { fly.m_needCultivatedGround = true; } else { fly.m_needCultivatedGround = false; }
            Piece plantsfly = PrefabManager.Instance.GetPrefab("sapling_flyagaric").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantsfly.m_cultivatedGroundOnly = true; } else { plantsfly.m_cultivatedGroundOnly = false; }
            Pickable fly_yield = PrefabManager.Instance.GetPrefab("Pickable_Flyagaric").GetComponent<Pickable>();
            fly_yield.m_amount = MainConfig.flyagaricYieldDrop.Value;
            fly_yield.m_extraDrops.m_dropMin = MainConfig.flyagaricSporeDrop.Value;
            fly_yield.m_extraDrops.m_dropMax = MainConfig.flyagaricSporeDrop.Value;
            fly_yield.m_respawnTimeMinutes = MainConfig.respawnTimeFlyagaric.Value;
            SE_Stats fly_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("FlyagaricStatusEffect");
            // This effect's fall speed and fall damage are not set here, so they keep the values
            // given when the effect was created.
            fly_joint.m_ttl = MainConfig.flyagaricDuration.Value;
            fly_joint.m_tickInterval = MainConfig.flyagaricTickInterval.Value;
            fly_joint.m_healthPerTick = MainConfig.flyagaricHealthPerTick.Value;
            fly_joint.m_healthOverTime = MainConfig.flyagaricHealthOverTime.Value;
            fly_joint.m_healthOverTimeDuration = MainConfig.flyagaricHealthOverTimeDuration.Value;
            fly_joint.m_healthOverTimeInterval = MainConfig.flyagaricHealthOverTimeInterval.Value;
            fly_joint.m_healthRegenMultiplier = MainConfig.flyagaricHealthRegenVal.Value;
            fly_joint.m_staminaOverTime = MainConfig.flyagaricStamOverTime.Value;
            fly_joint.m_staminaOverTimeDuration = MainConfig.flyagaricStamOverTimeDuration.Value;
            fly_joint.m_staminaDrainPerSec = MainConfig.flyagaricStamDrainPerSec.Value;
            fly_joint.m_staminaRegenMultiplier = MainConfig.flyagaricStamRegenVal.Value;
            fly_joint.m_eitrOverTime = MainConfig.flyagaricEitrOverTime.Value;
            fly_joint.m_eitrOverTimeDuration = MainConfig.flyagaricEitrOverTimeDuration.Value;
            fly_joint.m_eitrRegenMultiplier = MainConfig.flyagaricEitrRegenVal.Value;
            fly_joint.m_damageModifier = MainConfig.flyagaricDamageVal.Value;
            fly_joint.m_speedModifier = MainConfig.flyagaricSpeedVal.Value;

            // Apply changes to Liberty
            Plant lib = PrefabManager.Instance.GetPrefab("sapling_liberty_cap").GetComponent<Plant>();
            // The structure matches the fly agaric block, using the liberty cap settings and the
            // Pickable_LibertyCaps prefab.
            lib.m_growTime = MainConfig.growTimeLiberty.Value;
            lib.m_growTimeMax = MainConfig.growTimeLiberty.Value;
            lib.m_minScale = MainConfig.minScaleLiberty.Value;
            lib.m_maxScale = MainConfig.maxScaleLiberty.Value;
            lib.m_growRadius = MainConfig.growRadiusLiberty.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { lib.m_needCultivatedGround = true; } else { lib.m_needCultivatedGround = false; }
            Piece plantslib = PrefabManager.Instance.GetPrefab("sapling_liberty_cap").GetComponent<Piece>();
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On) { plantslib.m_cultivatedGroundOnly = true; } else { plantslib.m_cultivatedGroundOnly = false; }
            Pickable lib_yield = PrefabManager.Instance.GetPrefab("Pickable_LibertyCaps").GetComponent<Pickable>();
            lib_yield.m_amount = MainConfig.libertyYieldDrop.Value;
            lib_yield.m_extraDrops.m_dropMin = MainConfig.libertySporeDrop.Value;
            lib_yield.m_extraDrops.m_dropMax = MainConfig.libertySporeDrop.Value;
            lib_yield.m_respawnTimeMinutes = MainConfig.respawnTimeLiberty.Value;
            SE_Stats lib_joint = PrefabManager.Cache.GetPrefab<SE_Stats>("LibertyStatusEffect");
            lib_joint.m_ttl = MainConfig.libertyDuration.Value;
            lib_joint.m_tickInterval = MainConfig.libertyTickInterval.Value;
            lib_joint.m_healthPerTick = MainConfig.libertyHealthPerTick.Value;
            lib_joint.m_healthOverTime = MainConfig.libertyHealthOverTime.Value;
            lib_joint.m_healthOverTimeDuration = MainConfig.libertyHealthOverTimeDuration.Value;
            lib_joint.m_healthOverTimeInterval = MainConfig.libertyHealthOverTimeInterval.Value;
            lib_joint.m_healthRegenMultiplier = MainConfig.libertyHealthRegenVal.Value;
            lib_joint.m_staminaOverTime = MainConfig.libertyStamOverTime.Value;
            lib_joint.m_staminaOverTimeDuration = MainConfig.libertyStamOverTimeDuration.Value;
            lib_joint.m_staminaDrainPerSec = MainConfig.libertyStamDrainPerSec.Value;
            lib_joint.m_staminaRegenMultiplier = MainConfig.libertyStamRegenVal.Value;
            lib_joint.m_eitrOverTime = MainConfig.libertyEitrOverTime.Value;
            lib_joint.m_eitrOverTimeDuration = MainConfig.libertyEitrOverTimeDuration.Value;
            lib_joint.m_eitrRegenMultiplier = MainConfig.libertyEitrRegenVal.Value;
            lib_joint.m_damageModifier = MainConfig.libertyDamageVal.Value;
            lib_joint.m_speedModifier = MainConfig.libertySpeedVal.Value;

            // Apply changes to bong
            SE_Stats bong = PrefabManager.Cache.GetPrefab<SE_Stats>("BongStatusEffect");
            // The bong effect has no plant or pickable behind it, so only the status effect stats
            // are updated.
            bong.m_ttl = MainConfig.bongDuration.Value;
            bong.m_tickInterval = MainConfig.bongTickInterval.Value;
            bong.m_healthPerTick = MainConfig.bongHealthPerTick.Value;
            bong.m_healthOverTime = MainConfig.bongHealthOverTime.Value;
            bong.m_healthOverTimeDuration = MainConfig.bongHealthOverTimeDuration.Value;
            bong.m_healthOverTimeInterval = MainConfig.bongHealthOverTimeInterval.Value;
            bong.m_healthRegenMultiplier = MainConfig.bongHealthRegenVal.Value;
            bong.m_staminaOverTime = MainConfig.bongStamOverTime.Value;
            bong.m_staminaOverTimeDuration = MainConfig.bongStamOverTimeDuration.Value;
            bong.m_staminaDrainPerSec = MainConfig.bongStamDrainPerSec.Value;
            bong.m_staminaRegenMultiplier = MainConfig.bongStamRegenVal.Value;
            bong.m_eitrOverTime = MainConfig.bongEitrOverTime.Value;
            bong.m_eitrOverTimeDuration = MainConfig.bongEitrOverTimeDuration.Value;
            bong.m_eitrRegenMultiplier = MainConfig.bongEitrRegenVal.Value;
            bong.m_damageModifier = MainConfig.bongDamageVal.Value;
            bong.m_speedModifier = MainConfig.bongSpeedVal.Value;

            // Apply changes to hookah
            SE_Stats hookah = PrefabManager.Cache.GetPrefab<SE_Stats>("HookahStatusEffect");
            // The hookah stats are set here. The separate rested effect below only has its
            // duration changed.
            hookah.m_ttl = MainConfig.hookahDuration.Value;
            hookah.m_tickInterval = MainConfig.hookahTickInterval.Value;
            hookah.m_healthPerTick = MainConfig.hookahHealthPerTick.Value;
            hookah.m_healthOverTime = MainConfig.hookahHealthOverTime.Value;
            hookah.m_healthOverTimeDuration = MainConfig.hookahHealthOverTimeDuration.Value;
            hookah.m_healthOverTimeInterval = MainConfig.hookahHealthOverTimeInterval.Value;
            hookah.m_healthRegenMultiplier = MainConfig.hookahHealthRegenVal.Value;
            hookah.m_staminaOverTime = MainConfig.hookahStamOverTime.Value;
            hookah.m_staminaOverTimeDuration = MainConfig.hookahStamOverTimeDuration.Value;
            hookah.m_staminaDrainPerSec = MainConfig.hookahStamDrainPerSec.Value;
            hookah.m_staminaRegenMultiplier = MainConfig.hookahStamRegenVal.Value;
            hookah.m_eitrOverTime = MainConfig.hookahEitrOverTime.Value;
            hookah.m_eitrOverTimeDuration = MainConfig.hookahEitrOverTimeDuration.Value;
            hookah.m_eitrRegenMultiplier = MainConfig.hookahEitrRegenVal.Value;
            hookah.m_damageModifier = MainConfig.hookahDamageVal.Value;
            hookah.m_speedModifier = MainConfig.hookahSpeedVal.Value;
            // WH_Rested is fetched by name from the cache. Only its time-to-live follows the
            // config.
            SE_Rested hookahRestEffect = PrefabManager.Cache.GetPrefab<SE_Rested>("WH_Rested");
            hookahRestEffect.m_ttl = MainConfig.hookahRestedDuration.Value;

            // Apply changes to Lokis Utility Belt
            WH_LokiBelt loki_belt = PrefabManager.Cache.GetPrefab<WH_LokiBelt>("BeltStatusEffect");
            // A ttl of 0 keeps the belt effect active until it is removed. The 60 repeat interval
            // is fixed, not configurable.
            loki_belt.m_ttl = 0; // forever duration effect
            loki_belt.m_repeatInterval = 60;
            loki_belt.m_name = "$se_ubelt_name";
            // The icon is reloaded from disk on every settings change, not cached.
            loki_belt.m_icon = AssetUtils.LoadSpriteFromFile(WeedheimFolderPath + "lokis_utility_belt.png");
            loki_belt.m_startMessageType = MessageHud.MessageType.Center;
            loki_belt.m_startMessage = "$se_ubelt_start";
            loki_belt.m_tooltip = "$se_ubelt_tooltip";
            loki_belt.m_startEffects = WH_StatusEffects.beltEquip;
            // The ping toggle and the two frequencies come from config. The near, medium and far
            // ping effects come from objects built by WH_StatusEffects.
            loki_belt.m_enablePing = MainConfig.enableWishbone.Value;
            loki_belt.m_closeFrequency = MainConfig.closeFrequency.Value;
            loki_belt.m_distantFrequency = MainConfig.distantFrequency.Value;
            loki_belt.m_addMaxCarryWeight = MainConfig.maxCarryWeight.Value;
            loki_belt.m_stealthModifier = MainConfig.stealthModifier.Value;
            loki_belt.m_speedModifier = MainConfig.speedModifier.Value;
            loki_belt.m_pingEffectNear = WH_StatusEffects.pingEffectNear;
            loki_belt.m_pingEffectMed = WH_StatusEffects.pingEffectMed;
            loki_belt.m_pingEffectFar = WH_StatusEffects.pingEffectFar;
            // The search is depth-first on the belt item prefab. If no "_demister" child exists,
            // the demister setting is skipped silently.
            Transform particlehumidity = Utils.FindChild(PrefabManager.Instance.GetPrefab("LokisUtilityBelt").transform, "_demister", Utils.IterativeSearchType.DepthFirst);
            if (particlehumidity != null)
            {
                ParticleSystemForceField demisterForceField = particlehumidity.GetComponent<ParticleSystemForceField>();
                // Disabling the demister sets the force field's end range to 0, which shrinks its
                // reach to nothing.
                if (MainConfig.enableDemister.Value) { demisterForceField.endRange = MainConfig.demisterRange.Value; } else { demisterForceField.endRange = 0.0f; }
            }

            // Apply changes to Brownie
            SE_Stats brownie = PrefabManager.Cache.GetPrefab<SE_Stats>("BrownieStatusEffect");
            // Only duration, regen multipliers and speed are configurable for the brownie.
            brownie.m_ttl = MainConfig.brownieDuration.Value;
            brownie.m_healthRegenMultiplier = MainConfig.brownieHealthRegenVal.Value;
            brownie.m_staminaRegenMultiplier = MainConfig.brownieStamRegenVal.Value;
            brownie.m_speedModifier = MainConfig.brownieSpeedVal.Value;

            // Apply changes to Cocaine
            SE_Stats coke = PrefabManager.Cache.GetPrefab<SE_Stats>("CocaineStatusEffect");
            // The cocaine effect adds carry weight on top of the damage and speed modifiers.
            coke.m_ttl = MainConfig.cocaineDuration.Value;
            coke.m_addMaxCarryWeight = MainConfig.maxCarryWeightcocaine.Value;
            coke.m_damageModifier = MainConfig.cocaineDamageVal.Value;
            coke.m_speedModifier = MainConfig.cocaineSpeedVal.Value;

            // Apply changes to Weed Pie
            SE_Stats pie = PrefabManager.Cache.GetPrefab<SE_Stats>("WeedPieStatusEffect");
            // Only duration, regen multipliers and speed are configurable for the pie.
            pie.m_ttl = MainConfig.weedPieDuration.Value;
            pie.m_healthRegenMultiplier = MainConfig.weedPieHealthRegenVal.Value;
            pie.m_staminaRegenMultiplier = MainConfig.weedPieStamRegenVal.Value;
            pie.m_speedModifier = MainConfig.weedPieSpeedVal.Value;

            // Apply changes to Weed Smoothie
            SE_Stats smoothie = PrefabManager.Cache.GetPrefab<SE_Stats>("SmoothieStatusEffect");
            // Only duration, regen multipliers and speed are configurable for the smoothie.
            smoothie.m_ttl = MainConfig.weedSmoothieDuration.Value;
            smoothie.m_healthRegenMultiplier = MainConfig.weedSmoothieHealthRegenVal.Value;
            smoothie.m_staminaRegenMultiplier = MainConfig.weedSmoothieStamRegenVal.Value;
            smoothie.m_speedModifier = MainConfig.weedSmoothieSpeedVal.Value;

            // Apply changes to pipe
            SE_Stats pipe = PrefabManager.Cache.GetPrefab<SE_Stats>("PipeStatusEffect");
            // The pipe sets every stat that the strain effects set, including fall speed and fall
            // damage.
            pipe.m_ttl = MainConfig.pipeDuration.Value;
            pipe.m_tickInterval = MainConfig.pipeTickInterval.Value;
            pipe.m_healthPerTick = MainConfig.pipeHealthPerTick.Value;
            pipe.m_healthOverTime = MainConfig.pipeHealthOverTime.Value;
            pipe.m_healthOverTimeDuration = MainConfig.pipeHealthOverTimeDuration.Value;
            pipe.m_healthOverTimeInterval = MainConfig.pipeHealthOverTimeInterval.Value;
            pipe.m_healthRegenMultiplier = MainConfig.pipeHealthRegenVal.Value;
            pipe.m_staminaOverTime = MainConfig.pipeStamOverTime.Value;
            pipe.m_staminaOverTimeDuration = MainConfig.pipeStamOverTimeDuration.Value;
            pipe.m_staminaDrainPerSec = MainConfig.pipeStamDrainPerSec.Value;
            pipe.m_staminaRegenMultiplier = MainConfig.pipeStamRegenVal.Value;
            pipe.m_eitrOverTime = MainConfig.pipeEitrOverTime.Value;
            pipe.m_eitrOverTimeDuration = MainConfig.pipeEitrOverTimeDuration.Value;
            pipe.m_eitrRegenMultiplier = MainConfig.pipeEitrRegenVal.Value;
            pipe.m_damageModifier = MainConfig.pipeDamageVal.Value;
            pipe.m_speedModifier = MainConfig.pipeSpeedVal.Value;
            pipe.m_maxMaxFallSpeed = MainConfig.pipeFallSpeed.Value;
            pipe.m_fallDamageModifier = MainConfig.pipeFallDamage.Value;

            // Apply changes to dab
            SE_Stats dab = PrefabManager.Cache.GetPrefab<SE_Stats>("DabStatusEffect");
            // The dab sets the full stat list as well, plus its own rested effect below.
            dab.m_ttl = MainConfig.dabDuration.Value;
            dab.m_tickInterval = MainConfig.dabTickInterval.Value;
            dab.m_healthPerTick = MainConfig.dabHealthPerTick.Value;
            dab.m_healthOverTime = MainConfig.dabHealthOverTime.Value;
            dab.m_healthOverTimeDuration = MainConfig.dabHealthOverTimeDuration.Value;
            dab.m_healthOverTimeInterval = MainConfig.dabHealthOverTimeInterval.Value;
            dab.m_healthRegenMultiplier = MainConfig.dabHealthRegenVal.Value;
            dab.m_staminaOverTime = MainConfig.dabStamOverTime.Value;
            dab.m_staminaOverTimeDuration = MainConfig.dabStamOverTimeDuration.Value;
            dab.m_staminaDrainPerSec = MainConfig.dabStamDrainPerSec.Value;
            dab.m_staminaRegenMultiplier = MainConfig.dabStamRegenVal.Value;
            dab.m_eitrOverTime = MainConfig.dabEitrOverTime.Value;
            dab.m_eitrOverTimeDuration = MainConfig.dabEitrOverTimeDuration.Value;
            dab.m_eitrRegenMultiplier = MainConfig.dabEitrRegenVal.Value;
            dab.m_damageModifier = MainConfig.dabDamageVal.Value;
            dab.m_speedModifier = MainConfig.dabSpeedVal.Value;
            dab.m_maxMaxFallSpeed = MainConfig.dabFallSpeed.Value;
            dab.m_fallDamageModifier = MainConfig.dabFallDamage.Value;
            // WH_Rested_Dab is separate from the hookah's WH_Rested, so the two durations are
            // independent.
            SE_Rested dabRestEffect = PrefabManager.Cache.GetPrefab<SE_Rested>("WH_Rested_Dab");
            dabRestEffect.m_ttl = MainConfig.dabRestedDuration.Value;


            // Apply changes to Stoned Mosquito
            PrefabManager.Instance.GetPrefab("StonedMossy_sting").GetComponent<ItemDrop>().m_itemData.m_shared.m_damages.m_poison = MainConfig.poisonMosquitoEffect.Value;
            // The poison value is written into the sting attack item's shared item data. The slow
            // effect's duration and speed come from separate settings.
            SE_Stats mosquito = PrefabManager.Cache.GetPrefab<SE_Stats>("MossyStatusEffect");
            mosquito.m_ttl = MainConfig.durationMosquitoEffect.Value;
            mosquito.m_speedModifier = MainConfig.speedValMosquitoEffect.Value;

            // Apply changes to Stoned Tick
            PrefabManager.Instance.GetPrefab("StonedTick_Bite").GetComponent<ItemDrop>().m_itemData.m_shared.m_damages.m_poison = MainConfig.poisonTickEffect.Value;
            // Same steps as the mosquito, applied to the tick bite attack and its status effect.
            SE_Stats tick = PrefabManager.Cache.GetPrefab<SE_Stats>("TickStatusEffect");
            tick.m_ttl = MainConfig.durationTickEffect.Value;
            tick.m_speedModifier = MainConfig.speedValTickEffect.Value;




            // Debug
            Logger.LogDebug("Config Settings Updated...");
        }

        public static void WatchFileChanges(string path, Action onChanged)
        {
            var watcher = new FileSystemWatcher();
            string DirName = Path.GetDirectoryName(path);
            string FileName = Path.GetFileName(path);
            watcher.Path = DirName;
            watcher.Filter = FileName;
            // Only last-write and filename changes are reported. Attribute or size-only changes do
            // not fire.
            watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName;
            // The null-conditional call allows a null callback. With no SynchronizingObject, these
            // events are raised on a worker thread, unlike the config watcher.
            watcher.Changed += (obj, arg) => onChanged?.Invoke();
            watcher.Deleted += (obj, arg) => onChanged?.Invoke();
            watcher.Created += (obj, arg) => onChanged?.Invoke();
            watcher.Renamed += (obj, arg) => onChanged?.Invoke();
            // The watcher lives only in this local variable once the method returns.
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Watches every file in a folder through WatchFileChanges. The existence check looks at
        /// RecipesFilePath rather than at the path argument.
        /// </summary>
        public static void WatchFolderChanges(string path, Action onChanged)
        {
            if (!Directory.Exists(RecipesFilePath)) return;
            // Appending "*.*" makes WatchFileChanges use the folder as its directory and match
            // every file in it. Any exception while creating the watcher is only logged.
            try { WatchFileChanges(Path.Combine(path, "*.*"), onChanged); }
            catch { Logger.LogError("There was an issue loading json files!"); }
        }
    }
}
