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
        internal enum ShipDamageType
        {
            Off = 0,
            WaterDamage = 1,
            AnyButPlayerDamage = 2,
            AnyDamage = 3,
        }
        internal enum Toggle
        {
            On = 1,
            Off = 0,
        }
    }
}
