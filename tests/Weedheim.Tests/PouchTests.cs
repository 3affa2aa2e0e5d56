/*
 * Tests the Weed Pouch, a container opened with the P key, along with the fill meshes of the jar
 * containers and which items each container accepts. The "Game" collection keeps these tests from
 * running in parallel with other classes in that collection, because they all share one running
 * game with its player, GUI and config. Each test puts back, in a finally block, whatever it
 * changed.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Weedheim.Tests
{
    [Collection("Game")]
    public class PouchTests
    {
        private static GameObject Item(string name) => ObjectDB.instance.GetItemPrefab(name);

        /// <summary>
        /// Looks the pouch up by its scene object name and returns null when no such object exists,
        /// so callers can test it as a bool.
        /// </summary>
        private static Container Pouch() => GameObject.Find("WeedPouch")?.GetComponent<Container>();

        /// <summary>
        /// Used as the check for whether the pouch opened: the key press counts as opening
        /// something only if the inventory GUI is visible afterwards.
        /// </summary>
        private static bool PressP()
        {
            GameFixture.Host.Run("key P");
            return InventoryGui.IsVisible();
        }

        [Fact]
        public void TheHotkeyOpensThePouchOnlyWithTheBeltWornAndItKeepsItsContentsOverARestart()
        {
            Player player = Player.m_localPlayer;
            // The save file sits in a "Weedheim" folder next to the mod assembly and is named
            // after the player ID. It is deleted first so that the contents checked later come
            // only from this test.
            string file = Path.Combine(Path.GetDirectoryName(typeof(WeedheimMod).Assembly.Location), "Weedheim", Game.instance.GetPlayerProfile().GetPlayerID() + ".pouch");
            File.Delete(file);
            if (Pouch()) Object.DestroyImmediate(Pouch().gameObject);
            // The belt is only added to the inventory and not yet equipped, so the first key press
            // tests the case with nothing in the utility slot.
            ItemDrop.ItemData belt = player.GetInventory().AddItem(Item("LokisUtilityBelt"), 1);
            try
            {
                Assert.False(PressP());
                // The utility slot now holds a Stone item typed as Utility, so the check must be
                // for the belt itself and not for any utility item.
                player.EquipItem(new ItemDrop.ItemData { m_dropPrefab = Item("Stone"), m_shared = { m_itemType = ItemDrop.ItemData.ItemType.Utility } });
                Assert.False(PressP());
                player.EquipItem(belt);
                using (GameFixture.Set(MainConfig.enableWeedPouch, false))
                {
                    // With the setting off inside this block, the hotkey must do nothing even
                    // though the belt is worn.
                    Assert.False(PressP());
                }
                Console.instance.m_visible = true;
                // An open console must also swallow the key.
                Assert.False(PressP());
                Console.instance.m_visible = false;

                Assert.Contains("Weed Pouch", GameFixture.Host.Run("key P"));
                Assert.Equal("$belt_weed_pouch", InventoryGui.instance.m_currentContainer.m_name);
                Inventory pouch = InventoryGui.instance.m_currentContainer.GetInventory();
                Assert.NotNull(pouch.AddItem(Item("jointkush"), 1));
                Assert.NotNull(pouch.AddItem(Item("bag_o_widow"), 1));
                // The pouch takes the two listed items but refuses a Stone, and AddItem reports
                // the refusal by returning null.
                Assert.Null(pouch.AddItem(Item("Stone"), 1));
                // Each accepted add is already written to the file as one "prefab:stack" line, in
                // insertion order, while the pouch is still open.
                Assert.Equal(new[] { "jointkush:1", "bag_o_widow:1" }, File.ReadAllLines(file));

                InventoryGui.instance.Hide();
                // Destroying the pouch object stands in for a restart, so the next key press must
                // create the pouch again and load it from the file.
                Object.DestroyImmediate(Pouch().gameObject);
                Assert.True(PressP());
                Assert.Equal(new[] { "jointkush:1", "bag_o_widow:1" }, Pouch().GetInventory().GetAllItems().Select(i => i.PrefabName() + ":" + i.m_stack));
            }
            finally
            {
                InventoryGui.instance.Hide();
                Console.instance.m_visible = false;
                if (Pouch()) Object.DestroyImmediate(Pouch().gameObject);
                File.Delete(file);
                // Unequips whatever occupies the slot, which is the Stone item if an assertion
                // failed before the belt was equipped.
                player.UnequipItem(player.m_utilityItem);
                player.GetInventory().RemoveItem(belt);
            }
        }

        [Fact]
        public void AJarTakesOnlyItsOwnStrainsBudsWhileAVanillaChestTakesAnything()
        {
            GameObject jar = GameFixture.Spawn("PurpleKushJar"), chest = GameFixture.Spawn("TreasureChest_meadows");
            try
            {
                Inventory jarItems = jar.GetComponent<Container>().GetInventory(), chestItems = chest.GetComponent<Container>().GetInventory();
                Assert.NotNull(jarItems.AddItem(Item("PurpleKushBud"), 1));
                Assert.Null(jarItems.AddItem(Item("BlueMysticBud"), 1));
                Assert.Null(jarItems.AddItem(Item("Stone"), 1));
                Assert.Equal(new[] { "PurpleKushBud" }, jarItems.GetAllItems().Select(i => i.PrefabName()));
                Assert.NotNull(chestItems.AddItem(Item("BlueMysticBud"), 1));
                Assert.NotNull(chestItems.AddItem(Item("Stone"), 5));
                // The five stones count as one item because NrOfItems counts entries, not stack
                // sizes: one bud entry plus one stone entry gives 2.
                Assert.Equal(2, chestItems.NrOfItems());
            }
            finally
            {
                Object.DestroyImmediate(jar);
                Object.DestroyImmediate(chest);
            }
        }

        [Fact]
        public void AJarShowsAsManyStackedMeshesAsItIsFullAndAlwaysTheFirst()
        {
            GameObject jar = GameFixture.Spawn("PurpleKushJar");
            try
            {
                // One frame runs before the meshes are read so that the jar's initial mesh state
                // has been applied.
                EngineHost.RunFrame();
                Inventory inventory = jar.GetComponent<Container>().GetInventory();
                // Encodes the active state of the three meshes as a string of flags, such as "110"
                // for the first two shown.
                string Shown() => string.Concat(new[] { "stack1", "stack2", "stack3" }.Select(n => jar.transform.Find(n).gameObject.activeSelf ? "1" : "0"));
                // An empty jar still shows the first mesh. Three buds show two meshes and six buds
                // show all three.
                Assert.Equal("100", Shown());
                for (int i = 0; i < 3; i++) inventory.AddItem(Item("PurpleKushBud"), 1);
                Assert.Equal("110", Shown());
                for (int i = 0; i < 3; i++) inventory.AddItem(Item("PurpleKushBud"), 1);
                Assert.Equal("111", Shown());
            }
            finally
            {
                Object.DestroyImmediate(jar);
            }
        }
    }
}
