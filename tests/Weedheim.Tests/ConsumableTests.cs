/*
 * Exercises consumables and status effects on the local player in the hosted game: joint and
 * tincture cooldowns, the CBD potion clearing the effects it lists, regen multipliers from
 * effects, the dab and its rested effects, and the camera post-processing while effects are
 * active. Consume gives, uses and removes one item at a time. Dispose runs after every test: it
 * clears all effects, sets the cooldown timestamps in EffectPatches to DateTime.MinValue and
 * refills health, stamina and eitr, so the next test starts fresh.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.PostProcessing;
using Xunit;
using static Weedheim.MainConfig;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class ConsumableTests : IDisposable
    {
        private static Player P => Player.m_localPlayer;
        internal static bool Has(string effect) => P.GetSEMan().HaveStatusEffect(effect.GetStableHashCode());
        internal static StatusEffect Add(string effect) => P.GetSEMan().AddStatusEffect(effect.GetStableHashCode());
        private static string Localize(string word, object value) => string.Format(Localization.instance.Localize(word), value);
        private static string LastMessage => MessageHud.instance.m_lastMessage;

        internal static ItemDrop.ItemData Give(string item) => P.GetInventory().AddItem(ObjectDB.instance.GetItemPrefab(item), 1);

        private static bool Consume(string item)
        {
            ItemDrop.ItemData data = Give(item);
            // A refused item stays in the inventory, so it is removed whether or not it was used.
            bool used = P.ConsumeItem(P.GetInventory(), data);
            P.GetInventory().RemoveItem(data);
            return used;
        }

        public void Dispose()
        {
            P.GetSEMan().RemoveAllStatusEffects();
            EffectPatches.LastSpliffTime = EffectPatches.LastDabTime = EffectPatches.lastHealthTime = EffectPatches.lastEitrTime = EffectPatches.lastStaminaTime = DateTime.MinValue;
            P.SetHealth(P.GetMaxHealth());
            P.m_stamina = P.GetMaxStamina();
            P.m_eitr = P.GetMaxEitr();
        }

        [Fact]
        public void AJointGivesItsStrainsEffectAndRefusesASecondWithinTheCooldown()
        {
            Assert.True(Consume("jointbadger"));
            Assert.True(Has("BadgerStatusEffect"));

            // A second joint of another strain is refused, and the cooldown message reports 119
            // seconds left.
            Assert.False(Consume("jointkush"));
            Assert.False(Has("KushStatusEffect"));
            Assert.Equal(Localize("$cooldown_spliff", 119), LastMessage);

            // Moving the last use 122 seconds back passes that cooldown.
            EffectPatches.LastSpliffTime = DateTime.Now.AddSeconds(-122);
            Assert.True(Consume("jointkush"));
            Assert.True(Has("KushStatusEffect"));
        }

        [Fact]
        public void ATinctureRestoresItsShareOfHealthEitrOrStaminaOncePerTimeout()
        {
            P.SetHealth(5f);
            P.m_eitr = P.m_stamina = 0f;
            // Health rises from 5 to 15 with the setting at 40. It is checked after the using
            // block has put the setting back.
            using (GameFixture.Set(healthRestore, 40))
            {
                Assert.True(Consume("healing_tincture"));
                Assert.False(Consume("healing_tincture"));
                Assert.Equal(Localize("$cooldown_health", 59), LastMessage);
            }
            Assert.Equal(15f, P.GetHealth());
            Assert.True(Consume("eitr_tincture"));
            Assert.True(Consume("stamina_tincture"));
            // Eitr and stamina each keep their own timeout: each is accepted once and then
            // refused.
            Assert.False(Consume("eitr_tincture"));
            Assert.False(Consume("stamina_tincture"));
            Assert.Equal((25f, 25f), (P.m_eitr, P.m_stamina));

            // Backdating only the health timestamp by 61 seconds lets the healing tincture work
            // again.
            EffectPatches.lastHealthTime = DateTime.Now.AddSeconds(-61);
            Assert.True(Consume("healing_tincture"));
            Assert.Equal(25f, P.GetHealth());
        }

        [Fact]
        public void TheCbdPotionRemovesTheEffectsItListsAndTheSpliffCooldown()
        {
            string listed = "BadgerStatusEffect KushStatusEffect MysticStatusEffect CherryStatusEffect WidowStatusEffect BongStatusEffect HookahStatusEffect WH_Rested "
                + "BrownieStatusEffect WeedPieStatusEffect SmoothieStatusEffect PipeStatusEffect DabStatusEffect WH_Rested_Dab MossyStatusEffect LeechStatusEffect TickStatusEffect";
            foreach (string effect in (listed + " Puke").Split(' '))
            {
                Add(effect);
            }

            Assert.True(Consume("CBDPotion"));

            // Puke is not on the potion's list, so it is the only effect left.
            Assert.Equal(new[] { "Puke" }, P.GetSEMan().m_statusEffects.Select(s => s.name));
            Assert.Equal(Localization.instance.Localize("$wh_effect_stop"), LastMessage);
            Assert.True(Consume("jointbadger"));
        }

        [Fact]
        public void TheRegenSettingsOfAnEffectApplyToFoodTicksHealingAndStamina()
        {
            // A zero regen timer means regeneration is not delayed. The gain over one 1-second
            // update is measured from a stamina of 10.
            float StaminaGain()
            {
                P.m_stamina = 10f;
                P.m_staminaRegenTimer = 0f;
                P.UpdateStats(1f);
                return P.m_stamina - 10f;
            }
            float Healed()
            {
                P.SetHealth(5f);
                P.Heal(2f);
                return P.GetHealth() - 5f;
            }
            Add("BrownieStatusEffect");
            // The baseline gain is measured with the brownie settings at their defaults.
            float gain = StaminaGain();
            using (GameFixture.Set(brownieHealthRegenVal, 2f))
            using (GameFixture.Set(brownieStamRegenVal, 3f))
            {
                P.m_foodRegenTimer = 0f;
                P.UpdateFood(1f, false);
                Assert.Equal(0.5f, P.m_foodRegenTimer);
                // With the health setting at 2, Heal(2) restores 4 health, and stamina gain is
                // three times the baseline when that setting is 3.
                Assert.Equal(4f, Healed());
                Assert.Equal(gain * 3f, StaminaGain(), 4);
                using (GameFixture.Set(modEnabled, Toggle.Off))
                {
                    // With the mod off, both settings are ignored: healing is back to 2 and the
                    // gain to the baseline.
                    Assert.Equal(2f, Healed());
                    Assert.Equal(gain, StaminaGain(), 4);
                }
            }

            P.GetSEMan().RemoveAllStatusEffects();
            Add("FlyagaricStatusEffect");
            using (GameFixture.Set(flyagaricHealthRegenVal, 3f))
            {
                // The fly agaric health setting has no effect until mushroomConsumable is on, and
                // then Heal(2) restores 6.
                Assert.Equal(2f, Healed());
                using (GameFixture.Set(mushroomConsumable, Toggle.On))
                {
                    Assert.Equal(6f, Healed());
                }
            }
        }

        [Fact]
        public void TheDabComesWithItsRestedAndOnlyTheLongerRestedStays()
        {
            ItemDrop.ItemData rig = Give("mighty_dab_rig");
            try
            {
                // The dab is refused without the rig equipped.
                Assert.False(Consume("PotentDab"));
                Assert.False(Has("DabStatusEffect"));
                P.EquipItem(rig);
                Assert.True(Consume("PotentDab"));
                Assert.True(Has("DabStatusEffect") && Has("WH_Rested_Dab"));

                // With dabRested off, Rested and WH_Rested_Dab coexist for a frame. Once the
                // setting is back, the next frame keeps Rested and drops WH_Rested_Dab.
                using (GameFixture.Set(dabRested, false))
                {
                    Add("Rested");
                    EngineHost.RunFrame();
                    Assert.True(Has("Rested") && Has("WH_Rested_Dab"));
                }
                EngineHost.RunFrame();
                Assert.True(Has("Rested") && !Has("WH_Rested_Dab"));

                // With a lifetime of 1000 seconds, WH_Rested pushes out Rested on the next frame.
                Add("WH_Rested").m_ttl = 1000f;
                EngineHost.RunFrame();
                Assert.True(!Has("Rested") && Has("WH_Rested"));
            }
            finally
            {
                P.UnequipItem(rig);
                P.GetInventory().RemoveItem(rig);
            }
        }

        [Fact]
        public void ThePostProcessingChangesWhileStonedOrTrippingAndReturnsAfter()
        {
            PostProcessingBehaviour pp = GameCamera.instance.GetComponent<PostProcessingBehaviour>();
            // A new profile holds default model settings and serves as the reference for the
            // game's values.
            PostProcessingProfile game = ScriptableObject.CreateInstance<PostProcessingProfile>();
            VignetteModel vignette = pp.m_Vignette.model;
            ChromaticAberrationModel aberration = pp.m_ChromaticAberration.model;
            ColorGradingModel grading = pp.m_ColorGrading.model;
            void AssertGameValues()
            {
                Assert.Equal((game.vignette.enabled, game.vignette.settings), (vignette.enabled, vignette.settings));
                Assert.Equal(game.chromaticAberration.settings, aberration.settings);
                Assert.Equal(game.colorGrading.settings, grading.settings);
            }

            EngineHost.RunFrame();
            Add("BadgerStatusEffect");
            // With stonedVFX off, the effect leaves the camera at those values.
            using (GameFixture.Set(stonedVFX, Toggle.Off))
            {
                EngineHost.RunFrame();
                AssertGameValues();
            }
            EngineHost.RunFrame();
            Assert.True(vignette.enabled);
            // With the effect active, the vignette becomes red at intensity 0.4 and chromatic
            // aberration 0.11.
            Assert.Equal((new Color(5f, 0f, 0f, 0.1f), 0.4f), (vignette.settings.color, vignette.settings.intensity));
            Assert.Equal(0.11f, aberration.settings.intensity, 5);

            Add("FlyagaricStatusEffect");
            EngineHost.RunFrame();
            // With both effects active, the values become a vignette of 0.2, aberration of 0.61
            // and saturation of 1.05.
            Assert.Equal(0.2f, vignette.settings.intensity, 5);
            Assert.Equal(0.61f, aberration.settings.intensity, 5);
            Assert.Equal(1.05f, grading.settings.basic.saturation, 5);

            // One frame after all effects are removed, everything returns to the reference values.
            P.GetSEMan().RemoveAllStatusEffects();
            EngineHost.RunFrame();
            AssertGameValues();
        }
    }
}
