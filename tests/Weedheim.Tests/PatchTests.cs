/*
 * Tests the mod's Harmony patches on the game: the complete list of patched game methods and patch
 * kinds, the sleeping bag's sleep checks, the stoner portal's tag length and teleport fade, and
 * the teleport timing transpilers. Each test gets a new instance that records the player's
 * position when constructed. Dispose clears status effects and the teleport flags, moves the
 * player back there and hides the text input a portal interaction opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using HarmonyLib;
using UnityEngine;
using Xunit;
using static Weedheim.MainConfig;
using Object = UnityEngine.Object;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class PatchTests : IDisposable
    {
        private static Player P => Player.m_localPlayer;
        private readonly Vector3 start = P.transform.position;

        public void Dispose()
        {
            P.GetSEMan().RemoveAllStatusEffects();
            P.m_teleporting = P.m_distantTeleport = false;
            P.transform.position = start;
            TextInput.instance.Hide();
        }

        [Fact]
        public void EveryPatchedGameMethodIsPatchedOnceByTheMod()
        {
            // One entry per patched method, written as Type.Method followed by the mod's patch
            // kinds, with entries separated by ';'.
            const string expected = "Bed.CheckEnemies prefix;Bed.CheckExposure prefix;Bed.CheckFire prefix;Bed.CheckWet prefix;"
                + "Character.GetHoverName postfix;Character.GetHoverText postfix;Character.Heal prefix;Destructible.Start postfix;"
                + "EffectFade.Update prefix;Game.Awake prefix;Game.Start postfix;Hud.GetFadeDuration prefix;Humanoid.Awake postfix;"
                + "Inventory.AddItem prefix;ObjectDB.Awake postfix;Pickable.Awake postfix;Pickable.GetHoverText postfix;Piece.Awake postfix;"
                + "Plant.GetHoverText postfix;Plant.HaveRoof prefix;Player.ConsumeItem prefix;Player.FixedUpdate postfix;"
                + "Player.SetupPlacementGhost postfix;Player.Update postfix;Player.UpdateFood prefix;Player.UpdateStats prefix postfix;"
                + "Player.UpdateTeleport transpiler;PostProcessingBehaviour.OnEnable prefix;Smelter.OnAddOre postfix;"
                + "StatusEffect.Setup postfix;TeleportWorld.Interact transpiler;Terminal.InputText prefix;ZNetScene.Awake postfix";
            // Only methods declared in the game assembly or the post-processing assembly are
            // listed, so patches the mod puts on other assemblies are not compared.
            var game = new[] { typeof(Player).Assembly, typeof(UnityEngine.PostProcessing.PostProcessingBehaviour).Assembly };
            var patched = Harmony.GetAllPatchedMethods().Where(m => game.Contains(m.DeclaringType.Assembly)).Select(method =>
            {
                Patches info = Harmony.GetPatchInfo(method);
                // Only patches owned by the mod's GUID count. A method with several kinds lists
                // them in the order prefix, postfix, transpiler, finalizer, as in
                // "Player.UpdateStats prefix postfix"; two patches of one kind would show the kind
                // twice.
                var kinds = new[] { ("prefix", info.Prefixes), ("postfix", info.Postfixes), ("transpiler", info.Transpilers), ("finalizer", info.Finalizers) }
                    .SelectMany(k => k.Item2.Where(p => p.owner == WeedheimMod.PluginGUID).Select(p => " " + k.Item1));
                // A method patched only by others gets no kind appended, has no space, and is
                // dropped by the filter that follows.
                return method.DeclaringType.Name + "." + method.Name + string.Concat(kinds);
            }).Where(s => s.Contains(' '));

            // Both sides are sorted ordinally, so the order Harmony reports methods in does not
            // matter while missing, extra or doubled entries still fail.
            Assert.Equal(expected.Split(';').OrderBy(s => s, StringComparer.Ordinal), patched.OrderBy(s => s, StringComparer.Ordinal));
        }

        [Fact]
        public void TheSleepingBagSkipsExactlyTheChecksItsSettingsDisable()
        {
            // The bag comes from the mod's prefab; the bed is a bare Bed named like a game bed, as
            // a control the settings must not touch.
            Bed bag = GameFixture.Spawn("mm_piece_sleeping_bag_new").GetComponent<Bed>();
            Bed bed = new GameObject("piece_bed02").AddComponent<Bed>();
            foreach (Bed b in new[] { bag, bed })
            {
                // Every condition is set to fail: no shelter, no fire, enemies nearby, plus the
                // Wet effect on the player below.
                b.m_sheltered = b.m_fireNearby = false;
                b.m_enemiesNearby = true;
            }
            P.GetSEMan().AddStatusEffect("Wet".GetStableHashCode());
            bool[] Checks(Bed b) => new[] { b.CheckExposure(P), b.CheckWet(P), b.CheckEnemies(P), b.CheckFire(P) };
            try
            {
                // Each of the bag's checks follows its setting, true where the setting is on; the
                // control bed fails all four under either set of settings.
                Assert.Equal(new[] { true, false, true, false }, Checks(bag));
                Assert.Equal(new bool[4], Checks(bed));
                using (GameFixture.Set(campsiteCheckExposure, false))
                using (GameFixture.Set(campsiteCheckWet, true))
                using (GameFixture.Set(campsiteCheckEnemies, false))
                using (GameFixture.Set(campsiteCheckFire, true))
                {
                    Assert.Equal(new[] { false, true, false, true }, Checks(bag));
                    Assert.Equal(new bool[4], Checks(bed));
                }
            }
            finally
            {
                Object.Destroy(bag.gameObject);
                Object.Destroy(bed.gameObject);
            }
        }

        private static int TagLimit(TeleportWorld portal)
        {
            // Interacting opens the portal's tag text input, whose character limit is read back.
            portal.Interact(P, false, false);
            return TextInput.instance.m_charLimit;
        }

        [Fact]
        public void TheStonerPortalsArePortalsWithTheLongTagAndTheConfiguredFade()
        {
            GameObject stoner = ZNetScene.instance.GetPrefab("Stoner_Portal");
            Assert.Contains(stoner, Game.instance.m_portalPrefabs);
            Assert.Contains(ZNetScene.instance.GetPrefab("Portal_Doorway"), Game.instance.m_portalPrefabs);
            TeleportWorld portal = GameFixture.Spawn("Stoner_Portal").GetComponent<TeleportWorld>();
            Assert.Equal(127, TagLimit(portal));
            Object.Destroy(portal.gameObject);

            using (GameFixture.Set(portalFadeTime, 3.5f))
            {
                // The fade only lengthens while the player is teleporting: 1 second otherwise, the
                // setting's 3.5 once teleporting.
                Assert.Equal(1f, Hud.instance.GetFadeDuration(P));
                P.m_teleporting = true;
                Assert.Equal(3.5f, Hud.instance.GetFadeDuration(P));
                using (GameFixture.Set(enableStonerPortal, false))
                {
                    Assert.Equal(1f, Hud.instance.GetFadeDuration(P));
                    Game game = Game.instance;
                    // A new Game runs Game.Awake, which the mod prefixes, with the portal off.
                    // Creating it replaces Game.instance, so the running game's instance is put
                    // back before the new object is destroyed.
                    Game other = new GameObject("other_game").AddComponent<Game>();
                    Game.instance = game;
                    Object.DestroyImmediate(other.gameObject);
                    Assert.DoesNotContain(stoner, other.m_portalPrefabs);
                }
            }
        }

        // The transpilers ran at start with the default settings; other settings are shown on the game's own code
        [Fact]
        public void TheTeleportTimingsAndTagLimitFollowTheSettingsWhenHarmonyPatches()
        {
            Vector3 target = start + new Vector3(500f, 0f, 0f);
            // Teleports 500 units away with the start settings: after 8.4 seconds the player is at
            // the target and still teleporting, and 0.2 seconds later the teleport has ended.
            P.TeleportTo(target, Quaternion.identity, true);
            P.UpdateTeleport(8.4f);
            Assert.Equal((target, true), (P.transform.position, P.IsTeleporting()));
            P.UpdateTeleport(0.2f);
            Assert.False(P.IsTeleporting());

            // Runs one of the mod's transpilers, found by its nested class and method name, on the
            // unpatched IL of a game method and returns the operands of every instruction with the
            // given constant opcode.
            object[] Transpiled(string patch, string transpiler, Type type, string method, OpCode constant) =>
                ((IEnumerable<CodeInstruction>)AccessTools.Method(AccessTools.Inner(typeof(StonerPortalPatches), patch), transpiler)
                    .Invoke(null, new object[] { PatchProcessor.GetOriginalInstructions(AccessTools.Method(type, method)) }))
                .Where(i => i.opcode == constant).Select(i => i.operand).ToArray();
            object[] Timings() => Transpiled("Player_Patches", "UpdateTeleport_Transpiler", typeof(Player), nameof(Player.UpdateTeleport), OpCodes.Ldc_R4);
            object[] TagLimit() => Transpiled("InteractPatch", "Transpiler", typeof(TeleportWorld), nameof(TeleportWorld.Interact), OpCodes.Ldc_I4_S);
            using (GameFixture.Set(portalFadeTime, 1f))
            using (GameFixture.Set(minPortalTime, 3f))
            {
                // With a fade of 1 and a minimum of 3, the transpiled teleport code loads the
                // floats 1, 4 and 4.5.
                Assert.Equal(new object[] { 1f, 4f, 4.5f }, Timings());
                Assert.Equal(new object[] { 127 }, TagLimit());
                using (GameFixture.Set(enableStonerPortal, false))
                {
                    Assert.Equal(new object[] { 2f, 8f, 15f }, Timings());
                    // With the portal off, the operand is the sbyte that Ldc_I4_S carries, while
                    // the patched limit of 127 is compared as an int.
                    Assert.Equal(new object[] { (sbyte)10 }, TagLimit());
                }
            }
        }
    }
}
