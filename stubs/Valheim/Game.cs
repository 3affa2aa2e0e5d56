// Stand-in for Valheim's game start-up, prefab and item databases, localization and utilities (the game is not part of this project).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.PostProcessing;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class Game : MonoBehaviour
{
    public static Game instance { get; set; }
    public static bool isModded;
    public List<GameObject> m_portalPrefabs = new List<GameObject>();
    public GameObject m_playerPrefab;
    public PlayerProfile m_playerProfile = new PlayerProfile();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        GameObject portal = ZNetScene.instance ? ZNetScene.instance.GetPrefab("portal_wood") : null;
        if (portal && !m_portalPrefabs.Contains(portal)) m_portalPrefabs.Add(portal);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
    }

    public PlayerProfile GetPlayerProfile() => m_playerProfile;

    public Player SpawnPlayer(Vector3 spawnPoint)
    {
        GameObject prefab = m_playerPrefab ? m_playerPrefab : ZNetScene.instance.GetPrefab("Player");
        Player player = Object.Instantiate(prefab, spawnPoint, Quaternion.identity).GetComponent<Player>();
        player.m_playerID = m_playerProfile.GetPlayerID();
        Player.m_localPlayer = player;
        return player;
    }
}

public class PlayerProfile
{
    /// <summary>
    /// In this stub the player id stays 1 unless it is set, whereas the game's profile gives each
    /// new character a random id.
    /// </summary>
    public long m_playerID = 1L;
    public long GetPlayerID() => m_playerID;
}

public static class PrivilegeManager
{
    /// <summary>
    /// In this stub the network user id is a fixed field value, whereas the game reports the id of
    /// the platform user who is signed in.
    /// </summary>
    public static string s_networkUserId = "Steam_76561190000000001";
    public static string GetNetworkUserId() => s_networkUserId;
}

public class FejdStartup : MonoBehaviour
{
    public static FejdStartup m_instance;
    public GameObject m_mainMenu;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        m_instance = this;
        m_mainMenu = new GameObject("Menu");
        m_mainMenu.transform.SetParent(transform);
        GameObject logo = new GameObject("Logo");
        logo.transform.SetParent(m_mainMenu.transform);
        GameObject image = new GameObject("LOGO");
        image.transform.SetParent(logo.transform);
        image.AddComponent<Image>();
    }
}

public class ZNetScene : MonoBehaviour
{
    static AssetBundle s_gameData;
    public static ZNetScene instance { get; set; }
    public List<GameObject> m_prefabs = new List<GameObject>();
    public Dictionary<int, GameObject> m_namedPrefabs = new Dictionary<int, GameObject>();

    internal static AssetBundle GameData => s_gameData ??= AssetBundle.LoadFromStream(typeof(ZNetScene).Assembly.GetManifestResourceStream("valheim_prefabs"));

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        m_prefabs.AddRange(GameData.LoadAllAssets<GameObject>().Where(p => !p.GetComponent<Location>()));
        foreach (GameObject prefab in m_prefabs) m_namedPrefabs[prefab.name.GetStableHashCode()] = prefab;
    }

    public GameObject GetPrefab(string name) => GetPrefab(name.GetStableHashCode());
    public GameObject GetPrefab(int hash) => m_namedPrefabs.TryGetValue(hash, out GameObject prefab) ? prefab : null;
}

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance { get; set; }
    public List<GameObject> m_items = new List<GameObject>();
    public List<Recipe> m_recipes = new List<Recipe>();
    public List<StatusEffect> m_StatusEffects = new List<StatusEffect>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        m_items.AddRange(ZNetScene.GameData.LoadAllAssets<GameObject>().Where(p => p.GetComponent<ItemDrop>()));
        m_StatusEffects.AddRange(ZNetScene.GameData.LoadAllAssets<StatusEffect>());
    }

    public GameObject GetItemPrefab(string name) => m_items.FirstOrDefault(i => i && i.name == name);
    public StatusEffect GetStatusEffect(int nameHash) => m_StatusEffects.FirstOrDefault(s => s && s.NameHash() == nameHash);
    public Recipe GetRecipe(ItemDrop.ItemData item) =>
        m_recipes.FirstOrDefault(r => r && r.m_item && r.m_item.m_itemData.m_shared.m_name == item.m_shared.m_name);
}

public class Localization
{
    static Localization s_instance;
    static readonly Regex s_word = new Regex(@"\$(\w+)");
    public static Localization instance => s_instance ??= new Localization();
    public string m_language = "English";
    public Dictionary<string, string> m_translations = new Dictionary<string, string>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupLanguage(string language)
    {
        m_language = language;
        m_translations.Clear();
    }

    public string GetSelectedLanguage() => m_language;
    public void AddWord(string key, string value) => m_translations[key] = value;
    public string Localize(string text) =>
        text == null ? "" : s_word.Replace(text, m => m_translations.TryGetValue(m.Groups[1].Value, out string word) ? word : m.Value);
}

public static class StringExtensionMethods
{
    public static int GetStableHashCode(this string str)
    {
        unchecked
        {
            int a = 5381, b = 5381;
            for (int i = 0; i < str.Length && str[i] != '\0'; i += 2)
            {
                a = ((a << 5) + a) ^ str[i];
                if (i == str.Length - 1 || str[i + 1] == '\0') break;
                b = ((b << 5) + b) ^ str[i + 1];
            }
            return a + b * 1566083941;
        }
    }
}

public static class Utils
{
    public enum IterativeSearchType
    {
        DepthFirst,
        BreadthFirst
    }

    public static float DistanceXZ(Vector3 v0, Vector3 v1) => Mathf.Sqrt((v1.x - v0.x) * (v1.x - v0.x) + (v1.z - v0.z) * (v1.z - v0.z));

    public static string GetPrefabName(string name)
    {
        int end = name.IndexOfAny(new[] { '(', ' ' });
        return end >= 0 ? name.Substring(0, end) : name;
    }

    public static Transform FindChild(Transform aParent, string aName, IterativeSearchType searchType = IterativeSearchType.BreadthFirst)
    {
        List<Transform> open = Children(aParent);
        while (open.Count > 0)
        {
            Transform t = open[0];
            open.RemoveAt(0);
            if (t.name == aName) return t;
            if (searchType == IterativeSearchType.DepthFirst) open.InsertRange(0, Children(t));
            else open.AddRange(Children(t));
        }
        return null;
    }

    static List<Transform> Children(Transform t) => Enumerable.Range(0, t.childCount).Select(t.GetChild).ToList();
}

public struct Vector2i : IEquatable<Vector2i>
{
    public int x, y;
    public bool Equals(Vector2i other) => x == other.x && y == other.y;
    public override bool Equals(object obj) => obj is Vector2i v && Equals(v);
    public override int GetHashCode() => HashCode.Combine(x, y);
}

public class ZInput
{
    public static ZInput instance { get; set; }
    public Dictionary<string, KeyCode> m_buttons = new Dictionary<string, KeyCode>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Initialize()
    {
        instance ??= new ZInput();
        instance.Reset();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Reset() => m_buttons.Clear();

    public void AddButton(string name, KeyCode key) => m_buttons[name] = key;
    public static bool GetButtonDown(string name) => instance != null && instance.m_buttons.TryGetValue(name, out KeyCode key) && Input.GetKeyDown(key);
}

public class AudioMan : MonoBehaviour
{
    public static AudioMan instance { get; set; }
    public UnityEngine.Audio.AudioMixerGroup m_ambientMixer;

    public void Awake()
    {
        instance = this;
        m_ambientMixer ??= new UnityEngine.Audio.AudioMixerGroup { name = "AmbientMixer" };
    }
}

public class GameCamera : MonoBehaviour
{
    public static GameCamera instance { get; set; }

    public void Awake()
    {
        instance = this;
        if (GetComponent<PostProcessingBehaviour>()) return;
        // the camera's post-processing has its profile before it is enabled, as on the game's camera prefab
        gameObject.SetActive(false);
        gameObject.AddComponent<PostProcessingBehaviour>().profile = ScriptableObject.CreateInstance<PostProcessingProfile>();
        gameObject.SetActive(true);
    }
}
