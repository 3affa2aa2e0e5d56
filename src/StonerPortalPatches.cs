/*
 * When the stoner portal option is on, Harmony patches register two extra prefabs as portals and
 * tie teleport timing to the config. portalFadeTime drives both the HUD fade and the teleport
 * timers, so the two stay in step. The transpilers read the config only when patching rewrites the
 * method, so later setting changes leave that code unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using HarmonyLib;
using Jotunn.Managers;
using UnityEngine;

namespace Weedheim
{
  class StonerPortalPatches
  {
    // Register the stoner portal prefabs as portals
    [HarmonyPatch(typeof(Game), nameof(Game.Awake))]
    static class GameAwakePatch
    {
      /// <summary>
      /// As a prefix, this runs before Awake's own body, so both cached prefabs are already in
      /// m_portalPrefabs when the original code runs.
      /// </summary>
      static void Prefix(Game __instance)
      {
        if (MainConfig.enableStonerPortal.Value)
        {
          GameObject Stoner_Portal = PrefabManager.Cache.GetPrefab<GameObject>("Stoner_Portal");
          __instance.m_portalPrefabs.Add(Stoner_Portal);

          GameObject Portal_Doorway = PrefabManager.Cache.GetPrefab<GameObject>("Portal_Doorway");
          __instance.m_portalPrefabs.Add(Portal_Doorway);
        }
      }
    }

    // replace the byte-sized constants in portal interaction with 127
    [HarmonyPatch(typeof(TeleportWorld), nameof(TeleportWorld.Interact))]
    class InteractPatch
    {
      static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions)
      {
        var instructions_list = new List<CodeInstruction>(instructions);
        // When the option is disabled, the method body is handed back unchanged.
        if (!MainConfig.enableStonerPortal.Value)
        {
          return instructions_list.AsEnumerable();
        }

        // Every short-form integer load in Interact is rewritten, not just one of them; 127 is the
        // largest value that opcode's signed byte can hold.
        foreach (var ci in instructions_list.Where(t => t.opcode == OpCodes.Ldc_I4_S))
        {
          ci.operand = 127;
        }

        return instructions_list.AsEnumerable();
      }
    }

    // use the configured fade time while teleporting
    [HarmonyPatch(typeof(Hud))]
    static class Hud_Patches
    {
      [HarmonyPatch("GetFadeDuration")]
      [HarmonyPrefix]
      static bool GetFadeDuration_Prefix(Hud __instance, ref float __result, Player player)
      {
        if (!MainConfig.enableStonerPortal.Value)
        {
          return true;
        }

        // Returning false skips the original method and returns __result; every other case falls
        // through to the game's own duration.
        if (player != null && player.IsTeleporting())
        {
          __result = MainConfig.portalFadeTime.Value;
          return false;
        }
        return true;
      }
    }

    // adjust teleport timings from the config
    [HarmonyPatch(typeof(Player))]
    static class Player_Patches
    {
      [HarmonyPatch("UpdateTeleport")]
      [HarmonyTranspiler]
      static IEnumerable<CodeInstruction> UpdateTeleport_Transpiler(IEnumerable<CodeInstruction> instructions)
      {
        foreach (var instruction in instructions)
        {
          if (instruction.opcode == OpCodes.Ldc_R4 && MainConfig.enableStonerPortal.Value)
          {
            float value = (float)instruction.operand;
            // With portalFadeTime 1 and minPortalTime 3, the constants 2, 8 and 15 become 1, 4 and
            // 4.5, and other float constants pass through unchanged.
            if (value == 2f)
            {
              instruction.operand = MainConfig.portalFadeTime.Value;
            } else if (value == 8f)
            {
              instruction.operand = MainConfig.portalFadeTime.Value + MainConfig.minPortalTime.Value;
            } else if (value == 15f)
            {
              instruction.operand = MainConfig.portalFadeTime.Value + MainConfig.minPortalTime.Value + 0.5f;
            }
          }
          yield return instruction;
        }
      }
    }
  }
}
