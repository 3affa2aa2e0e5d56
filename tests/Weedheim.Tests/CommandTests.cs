/*
 * Drives the Weedheim console command and its file watchers inside the hosted game. It covers the
 * help output and how the custom-recipes toggle gates it, the admin-only Loki finder, hot reload
 * and saving of recipe JSON files, skipping of bad recipe files, translation files, and the boss
 * pin that follows a trading place. Tests write real files under the game's BepInEx config folder,
 * then pump frames with EngineHost.RunFrame so the watcher's queued work runs. Tests that change
 * shared game state undo it through finally blocks, a Restorer action or a using scope, because
 * every test in the Game collection shares one game.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class CommandTests
    {
        /// <summary>
        /// The three help lines come back as a single output entry joined with \r\n, not as
        /// separate list items.
        /// </summary>
        private const string FullHelp = "Weedheim find loki\r\nWeedheim reload recipes\r\nWeedheim save <ItemName>";
        private static readonly string Recipes = Path.Combine(GameFixture.Host.GameFolder, "BepInEx", "config", "Weedheim", "Recipes");
        private static readonly string Translations = Path.Combine(GameFixture.Host.GameFolder, "BepInEx", "config", "Weedheim", "Translations");

        /// <summary>
        /// The asserts below expect the command echoed as typed, followed by its output lines, or
        /// an empty list where the command prints nothing.
        /// </summary>
        private static List<string> Run(string line) => GameFixture.Host.Run(line);

        /// <summary>
        /// Other boss pins may already exist, so tests record this count first as a baseline and
        /// inspect only the pins added after it.
        /// </summary>
        private static List<Minimap.PinData> LokiPins() =>
            Minimap.instance.m_pins.Where(p => p.m_name == "Loki" && p.m_type == Minimap.PinType.Boss).ToList();

        // Waits (bounded) for the file watcher's callbacks, which the main loop runs in a frame
        private static bool Until(Func<bool> done)
        {
            // Gives up after at most 100 rounds of 50 ms plus one frame, about five seconds.
            // Settle then runs once more so a late callback still lands before the final check.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Thread.Sleep(50);
                EngineHost.RunFrame();
            }
            Settle();
            return done();
        }

        private static void Settle()
        {
            // The pause lets pending watcher events arrive, and the single frame then processes
            // them.
            Thread.Sleep(300);
            EngineHost.RunFrame();
        }

        // Puts a complete file in place at once, so the watcher never reads it half written; a full GC first, as in a long game
        private static void Place(string path, string text)
        {
            // The temp file and overwriting Move replace the whole file in one step, so it is
            // never opened empty or partly written.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.WriteAllText(path + ".tmp", text);
            File.Move(path + ".tmp", path, true);
        }

        /// <summary>
        /// For example, Json(7) gives a sapling recipe of amount 7 with no crafting station. Its
        /// one requirement string is read back as three Wood, as the reload test asserts.
        /// </summary>
        private static string Json(int amount) => "{\"name\":\"PottedKushSapling\",\"amount\":" + amount
            + ",\"craftingStation\":\"\",\"minStationLevel\":1,\"reqs\":[\"Wood:3:0:true\"]}";

        private static Recipe SaplingRecipe() =>
            ObjectDB.instance.GetRecipe(ObjectDB.instance.GetItemPrefab("PottedKushSapling").GetComponent<ItemDrop>().m_itemData);

        // Deletes the files, lets the watcher settle, then puts the recipe back as it was
        private static Action Restorer(Recipe recipe, params string[] files)
        {
            (int amount, Piece.Requirement[] resources, CraftingStation station, int level) =
                (recipe.m_amount, recipe.m_resources, recipe.m_craftingStation, recipe.m_minStationLevel);
            return () =>
            {
                // File.Delete does not throw for a path that does not exist, so the same Restorer
                // works whichever files the test created.
                Array.ForEach(files, File.Delete);
                // The watcher gets to react to the deletions first, so the values written
                // afterwards are the ones that stay.
                Settle();
                (recipe.m_amount, recipe.m_resources, recipe.m_craftingStation, recipe.m_minStationLevel) = (amount, resources, station, level);
            };
        }

        [Fact]
        public void TheWeedheimCommandShowsTheHelpAndOffersRecipeCommandsOnlyWithCustomRecipesOn()
        {
            // Both the bare command and the help argument print the full help, and the echo keeps
            // the casing as typed.
            Assert.Equal(new[] { "weedheim", FullHelp }, Run("weedheim"));
            Assert.Equal(new[] { "Weedheim help", FullHelp }, Run("Weedheim help"));

            using (GameFixture.Set(MainConfig.enableCustomRecipes, MainConfig.Toggle.Off))
            {
                // With custom recipes off, help lists only find loki. Both recipe subcommands
                // print that short help instead of running, so no file is written.
                Assert.Equal(new[] { "weedheim", "Weedheim find loki" }, Run("weedheim"));
                Assert.Equal(new[] { "weedheim reload recipes", "Weedheim find loki" }, Run("weedheim reload recipes"));
                Assert.Equal(new[] { "weedheim save PottedKushSapling", "Weedheim find loki" }, Run("weedheim save PottedKushSapling"));
                Assert.False(File.Exists(Path.Combine(Recipes, "PottedKushSapling.json")));
            }
            Assert.Equal(new[] { "wave", "Unknown command" }, Run("wave"));
        }

        [Fact]
        public void FindLokiPinsHisTradingPlacesAndEveryLokiInTheWorldForAnAdminOnly()
        {
            int before = LokiPins().Count;
            var place = new Vector3(700f, 20f, -500f);
            // Registers the trading place as found in the world at sector (11, -8), at position
            // (700, 20, -500).
            ZoneSystem.instance.m_locationInstances[new Vector2i { x = 11, y = -8 }] = new ZoneSystem.LocationInstance
            {
                m_location = ZoneSystem.instance.m_locations.First(l => l.m_prefabName == "lokis_trading_place"),
                m_position = place
            };
            var at = new[] { new Vector3(120f, 0f, 40f), new Vector3(-300f, 5f, 900f) };
            GameObject[] lokis = at.Select(p => GameFixture.Spawn("Loki", p)).ToArray();
            string player = PrivilegeManager.GetNetworkUserId();
            try
            {
                // Without admin rights the command prints nothing and adds no pin.
                ZNet.instance.m_adminList.Remove(player);
                Assert.Empty(Run("weedheim find loki"));
                Assert.Equal(before, LokiPins().Count);
                ZNet.instance.m_adminList.Add(player);

                Assert.Empty(Run("weedheim find loki"));
                // New pins come in this order: the trading place first, then the Lokis in spawn
                // order.
                Assert.Equal(at.Prepend(place), LokiPins().Skip(before).Select(p => p.m_pos));
                // Once the sources are gone, a rerun leaves the count exactly 3 above the
                // baseline. The earlier pins stay and no new ones are added.
                Array.ForEach(lokis, l => Object.Destroy(l));
                ZoneSystem.instance.m_locationInstances.Clear();
                Run("weedheim find loki");
                Assert.Equal(before + 3, LokiPins().Count);
            }
            finally
            {
                // Covers a failure between the removal and the re-add above, so later tests still
                // run as an admin.
                if (!ZNet.instance.m_adminList.Contains(player))
                {
                    ZNet.instance.m_adminList.Add(player);
                }
                ZoneSystem.instance.m_locationInstances.Clear();
                Array.ForEach(lokis, l => Object.Destroy(l));
                // Removes only the pins this test added, leaving the baseline pins alone.
                LokiPins().Skip(before).ToList().ForEach(Minimap.instance.RemovePin);
            }
        }

        [Fact]
        public void AnEditedRecipeFileAppliesWhenItChangesAndOnReloadAndSaveWritesWhatReloadReadsBack()
        {
            Recipe recipe = SaplingRecipe();
            (int amount, Piece.Requirement[] resources) = (recipe.m_amount, recipe.m_resources);
            string file = Path.Combine(Recipes, "PottedKushSapling.json");
            Action restore = Restorer(recipe, file);
            try
            {
                Place(file, Json(amount + 4));
                // Without a frame the change has not applied yet, even after 300 ms.
                Thread.Sleep(300);
                Assert.Equal(amount, recipe.m_amount);
                Assert.True(Until(() => recipe.m_amount == amount + 4));

                // Resetting the value in memory makes the following reload prove it read the file
                // again.
                recipe.m_amount = amount;
                Assert.Equal(new[] { "weedheim reload recipes", "Weedheim reloaded recipes from files" }, Run("weedheim reload recipes"));
                Assert.Equal(amount + 4, recipe.m_amount);
                Assert.Equal(("Wood", 3), (recipe.m_resources.Single().m_resItem.name, recipe.m_resources.Single().m_amount));

                Assert.Equal(new[] { "weedheim save PottedKushSapling", "Weedheim saved recipe data to PottedKushSapling.json" },
                    Run("weedheim save PottedKushSapling"));
                // The saved file puts a space after the colon, unlike the compact text that Json
                // writes.
                Assert.Contains("\"amount\": " + (amount + 4), File.ReadAllText(file));
                // Lets the watcher handle the file written by save before the values are reset.
                // The reload must then bring back amount + 4 from the saved file alone.
                Settle();
                (recipe.m_amount, recipe.m_resources) = (amount, resources);
                Run("weedheim reload recipes");
                Assert.Equal((amount + 4, "Wood"), (recipe.m_amount, recipe.m_resources.Single().m_resItem.name));

                // This save prints nothing and creates no file.
                Assert.Empty(Run("weedheim save PurpleKushBud"));
                Assert.False(File.Exists(Path.Combine(Recipes, "PurpleKushBud.json")));
            }
            finally
            {
                restore();
            }
        }

        [Fact]
        public void ARecipeFileThatIsNotJsonNamesAnUnknownItemOrHasAMalformedNumberIsSkippedAndTheOthersStillApply()
        {
            Recipe recipe = SaplingRecipe();
            int amount = recipe.m_amount;
            Recipe joint = ObjectDB.instance.GetRecipe(ObjectDB.instance.GetItemPrefab("jointbadger").GetComponent<ItemDrop>().m_itemData);
            Piece.Requirement[] jointResources = joint.m_resources;
            string good = Path.Combine(Recipes, "PottedKushSapling.json"), bad = Path.Combine(Recipes, "broken.json");
            string unknown = Path.Combine(Recipes, "jointbadger.json"), malformed = Path.Combine(Recipes, "typo.json");
            Action restore = Restorer(recipe, good, bad, unknown, malformed);
            TextWriter console = System.Console.Out;
            var log = new StringWriter();
            try
            {
                // The three bad files cover text that is not JSON, a requirement naming an item
                // that does not exist, and a requirement whose number is the word two.
                Place(bad, "this is not { json");
                Place(unknown, "{\"name\":\"jointbadger\",\"amount\":9,\"craftingStation\":\"\",\"minStationLevel\":1,\"reqs\":[\"NoSuchItem:1:0:true\"]}");
                Place(malformed, "{\"name\":\"jointbadger\",\"amount\":9,\"craftingStation\":\"\",\"minStationLevel\":1,\"reqs\":[\"Wood:two:0:true\"]}");
                Place(good, Json(amount + 2));
                Settle();
                // Lowering the amount again after the watcher has applied the good file means only
                // the explicit reload can raise it back to amount + 2.
                recipe.m_amount = amount;
                // Console output is captured so the logged errors and warnings can be checked. It
                // is restored in finally, before the files are deleted.
                System.Console.SetOut(log);
                Assert.Equal("Weedheim reloaded recipes from files", Run("weedheim reload recipes").Last());
                Assert.Contains("[Error] Could not read recipe file broken.json", log.ToString());
                Assert.Contains("[Warning] Could not find an item required by jointbadger", log.ToString());
                Assert.Contains("[Error] Could not read the requirements of jointbadger", log.ToString());
                Assert.Equal(amount + 2, recipe.m_amount);
                // The same array instance shows that neither bad jointbadger file replaced its
                // requirements.
                Assert.Same(jointResources, joint.m_resources);
            }
            finally
            {
                System.Console.SetOut(console);
                restore();
            }
        }

        [Fact]
        public void ATranslationFileChangesTheWordsOfItsLanguage()
        {
            string folder = Path.Combine(Translations, "German");
            string file = Path.Combine(folder, "x.json");
            // The folder is created and settled before the file is placed, so the watcher already
            // sees the new language folder when the file lands.
            Directory.CreateDirectory(folder);
            Settle();
            try
            {
                Localization.instance.SetupLanguage("German");
                Place(file, "{\"piece_budmaster\": \"Knospenmeister\"}");
                Assert.True(Until(() => Localization.instance.Localize("$piece_budmaster") == "Knospenmeister"));
                // English keeps its own word, and switching back to German shows the translation
                // again, so it is stored per language rather than only for the current one.
                Localization.instance.SetupLanguage("English");
                Assert.Equal("Budmaster2000", Localization.instance.Localize("$piece_budmaster"));
                Localization.instance.SetupLanguage("German");
                Assert.Equal("Knospenmeister", Localization.instance.Localize("$piece_budmaster"));
            }
            finally
            {
                Localization.instance.SetupLanguage("English");
                Directory.Delete(folder, true);
                Settle();
            }
        }

        [Fact]
        public void LokisTradingPlaceInTheWorldHasABossPinAtItsPlaceUntilItIsDestroyed()
        {
            ZoneSystem.ZoneLocation location = ZoneSystem.instance.m_locations.First(l => l.m_prefabName == "lokis_trading_place");
            int before = LokiPins().Count;
            // The pin appears as soon as the place is instantiated, with no frame run.
            GameObject place = Object.Instantiate(location.m_prefab.m_asset, new Vector3(250f, 10f, -75f), Quaternion.identity);
            Minimap.PinData pin = LokiPins().Skip(before).Single();
            Assert.Equal(new Vector3(250f, 10f, -75f), pin.m_pos);

            // After one frame the same PinData object has moved to the new position.
            place.transform.position = new Vector3(260f, 10f, -75f);
            EngineHost.RunFrame();
            Assert.Equal(new Vector3(260f, 10f, -75f), pin.m_pos);

            // Checked without running a frame after Destroy.
            Object.Destroy(place);
            Assert.DoesNotContain(pin, Minimap.instance.m_pins);
        }
    }
}
