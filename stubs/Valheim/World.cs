// Stand-in for Valheim's zone system, locations, vegetation and biomes (the game is not part of this project).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using SoftReferenceableAssets;
using UnityEngine;

public class ZoneSystem : MonoBehaviour
{
    [Serializable]
    public class ZoneLocation
    {
        public bool m_enable = true;
        public string m_prefabName = "";
        public SoftReference<GameObject> m_prefab;
        public Heightmap.Biome m_biome;
        public Heightmap.BiomeArea m_biomeArea = Heightmap.BiomeArea.Everything;
        public int m_quantity;
        public bool m_prioritized;
        public bool m_centerFirst;
        public bool m_unique;
        public bool m_clearArea;
        public bool m_randomRotation = true;
        public float m_exteriorRadius = 10f;
        public float m_minDistance;
        public float m_maxDistance;
        public float m_minDistanceFromSimilar;
        public float m_minAltitude = -1000f;
        public bool m_inForest;
        public float m_forestTresholdMin;
        public float m_forestTresholdMax = 1f;
    }

    public struct LocationInstance
    {
        public ZoneLocation m_location;
        public Vector3 m_position;
    }

    [Serializable]
    public class ZoneVegetation
    {
        public string m_name = "veg";
        public GameObject m_prefab;
        public bool m_enable = true;
        public float m_min;
        public float m_max = 10f;
        public bool m_forcePlacement;
        public float m_scaleMin = 1f;
        public float m_scaleMax = 1f;
        public bool m_blockCheck = true;
        public Heightmap.Biome m_biome;
        public Heightmap.BiomeArea m_biomeArea = Heightmap.BiomeArea.Everything;
        public float m_minAltitude = -1000f;
        public float m_maxAltitude = 1000f;
        public float m_maxTilt = 90f;
        public bool m_inForest;
        public float m_forestTresholdMin;
        public float m_forestTresholdMax = 1f;
        public int m_groupSizeMin = 1;
        public int m_groupSizeMax = 1;
        public float m_groupRadius;
    }

    public static ZoneSystem instance { get; set; }
    public List<ZoneLocation> m_locations = new List<ZoneLocation>();
    public List<ZoneVegetation> m_vegetation = new List<ZoneVegetation>();
    public Dictionary<Vector2i, LocationInstance> m_locationInstances = new Dictionary<Vector2i, LocationInstance>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        m_locations.AddRange(ZNetScene.GameData.LoadAllAssets<GameObject>().Where(p => p.GetComponent<Location>())
            .Select(p => new ZoneLocation { m_prefabName = p.name, m_prefab = new SoftReference<GameObject>(p) }));
    }
}

public class Location : MonoBehaviour
{
}

public class Heightmap : MonoBehaviour
{
    [Flags]
    public enum Biome
    {
        None = 0, Meadows = 1, Swamp = 2, Mountain = 4, BlackForest = 8, Plains = 16, AshLands = 32, DeepNorth = 64, Ocean = 256, Mistlands = 512,
        All = 895
    }

    [Flags]
    public enum BiomeArea
    {
        /// <summary>
        /// The game also declares Edge = 1, which this stub leaves out. Everything keeps the value
        /// 3.
        /// </summary>
        Median = 2, Everything = 3
    }
}

namespace SoftReferenceableAssets
{
    [Serializable]
    public struct SoftReference<T> where T : UnityEngine.Object
    {
        public T m_asset;
        public bool m_loaded;

        public SoftReference(T asset)
        {
            m_asset = asset;
            m_loaded = false;
        }

        public T Asset => m_loaded ? m_asset : null;
        public void Load() => m_loaded = true;
    }
}
