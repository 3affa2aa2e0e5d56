// Stand-in for Valheim's network objects, world data objects (ZDO) and routed RPCs; the local player hosts (the game is not part of this project).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using UnityEngine;

public class ZNet : MonoBehaviour
{
    public static ZNet instance { get; set; }
    public double m_netTime = 2040.0;
    public List<string> m_adminList = new List<string>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        ZDOMan.instance = new ZDOMan();
        ZRoutedRpc.instance = new ZRoutedRpc(true);
        m_adminList.Add(PrivilegeManager.GetNetworkUserId());
    }

    public void Update() => m_netTime += Time.deltaTime;
    public DateTime GetTime() => new DateTime((long)(m_netTime * TimeSpan.TicksPerSecond));
    /// <summary>
    /// Here only the admin list decides, whereas the game also treats the server itself as admin or
    /// host.
    /// </summary>
    public bool LocalPlayerIsAdminOrHost() => m_adminList.Contains(PrivilegeManager.GetNetworkUserId());
}

public class ZDO
{
    public Vector3 m_position;
    public int m_prefab;
    public Dictionary<int, object> m_values = new Dictionary<int, object>();

    public void Set(int hash, long value) => m_values[hash] = value;
    public void Set(int hash, int value) => m_values[hash] = value;
    public long GetLong(int hash, long defaultValue = 0L) => m_values.TryGetValue(hash, out object v) && v is long l ? l : defaultValue;
    public int GetInt(int hash, int defaultValue = 0) => m_values.TryGetValue(hash, out object v) && v is int i ? i : defaultValue;
    public float GetFloat(int hash, float defaultValue = 0f) => m_values.TryGetValue(hash, out object v) && v is float f ? f : defaultValue;
}

public class ZDOMan
{
    public static ZDOMan instance { get; set; }
    public long m_sessionID = 1L;
    public List<ZDO> m_objects = new List<ZDO>();

    public ZDO CreateNewZDO(Vector3 position, int prefabHash)
    {
        ZDO zdo = new ZDO { m_position = position, m_prefab = prefabHash };
        m_objects.Add(zdo);
        return zdo;
    }

    public void DestroyZDO(ZDO zdo) => m_objects.Remove(zdo);

    // One object a call, as the game looks at one sector a call; true once all have been looked at
    public bool GetAllZDOsWithPrefabIterative(string prefab, List<ZDO> zdos, ref int index)
    {
        if (index >= m_objects.Count) return true;
        if (m_objects[index].m_prefab == prefab.GetStableHashCode()) zdos.Add(m_objects[index]);
        index++;
        return false;
    }
}

public static class ZDOVars
{
    public static readonly int s_pickedTime = "picked_time".GetStableHashCode();
    public static readonly int s_plantTime = "plantTime".GetStableHashCode();
    public static readonly int s_spawnTime = "spawntime".GetStableHashCode();
    public static readonly int s_tameTimeLeft = "TameTimeLeft".GetStableHashCode();
    public static readonly int s_pregnant = "pregnant".GetStableHashCode();
    public static readonly int s_lovePoints = "lovePoints".GetStableHashCode();
}

public class ZNetView : MonoBehaviour
{
    [NonSerialized] public ZDO m_zdo;
    [NonSerialized] bool m_registered;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake() => Register();

    internal ZNetView Register()
    {
        if (!m_registered && ZDOMan.instance != null)
        {
            m_registered = true;
            m_zdo = ZDOMan.instance.CreateNewZDO(transform.position, Utils.GetPrefabName(gameObject.name).GetStableHashCode());
        }
        return this;
    }

    public void OnDestroy()
    {
        if (m_zdo != null) ZDOMan.instance?.DestroyZDO(m_zdo);
        m_zdo = null;
    }

    public ZDO GetZDO() => m_zdo;
    public bool IsValid() => m_zdo != null;
    /// <summary>
    /// Here any registered view counts as owner, whereas the game compares the object's owner with
    /// the local session.
    /// </summary>
    public bool IsOwner() => m_zdo != null;
}

public class ZRoutedRpc
{
    public const long Everybody = 0L;
    public static ZRoutedRpc instance { get; set; }
    public bool m_server;
    public long m_id;
    public Dictionary<int, Delegate> m_functions = new Dictionary<int, Delegate>();

    public ZRoutedRpc(bool server)
    {
        m_server = server;
        m_id = ZDOMan.instance?.m_sessionID ?? 1L;
    }

    public void Register<T>(string name, Action<long, T> f) => m_functions[name.GetStableHashCode()] = f;
    public long GetServerPeerID() => m_id;
    public void InvokeRoutedRPC(string methodName, params object[] parameters) => InvokeRoutedRPC(GetServerPeerID(), methodName, parameters);

    public void InvokeRoutedRPC(long targetPeerID, string methodName, params object[] parameters)
    {
        // Calls aimed at another peer are dropped, and the handler runs at once in this process,
        // whereas the game routes calls over the network.
        if ((targetPeerID != m_id && targetPeerID != Everybody) || !m_functions.TryGetValue(methodName.GetStableHashCode(), out Delegate f)) return;
        try
        {
            f.DynamicInvoke(new object[] { m_id }.Concat(parameters).ToArray());
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
    }
}
