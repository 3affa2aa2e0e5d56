// Stand-in for Jotunn's InputManager (Jotunn is not part of this project): keeps the mod's buttons and registers them with the game's ZInput.
using System.Collections.Generic;
using Jotunn.Configs;

namespace Jotunn.Managers
{
    public class InputManager
    {
        private static InputManager instance;
        public static InputManager Instance => instance ??= new InputManager();

        public Dictionary<string, ButtonConfig> Buttons { get; } = new Dictionary<string, ButtonConfig>();

        public void AddButton(string modGuid, ButtonConfig buttonConfig)
        {
            Buttons[buttonConfig.Name] = buttonConfig;
            if (ZInput.instance != null)
            {
                ZInput.instance.AddButton(buttonConfig.Name, buttonConfig.Key);
                Logger.LogInfo($"Added button {buttonConfig.Name} ({buttonConfig.Key}) of {modGuid} to ZInput");
            }
        }

        internal void RegisterAll()
        {
            foreach (ButtonConfig button in Buttons.Values)
            {
                ZInput.instance.AddButton(button.Name, button.Key);
            }
            Logger.LogInfo($"Added {Buttons.Count} buttons to ZInput");
        }
    }
}
