using System;
using UnityEngine;

namespace Weedheim
{
    internal class Utility
    {
        // Keys belong to the game while the player types or a game window is open
        public static bool IgnoreKeyPresses(bool extra = false)
        {
            if (!Player.m_localPlayer || Console.IsVisible() || TextInput.IsVisible() || Menu.IsVisible() || (Chat.instance && Chat.instance.HasFocus()))
            {
                return true;
            }
            return extra && (InventoryGui.IsVisible() || StoreGui.IsVisible());
        }

        // Unity key names as Input knows them, e.g. "p", "f5", "left shift"
        public static bool CheckKeyDown(string value)
        {
            try
            {
                return Input.GetKeyDown(value.ToLower());
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
