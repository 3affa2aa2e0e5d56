// Stand-in for Valheim's items, inventories, containers, recipes, drop tables and effect lists (the game is not part of this project).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = UnityEngine.Object;

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new ItemData();

    public void Awake()
    {
        if (!m_itemData.m_dropPrefab && ObjectDB.instance) m_itemData.m_dropPrefab = ObjectDB.instance.GetItemPrefab(Utils.GetPrefabName(gameObject.name));
    }

    [Serializable]
    public class ItemData
    {
        public int m_stack = 1;
        public bool m_equipped;
        public SharedData m_shared = new SharedData();
        [NonSerialized] public GameObject m_dropPrefab;

        public ItemData Clone() => (ItemData)MemberwiseClone();

        public enum ItemType
        {
            Material = 1, Consumable = 2, OneHandedWeapon = 3, Ammo = 9, Legs = 11, Trophy = 13, TwoHandedWeapon = 14, Torch = 15, Utility = 18
        }

        [Serializable]
        public class SharedData
        {
            public string m_name = "";
            public ItemType m_itemType = ItemType.Material;
            public int m_maxStackSize = 1;
            public StatusEffect m_consumeStatusEffect;
            public StatusEffect m_equipStatusEffect;
            public HitData.DamageTypes m_damages = new HitData.DamageTypes();
            public EffectList m_hitEffect = new EffectList();
            public EffectList m_blockEffect = new EffectList();
            public EffectList m_startEffect = new EffectList();
            public EffectList m_holdStartEffect = new EffectList();
            public EffectList m_triggerEffect = new EffectList();
            public EffectList m_trailStartEffect = new EffectList();
        }
    }
}

public class Inventory
{
    public string m_name;
    public Sprite m_bkg;
    public int m_width;
    public int m_height;
    public List<ItemDrop.ItemData> m_inventory = new List<ItemDrop.ItemData>();
    public Action m_onChanged;

    public Inventory(string name, Sprite bkg, int w, int h)
    {
        m_name = name;
        m_bkg = bkg;
        m_width = w;
        m_height = h;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AddItem(ItemDrop.ItemData item)
    {
        int max = Math.Max(1, item.m_shared.m_maxStackSize);
        List<ItemDrop.ItemData> stacks = m_inventory.FindAll(i => i.m_shared.m_name == item.m_shared.m_name && i.m_stack < max);
        int room = stacks.Sum(i => max - i.m_stack) + (m_width * m_height - m_inventory.Count) * max;
        if (m_inventory.Contains(item) || item.m_stack > room) return false;
        int left = item.m_stack;
        foreach (ItemDrop.ItemData stack in stacks)
        {
            int moved = Math.Min(left, max - stack.m_stack);
            stack.m_stack += moved;
            left -= moved;
        }
        while (left > 0)
        {
            ItemDrop.ItemData slot = m_inventory.Contains(item) ? item.Clone() : item;
            slot.m_stack = Math.Min(left, max);
            left -= slot.m_stack;
            m_inventory.Add(slot);
        }
        Changed();
        return true;
    }

    public ItemDrop.ItemData AddItem(GameObject prefab, int amount)
    {
        ItemDrop.ItemData item = prefab.GetComponent<ItemDrop>().m_itemData.Clone();
        item.m_dropPrefab = prefab;
        item.m_stack = amount;
        return AddItem(item) ? item : null;
    }

    public bool RemoveItem(ItemDrop.ItemData item)
    {
        if (!m_inventory.Remove(item)) return false;
        Changed();
        return true;
    }

    public bool RemoveItem(ItemDrop.ItemData item, int amount)
    {
        if (!m_inventory.Contains(item)) return false;
        item.m_stack -= amount;
        if (item.m_stack <= 0) m_inventory.Remove(item);
        Changed();
        return true;
    }

    public List<ItemDrop.ItemData> GetAllItems() => m_inventory;
    public int NrOfItems() => m_inventory.Count;
    public float SlotsUsedPercentage() => (float)m_inventory.Count / (m_width * m_height) * 100f;
    public void Changed() => m_onChanged?.Invoke();
}

public class Container : MonoBehaviour
{
    public string m_name = "Container";
    public int m_width = 3;
    public int m_height = 2;
    public DropTable m_defaultItems = new DropTable();
    public EffectList m_openEffects = new EffectList();
    public EffectList m_closeEffects = new EffectList();
    [NonSerialized] public Inventory m_inventory;

    public void Awake() => m_inventory = new Inventory(m_name, null, m_width, m_height);
    public Inventory GetInventory() => m_inventory;
}

public class Recipe : ScriptableObject
{
    public ItemDrop m_item;
    public int m_amount = 1;
    public bool m_enabled = true;
    public CraftingStation m_craftingStation;
    public CraftingStation m_repairStation;
    public int m_minStationLevel = 1;
    public Piece.Requirement[] m_resources = new Piece.Requirement[0];
}

[Serializable]
public class DropTable
{
    [Serializable]
    public class DropData
    {
        public GameObject m_item;
        public int m_stackMin = 1;
        public int m_stackMax = 1;
        public float m_weight = 1f;
        public bool m_dontScale;
    }

    public List<DropData> m_drops = new List<DropData>();
    public int m_dropMin = 1;
    public int m_dropMax = 1;
    public float m_dropChance = 1f;
}

[Serializable]
public class EffectList
{
    [Serializable]
    public class EffectData
    {
        public GameObject m_prefab;
        public bool m_enabled = true;
        public int m_variant = -1;
    }

    public EffectData[] m_effectPrefabs = new EffectData[0];

    /// <summary>
    /// In this stub baseParent and scale are ignored, so every instance is unparented and unscaled,
    /// whereas the game's effect list can attach and scale each instance according to its effect
    /// entry.
    /// </summary>
    public GameObject[] Create(Vector3 basePos, Quaternion baseRot, Transform baseParent = null, float scale = 1f, int variant = -1) =>
        m_effectPrefabs.Where(e => e != null && e.m_enabled && e.m_prefab && (variant < 0 || e.m_variant < 0 || e.m_variant == variant))
            .Select(e => Object.Instantiate(e.m_prefab, basePos, baseRot)).ToArray();
}

public class EffectFade : MonoBehaviour
{
    public float m_baseVolume = 1f;
    public AudioSource m_audioSource;

    public void Awake()
    {
        m_audioSource = GetComponentInChildren<AudioSource>();
        if (m_audioSource) m_baseVolume = m_audioSource.volume;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        if (m_audioSource) m_audioSource.volume = m_baseVolume;
    }
}
