// Stand-in for Jotunn's PrefabManager (Jotunn is not part of this project): keeps the mod's prefabs, finds prefabs by name and hands them to ZNetScene.
using System;
using System.Collections.Generic;
using System.Linq;
using Jotunn.Entities;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Jotunn.Managers
{
    public class PrefabManager
    {
        private static PrefabManager instance;
        public static PrefabManager Instance => instance ??= new PrefabManager();

        public static event Action OnVanillaPrefabsAvailable;

        public List<CustomPrefab> Prefabs { get; } = new List<CustomPrefab>();

        private GameObject container;

        internal GameObject PrefabContainer
        {
            get
            {
                if (!container)
                {
                    container = new GameObject("Prefabs");
                    container.SetActive(false);
                }
                return container;
            }
        }

        internal bool VanillaPrefabsRaised;

        public void AddPrefab(CustomPrefab customPrefab)
        {
            if (customPrefab?.Prefab == null || Prefabs.Any(p => p.Prefab.name == customPrefab.Prefab.name))
            {
                Logger.LogWarning($"Prefab {customPrefab?.Prefab?.name} is missing or already added");
                return;
            }
            Prefabs.Add(customPrefab);
            if (ZNetScene.instance)
            {
                AddToZNetScene(customPrefab.Prefab);
            }
        }

        public GameObject GetPrefab(string name)
        {
            foreach (GameObject prefab in ModPrefabs())
            {
                if (prefab && prefab.name == name)
                {
                    return prefab;
                }
            }
            if (ZNetScene.instance && ZNetScene.instance.m_namedPrefabs.TryGetValue(name.GetStableHashCode(), out GameObject found) && found)
            {
                return found;
            }
            return null;
        }

        internal GameObject CreateClonedPrefab(string name, string baseName)
        {
            GameObject source = GetPrefab(baseName);
            if (!source)
            {
                Logger.LogWarning($"Could not clone {baseName}: prefab not found");
                return null;
            }
            GameObject clone = Object.Instantiate(source, PrefabContainer.transform);
            clone.name = name;
            return clone;
        }

        internal static IEnumerable<GameObject> ModPrefabs()
        {
            return Instance.Prefabs.Select(p => p.Prefab)
                .Concat(ItemManager.Instance.Items.Select(i => i.ItemPrefab))
                .Concat(PieceManager.Instance.Pieces.Select(p => p.PiecePrefab))
                .Concat(PieceManager.Instance.PieceTables.Select(t => t.PieceTablePrefab))
                .Concat(CreatureManager.Instance.Creatures.Select(c => c.Prefab))
                .Concat(ZoneManager.Instance.Locations.Select(l => l.Prefab));
        }

        internal static bool AddToZNetScene(GameObject prefab)
        {
            ZNetScene scene = ZNetScene.instance;
            int hash = prefab.name.GetStableHashCode();
            if (!scene || scene.m_namedPrefabs.ContainsKey(hash))
            {
                return false;
            }
            scene.m_prefabs.Add(prefab);
            scene.m_namedPrefabs[hash] = prefab;
            return true;
        }

        internal void RegisterPrefabs()
        {
            int count = Prefabs.Count(p => AddToZNetScene(p.Prefab));
            if (count > 0)
            {
                Logger.LogInfo($"Added {count} prefabs to ZNetScene");
            }
        }

        internal void RaiseVanillaPrefabsAvailable()
        {
            if (!VanillaPrefabsRaised)
            {
                VanillaPrefabsRaised = true;
                SafeInvoke(OnVanillaPrefabsAvailable, nameof(OnVanillaPrefabsAvailable));
            }
        }

        internal static void SafeInvoke(Action action, string eventName)
        {
            Logger.LogInfo($"Raising {eventName}");
            foreach (Action handler in action?.GetInvocationList().Cast<Action>() ?? Enumerable.Empty<Action>())
            {
                try
                {
                    handler();
                }
                catch (Exception e)
                {
                    Logger.LogError($"Exception in a handler of {eventName}: {e}");
                }
            }
        }

        public static class Cache
        {
            public static T GetPrefab<T>(string name) where T : Object
            {
                if (typeof(T) == typeof(GameObject) && Instance.GetPrefab(name) is T registered)
                {
                    return registered;
                }
                return Resources.FindObjectsOfTypeAll<T>().FirstOrDefault(o => o.name == name);
            }
        }
    }
}
