// Stand-in for the Unity engine's assets, asset bundles (placeholder text format) and JSON (Unity is not part of this project).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public static class ImageConversion
    {
        /// <summary>
        /// Only reports whether any bytes were given. The image is not decoded and the texture
        /// keeps its 2 by 2 size, whereas Unity decodes PNG or JPG data and resizes the texture to
        /// match the image.
        /// </summary>
        public static bool LoadImage(Texture2D tex, byte[] data) => data != null && data.Length > 0;
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect, pivot = pivot };
    }

    public class Material : Object
    {
        public readonly Dictionary<string, object> m_properties = new Dictionary<string, object>();
        public readonly HashSet<string> m_keywords = new HashSet<string>();
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public void EnableKeyword(string keyword) => m_keywords.Add(keyword);
        public void SetColor(string name, Color value) => m_properties[name] = value;
        public void SetTexture(string name, Texture value) => m_properties[name] = value;
        public Texture GetTexture(string name) => m_properties.TryGetValue(name, out object v) ? (Texture)v : null;
    }

    public struct CharacterInfo
    {
        public int index, size, advance;
    }

    public class Font : Object
    {
        public Font(string name) => this.name = name;
        public void RequestCharactersInTexture(string characters, int size = 0) { }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size = 0)
        {
            // Makes up glyph data from the character code and the size and always succeeds, and
            // RequestCharactersInTexture does nothing. Unity returns false for a character that is
            // not yet in the font texture.
            info = new CharacterInfo { index = ch, size = size, advance = size / 2 };
            return true;
        }
    }

    public class AudioClip : Object
    {
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj, bool prettyPrint = false) => obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), Options(prettyPrint));
        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));
        public static object FromJson(string json, Type type) => string.IsNullOrWhiteSpace(json) ? throw new ArgumentException("JSON parse error: The document is empty.") : JsonSerializer.Deserialize(json, type, Options(false));
        /// <summary>
        /// IncludeFields makes System.Text.Json write public fields as well as public properties.
        /// Unity's JsonUtility ignores properties and also writes private fields marked
        /// SerializeField, so the JSON can differ.
        /// </summary>
        static JsonSerializerOptions Options(bool pretty) => new JsonSerializerOptions { IncludeFields = true, WriteIndented = pretty };
    }

    public class AssetBundle : Object
    {
        static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();
        readonly List<Object> m_assets = new List<Object>();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            using StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true);
            return Parse(reader.ReadToEnd());
        }

        public T LoadAsset<T>(string name) where T : Object =>
            As<T>(m_assets.FirstOrDefault(a => a.name == name) ?? m_assets.FirstOrDefault(a => string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase)));
        public T[] LoadAllAssets<T>() where T : Object => m_assets.Select(As<T>).Where(a => a != null).ToArray();
        static T As<T>(Object asset) where T : Object =>
            asset as T ?? (asset is GameObject go && typeof(Component).IsAssignableFrom(typeof(T)) ? (T)(Object)go.GetComponent(typeof(T)) : null);

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) m_assets.ForEach(EngineHost.DestroyNow);
            m_destroyed = true;
        }

        static AssetBundle Parse(string text)
        {
            AssetBundle bundle = new AssetBundle();
            int number = 0;
            foreach (string raw in text.Split('\n'))
            {
                number++;
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                string[] tokens = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    Object asset = tokens[1] == "GameObject" ? ParsePrefab(tokens) : ParseObject(tokens);
                    bundle.m_assets.Add(asset);
                    if (!(asset is GameObject || asset is ScriptableObject)) Resources.s_objects.Add(asset);
                }
                catch (Exception e)
                {
                    throw new FormatException($"Asset bundle line {number} ({line}): {e.Message}", e);
                }
            }
            return bundle;
        }

        static GameObject ParsePrefab(string[] tokens)
        {
            GameObject root = new GameObject(tokens[0]) { m_asset = true };
            foreach (string token in tokens.Skip(2))
            {
                GameObject target = root;
                string spec = token;
                if (token[0] == '@')
                {
                    int colon = token.IndexOf(':');
                    string path = colon < 0 ? token.Substring(1) : token.Substring(1, colon - 1);
                    spec = colon < 0 ? "" : token.Substring(colon + 1);
                    foreach (string part in path.Split('/'))
                    {
                        Transform child = target.transform.m_children.FirstOrDefault(c => c.name == part);
                        if (child == null) (child = new GameObject(part).transform).SetParent(target.transform, false);
                        target = child.gameObject;
                    }
                }
                if (spec.Contains('='))
                {
                    string[] path = spec.Substring(0, spec.IndexOf('=')).Split('.');
                    Type type = ResolveType(path[0]);
                    Assign(target.GetComponent(type) ?? target.AddComponent(type), path, 1, spec.Substring(spec.IndexOf('=') + 1));
                }
                else if (spec.Length > 0)
                    foreach (string name in spec.Split(','))
                    {
                        Type type = ResolveType(name);
                        if (!target.m_components.Any(c => c.GetType() == type)) target.AddComponent(type);
                    }
            }
            return root;
        }

        static Object ParseObject(string[] tokens)
        {
            Type type = ResolveType(tokens[1]);
            Object asset = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : (Object)Activator.CreateInstance(type, true);
            asset.name = tokens[0];
            foreach (string token in tokens.Skip(2))
                Assign(asset, token.Substring(0, token.IndexOf('=')).Split('.'), 0, token.Substring(token.IndexOf('=') + 1));
            return asset;
        }

        static void Assign(object target, string[] path, int index, string raw)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            FieldInfo field = target.GetType().GetField(path[index], flags);
            PropertyInfo property = field == null ? target.GetType().GetProperty(path[index], flags) : null;
            Type type = field?.FieldType ?? property?.PropertyType ?? throw new MissingMemberException(target.GetType().Name, path[index]);
            object value;
            if (index == path.Length - 1) value = ParseValue(type, raw.Replace("\\s", " "));
            else
            {
                value = field != null ? field.GetValue(target) : property.GetValue(target);
                if (value == null && typeof(Object).IsAssignableFrom(type)) throw new NullReferenceException(path[index]);
                value ??= Activator.CreateInstance(type, true);
                Assign(value, path, index + 1, raw);
            }
            if (field != null) field.SetValue(target, value);
            else property.SetValue(target, value);
        }

        static object ParseValue(Type type, string text)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return text;
            if (type.IsEnum) return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        internal static Type ResolveType(string name)
        {
            while (!s_types.ContainsKey(name) && Scan()) { }
            return s_types.TryGetValue(name, out Type type) ? type : throw new TypeLoadException($"Type '{name}' not found");
        }

        static bool Scan()
        {
            bool found = false;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(s_scanned.Add).ToArray())
            {
                found = true;
                AssemblyName[] references = assembly.GetReferencedAssemblies();
                foreach (AssemblyName reference in references.Where(r => !r.Name.StartsWith("System") && !r.Name.StartsWith("Microsoft")))
                    try { Assembly.Load(reference); } catch (Exception) { }
                if (assembly != typeof(Object).Assembly && !references.Any(r => r.Name == "UnityEngine")) continue;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types.Where(t => typeof(Object).IsAssignableFrom(t) && !t.IsGenericTypeDefinition))
                {
                    s_types.TryAdd(t.FullName, t);
                    s_types.TryAdd(t.Namespace == null ? t.FullName : t.FullName.Substring(t.Namespace.Length + 1), t);
                }
            }
            return found;
        }
    }
}
