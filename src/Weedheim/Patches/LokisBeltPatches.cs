/*
 * Adds a weed pouch that opens while Loki's Utility Belt is worn, and limits what containers
 * accept. OpenWeedPouch builds one 4 by 2 Container on first use, fills it from a per-player file
 * and saves the whole inventory on every change. Later calls show the same container. The AddItem
 * prefix looks up allowedItemsByContainer by inventory name: inventories without an entry accept
 * anything, and the others accept only the prefabs listed.
 */
using HarmonyLib;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Weedheim
{
    // Loki's Utility Belt: the weed pouch, and the items each container accepts
    internal class LokisBeltPatches
    {
        public static bool opening;

        private static Container weedPouch;
        private static readonly string pouchFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), typeof(WeedheimMod).Namespace);

        /// <summary>
        /// One file per player ID, in a folder named after WeedheimMod's namespace beside the
        /// plug-in assembly. Building the path needs Game.instance for the player profile.
        /// </summary>
        private static string PouchFile => Path.Combine(pouchFolder, Game.instance.GetPlayerProfile().GetPlayerID() + ".pouch");

        public static bool CanOpenWeedPouch()
        {
            ItemDrop.ItemData belt = Player.m_localPlayer ? Player.m_localPlayer.m_utilityItem : null;
            return belt != null && belt.PrefabName() == "LokisUtilityBelt";
        }

        public static void OpenWeedPouch()
        {
            if (!weedPouch)
            {
                GameObject pouch = new GameObject("WeedPouch");
                // The object stays inactive while the Container is added, so the Container's Awake
                // runs only at SetActive(true), after the name and size are set.
                pouch.SetActive(false);
                weedPouch = pouch.AddComponent<Container>();
                weedPouch.m_name = "$belt_weed_pouch";
                weedPouch.m_width = 4;
                weedPouch.m_height = 2;
                pouch.SetActive(true);
                LoadWeedPouch(weedPouch.GetInventory());
            }
            InventoryGui.instance.Show(weedPouch);
            opening = false;
        }

        // One line an item: prefab name and stack
        private static void LoadWeedPouch(Inventory inventory)
        {
            if (File.Exists(PouchFile))
            {
                foreach (string[] line in File.ReadAllLines(PouchFile).Select(l => l.Split(':')))
                {
                    GameObject prefab = ObjectDB.instance.GetItemPrefab(line[0]);
                    // Unknown prefab names are skipped; a stack that is not a number makes
                    // int.Parse throw.
                    if (!prefab) continue;
                    ItemDrop.ItemData item = prefab.GetComponent<ItemDrop>().m_itemData.Clone();
                    item.m_dropPrefab = prefab;
                    item.m_stack = int.Parse(line[1]);
                    inventory.AddItem(item);
                }
            }
            // The save handler is subscribed after loading, so the loading itself triggers no
            // write; each later change rewrites the whole file.
            inventory.m_onChanged += () => File.WriteAllLines(PouchFile, inventory.GetAllItems().Select(i => i.PrefabName() + ":" + i.m_stack));
        }

        [HarmonyPatch(typeof(Inventory), nameof(Inventory.AddItem), typeof(ItemDrop.ItemData))]
        public static class Inventory_AddItem_Patch
        {
            private static bool Prefix(Inventory __instance, ItemDrop.ItemData item, ref bool __result)
            {
                if (!WeedheimMod.allowedItemsByContainer.TryGetValue(__instance.m_name, out var allowed) || allowed.Contains(item.PrefabName()))
                {
                    return true;
                }
                __result = false;
                return false;
            }
        }
    }
}
