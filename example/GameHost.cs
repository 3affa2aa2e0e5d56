/*
 * Runs the Weedheim plug-in inside a hand-built Valheim session and turns input lines into printed
 * output. Start puts Jotunn and then the plug-in on one manager object and runs a frame. It then
 * shows the main menu for a frame, builds the main scene's singletons, spawns the player and runs
 * another frame. Run and Read need the Console that Start creates, so Start must come first. Each
 * Run applies one line, runs one frame and returns only what is new, using consoleLines (console
 * lines already returned) and shownUi (the last UI text returned).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using Jotunn.Managers;
using UnityEngine;
using UnityEngine.UI;

namespace WeedheimExample
{
    // The host's part: what BepInEx and Valheim do for the plug-in, in their order.
    public class GameHost
    {
        public string GameFolder { get; }
        public BaseUnityPlugin Plugin { get; private set; }
        private GameObject manager;
        private int consoleLines;
        private string shownUi = "";

        public GameHost(string gameFolder)
        {
            GameFolder = gameFolder;
        }

        public void Start()
        {
            // BepInEx: paths, then the plug-ins, Jotunn first
            Paths.SetGameRootPath(GameFolder);
            manager = new GameObject("BepInEx_Manager");
            manager.AddComponent<ThreadingHelper>();
            // Jotunn's component goes first. AddComponent on an active object runs Awake at once,
            // so Jotunn's managers and Harmony patches exist before the plug-in's Awake runs.
            manager.AddComponent<Jotunn.Main>();
            // First throws InvalidOperationException when the Weedheim assembly has no
            // BaseUnityPlugin subclass carrying BepInPlugin.
            Type pluginType = Assembly.Load("Weedheim").GetTypes()
                .First(t => t.IsSubclassOf(typeof(BaseUnityPlugin)) && t.GetCustomAttribute<BepInPlugin>() != null);
            Plugin = (BaseUnityPlugin)manager.AddComponent(pluginType);
            EngineHost.RunFrame();

            // Valheim: the main menu, then the main scene with the world this player hosts
            new GameObject("_AudioMan").AddComponent<AudioMan>();
            UnityEngine.Object.Destroy(ShowMainMenu());

            EngineHost.SetActiveScene("main");
            new GameObject("_ZNet").AddComponent<ZNet>();
            // ZNetScene is created before ObjectDB because ObjectDB's Awake postfixes, such as the
            // custom recipes, look prefabs up through ZNetScene.instance.
            new GameObject("_NetScene").AddComponent<ZNetScene>();
            GameObject gameMain = new GameObject("_GameMain");
            gameMain.AddComponent<ObjectDB>();
            gameMain.AddComponent<ZoneSystem>();
            gameMain.AddComponent<Game>();
            new GameObject("_GameCamera").AddComponent<GameCamera>();
            GameObject gui = new GameObject("_GameGUI");
            gui.AddComponent<Minimap>();
            gui.AddComponent<Console>();
            gui.AddComponent<Chat>();
            gui.AddComponent<InventoryGui>();
            gui.AddComponent<Hud>();
            gui.AddComponent<MessageHud>();
            gui.AddComponent<Menu>();
            gui.AddComponent<TextInput>();
            ZInput.Initialize();
            Game.instance.SpawnPlayer(Vector3.zero);
            EngineHost.RunFrame();
            // This read consumes the start-up console lines and UI, so the first Run reports only
            // what its own line caused.
            Read();
        }

        // Valheim's main menu ("start" scene) for one frame; the caller destroys it
        public GameObject ShowMainMenu()
        {
            EngineHost.SetActiveScene("start");
            GameObject menu = new GameObject("_FejdStartup");
            menu.AddComponent<FejdStartup>();
            EngineHost.RunFrame();
            return menu;
        }

        // One line of input: a key press or a line typed into the console; then one frame
        public List<string> Run(string line)
        {
            if (line.StartsWith("key "))
            {
                // Key names match without regard to case, so "key f5" gives KeyCode.F5. A name
                // that does not parse presses nothing, but the frame still runs.
                if (Enum.TryParse(line.Substring(4).Trim(), true, out KeyCode key))
                {
                    EngineHost.PressKey(key);
                }
            }
            else
            {
                Console.instance.m_input.text = line;
                Console.instance.InputText();
            }
            EngineHost.RunFrame();
            return Read();
        }

        public void Stop()
        {
            UnityEngine.Object.DestroyImmediate(manager);
        }

        // What the console printed since the last read, and the texts of the UI when it changed
        private List<string> Read()
        {
            List<string> output = Console.instance.m_chatBuffer.Skip(consoleLines).ToList();
            consoleLines = Console.instance.m_chatBuffer.Count;
            string ui = string.Join(Environment.NewLine, ShownTexts());
            // shownUi is updated even when the text is empty, so a window that closes and reopens
            // with the same text is reported again.
            if (ui != shownUi && ui.Length > 0)
            {
                output.Add(ui);
            }
            shownUi = ui;
            return output;
        }

        private static IEnumerable<string> ShownTexts()
        {
            foreach (Component part in GUIManager.CustomGUIFront.GetComponentsInChildren<Component>())
            {
                // Texts inside a Toggle are left to the toggle branch, which prints the label with
                // its [x] or [ ] mark; otherwise the label would appear twice.
                if (part is Text text && !(text.GetComponentInParent<Toggle>() is Toggle))
                {
                    yield return text.text;
                }
                else if (part is Toggle toggle)
                {
                    // A toggle without a Text child gives null here, and the line is just the
                    // mark, e.g. "[x] ".
                    yield return (toggle.isOn ? "[x] " : "[ ] ") + toggle.GetComponentInChildren<Text>()?.text;
                }
            }
            if (InventoryGui.IsVisible())
            {
                yield return Localization.instance.Localize(InventoryGui.instance.m_currentContainer.m_name);
            }
        }
    }
}
