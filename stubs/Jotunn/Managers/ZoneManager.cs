// Stand-in for Jotunn's ZoneManager (Jotunn is not part of this project): keeps the mod's locations and vegetation and hands them to ZoneSystem.
using System;
using System.Collections.Generic;
using System.Linq;
using Jotunn.Entities;
using UnityEngine;

namespace Jotunn.Managers
{
    public class ZoneManager
    {
        private static ZoneManager instance;
        public static ZoneManager Instance => instance ??= new ZoneManager();

        public static event Action OnVanillaLocationsAvailable;

        public List<CustomLocation> Locations { get; } = new List<CustomLocation>();
        public List<CustomVegetation> Vegetations { get; } = new List<CustomVegetation>();

        private readonly HashSet<CustomEntity> registered = new HashSet<CustomEntity>();
        private bool raised;
        internal bool Registered;

        public GameObject CreateLocationContainer(GameObject gameObject)
        {
            GameObject copy = UnityEngine.Object.Instantiate(gameObject, PrefabManager.Instance.PrefabContainer.transform);
            copy.name = gameObject.name;
            return copy;
        }

        public bool AddCustomLocation(CustomLocation customLocation)
        {
            if (!customLocation.Prefab || Locations.Any(l => l.ZoneLocation.m_prefabName == customLocation.ZoneLocation.m_prefabName))
            {
                Logger.LogWarning($"Location {customLocation.Prefab?.name} is missing or already added");
                return false;
            }
            Locations.Add(customLocation);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        public bool AddCustomVegetation(CustomVegetation customVegetation)
        {
            if (!customVegetation.Prefab || Vegetations.Any(v => v.Prefab.name == customVegetation.Prefab.name))
            {
                Logger.LogWarning($"Vegetation {customVegetation.Prefab?.name} is missing or already added");
                return false;
            }
            Vegetations.Add(customVegetation);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        public ZoneSystem.ZoneLocation GetZoneLocation(string name)
        {
            ZoneSystem.ZoneLocation location = ZoneSystem.instance ? ZoneSystem.instance.m_locations.FirstOrDefault(l => l.m_prefabName == name) : null;
            return location ?? Locations.FirstOrDefault(l => l.ZoneLocation.m_prefabName == name)?.ZoneLocation;
        }

        internal void RaiseAndRegister()
        {
            if (!raised)
            {
                raised = true;
                PrefabManager.SafeInvoke(OnVanillaLocationsAvailable, nameof(OnVanillaLocationsAvailable));
            }
            RegisterAll();
            Registered = true;
        }

        private void RegisterAll()
        {
            ZoneSystem zoneSystem = ZoneSystem.instance;
            if (!zoneSystem)
            {
                return;
            }
            int locations = 0, netObjects = 0, vegetation = 0;
            foreach (CustomLocation location in Locations.Where(registered.Add))
            {
                zoneSystem.m_locations.Add(location.ZoneLocation);
                locations++;
                foreach (ZNetView view in location.Prefab.GetComponentsInChildren<ZNetView>(true))
                {
                    string name = global::Utils.GetPrefabName(view.gameObject.name);
                    if (!PrefabManager.Instance.GetPrefab(name))
                    {
                        GameObject prefab = UnityEngine.Object.Instantiate(view.gameObject, PrefabManager.Instance.PrefabContainer.transform);
                        prefab.name = name;
                        PrefabManager.AddToZNetScene(prefab);
                        netObjects++;
                    }
                }
            }
            foreach (CustomVegetation custom in Vegetations.Where(registered.Add))
            {
                zoneSystem.m_vegetation.Add(custom.Vegetation);
                PrefabManager.AddToZNetScene(custom.Prefab);
                vegetation++;
            }
            Logger.LogInfo($"Added {locations} locations ({netObjects} network objects to ZNetScene) and {vegetation} vegetation to ZoneSystem");
        }
    }
}
