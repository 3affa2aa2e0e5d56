/*
 * Checks, in one test against the started game, that the mod registered its content in each game
 * registry. It covers an item prefab with a recipe, a wand piece, a status effect, a creature with
 * its spawn entry, a location and vegetation, a localized name, and the config file and folders.
 */
using System.IO;
using System.Linq;
using Jotunn.Managers;
using UnityEngine;
using Xunit;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class StartTests
    {
        [Fact]
        public void TheStartedGameHoldsTheModsContent()
        {
            GameObject sapling = ObjectDB.instance.GetItemPrefab("PottedKushSapling");
            Assert.NotNull(sapling);
            Assert.NotNull(ObjectDB.instance.GetRecipe(sapling.GetComponent<ItemDrop>().m_itemData));
            // The item database and the network scene must hold the same prefab object, not two
            // copies.
            Assert.Same(sapling, ZNetScene.instance.GetPrefab("PottedKushSapling"));

            PieceTable wandTable = ZNetScene.instance.GetPrefab("_MagicWandPieceTable").GetComponent<PieceTable>();
            Assert.Contains(ZNetScene.instance.GetPrefab("Budmaster2000"), wandTable.m_pieces);

            // Status effects are looked up by the stable hash of their name, not by the name
            // string.
            Assert.NotNull(ObjectDB.instance.GetStatusEffect("BadgerStatusEffect".GetStableHashCode()));

            Assert.NotNull(ZNetScene.instance.GetPrefab("RastaTroll").GetComponent<Humanoid>());
            Assert.Contains(CreatureManager.Instance.Spawns, s => s.Prefab.name == "RastaTroll");

            Assert.Contains(ZoneSystem.instance.m_locations, l => l.m_prefabName == "lokis_trading_place");
            Assert.Contains(ZoneSystem.instance.m_vegetation, v => v.m_prefab.name == "Pickable_Honey_Badger");

            Assert.Equal("Budmaster2000", Localization.instance.Localize("$piece_budmaster"));

            // The config file and the Recipes and Translations folders must exist under the game's
            // BepInEx config folder after startup.
            string config = Path.Combine(GameFixture.Host.GameFolder, "BepInEx", "config");
            Assert.True(File.Exists(Path.Combine(config, "CyvaNix.Weedheim.cfg")));
            Assert.True(Directory.Exists(Path.Combine(config, "Weedheim", "Recipes")));
            Assert.True(Directory.Exists(Path.Combine(config, "Weedheim", "Translations")));
        }
    }
}
