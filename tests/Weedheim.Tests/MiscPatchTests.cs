/*
 * Tests the mod's smaller patches: creature hover texts, feeding the bong and hookah, the chest
 * drops, sounds and smelter values set at scene wake, the portal and ward sound fades, ore and
 * treasure beacons, and Loki's belt pings. xUnit makes a new instance for each test, and Spawn and
 * Deposit record what they create in spawned. Dispose destroys those objects and clears the local
 * player's status effects, so no effect or object leaks into the next test sharing the game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using static Weedheim.MainConfig;
using Object = UnityEngine.Object;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class MiscPatchTests : IDisposable
    {
        private static Player P => Player.m_localPlayer;
        private readonly List<GameObject> spawned = new List<GameObject>();

        public void Dispose()
        {
            spawned.ForEach(g => Object.Destroy(g));
            P.GetSEMan().RemoveAllStatusEffects();
        }

        private T Spawn<T>(string prefab, Vector3 position = default)
        {
            GameObject go = GameFixture.Spawn(prefab, position);
            spawned.Add(go);
            return go.GetComponent<T>();
        }

        private GameObject Deposit(string hoverText)
        {
            GameObject go = new GameObject("deposit");
            go.AddComponent<HoverText>().m_text = hoverText;
            go.AddComponent<Destructible>();
            spawned.Add(go);
            return go;
        }

        [Fact]
        public void ACreaturesHoverTextShowsHealthGrowthPregnancyAndLovePointsByTheSettings()
        {
            Character cub = Spawn<Character>("StonedNeckCub");
            ZDO cubData = cub.m_nview.GetZDO();
            // Moves the cub's spawn time back by half its grow time, so the hover text reports 50%
            // grown.
            cubData.Set(ZDOVars.s_spawnTime, ZNet.instance.GetTime().AddSeconds(-cub.GetComponent<Growup>().m_growTime / 2f).Ticks);
            // The growth text follows the name directly, with no separator.
            Assert.Equal("Stoned Neck Cub50% grown", cub.GetHoverText());
            using (GameFixture.Set(showGrowth, false))
            {
                Assert.Equal("Stoned Neck Cub", cub.GetHoverText());
            }

            Character neck = Spawn<Character>("StonedNeck");
            neck.m_tamed = true;
            // Health at a quarter of the maximum gives the " | 25%" suffix on the name.
            neck.SetHealth(neck.GetMaxHealth() / 4f);
            ZDO data = neck.m_nview.GetZDO();
            // The pregnancy is set to have started half its duration ago, which shows as 50%.
            data.Set(ZDOVars.s_pregnant, ZNet.instance.GetTime().AddSeconds(-neck.GetComponent<Procreation>().m_pregnancyDuration / 2f).Ticks);
            data.Set(ZDOVars.s_lovePoints, 3);
            Assert.Equal("Stoned Neck | 25%", neck.GetHoverName());
            Assert.Equal("Stoned Neck | 25%\nIs Pregnant (50%)\nLovepoints: 3 of 4", neck.GetHoverText());
            using (GameFixture.Set(showPregnancyProgress, false))
            using (GameFixture.Set(showLovePoints, false))
            using (GameFixture.Set(showHealth, false))
            {
                // With the progress, love points and health settings off, a blank line still
                // stands between the name and "Is Pregnant".
                Assert.Equal("Stoned Neck\n\nIs Pregnant", neck.GetHoverText());
                using (GameFixture.Set(showPregnancy, false))
                {
                    Assert.Equal("Stoned Neck", neck.GetHoverText());
                }
            }
            // showHealth is back on here, yet an untamed creature shows no health, so health is
            // only added for tamed creatures.
            neck.m_tamed = false;
            Assert.Equal("Stoned Neck", neck.GetHoverName());
        }

        [Fact]
        public void ABagOfBudsInTheBongOrHookahGivesItsEffectAndOtherItemsOrSmeltersNothing()
        {
            // Feeds one item as a player would through OnAddOre, which the mod patches with a
            // postfix. The item is then removed from the inventory and the smelter queue cleared,
            // so each feed starts from an empty smelter.
            void Feed(Smelter smelter, string item)
            {
                ItemDrop.ItemData data = ConsumableTests.Give(item);
                smelter.OnAddOre(null, P, data);
                P.GetInventory().RemoveItem(data);
                smelter.m_queue.Clear();
            }
            Smelter bong = Spawn<Smelter>("mighty_bong"), hookah = Spawn<Smelter>("mighty_hookah"), wheel = Spawn<Smelter>("piece_spinningwheel");
            // Wood in the bong or hookah, and a bag of buds in a spinning wheel, must give no
            // status effect at all.
            Feed(bong, "Wood");
            Feed(hookah, "Wood");
            Feed(wheel, "bag_o_kush");
            Assert.Empty(P.GetSEMan().m_statusEffects);

            Feed(bong, "bag_o_kush");
            Assert.True(ConsumableTests.Has("BongStatusEffect"));
            Assert.Equal(Localization.instance.Localize("$bong_effect_start"), MessageHud.instance.m_lastMessage);
            // With hookahRested off, the hookah gives its own effect but not WH_Rested; feeding
            // again once the setting is back gives the rested effect as well.
            using (GameFixture.Set(hookahRested, false))
            {
                Feed(hookah, "bag_o_widow");
            }
            Assert.True(ConsumableTests.Has("HookahStatusEffect") && !ConsumableTests.Has("WH_Rested"));
            Feed(hookah, "bag_o_widow");
            Assert.True(ConsumableTests.Has("WH_Rested"));
        }

        [Fact]
        public void TheGameSceneWakesWithTheChestDropsSoundsAndSmelterSettingsOfTheMod()
        {
            // Formats each drop as name,min,max,weight with the invariant culture, so weights read
            // as 0.5 under any locale.
            string Drops(string chest) => string.Join(" ", ZNetScene.instance.GetPrefab(chest).GetComponent<Container>().m_defaultItems.m_drops
                .Select(d => FormattableString.Invariant($"{d.m_item.name},{d.m_stackMin},{d.m_stackMax},{d.m_weight}")));
            // The meadows chest ends with the mod's two items, each with weight 0.5; the troll
            // cave chest ends with the brownie and a love crystal.
            Assert.Equal("Feathers,1,3,1 Coins,5,15,1 Amber,1,1,1 ArrowFlint,10,20,1 Torch,1,1,1 Flint,2,4,1 WhiteWidowBud,5,5,0.5 WeedBrownie,1,1,0.5", Drops("TreasureChest_meadows"));
            Assert.EndsWith("WeedBrownie,1,1,0.5 LoveCrystal,1,1,0.5", Drops("TreasureChest_trollcave"));

            // Counts the prefabs whose first AudioSource in their children plays through the
            // ambient mixer group; exactly 20 must do so.
            Assert.Equal(20, ZNetScene.instance.m_prefabs.Count(p => p.GetComponentInChildren<AudioSource>()?.outputAudioMixerGroup == AudioMan.instance.m_ambientMixer));
            foreach (string piece in new[] { "Stoner_Portal", "Portal_Doorway", "CrystalWard", "CrystalWard_02" })
            {
                AudioSource loop = Utils.FindChild(ZNetScene.instance.GetPrefab(piece).transform, "SFX").GetComponent<AudioSource>();
                // Portals loop the galdr table sound and the wards loop the collector sound, both
                // at volume 1.
                Assert.Equal((true, 1f, piece.Contains("Portal") ? "Items_Galdr_Table_Loop" : "Magic_CollectorLoop2"), (loop.loop, loop.volume, loop.clip.name));
            }
            Smelter bong = ZNetScene.instance.GetPrefab("mighty_bong").GetComponent<Smelter>();
            Smelter dancer = ZNetScene.instance.GetPrefab("Astrid_Dancer").GetComponent<Smelter>();
            // The bong holds one ore at ten seconds per product, while the dancer's capacity and
            // time come from the coin settings.
            Assert.Equal((1, 10f, maxCoins.Value, coinTime.Value), (bong.m_maxOre, bong.m_secPerProduct, dancer.m_maxOre, dancer.m_secPerProduct));
        }

        [Fact]
        public void ThePortalAndWardSoundsFadeToTheirVolumeSettings()
        {
            EffectFade portal = Spawn<TeleportWorld>("Stoner_Portal").GetComponentInChildren<EffectFade>();
            EffectFade ward = Spawn<PrivateArea>("CrystalWard").GetComponentInChildren<EffectFade>();
            using (GameFixture.Set(stonerPortalVolume, 40))
            using (GameFixture.Set(crystalWardVolume, 30))
            {
                // One frame runs EffectFade.Update, whose prefix sets the base volume from the
                // percent setting: 40 gives 0.4 and 30 gives 0.3.
                EngineHost.RunFrame();
                Assert.Equal((0.4f, 0.4f, 0.3f), (portal.m_baseVolume, portal.m_audioSource.volume, ward.m_baseVolume));
                using (GameFixture.Set(enableStonerPortal, false))
                using (GameFixture.Set(enableCrystalWard, false))
                {
                    // With the features off, base volumes set by hand to 1 must survive a frame,
                    // so the prefix leaves them alone.
                    portal.m_baseVolume = ward.m_baseVolume = 1f;
                    EngineHost.RunFrame();
                    Assert.Equal((1f, 1f), (portal.m_baseVolume, ward.m_baseVolume));
                }
            }
        }

        [Fact]
        public void BeaconsMarkSilverMudBuriedTreasureAndDeathsquitosByTheWishboneDistances()
        {
            GameObject silver, mud, rock;
            // The settings are active only while the deposits get their first frame, when Start
            // runs; the ranges asserted after the block show the beacon keeps the range it was
            // given then.
            using (GameFixture.Set(DetectSilverDistance, 35f))
            using (GameFixture.Set(DetectMudPileDistance, 15f))
            using (GameFixture.Set(DetectBuriedDistance, 45f))
            {
                silver = Deposit("$piece_deposit_silvervein");
                mud = Deposit("$piece_mudpile");
                rock = Deposit("$piece_rock");
                EngineHost.RunFrame();
                Assert.Equal(45f, Spawn<Beacon>("TreasureChest_meadows_buried").m_range);
                // An unburied chest gets no beacon, only the buried one.
                Assert.Null(Spawn<Beacon>("TreasureChest_meadows"));
            }
            Assert.Equal((35f, 15f), (silver.GetComponent<Beacon>().m_range, mud.GetComponent<Beacon>().m_range));
            Assert.Null(rock.GetComponent<Beacon>());
            // No distance setting is changed here, so 60 is the value the deathsquito distance
            // holds in this run.
            Assert.Equal(60f, Spawn<Beacon>("Deathsquito").m_range);
            using (GameFixture.Set(enableWishbone, false))
            {
                Assert.Null(Spawn<Beacon>("Deathsquito"));
            }

            // Calls the private UpdateBeacon by reflection with a distance of 0, which removes the
            // beacon from the silver deposit.
            typeof(MiscPatches).GetMethod("UpdateBeacon", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { silver, "silver", 0f });
            Assert.Null(silver.GetComponent<Beacon>());
        }

        [Fact]
        public void LokisBeltPingsTheNearestBeaconNearMediumOrFar()
        {
            WH_LokiBelt belt = (WH_LokiBelt)ConsumableTests.Add("BeltStatusEffect");
            // All three distances lie inside the beacon's range of 10: 1 pings near, 4 medium and
            // 8 far.
            foreach ((float distance, string ping) in new[] { (1f, "near"), (4f, "med"), (8f, "far") })
            {
                Beacon beacon = new GameObject("beacon").AddComponent<Beacon>();
                spawned.Add(beacon.gameObject);
                beacon.m_range = 10f;
                beacon.transform.position = P.transform.position + new Vector3(distance, 0f, 0f);
                // 3.1 seconds in one update is enough for the belt to ping during this call.
                belt.UpdateStatusEffect(3.1f);
                GameObject[] pings = Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).Where(g => g.name.StartsWith("sfx_WishbonePing_")).ToArray();
                // Exactly one ping object must exist, named after its prefab with Unity's
                // "(Clone)" suffix.
                Assert.Equal(new[] { "sfx_WishbonePing_" + ping + "(Clone)" }, pings.Select(g => g.name));
                // The beacon and its ping are removed before the next distance, so each distance
                // is checked on its own.
                Object.Destroy(beacon.gameObject);
                Array.ForEach(pings, g => Object.Destroy(g));
            }
        }
    }
}
