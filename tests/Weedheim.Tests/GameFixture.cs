using System;
using System.IO;
using BepInEx.Configuration;
using UnityEngine;
using WeedheimExample;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Weedheim.Tests
{
    // The game is started once per run, as the example starts it, in a temporary game folder with a menu logo
    public class GameFixture
    {
        public static GameHost Host { get; private set; }

        public GameFixture()
        {
            // Host is static, so only the first fixture starts the game and every later fixture in
            // the run reuses the same running game.
            if (Host == null)
            {
                string folder = Directory.CreateTempSubdirectory("weedheim-game").FullName;
                string modFolder = Directory.CreateDirectory(Path.Combine(folder, "BepInEx", "config", "Weedheim")).FullName;
                // The logo is written before Start so that it is already in the mod's config
                // folder when the mod loads.
                File.WriteAllBytes(Path.Combine(modFolder, "weedheim_logo.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
                Host = new GameHost(folder);
                Host.Start();
            }
        }

        // Sets a setting as a player would, and puts it back when disposed
        public static IDisposable Set<T>(ConfigEntry<T> entry, T value)
        {
            // The old value is read before the new one is set, so disposing puts back what was
            // there before this call, even when calls are nested.
            T old = entry.Value;
            entry.Value = value;
            return new Restore(() => entry.Value = old);
        }

        // An instance of a prefab in the world, as the game spawns it
        public static GameObject Spawn(string prefab, Vector3 position = default)
        {
            // The prefab is looked up by name in the running scene, so the name must be a
            // registered prefab.
            return UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab(prefab), position, Quaternion.identity);
        }

        private class Restore : IDisposable
        {
            private readonly Action action;
            public Restore(Action action) => this.action = action;
            public void Dispose() => action();
        }
    }

    /// <summary>
    /// Every class in the "Game" collection shares one fixture. With parallelization off, tests run
    /// one at a time against the same game state.
    /// </summary>
    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }
}
