/*
 * Checks that changing a setting while the game runs reaches prefabs and status effects that are
 * already loaded, both when a ConfigEntry value is set in code and when the config file on disk is
 * edited. Both tests share the one game started by the "Game" collection, so each puts back what
 * it changes: the first through the disposables returned by GameFixture.Set, the second in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BepInEx.Configuration;
using UnityEngine;
using Xunit;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class LiveSettingsTests
    {
        private static GameObject Prefab(string name) => ZNetScene.instance.GetPrefab(name);

        [Fact]
        public void ASettingSetInGameReachesThePrefabsAndEffectsItGoverns()
        {
            Plant badger = Prefab("sapling_honey_badger").GetComponent<Plant>();
            Piece badgerPiece = Prefab("sapling_honey_badger").GetComponent<Piece>();
            StatusEffect bong = ObjectDB.instance.GetStatusEffect("BongStatusEffect".GetStableHashCode());
            TerrainModifier terrain = Prefab("mm_campsite").GetComponent<TerrainModifier>();
            // Precondition: none of the game objects already holds the test's values, so the
            // equalities below can only come from the settings.
            Assert.True(badger.m_growTime != 1234 && bong.m_ttl != 321 && !badgerPiece.m_cultivatedGroundOnly && terrain.enabled);

            // The usings dispose in reverse order, and each puts its old value back, which the
            // asserts after the block use to show the prefabs follow the restored values too.
            using (GameFixture.Set(MainConfig.growTimeBadger, 1234))
            using (GameFixture.Set(MainConfig.bongDuration, 321f))
            using (GameFixture.Set(MainConfig.needCultivated, MainConfig.Toggle.On))
            using (GameFixture.Set(MainConfig.campsiteTerrain, false))
            {
                Assert.Equal(1234, badger.m_growTime);
                // The maximum grow time gets the same value as the minimum, so the setting gives a
                // fixed grow time rather than a range.
                Assert.Equal(1234, badger.m_growTimeMax);
                Assert.Equal(321, bong.m_ttl);
                Assert.True(badger.m_needCultivatedGround && badgerPiece.m_cultivatedGroundOnly);
                Assert.False(terrain.enabled);
            }
            // Compared with the restored setting rather than a constant, because the earlier value
            // of growTimeBadger is not fixed by this test.
            Assert.Equal(MainConfig.growTimeBadger.Value, badger.m_growTime);
            Assert.True(!badgerPiece.m_cultivatedGroundOnly && terrain.enabled);
        }

        [Fact]
        public void AnEditOfTheConfigFileIsReloadedOnTheGameThreadAndApplied()
        {
            ConfigFile config = GameFixture.Host.Plugin.Config;
            Plant kush = Prefab("sapling_purple_kush").GetComponent<Plant>();
            int old = MainConfig.growTimeKush.Value;
            var threads = new List<int>();
            // Records the managed thread id of every SettingChanged raised, to show where the
            // reload's events fire.
            EventHandler<SettingChangedEventArgs> record = (sender, args) => threads.Add(Environment.CurrentManagedThreadId);
            config.SettingChanged += record;
            try
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                ConfigTests.EditFile(config.ConfigFilePath, MainConfig.growTimeKush, "4321");
                // Polls up to 500 times with a 10 ms sleep, about five seconds, running one engine
                // frame each time, and stops as soon as the plant shows the edited grow time.
                for (int i = 0; i < 500 && kush.m_growTime != 4321; i++)
                {
                    Thread.Sleep(10);
                    EngineHost.RunFrame();
                }
                Assert.Equal(4321, MainConfig.growTimeKush.Value);
                Assert.Equal(4321, kush.m_growTime);
                // Every recorded event must have fired on the test thread, which is also the
                // thread running the frames; the asserts above ensure at least one change
                // happened.
                Assert.All(threads, id => Assert.Equal(Environment.CurrentManagedThreadId, id));
            }
            finally
            {
                // The handler is removed and the old value written back even when an assert fails,
                // so later tests neither record events nor see 4321.
                config.SettingChanged -= record;
                MainConfig.growTimeKush.Value = old;
            }
        }
    }
}
