// Stand-in for Valheim's characters, the player, creature AI and status effects (the game is not part of this project).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = UnityEngine.Object;

public class Character : MonoBehaviour
{
    public string m_name = "";
    public string m_group = "";
    public float m_health = 10f;
    public float m_speed = 10f;
    public float m_walkSpeed = 5f;
    public float m_runSpeed = 10f;
    public bool m_tamed;
    public EffectList m_hitEffects = new EffectList();
    public EffectList m_critHitEffects = new EffectList();
    public EffectList m_backstabHitEffects = new EffectList();
    public EffectList m_deathEffects = new EffectList();
    public EffectList m_waterEffects = new EffectList();
    public ZNetView m_nview;
    [NonSerialized] public SEMan m_seman;
    [NonSerialized] public float m_currentHealth;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Awake()
    {
        m_nview = GetComponent<ZNetView>()?.Register();
        m_seman = new SEMan(this, m_nview);
        m_currentHealth = GetMaxHealth();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void FixedUpdate() => m_seman.Update(Time.fixedDeltaTime);

    public SEMan GetSEMan() => m_seman;
    public virtual bool IsPlayer() => false;
    public bool IsTamed() => m_tamed;
    public bool IsDead() => m_currentHealth <= 0f;
    public float GetHealth() => m_currentHealth;
    public float GetMaxHealth() => m_health;
    public float GetHealthPercentage() => GetHealth() / GetMaxHealth();
    public void SetHealth(float health) => m_currentHealth = Mathf.Clamp(health, 0f, GetMaxHealth());

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Heal(float hp, bool showText = true)
    {
        if (hp > 0f && !IsDead()) SetHealth(GetHealth() + hp);
    }

    public void Message(MessageHud.MessageType type, string msg, int amount = 0, Sprite icon = null)
    {
        if (this == Player.m_localPlayer && MessageHud.instance) MessageHud.instance.ShowMessage(type, msg, amount, icon);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetHoverText() => Localization.instance.Localize(GetHoverName());

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetHoverName() => Localization.instance.Localize(m_name);
}

public class Humanoid : Character
{
    public GameObject[] m_defaultItems = new GameObject[0];
    public EffectList m_consumeItemEffects = new EffectList();
    public VisEquipment m_visEquipment;
    [NonSerialized] public Inventory m_inventory;
    [NonSerialized] public ItemDrop.ItemData m_rightItem;
    [NonSerialized] public ItemDrop.ItemData m_utilityItem;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Awake()
    {
        base.Awake();
        m_visEquipment = GetComponent<VisEquipment>();
        m_inventory = new Inventory("Inventory", null, 8, 4);
    }

    public Inventory GetInventory() => m_inventory;

    /// <summary>
    /// Only utility and right-hand slots exist here, so every non-utility item goes to the right
    /// hand; the game also has left-hand, armour and ammo slots.
    /// </summary>
    public bool EquipItem(ItemDrop.ItemData item)
    {
        if (item.m_shared.m_itemType == ItemDrop.ItemData.ItemType.Utility)
        {
            UnequipItem(m_utilityItem);
            m_utilityItem = item;
        }
        else
        {
            UnequipItem(m_rightItem);
            m_rightItem = item;
            if (m_visEquipment) m_visEquipment.m_rightItem = item.m_dropPrefab ? item.m_dropPrefab.name : "";
        }
        item.m_equipped = true;
        if (item.m_shared.m_equipStatusEffect) m_seman.AddStatusEffect(item.m_shared.m_equipStatusEffect);
        return true;
    }

    public void UnequipItem(ItemDrop.ItemData item)
    {
        if (item == null) return;
        if (m_utilityItem == item) m_utilityItem = null;
        if (m_rightItem == item)
        {
            m_rightItem = null;
            if (m_visEquipment) m_visEquipment.m_rightItem = "";
        }
        item.m_equipped = false;
        if (item.m_shared.m_equipStatusEffect) m_seman.RemoveStatusEffect(item.m_shared.m_equipStatusEffect.NameHash(), true);
    }
}

public class Player : Humanoid
{
    public static Player m_localPlayer;
    public long m_playerID;
    public float m_maxStamina = 50f;
    public float m_stamina;
    public float m_staminaRegen = 5f;
    public float m_staminaRegenTimer;
    public float m_maxEitr = 50f;
    public float m_eitr;
    public float m_eiterRegen = 5f;
    public float m_eitrRegenTimer;
    public float m_foodRegen = 2f;
    public float m_foodRegenTimer;
    public bool m_sleeping;
    public bool m_teleporting;
    public bool m_distantTeleport;
    public float m_teleportTimer;
    public Vector3 m_teleportTargetPos;
    public Quaternion m_teleportTargetRot = Quaternion.identity;
    public GameObject m_selectedPiece;
    public GameObject m_placementGhost;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Awake()
    {
        base.Awake();
        m_stamina = GetMaxStamina();
        m_eitr = GetMaxEitr();
    }

    /// <summary>
    /// Empty here, unlike the game, whose per-frame update handles input, building and interaction.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void FixedUpdate()
    {
        base.FixedUpdate();
        if (this != m_localPlayer) return;
        float dt = Time.fixedDeltaTime;
        UpdateTeleport(dt);
        UpdateFood(dt, false);
        UpdateStats(dt);
    }

    public override bool IsPlayer() => true;
    public long GetPlayerID() => m_playerID;
    /// <summary>
    /// Fixed to false here, while the game reports whether a cutscene is playing.
    /// </summary>
    public bool InCutscene() => false;
    public bool IsSleeping() => m_sleeping;
    public bool IsTeleporting() => m_teleporting;
    public float GetMaxStamina() => m_maxStamina;
    public float GetMaxEitr() => m_maxEitr;
    public void AddStamina(float v) => m_stamina = Mathf.Clamp(m_stamina + v, 0f, GetMaxStamina());
    public void AddEitr(float v) => m_eitr = Mathf.Clamp(m_eitr + v, 0f, GetMaxEitr());

    /// <summary>
    /// Only one item is removed and its consume effect applied; the game first checks whether the
    /// item can be consumed and handles food through its own path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ConsumeItem(Inventory inventory, ItemDrop.ItemData item, bool checkWorldLevel = false)
    {
        if (item == null || !inventory.RemoveItem(item, 1)) return false;
        if (item.m_shared.m_consumeStatusEffect) m_seman.AddStatusEffect(item.m_shared.m_consumeStatusEffect, true);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateFood(float dt, bool forceUpdate)
    {
        if (forceUpdate) return;
        m_foodRegenTimer += dt;
        if (m_foodRegenTimer < 10f) return;
        m_foodRegenTimer = 0f;
        float regenMultiplier = 1f;
        m_seman.ModifyHealthRegen(ref regenMultiplier);
        Heal(m_foodRegen * regenMultiplier);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateStats(float dt)
    {
        float staminaMultiplier = 1f;
        m_seman.ModifyStaminaRegen(ref staminaMultiplier);
        m_staminaRegenTimer -= dt;
        if (m_stamina < GetMaxStamina() && m_staminaRegenTimer <= 0f) AddStamina(m_staminaRegen * staminaMultiplier * dt);
        float eitrMultiplier = 1f;
        m_seman.ModifyEitrRegen(ref eitrMultiplier);
        m_eitrRegenTimer -= dt;
        if (m_eitr < GetMaxEitr() && m_eitrRegenTimer <= 0f) AddEitr(m_eiterRegen * eitrMultiplier * dt);
    }

    public bool TeleportTo(Vector3 pos, Quaternion rot, bool distantTeleport)
    {
        if (IsTeleporting()) return false;
        m_teleporting = true;
        m_distantTeleport = distantTeleport;
        m_teleportTimer = 0f;
        m_teleportTargetPos = pos;
        m_teleportTargetRot = rot;
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateTeleport(float dt)
    {
        if (!m_teleporting)
        {
            m_distantTeleport = false;
            return;
        }
        m_teleportTimer += dt;
        if (m_teleportTimer > 2f)
        {
            transform.position = m_teleportTargetPos;
            transform.rotation = m_teleportTargetRot;
            if (m_teleportTimer > 8f || !m_distantTeleport)
            {
                // A distant teleport here stays active until the timer passes 15 s, whereas the
                // game ends it once the target area is loaded, with a time limit as fallback.
                if (m_teleportTimer > 15f || !m_distantTeleport) m_teleporting = false;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetupPlacementGhost()
    {
        if (m_placementGhost) Object.Destroy(m_placementGhost);
        m_placementGhost = null;
        if (!m_selectedPiece) return;
        m_placementGhost = Object.Instantiate(m_selectedPiece, transform.position, Quaternion.identity);
        m_placementGhost.name = m_selectedPiece.name;
    }
}

public class VisEquipment : MonoBehaviour
{
    public string m_rightItem = "";
}

public class Ragdoll : MonoBehaviour
{
    public EffectList m_removeEffect = new EffectList();
}

public class HitData
{
    [Serializable]
    public class DamageTypes
    {
        public float m_poison;
    }
}

public class BaseAI : MonoBehaviour
{
    public EffectList m_alertedEffects = new EffectList();
    public EffectList m_idleSound = new EffectList();
    public ZNetView m_nview;

    public void Awake() => m_nview = GetComponent<ZNetView>()?.Register();

    public TimeSpan GetTimeSinceSpawned()
    {
        ZDO zdo = m_nview?.GetZDO();
        if (zdo == null) return TimeSpan.Zero;
        if (zdo.GetLong(ZDOVars.s_spawnTime) == 0L) zdo.Set(ZDOVars.s_spawnTime, ZNet.instance.GetTime().Ticks);
        return ZNet.instance.GetTime() - new DateTime(zdo.GetLong(ZDOVars.s_spawnTime));
    }
}

public class MonsterAI : BaseAI
{
    public string m_spawnMessage = "";
    public string m_alertedMessage = "";
    public string m_deathMessage = "";
    public bool m_sleeping;
    public List<ItemDrop> m_consumeItems = new List<ItemDrop>();
    public float m_consumeRange = 2f;
    public float m_consumeSearchRange = 5f;
    public float m_consumeSearchInterval = 10f;
}

public class AnimalAI : BaseAI
{
}

public class Tameable : MonoBehaviour
{
    public float m_fedDuration = 30f;
    public float m_tamingTime = 1800f;
    public bool m_commandable;
    public List<string> m_randomStartingName = new List<string>();
    public EffectList m_tamedEffect = new EffectList();
    public EffectList m_sootheEffect = new EffectList();
    public EffectList m_petEffect = new EffectList();
    public ZNetView m_nview;

    public void Awake() => m_nview = GetComponent<ZNetView>()?.Register();
    public float GetRemainingTime() => Mathf.Max(0f, m_nview?.GetZDO()?.GetFloat(ZDOVars.s_tameTimeLeft, m_tamingTime) ?? m_tamingTime);
}

public class Procreation : MonoBehaviour
{
    public float m_updateInterval = 10f;
    public float m_totalCheckRange = 10f;
    public int m_maxCreatures = 4;
    public float m_partnerCheckRange = 3f;
    public float m_pregnancyChance = 0.5f;
    public float m_pregnancyDuration = 10f;
    public int m_requiredLovePoints = 4;
    public GameObject m_offspring;
    public int m_minOffspringLevel;
    public EffectList m_birthEffects = new EffectList();
    public EffectList m_loveEffects = new EffectList();
}

public class Growup : MonoBehaviour
{
    public float m_growTime = 60f;
}

public class CharacterDrop : MonoBehaviour
{
    [Serializable]
    public class Drop
    {
        public GameObject m_prefab;
        public int m_amountMin = 1;
        public int m_amountMax = 1;
        public float m_chance = 1f;
        public bool m_onePerPlayer;
        public bool m_levelMultiplier = true;
    }

    public List<Drop> m_drops = new List<Drop>();
}

public class SEMan
{
    public Character m_character;
    public ZNetView m_nview;
    public List<StatusEffect> m_statusEffects = new List<StatusEffect>();

    public SEMan(Character character, ZNetView nview)
    {
        m_character = character;
        m_nview = nview;
    }

    public StatusEffect AddStatusEffect(int nameHash, bool resetTime = false, int itemLevel = 0, float skillLevel = 0f)
    {
        StatusEffect statusEffect = ObjectDB.instance ? ObjectDB.instance.GetStatusEffect(nameHash) : null;
        return statusEffect ? AddStatusEffect(statusEffect, resetTime, itemLevel, skillLevel) : null;
    }

    public StatusEffect AddStatusEffect(StatusEffect statusEffect, bool resetTime = false, int itemLevel = 0, float skillLevel = 0f)
    {
        StatusEffect active = GetStatusEffect(statusEffect.NameHash());
        if (active)
        {
            if (resetTime) active.ResetTime();
            return active;
        }
        StatusEffect added = statusEffect.Clone();
        m_statusEffects.Add(added);
        added.Setup(m_character);
        return added;
    }

    public bool RemoveStatusEffect(int nameHash, bool quiet = false)
    {
        StatusEffect statusEffect = GetStatusEffect(nameHash);
        return statusEffect && m_statusEffects.Remove(statusEffect);
    }

    public void RemoveAllStatusEffects(bool quiet = false) => m_statusEffects.Clear();
    public StatusEffect GetStatusEffect(int nameHash) => m_statusEffects.FirstOrDefault(s => s.NameHash() == nameHash);
    public bool HaveStatusEffect(int nameHash) => GetStatusEffect(nameHash);

    public void Update(float dt)
    {
        foreach (StatusEffect statusEffect in m_statusEffects.ToArray())
        {
            statusEffect.UpdateStatusEffect(dt);
            if (statusEffect.IsDone()) m_statusEffects.Remove(statusEffect);
        }
    }

    public void ModifyHealthRegen(ref float regenMultiplier) => regenMultiplier += m_statusEffects.OfType<SE_Stats>().Sum(s => s.m_healthRegenMultiplier - 1f);
    public void ModifyStaminaRegen(ref float staminaMultiplier) => staminaMultiplier += m_statusEffects.OfType<SE_Stats>().Sum(s => s.m_staminaRegenMultiplier - 1f);
    public void ModifyEitrRegen(ref float eitrMultiplier) => eitrMultiplier += m_statusEffects.OfType<SE_Stats>().Sum(s => s.m_eitrRegenMultiplier - 1f);
}

public class StatusEffect : ScriptableObject
{
    public string m_name = "";
    public string m_tooltip = "";
    public Sprite m_icon;
    public float m_ttl;
    public float m_repeatInterval;
    public string m_startMessage = "";
    public MessageHud.MessageType m_startMessageType = MessageHud.MessageType.TopLeft;
    public EffectList m_startEffects = new EffectList();
    [NonSerialized] public Character m_character;
    [NonSerialized] public float m_time;

    public int NameHash() => name.GetStableHashCode();
    public StatusEffect Clone() => (StatusEffect)MemberwiseClone();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Setup(Character character)
    {
        m_character = character;
        if (!string.IsNullOrEmpty(m_startMessage)) character.Message(m_startMessageType, m_startMessage);
        m_startEffects.Create(character.transform.position, character.transform.rotation, character.transform);
    }

    public virtual void UpdateStatusEffect(float dt) => m_time += dt;
    public bool IsDone() => m_ttl > 0f && m_time > m_ttl;
    public float GetRemaningTime() => m_ttl - m_time;
    public void ResetTime() => m_time = 0f;
}

public class SE_Stats : StatusEffect
{
    public float m_tickInterval;
    public float m_healthPerTick;
    public float m_healthOverTime;
    public float m_healthOverTimeDuration;
    public float m_healthOverTimeInterval = 5f;
    public float m_staminaOverTime;
    public float m_staminaOverTimeDuration;
    public float m_staminaDrainPerSec;
    public float m_eitrOverTime;
    public float m_eitrOverTimeDuration;
    public float m_healthRegenMultiplier = 1f;
    public float m_staminaRegenMultiplier = 1f;
    public float m_eitrRegenMultiplier = 1f;
    public float m_damageModifier = 1f;
    public float m_speedModifier;
    public float m_fallDamageModifier;
    public float m_maxMaxFallSpeed;
    public float m_stealthModifier;
    public float m_addMaxCarryWeight;
    [NonSerialized] float m_tickTimer, m_healthOverTimeTimer, m_healthOverTimeTicks, m_healthOverTimeTickHP;

    public override void Setup(Character character)
    {
        base.Setup(character);
        if (m_healthOverTime <= 0f || m_healthOverTimeInterval <= 0f) return;
        m_healthOverTimeTicks = (m_healthOverTimeDuration > 0f ? m_healthOverTimeDuration : m_ttl) / m_healthOverTimeInterval;
        m_healthOverTimeTickHP = m_healthOverTime / m_healthOverTimeTicks;
    }

    public override void UpdateStatusEffect(float dt)
    {
        base.UpdateStatusEffect(dt);
        if (m_tickInterval > 0f && (m_tickTimer += dt) >= m_tickInterval)
        {
            m_tickTimer = 0f;
            // A negative per-tick value is taken straight off health through SetHealth and clamped
            // at zero, while the game applies it as damage.
            if (m_healthPerTick > 0f) m_character.Heal(m_healthPerTick);
            else m_character.SetHealth(m_character.GetHealth() + m_healthPerTick);
        }
        if (m_healthOverTimeTicks > 0f && (m_healthOverTimeTimer += dt) > m_healthOverTimeInterval)
        {
            m_healthOverTimeTimer = 0f;
            m_healthOverTimeTicks--;
            m_character.Heal(m_healthOverTimeTickHP);
        }
        if (m_character is not Player player) return;
        if (m_staminaOverTime > 0f && m_staminaOverTimeDuration > m_time) player.AddStamina(m_staminaOverTime / m_staminaOverTimeDuration * dt);
        if (m_eitrOverTime > 0f && m_eitrOverTimeDuration > m_time) player.AddEitr(m_eitrOverTime / m_eitrOverTimeDuration * dt);
        if (m_staminaDrainPerSec > 0f) player.AddStamina(-m_staminaDrainPerSec * dt);
    }
}

public class SE_Rested : SE_Stats
{
}
