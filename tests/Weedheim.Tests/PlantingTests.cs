/*
 * Tests the planting patches: the grow timer added to sapling and pickable hover texts, the roof
 * check the mod's saplings skip, the drops and respawn times pickables take from their settings,
 * and the timer's colour bands. Saplings spawns the ten mod saplings plus a bare sapling_carrot
 * Plant as a control the patches must leave alone. Everything spawned is recorded and destroyed in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Configuration;
using UnityEngine;
using Xunit;
using static Weedheim.MainConfig;
using Object = UnityEngine.Object;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class PlantingTests : IDisposable
    {
        private static readonly string[] SaplingNames = "honey_badger blue_mystic purple_kush black_cherry white_widow burning_desire northern_lights durban_poison flyagaric liberty_cap".Split(' ');
        private readonly List<GameObject> spawned = new List<GameObject>();

        public void Dispose() => spawned.ForEach(g => Object.Destroy(g));

        private List<Plant> Saplings()
        {
            var plants = SaplingNames.Select(n => GameFixture.Spawn("sapling_" + n)).ToList();
            GameObject carrot = new GameObject("sapling_carrot");
            // The ZNetView is added before the Plant, so it already exists when the Plant's Awake
            // runs on AddComponent.
            carrot.AddComponent<ZNetView>();
            plants.Add(carrot.AddComponent<Plant>().gameObject);
            spawned.AddRange(plants);
            return plants.Select(p => p.GetComponent<Plant>()).ToList();
        }

        /// <summary>
        /// The timer line exactly as the hover text appends it: a newline, then the formatted time
        /// counted from now.
        /// </summary>
        private static string Timer(float seconds) => "\n" + PlantingPatches.FormatTimeString(seconds, ZNet.instance.GetTime());

        [Fact]
        public void ASaplingShowsItsGrowTimerAndNoneWithTheTimerOff()
        {
            foreach (Plant plant in Saplings())
            {
                string shown = plant.GetHoverText();
                using (GameFixture.Set(enableGrowTimer, Toggle.Off))
                {
                    string game = plant.GetHoverText();
                    // A mod sapling's text is the game's text plus its timer; the carrot's text
                    // equals the game's text.
                    Assert.Equal(plant.name == "sapling_carrot" ? game : game + Timer(plant.GetGrowTime()), shown);
                }
            }
        }

        [Fact]
        public void TheRoofCheckIsSkippedForTheModsSaplingsWithDisableRoofCheckOn()
        {
            foreach (Plant plant in Saplings())
            {
                // With a roof overhead, only the carrot reports a roof, so roofs do not stop the
                // mod's saplings while the setting is on.
                plant.m_underRoof = true;
                Assert.Equal(plant.name == "sapling_carrot", plant.HaveRoof());
                using (GameFixture.Set(disableRoofCheck, Toggle.Off))
                {
                    Assert.True(plant.HaveRoof());
                }
            }
        }

        [Fact]
        public void EachStrainsPickableTakesItsDropsAndRespawnTimerFromItsSettings()
        {
            // Each entry holds the pickable name suffix, the bud amount, extra-drop stack and
            // respawn minute settings, and the item the extra drop must be.
            var strains = new (string, ConfigEntry<int>, ConfigEntry<int>, ConfigEntry<int>, string)[]
            {
                ("Honey_Badger", budYieldDropBadger, leafYieldDropBadger, respawnTimeBadger, "HempLeaf"),
                ("Blue_Mystic", budYieldDropMystic, leafYieldDropMystic, respawnTimeMystic, "HempLeaf"),
                ("Purple_Kush", budYieldDropKush, leafYieldDropKush, respawnTimeKush, "HempLeaf"),
                ("Black_Cherry", budYieldDropCherry, leafYieldDropCherry, respawnTimeCherry, "HempLeaf"),
                ("White_Widow", budYieldDropWidow, leafYieldDropWidow, respawnTimeWidow, "HempLeaf"),
                ("Burning_Desire", budYieldDropDesire, leafYieldDropDesire, respawnTimeDesire, "HempLeaf"),
                ("Northern_Lights", budYieldDropLights, leafYieldDropLights, respawnTimeLights, "HempLeaf"),
                ("Durban_Poison", budYieldDropPoison, leafYieldDropPoison, respawnTimePoison, "HempLeaf"),
                ("Flyagaric", flyagaricYieldDrop, flyagaricSporeDrop, respawnTimeFlyagaric, "FlyagaricSpores"),
                ("LibertyCaps", libertyYieldDrop, libertySporeDrop, respawnTimeLiberty, "MushroomSpores"),
            };
            var settings = new List<IDisposable>();
            try
            {
                for (int i = 0; i < strains.Length; i++)
                {
                    // Each strain gets distinct values, for example Purple_Kush at i = 2 gets 3
                    // buds, 13 extra items and 120 minutes, so a setting applied to the wrong
                    // strain fails.
                    settings.Add(GameFixture.Set(strains[i].Item2, i + 1));
                    settings.Add(GameFixture.Set(strains[i].Item3, i + 11));
                    settings.Add(GameFixture.Set(strains[i].Item4, 100 + i * 10));
                }
                for (int i = 0; i < strains.Length; i++)
                {
                    // The pickables are spawned only after every setting is in place.
                    Pickable pickable = GameFixture.Spawn("Pickable_" + strains[i].Item1).GetComponent<Pickable>();
                    spawned.Add(pickable.gameObject);
                    Assert.Equal((i + 1, 100 + i * 10), (pickable.m_amount, pickable.m_respawnTimeMinutes));
                    DropTable.DropData drop = Assert.Single(pickable.m_extraDrops.m_drops);
                    Assert.Equal((strains[i].Item5, i + 11, i + 11), (drop.m_item.name, drop.m_stackMin, drop.m_stackMax));
                    // The extra drop table rolls exactly one drop, with certainty.
                    Assert.Equal((1, 1, 1f), (pickable.m_extraDrops.m_dropMin, pickable.m_extraDrops.m_dropMax, pickable.m_extraDrops.m_dropChance));

                    pickable.SetPicked(true);
                    // A picked pickable shows only the timer for its respawn time in seconds: 100
                    // minutes gives 6000 seconds.
                    Assert.Equal(Timer((100 + i * 10) * 60f), pickable.GetHoverText());
                    using (GameFixture.Set(enableGrowTimer, Toggle.Off))
                    {
                        Assert.Equal("", pickable.GetHoverText());
                    }
                }
            }
            finally
            {
                // Every setting is put back even if an assert fails partway through the strains.
                settings.ForEach(s => s.Dispose());
            }
        }

        [Fact]
        public void TheTimerTurnsFromRedToGreenAndThenSaysReady()
        {
            DateTime placed = ZNet.instance.GetTime();
            string After(float growSeconds, double passedSeconds)
            {
                // Net time is moved forward only for one format call and then moved back, so the
                // game clock is left as it was.
                ZNet.instance.m_netTime += passedSeconds;
                string text = PlantingPatches.FormatTimeString(growSeconds, placed);
                ZNet.instance.m_netTime -= passedSeconds;
                return text;
            }
            // With 3600 seconds to grow, nothing passed is red and shows hours; 1200 passed is
            // orange, 2400 is yellow, and a zero hour part is left out.
            Assert.Equal("(Ready in <color=red>01h 00m 00s</color>)", After(3600f, 0));
            Assert.Equal("(Ready in <color=orange>40m 00s</color>)", After(3600f, 1200));
            Assert.Equal("(Ready in <color=yellow>20m 00s</color>)", After(3600f, 2400));
            // 10 seconds left of 100 shows lime green with only seconds; once the grow time has
            // passed, the text says it is ready any second.
            Assert.Equal("(Ready in <color=#32CD32>10s</color>)", After(100f, 90));
            Assert.Equal("(<color=#00FFFF>Ready any second now</color>)", After(100f, 101));
        }
    }
}
