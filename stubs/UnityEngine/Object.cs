// Stand-in for the Unity engine's Object, GameObject and components (Unity is not part of this project).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool m_destroyed;
        string m_name = "";
        public virtual string name { get => m_name; set => m_name = value; }
        public static bool IsNull(Object o) => o is null || o.m_destroyed;
        public static implicit operator bool(Object o) => !IsNull(o);
        public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object other ? this == other : o is null && IsNull(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => $"{name} ({GetType().FullName})";
        public static void Destroy(Object obj, float t = 0f) => EngineHost.Destroy(obj, t);
        /// <summary>
        /// Ignores allowDestroyingAssets and destroys asset objects too, while Unity refuses to
        /// destroy an asset unless that argument is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false) => EngineHost.DestroyNow(obj);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Cloner.Clone(original, parent, false, default, default);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Cloner.Clone(original, null, true, position, rotation);
        /// <summary>
        /// Searches only the components of scene objects that are active in the hierarchy. A T of
        /// GameObject therefore always gives an empty array here, while Unity returns the active
        /// GameObjects.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object =>
            GameObject.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.m_components).OfType<T>().Where(c => c).ToArray();
    }

    public static class Resources
    {
        internal static readonly List<Object> s_objects = new List<Object>();

        // Every loaded object, assets and inactive ones included
        public static T[] FindObjectsOfTypeAll<T>() where T : Object =>
            GameObject.s_all.SelectMany(g => g.m_components.Cast<Object>().Prepend(g)).Concat(s_objects).OfType<T>().Where(o => o).ToArray();
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_all = new List<GameObject>();
        internal readonly List<Component> m_components = new List<Component>();
        internal Transform m_transform;
        internal bool m_activeSelf = true, m_asset;
        public GameObject(string name)
        {
            this.name = name;
            s_all.Add(this);
            Attach(m_transform = new Transform());
        }
        public Transform transform => m_transform;
        public bool activeSelf => m_activeSelf;
        public bool activeInHierarchy => m_activeSelf && (m_transform.m_parent == null || m_transform.m_parent.gameObject.activeInHierarchy);
        internal bool isAsset => m_transform.root.gameObject.m_asset;
        internal bool isLive => !m_destroyed && activeInHierarchy && !isAsset;
        internal static IEnumerable<GameObject> SceneObjects() => s_all.ToArray().Where(g => !g.m_destroyed && !g.isAsset);

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            m_activeSelf = value;
            Refresh();
        }

        internal void Refresh()
        {
            foreach (Component c in m_components.ToArray()) c.Refresh();
            foreach (Transform child in m_transform.m_children.ToArray()) child.gameObject.Refresh();
        }

        internal void Attach(Component c)
        {
            c.m_gameObject = this;
            m_components.Add(c);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
                return type.IsInstanceOfType(m_transform) ? m_transform : m_transform.ReplaceWith((Transform)Activator.CreateInstance(type, true));
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            c.Refresh();
            return c;
        }

        public Component GetComponent(Type type) => m_components.FirstOrDefault(c => !c.m_destroyed && type.IsInstanceOfType(c));
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public bool TryGetComponent<T>(out T component) => (component = GetComponent<T>()) != null;
        public T[] GetComponents<T>() => m_components.Where(c => !c.m_destroyed).OfType<T>().ToArray();
        public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            Collect(list, includeInactive);
            return list.ToArray();
        }
        void Collect<T>(List<T> list, bool includeInactive)
        {
            list.AddRange(GetComponents<T>());
            foreach (Transform child in m_transform.m_children)
                if (includeInactive || child.gameObject.m_activeSelf) child.gameObject.Collect(list, includeInactive);
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = m_transform; t != null; t = t.m_parent)
                if (t.gameObject.GetComponent<T>() is T c) return c;
            return default;
        }
        /// <summary>
        /// Matches the whole name only, so a path such as a/b finds nothing unless an object has
        /// that literal name. Unity's GameObject.Find also takes slash-separated hierarchy paths.
        /// </summary>
        public static GameObject Find(string name) => SceneObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;
        internal bool m_awoken, m_enableCalled, m_started;
        public GameObject gameObject => m_gameObject;
        public Transform transform => m_gameObject?.transform;
        public override string name { get => m_gameObject?.name; set { if (m_gameObject != null) m_gameObject.name = value; } }
        internal virtual bool isEnabled => true;
        public T GetComponent<T>() => m_gameObject.GetComponent<T>();
        public bool TryGetComponent<T>(out T component) => m_gameObject.TryGetComponent(out component);
        public T GetComponentInChildren<T>(bool includeInactive = false) => m_gameObject.GetComponentInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => m_gameObject.GetComponentInParent<T>();

        internal void Refresh()
        {
            if (m_destroyed || m_gameObject == null) return;
            if (!m_awoken && m_gameObject.isLive)
            {
                m_awoken = true;
                EngineHost.Send(this, "Awake");
            }
            bool enable = !m_destroyed && m_awoken && m_gameObject.isLive && isEnabled;
            if (enable == m_enableCalled) return;
            m_enableCalled = enable;
            EngineHost.Send(this, enable ? "OnEnable" : "OnDisable");
            if (enable && !m_started) EngineHost.s_starts.Add(this);
        }
    }

    public class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get => m_enabled;
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                Refresh();
            }
        }
        internal override bool isEnabled => m_enabled;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type type) => Awake((ScriptableObject)Activator.CreateInstance(type, true));
        internal static ScriptableObject Awake(ScriptableObject so)
        {
            Resources.s_objects.Add(so);
            EngineHost.Send(so, "Awake");
            EngineHost.Send(so, "OnEnable");
            return so;
        }
    }

    public class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();
        public Vector3 localPosition { get; set; } = Vector3.zero;
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;
        public Transform root => m_parent == null ? this : m_parent.root;
        public int childCount => m_children.Count;
        public Transform GetChild(int index) => m_children[index];
        public Vector3 position
        {
            get => m_parent == null ? localPosition : m_parent.position + m_parent.rotation * Vector3.Scale(m_parent.lossyScale, localPosition);
            set
            {
                Vector3 d = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * (value - m_parent.position);
                Vector3 s = m_parent == null ? Vector3.one : m_parent.lossyScale;
                localPosition = new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
            }
        }
        public Quaternion rotation
        {
            get => m_parent == null ? localRotation : m_parent.rotation * localRotation;
            set => localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value;
        }
        public Vector3 lossyScale => m_parent == null ? localScale : Vector3.Scale(m_parent.lossyScale, localScale);

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
                if ((t = t.m_children.FirstOrDefault(c => c.name == part)) == null) return null;
            return t;
        }

        public void SetParent(Transform parent) => SetParent(parent, true);
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            m_parent?.m_children.Remove(this);
            m_parent = parent;
            parent?.m_children.Add(this);
            // Only position and rotation are restored when worldPositionStays is true, while Unity
            // also adjusts localScale to keep the world scale.
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
            }
            gameObject.Refresh();
        }

        internal Transform ReplaceWith(Transform t)
        {
            t.m_gameObject = m_gameObject;
            t.localPosition = localPosition;
            t.localRotation = localRotation;
            t.localScale = localScale;
            t.m_parent = m_parent;
            if (m_parent != null) m_parent.m_children[m_parent.m_children.IndexOf(this)] = t;
            foreach (Transform child in m_children) child.m_parent = t;
            t.m_children.AddRange(m_children);
            m_gameObject.m_components[m_gameObject.m_components.IndexOf(this)] = t;
            m_gameObject.m_transform = t;
            m_destroyed = true;
            return t;
        }
    }

    static class Cloner
    {
        static readonly HashSet<Type> s_engineBases = new HashSet<Type> { typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(ScriptableObject), typeof(Transform) };

        internal static Object Clone(Object original, Transform parent, bool setPose, Vector3 position, Quaternion rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            if (original is ScriptableObject so)
            {
                ScriptableObject copy = (ScriptableObject)Activator.CreateInstance(so.GetType(), true);
                Resources.s_objects.Add(copy);
                CopyFields(so, copy, map, 0);
                copy.name = so.name + "(Clone)";
                return ScriptableObject.Awake(copy);
            }
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject root = CopyTree(source, map);
            foreach (KeyValuePair<object, object> pair in map.ToArray())
                if (pair.Key is Component c && c is not Transform) CopyFields(c, pair.Value, map, 0);
            root.name = source.name + "(Clone)";
            root.m_transform.m_parent = parent;
            parent?.m_children.Add(root.m_transform);
            if (setPose)
            {
                root.m_transform.position = position;
                root.m_transform.rotation = rotation;
            }
            root.Refresh();
            return (Object)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(source.name) { m_activeSelf = source.m_activeSelf };
            map[source] = copy;
            foreach (Component c in source.m_components.Where(c => !c.m_destroyed))
            {
                if (c is Transform t)
                {
                    Transform ct = t.GetType() == typeof(Transform) ? copy.m_transform : copy.m_transform.ReplaceWith((Transform)Activator.CreateInstance(t.GetType(), true));
                    ct.localPosition = t.localPosition;
                    ct.localRotation = t.localRotation;
                    ct.localScale = t.localScale;
                    CopyFields(t, ct, map, 0);
                    map[t] = ct;
                    continue;
                }
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                if (c is Behaviour b) ((Behaviour)cc).m_enabled = b.m_enabled;
                copy.Attach(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.m_transform.m_children)
            {
                Transform ct = CopyTree(child.gameObject, map).m_transform;
                ct.m_parent = copy.m_transform;
                copy.m_transform.m_children.Add(ct);
            }
            return copy;
        }

        static void CopyFields(object source, object target, Dictionary<object, object> map, int depth)
        {
            for (Type t = source.GetType(); t != null && t != typeof(object) && !s_engineBases.Contains(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsDefined(typeof(NonSerializedAttribute)) && !typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(target, Copy(f.GetValue(source), map, depth));
        }

        static object Copy(object value, Dictionary<object, object> map, int depth)
        {
            if (value is Object o) return map.TryGetValue(o, out object mapped) ? mapped : o;
            if (value == null || value is string || value.GetType().IsValueType || depth > 10) return value;
            Type type = value.GetType();
            if (value is Array array && type.GetArrayRank() == 1)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Copy(array.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value) copy.Add(Copy(item, map, depth + 1));
                return copy;
            }
            // An object of a class without Serializable, or of any type in a System namespace
            // other than arrays and List, ends up shared by reference between original and clone.
            // Unity does not serialize such fields, so its clone keeps its own initial values.
            if (!type.IsDefined(typeof(SerializableAttribute), false) || type.Namespace?.StartsWith("System") == true) return value;
            object plain = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
                ? Activator.CreateInstance(type, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
            CopyFields(value, plain, map, depth + 1);
            return plain;
        }
    }
}
