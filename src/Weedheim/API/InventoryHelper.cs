/*
 * Gives item data a lookup of its drop prefab's name, falling back to the item's shared name with
 * a logged warning.
 */
using System.Diagnostics.CodeAnalysis;
using Jotunn.Managers;
using UnityEngine;

namespace Weedheim
{
    public static class InventoryHelper
    {
        /// <summary>
        ///     Get the drop prefab name of an item
        /// </summary>
        public static string PrefabName(this ItemDrop.ItemData item)
        {
            // Unity's bool conversion is false for a null or destroyed prefab, so both cases take
            // the fallback.
            if (item.m_dropPrefab)
            {
                return item.m_dropPrefab.name;
            }

            Jotunn.Logger.LogWarning("Item has missing prefab " + item.m_shared.m_name);
            return item.m_shared.m_name;
        }
    }
}
