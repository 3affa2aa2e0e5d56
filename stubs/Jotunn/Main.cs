// Stand-in for Jotunn's plug-in class (Jotunn is not part of this project): creates the managers and patches the game so they act when it wakes.
using BepInEx;
using HarmonyLib;
using Jotunn.Managers;

namespace Jotunn
{
    [BepInPlugin(ModGuid, ModName, Version)]
    public class Main : BaseUnityPlugin
    {
        public const string ModGuid = "com.jotunn.jotunn";
        public const string ModName = "Jotunn";
        public const string Version = "2.20.0";

        public static Harmony Harmony;

        private void Awake()
        {
            _ = PrefabManager.Instance;
            _ = ItemManager.Instance;
            _ = PieceManager.Instance;
            _ = CreatureManager.Instance;
            _ = ZoneManager.Instance;
            _ = LocalizationManager.Instance;
            _ = InputManager.Instance;
            _ = GUIManager.Instance;
            _ = SynchronizationManager.Instance;
            if (Harmony == null)
            {
                Harmony = new Harmony(ModGuid);
                // Here, PatchAll over the whole assembly is what links the stub managers to the
                // game through GamePatches; in Jotunn each manager installs its own patches when
                // it starts.
                Harmony.PatchAll(typeof(Main).Assembly);
            }
            Logger.LogInfo($"{ModName} v{Version} loaded");
        }

        [HarmonyPatch]
        private static class GamePatches
        {
            // The game's prefabs exist once ZNetScene woke: the mod's content goes in before the mod's own postfixes run
            [HarmonyPatch(typeof(ZNetScene), "Awake"), HarmonyPostfix]
            private static void ZNetSceneAwake()
            {
                PrefabManager.Instance.RaiseVanillaPrefabsAvailable();
                PrefabManager.Instance.RegisterPrefabs();
                ItemManager.Instance.Items.ForEach(item => PrefabManager.AddToZNetScene(item.ItemPrefab));
                ZoneManager.Instance.Vegetations.ForEach(vegetation => PrefabManager.AddToZNetScene(vegetation.Prefab));
                PieceManager.Instance.RegisterAll();
                CreatureManager.Instance.RaiseAndRegister();
            }

            [HarmonyPatch(typeof(ObjectDB), "Awake"), HarmonyPostfix]
            private static void ObjectDBAwake() => ItemManager.Instance.RegisterAll();

            [HarmonyPatch(typeof(ZoneSystem), "Awake"), HarmonyPostfix]
            private static void ZoneSystemAwake() => ZoneManager.Instance.RaiseAndRegister();

            [HarmonyPatch(typeof(Localization), "SetupLanguage"), HarmonyPostfix]
            private static void SetupLanguage() => LocalizationManager.Instance.AddAllWords();

            [HarmonyPatch(typeof(ZInput), "Reset"), HarmonyPostfix]
            private static void ZInputReset() => InputManager.Instance.RegisterAll();
        }
    }
}
