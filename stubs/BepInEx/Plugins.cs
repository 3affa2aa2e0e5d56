// Stand-in for BepInEx's plug-in loader (BepInEx is not part of this project): plug-in attributes, paths and the loaded plug-ins.
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public string GUID { get; }
        public string Name { get; }
        public Version Version { get; }

        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = new Version(Version);
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public string DependencyGUID { get; }

        public BepInDependency(string DependencyGUID)
        {
            this.DependencyGUID = DependencyGUID;
        }
    }

    public class PluginInfo
    {
        public BepInPlugin Metadata { get; internal set; }
        public BaseUnityPlugin Instance { get; internal set; }
    }

    public static class Paths
    {
        public static string GameRootPath { get; private set; }
        public static string BepInExRootPath { get; private set; }
        public static string ConfigPath { get; private set; }
        public static string PluginPath { get; private set; }

        public static void SetGameRootPath(string gameRootPath)
        {
            GameRootPath = Path.GetFullPath(gameRootPath);
            BepInExRootPath = Path.Combine(GameRootPath, "BepInEx");
            ConfigPath = Path.Combine(BepInExRootPath, "config");
            PluginPath = Path.Combine(BepInExRootPath, "plugins");
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        public ConfigFile Config { get; }
        public PluginInfo Info { get; }

        /// <summary>
        /// A class without a BepInPlugin attribute fails here with a NullReferenceException on
        /// metadata.GUID, where BepInEx throws an InvalidOperationException that names the missing
        /// attribute.
        /// </summary>
        protected BaseUnityPlugin()
        {
            BepInPlugin metadata = GetType().GetCustomAttribute<BepInPlugin>();
            Info = new PluginInfo { Metadata = metadata, Instance = this };
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, metadata.GUID + ".cfg"), false);
            Bootstrap.Chainloader.PluginInfos[metadata.GUID] = Info;
        }
    }

    public class ThreadingHelper : MonoBehaviour
    {
        private static readonly MainLoopInvoker invoker = new MainLoopInvoker();

        public static ISynchronizeInvoke SynchronizingObject => invoker;

        private void Awake()
        {
            invoker.mainThread = Thread.CurrentThread;
        }

        private void Update()
        {
            while (invoker.queue.TryDequeue(out Action call))
            {
                call();
            }
        }

        private class MainLoopInvoker : ISynchronizeInvoke
        {
            internal readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
            internal Thread mainThread;

            public bool InvokeRequired => Thread.CurrentThread != mainThread;

            public IAsyncResult BeginInvoke(Delegate method, object[] args)
            {
                var result = new Completion();
                queue.Enqueue(() =>
                {
                    result.AsyncState = method.DynamicInvoke(args);
                    result.IsCompleted = true;
                });
                return result;
            }

            public object EndInvoke(IAsyncResult result) => result.AsyncState;

            /// <summary>
            /// Invoke runs the delegate at once on the calling thread rather than on the main loop.
            /// EndInvoke returns without waiting, so it gives null until Update has run the queued
            /// call.
            /// </summary>
            public object Invoke(Delegate method, object[] args) => method.DynamicInvoke(args);
        }

        private class Completion : IAsyncResult
        {
            public object AsyncState { get; set; }
            public WaitHandle AsyncWaitHandle => null;
            public bool CompletedSynchronously => false;
            public bool IsCompleted { get; set; }
        }
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        public static Dictionary<string, PluginInfo> PluginInfos { get; } = new Dictionary<string, PluginInfo>();
    }
}
