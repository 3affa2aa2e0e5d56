// Stand-in for Valheim's build pieces, stations, plants, beds, portals and other world objects (the game is not part of this project).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Piece : MonoBehaviour
{
    public enum PieceCategory
    {
        Misc = 0, Crafting = 1, BuildingWorkbench = 2, BuildingStonecutter = 3, Furniture = 4, Max = 5, All = 100
    }

    [Serializable]
    public class Requirement
    {
        public ItemDrop m_resItem;
        public int m_amount = 1;
        public int m_amountPerLevel = 1;
        public bool m_recover = true;
    }

    public string m_name = "";
    public PieceCategory m_category;
    public CraftingStation m_craftingStation;
    public Requirement[] m_resources = new Requirement[0];
    public bool m_cultivatedGroundOnly;
    public EffectList m_placeEffect = new EffectList();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
    }
}

public class PieceTable : MonoBehaviour
{
    public List<GameObject> m_pieces = new List<GameObject>();
    public bool m_canRemovePieces = true;
    public bool m_useCategories = true;
}

public class CraftingStation : MonoBehaviour
{
    public string m_name = "";
    public EffectList m_craftItemEffects = new EffectList();
    public EffectList m_craftItemDoneEffects = new EffectList();
}

public class Switch : MonoBehaviour
{
}

public class Smelter : MonoBehaviour
{
    [Serializable]
    public class ItemConversion
    {
        public ItemDrop m_from;
        public ItemDrop m_to;
    }

    public string m_name = "Smelter";
    public List<ItemConversion> m_conversion = new List<ItemConversion>();
    public int m_maxOre = 10;
    public float m_secPerProduct = 10f;
    public EffectList m_oreAddedEffects = new EffectList();
    public EffectList m_produceEffects = new EffectList();
    [NonSerialized] public List<string> m_queue = new List<string>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool OnAddOre(Switch sw, Humanoid user, ItemDrop.ItemData item)
    {
        if (item == null || m_queue.Count >= m_maxOre) return false;
        user.Message(MessageHud.MessageType.Center, "$msg_added " + item.m_shared.m_name);
        user.GetInventory().RemoveItem(item, 1);
        m_queue.Add(item.m_dropPrefab ? item.m_dropPrefab.name : item.m_shared.m_name);
        m_oreAddedEffects.Create(transform.position, transform.rotation);
        return true;
    }
}

public class Fermenter : MonoBehaviour
{
    [Serializable]
    public class ItemConversion
    {
        public ItemDrop m_from;
        public ItemDrop m_to;
        public int m_producedItems = 4;
    }

    public string m_name = "Fermentation barrel";
    public List<ItemConversion> m_conversion = new List<ItemConversion>();
}

public class CookingStation : MonoBehaviour
{
    [Serializable]
    public class ItemConversion
    {
        public ItemDrop m_from;
        public ItemDrop m_to;
        public float m_cookTime = 10f;
    }

    public string m_name = "";
    public List<ItemConversion> m_conversion = new List<ItemConversion>();
}

public class WearNTear : MonoBehaviour
{
    public EffectList m_destroyedEffect = new EffectList();
    public EffectList m_hitEffect = new EffectList();
    public EffectList m_switchEffect = new EffectList();
}

public class Destructible : MonoBehaviour
{
    public EffectList m_destroyedEffect = new EffectList();
    public EffectList m_hitEffect = new EffectList();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
    }
}

public class HoverText : MonoBehaviour
{
    public string m_text = "";
}

public class Pickable : MonoBehaviour
{
    public GameObject m_itemPrefab;
    public int m_amount = 1;
    public DropTable m_extraDrops = new DropTable();
    public int m_respawnTimeMinutes;
    public bool m_dontScale;
    public bool m_picked;
    public ZNetView m_nview;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake() => m_nview = GetComponent<ZNetView>()?.Register();

    public void Update()
    {
        ZDO zdo = m_nview ? m_nview.GetZDO() : null;
        if (m_picked && m_respawnTimeMinutes > 0 && zdo != null &&
            (ZNet.instance.GetTime() - new DateTime(zdo.GetLong(ZDOVars.s_pickedTime))).TotalMinutes >= m_respawnTimeMinutes) SetPicked(false);
    }

    public void SetPicked(bool picked)
    {
        m_picked = picked;
        if (picked) m_nview?.GetZDO()?.Set(ZDOVars.s_pickedTime, ZNet.instance.GetTime().Ticks);
    }

    public string GetHoverName() => m_itemPrefab ? m_itemPrefab.GetComponent<ItemDrop>().m_itemData.m_shared.m_name : "";

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetHoverText() =>
        m_picked ? "" : Localization.instance.Localize(GetHoverName() + "\n[<color=yellow><b>$KEY_Use</b></color>] $inventory_pickup");
}

public class Plant : MonoBehaviour
{
    public enum Status
    {
        Healthy, NoSun
    }

    public string m_name = "Plant";
    public float m_growTime = 10f;
    public float m_growTimeMax = 2000f;
    public float m_growRadius = 1f;
    public float m_minScale = 1f;
    public float m_maxScale = 1f;
    public bool m_needCultivatedGround;
    public bool m_underRoof;
    public Status m_status;
    public ZNetView m_nview;

    public void Awake()
    {
        m_nview = GetComponent<ZNetView>()?.Register();
        ZDO zdo = m_nview ? m_nview.GetZDO() : null;
        if (zdo != null && zdo.GetLong(ZDOVars.s_plantTime) == 0L) zdo.Set(ZDOVars.s_plantTime, ZNet.instance.GetTime().Ticks);
    }

    public void Update() => m_status = HaveRoof() ? Status.NoSun : Status.Healthy;
    /// <summary>
    /// In this stub the grow time is always the midpoint of m_growTime and m_growTimeMax, whereas
    /// the game picks a value between the two for each plant at random.
    /// </summary>
    public float GetGrowTime() => Mathf.Lerp(m_growTime, m_growTimeMax, 0.5f);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HaveRoof() => m_underRoof;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetHoverText() => Localization.instance.Localize(m_name + " ( $piece_plant_" + m_status.ToString().ToLowerInvariant() + " )");
}

public class Bed : MonoBehaviour
{
    public bool m_sheltered = true;
    public bool m_fireNearby = true;
    public bool m_enemiesNearby;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CheckExposure(Player human) => m_sheltered || Refuse(human, "$msg_bedneedroof");

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CheckWet(Player human) => !human.GetSEMan().HaveStatusEffect("Wet".GetStableHashCode()) || Refuse(human, "$msg_bedwet");

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CheckEnemies(Player human) => !m_enemiesNearby || Refuse(human, "$msg_bedenemiesnearby");

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CheckFire(Player human) => m_fireNearby || Refuse(human, "$msg_bednofire");

    static bool Refuse(Player human, string message)
    {
        human.Message(MessageHud.MessageType.Center, message);
        return false;
    }
}

public interface TextReceiver
{
}

public class TeleportWorld : MonoBehaviour, TextReceiver
{
    public EffectList m_connected = new EffectList();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Interact(Humanoid human, bool hold, bool alt)
    {
        if (hold) return false;
        TextInput.instance.RequestText(this, "$piece_portal_tag", 10);
        return true;
    }
}

public class TerrainModifier : MonoBehaviour
{
}

public class Demister : MonoBehaviour
{
}

public class PrivateArea : MonoBehaviour
{
    public GameObject m_connectEffect;
    public EffectList m_activateEffect = new EffectList();
    public EffectList m_deactivateEffect = new EffectList();
    public EffectList m_addPermittedEffect = new EffectList();
    public EffectList m_removedPermittedEffect = new EffectList();
    public EffectList m_flashEffect = new EffectList();
}

public class Beacon : MonoBehaviour
{
    public static List<Beacon> m_instances = new List<Beacon>();
    public float m_range = 20f;

    public void Awake() => m_instances.Add(this);
    public void OnDestroy() => m_instances.Remove(this);

    public static Beacon FindClosestBeaconInRange(Vector3 point)
    {
        Beacon closest = null;
        float closestDistance = float.MaxValue;
        foreach (Beacon beacon in m_instances)
        {
            float distance = Vector3.Distance(point, beacon.transform.position);
            if (beacon && distance < beacon.m_range && distance < closestDistance)
            {
                closest = beacon;
                closestDistance = distance;
            }
        }
        return closest;
    }
}
