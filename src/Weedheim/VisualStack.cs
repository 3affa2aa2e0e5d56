/*
 * Shows a growing number of child meshes as a container's inventory fills, updating whenever the
 * inventory changes.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Weedheim;

/// <summary>
/// Enables/disables chest visual based on fill amount (first one always on, 100 = all on)
/// </summary>
public class VisualStack : MonoBehaviour
{
    private Container container;
    private Inventory inventory;
    public List<Transform> stackMeshes = [];

    public void Start()
    {
        container = GetComponentInParent<Container>();
        if (container)
        {
            inventory = container.GetInventory();
        }

        // Without a container in the parents, no handler is registered and the meshes keep their
        // initial state.
        if (inventory is not null)
        {
            inventory.m_onChanged += UpdateVisuals;
            UpdateVisuals();
        }
    }

    public void UpdateVisuals()
    {
        SetVisualsActive(inventory.SlotsUsedPercentage());
    }

    public void SetVisualsActive(float fillPercentage)
    {
        // With 4 meshes at 30% full, Ceil(0.3 × 4) = Ceil(1.2) = 2, so indices 0 and 1 are shown.
        float itemsPercentage = Mathf.Ceil(fillPercentage / 100.0f * stackMeshes.Count);

        for (int i = 0; i < stackMeshes.Count; i++)
        {
            // Index 0 stays visible even when the inventory is empty.
            bool ShouldBeActive = i == 0 || i < itemsPercentage;
            stackMeshes[i].gameObject.SetActive(ShouldBeActive);
        }
    }
}
