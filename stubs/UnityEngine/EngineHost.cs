// Stand-in for the Unity engine's player loop, time, input and scenes, driven by the host (Unity is not part of this project).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal static readonly List<Component> s_starts = new List<Component>();
        static readonly List<Object> s_destroys = new List<Object>();
        static readonly List<(Object obj, float time)> s_delayed = new List<(Object, float)>();
        static readonly Dictionary<(Type, string), MethodInfo> s_messages = new Dictionary<(Type, string), MethodInfo>();
        internal static HashSet<KeyCode> s_pressed = new HashSet<KeyCode>(), s_down = new HashSet<KeyCode>();
        internal static string s_scene = "";
        static bool s_inFrame;

        public static void SetActiveScene(string name) => s_scene = name;
        public static void PressKey(KeyCode key) => s_pressed.Add(key);

        public static void RunFrame(float deltaTime = 0.02f)
        {
            // FixedUpdate below runs exactly once per RunFrame, with fixedDeltaTime set to the
            // frame delta. Unity runs FixedUpdate on its own fixed step, zero or more times per
            // frame.
            Time.deltaTime = Time.fixedDeltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
            (s_down, s_pressed) = (s_pressed, s_down);
            s_inFrame = true;
            try
            {
                while (s_starts.Count > 0)
                {
                    Component[] starts = s_starts.ToArray();
                    s_starts.Clear();
                    foreach (Component c in starts)
                        if (!c.m_started && c.m_enableCalled && !c.m_destroyed)
                        {
                            c.m_started = true;
                            Send(c, "Start");
                        }
                }
                foreach (string message in new[] { "FixedUpdate", "Update", "LateUpdate" })
                    foreach (MonoBehaviour b in GameObject.SceneObjects().SelectMany(g => g.m_components.ToArray()).OfType<MonoBehaviour>())
                        if (b.m_started && b.m_enableCalled && !b.m_destroyed) Send(b, message);
                s_destroys.AddRange(s_delayed.Where(d => d.time <= Time.time).Select(d => d.obj));
                s_delayed.RemoveAll(d => d.time <= Time.time);
                while (s_destroys.Count > 0)
                {
                    Object[] list = s_destroys.ToArray();
                    s_destroys.Clear();
                    foreach (Object o in list) DestroyNow(o);
                }
            }
            finally
            {
                s_inFrame = false;
                s_down.Clear();
            }
        }

        internal static void Destroy(Object obj, float t)
        {
            // Outside RunFrame, a Destroy with no delay takes effect at once, whereas Unity always
            // waits until the current frame's update loop has ended.
            if (t > 0f) s_delayed.Add((obj, Time.time + t));
            else if (s_inFrame) s_destroys.Add(obj);
            else DestroyNow(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject go)
            {
                List<GameObject> tree = new List<GameObject>();
                Flatten(go, tree);
                go.m_activeSelf = false;
                foreach (GameObject g in tree) g.Refresh();
                foreach (GameObject g in tree)
                {
                    foreach (Component c in g.m_components.ToArray()) Kill(c);
                    g.m_destroyed = true;
                    GameObject.s_all.Remove(g);
                }
                go.transform.m_parent?.m_children.Remove(go.transform);
            }
            else if (obj is Transform t) DestroyNow(t.gameObject);
            else if (obj is Component c)
            {
                Kill(c);
                c.m_gameObject?.m_components.Remove(c);
            }
            else
            {
                if (obj is ScriptableObject) Send(obj, "OnDisable");
                Send(obj, "OnDestroy");
                obj.m_destroyed = true;
            }
        }

        static void Flatten(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform child in go.transform.m_children) Flatten(child.gameObject, into);
        }

        static void Kill(Component c)
        {
            if (c.m_enableCalled)
            {
                c.m_enableCalled = false;
                Send(c, "OnDisable");
            }
            if (c.m_awoken) Send(c, "OnDestroy");
            c.m_destroyed = true;
        }

        internal static void Send(Object target, string message)
        {
            Type type = target.GetType();
            if (!s_messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; t != null && method == null; t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                s_messages[(type, message)] = method;
            }
            try
            {
                method?.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; } = 0.02f;
        /// <summary>
        /// RunFrame overwrites this with each frame's delta, so a value set here lasts only until
        /// the next frame, unlike Unity, where it sets the fixed step.
        /// </summary>
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.WriteLine("[Error  : Unity] " + message);
        public static void LogException(Exception exception) => LogError(exception);
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => EngineHost.s_down.Contains(key);
        public static bool GetKeyDown(string name) => GetKeyDown(KeyFromName(name));
        static KeyCode KeyFromName(string name)
        {
            string n = name.Trim().ToLowerInvariant();
            if (n.Length == 1 && char.IsDigit(n[0])) return KeyCode.Alpha0 + (n[0] - '0');
            if (n.Length == 3 && n[0] == '[' && char.IsDigit(n[1])) return KeyCode.Keypad0 + (n[1] - '0');
            n = n switch { "up" or "down" or "left" or "right" => n + "arrow", "enter" => "keypadenter", _ => n.Replace("ctrl", "control").Replace("cmd", "command") };
            return Enum.TryParse(n.Replace(" ", ""), true, out KeyCode key) ? key : throw new ArgumentException($"Input Key named: {name} is unknown");
        }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Percent = 37, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
        Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        LeftCurlyBracket = 123, Pipe = 124, RightCurlyBracket = 125, Tilde = 126, Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
        Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
        RightAlt = 307, LeftAlt = 308, RightCommand = 309, LeftCommand = 310, LeftWindows = 311, RightWindows = 312, AltGr = 313,
        Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene { name = EngineHost.s_scene };
    }
}
