// Stand-in for Jotunn's Logger, AssetUtils, NetworkCompatibility and extensions (Jotunn is not part of this project).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Jotunn
{
    public static class Logger
    {
        public static void LogDebug(object data) => Write("Debug", data);
        public static void LogInfo(object data) => Write("Info", data);
        public static void LogMessage(object data) => Write("Message", data);
        public static void LogWarning(object data) => Write("Warning", data);
        public static void LogError(object data) => Write("Error", data);

        /// <summary>
        /// Prints to the console with a bracketed level prefix, whereas Jotunn's Logger passes
        /// messages to the BepInEx log.
        /// </summary>
        private static void Write(string level, object data) => System.Console.WriteLine($"[{level}] {data}");
    }
}

namespace Jotunn.Utils
{
    /// <summary>
    /// Holds only the one member used here; Jotunn's CompatibilityLevel and VersionStrictness both
    /// define several more levels.
    /// </summary>
    public enum CompatibilityLevel
    {
        EveryoneMustHaveMod
    }

    public enum VersionStrictness
    {
        Major
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class NetworkCompatibilityAttribute : Attribute
    {
        public CompatibilityLevel EnforceModOnClients { get; }
        public VersionStrictness EnforceSameVersion { get; }

        public NetworkCompatibilityAttribute(CompatibilityLevel enforceModOnClients, VersionStrictness enforceSameVersion)
        {
            EnforceModOnClients = enforceModOnClients;
            EnforceSameVersion = enforceSameVersion;
        }
    }

    public static class AssetUtils
    {
        public static AssetBundle LoadAssetBundleFromResources(string bundleName, Assembly resourceAssembly)
        {
            string resource = resourceAssembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(bundleName));
            if (resource == null)
            {
                Logger.LogError($"AssetBundle {bundleName} not found in assembly manifest");
                return null;
            }
            using Stream stream = resourceAssembly.GetManifestResourceStream(resource);
            return AssetBundle.LoadFromStream(stream);
        }

        public static Texture2D LoadTexture(string texturePath, bool relativePath = true)
        {
            string path = relativePath ? Path.Combine(BepInEx.Paths.PluginPath ?? "", texturePath) : texturePath;
            if (!File.Exists(path))
            {
                return null;
            }
            Texture2D texture = new Texture2D(2, 2);
            ImageConversion.LoadImage(texture, File.ReadAllBytes(path));
            texture.name = Path.GetFileNameWithoutExtension(path);
            return texture;
        }

        public static Sprite LoadSpriteFromFile(string spritePath)
        {
            Texture2D texture = LoadTexture(spritePath);
            if (texture == null)
            {
                return null;
            }
            Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), Vector2.zero);
            sprite.name = texture.name;
            return sprite;
        }
    }
}

namespace Jotunn.Extensions
{
    public static class GameObjectExtensions
    {
        public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component
        {
            T component = gameObject.GetComponent<T>();
            return component ? component : gameObject.AddComponent<T>();
        }
    }
}
