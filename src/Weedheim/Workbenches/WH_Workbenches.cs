/*
 * Registers six custom buildable pieces from the mod's asset bundle and gives them sound and
 * visual effects taken from the base game's prefabs. LoadWorkbenches is the entry point: it first
 * builds the shared static EffectList objects in LoadWorkbenchFX, then each Add method loads one
 * prefab, wraps it in a Jotunn CustomPiece with its build cost, attaches those effect lists to the
 * prefab's components and registers it with PieceManager. The effect fields are shared state, so
 * LoadWorkbenchFX must run before any Add method, or the pieces receive null effect lists.
 */
using UnityEngine;
using Jotunn.Managers;
using Jotunn.Configs;
using Jotunn.Entities;

namespace Weedheim
{
    class WH_Workbenches
    {
        /// <summary>
        /// Copies WeedheimMod.magicBundle once, when this type's statics are initialized, so that
        /// bundle must already be loaded by then; a later reassignment on WeedheimMod is not seen
        /// here.
        /// </summary>
        public static AssetBundle magicBundle = WeedheimMod.magicBundle;

        /// <summary>
        /// Each of these lists is a single instance shared by every piece it is assigned to, so
        /// changing one list's prefabs changes the effect on all of those pieces.
        /// </summary>
        public static EffectList breakWood;
        public static EffectList hitWood;
        public static EffectList craftStart;
        public static EffectList craftEnd;
        public static EffectList buildWand;

        public static EffectList weavingStart;

        public static EffectList windmillAddOre;
        public static EffectList windmillProduce;

        /// <summary>
        /// The order matters only for LoadWorkbenchFX, which fills the effect fields read by all
        /// six Add calls that follow.
        /// </summary>
        public static void LoadWorkbenches()
        {
            LoadWorkbenchFX();
            AddStonerWorkBench();
            AddCBDExtractor();
            AddPlantingWorkBench();
            AddLoomWorkBench();
            AddDyeWorkBench();
            AddBudMaster();
        }

        /// <summary>
        /// Looks up base-game effect prefabs by name in Jotunn's prefab cache, so it can only find
        /// them once the game's prefabs are available; a name that is not found leaves that entry's
        /// m_prefab null.
        /// </summary>
        public static void LoadWorkbenchFX()
        {
            // Hammer Build Noise
            var hammer = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_wood");
            // Wood break sound
            var woodBreak = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_break");
            // Wood hit sound effect
            var woodhit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_hit");
            // Workbench Craft Start
            var crafting = PrefabManager.Cache.GetPrefab<GameObject>("sfx_gui_craftitem");
            // Workbench Craft End
            var craftingdone = PrefabManager.Cache.GetPrefab<GameObject>("sfx_gui_craftitem_end");

            // The mill lookups feed the two-entry lists used by the Budmaster2000's Smelter.
            var addore = PrefabManager.Cache.GetPrefab<GameObject>("sfx_mill_add");
            var addoreeffect = PrefabManager.Cache.GetPrefab<GameObject>("vfx_mill_add");
            var windmillproduce = PrefabManager.Cache.GetPrefab<GameObject>("sfx_mill_produce");
            var windmilleffect = PrefabManager.Cache.GetPrefab<GameObject>("vfx_mill_produce");

            // MAKE COMMON EFFECTS
            breakWood = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = woodBreak},
                }
            };

            hitWood = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = woodhit},
                }
            };

            craftStart = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = crafting},
                }
            };

            craftEnd = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = craftingdone},
                }
            };

            // Unlike the lists above, these two take their prefabs from WeedheimMod fields instead
            // of the cache, so those fields must be set before this runs.
            buildWand = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = WeedheimMod.buildWithWand},
                }
            };
            weavingStart = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = WeedheimMod.weavingStartNoise},
                }
            };

            // Both entries are spawned together when the list plays, giving a sound and a visual
            // at once.
            windmillAddOre = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = addore},
                    new EffectList.EffectData{m_prefab = addoreeffect},
                }
            };

            windmillProduce = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]{
                    new EffectList.EffectData{m_prefab = windmillproduce},
                    new EffectList.EffectData{m_prefab = windmilleffect},
                }
            };

        }
        // Stoner WorkBench
        public static void AddStonerWorkBench()
        {
            // Load Prefab from the bundle.
            var StonerBENCH_PREFAB = magicBundle.LoadAsset<GameObject>("piece_stoner_table");

            // Create and add a custom piece (buildable)
            var stonerbench = new CustomPiece(StonerBENCH_PREFAB, false, new PieceConfig
            {
                CraftingStation = "piece_workbench",
                PieceTable = "_MagicWandPieceTable",
                Category = "Craft",                
                Requirements = new[]
                {
                    new RequirementConfig {Item = "Wood", Amount = 10, Recover = true}
                }
            });
            // Effects are written onto the prefab itself after the CustomPiece is made but before
            // AddPiece, so every placed copy inherits them; GetComponent returns null if the
            // prefab lacks the component, and the assignment would then throw.
            StonerBENCH_PREFAB.GetComponent<Piece>().m_placeEffect = buildWand;
            // The destroyed effect plays when the piece breaks and the hit effect when it takes
            // damage.
            var wnt = StonerBENCH_PREFAB.GetComponent<WearNTear>();
            wnt.m_destroyedEffect = breakWood;
            wnt.m_hitEffect = hitWood;

            // m_craftItemEffects plays when crafting at this station starts and
            // m_craftItemDoneEffects when it finishes.
            var CraftStation = StonerBENCH_PREFAB.GetComponent<CraftingStation>();
            CraftStation.m_craftItemEffects = craftStart;
            CraftStation.m_craftItemDoneEffects = craftEnd;

            // Add Stoner Table to the build list
            PieceManager.Instance.AddPiece(stonerbench);
        }

        // CBD Extractor
        public static void AddCBDExtractor()
        {
            // Same pattern as the stoner table, with a cost of 10 Wood and 2 Iron; every
            // requirement in this file sets Recover, so its materials are returned when the piece
            // is removed.
            GameObject CBD_PREFAB = magicBundle.LoadAsset<GameObject>("cbd_extractor");

            // Create and add a custom piece (buildable)
            var cbdtable = new CustomPiece(CBD_PREFAB, false, new PieceConfig
            {
                CraftingStation = "piece_workbench",
                PieceTable = "_MagicWandPieceTable",
                Category = "Craft",
                Requirements = new[]
                {
                    new RequirementConfig {Item = "Wood", Amount = 10, Recover = true},
                    new RequirementConfig {Item = "Iron", Amount = 2, Recover = true}
                }
            });
            // A prefab missing Piece, WearNTear or CraftingStation makes one of these lines throw,
            // which stops this method before AddPiece.
            CBD_PREFAB.GetComponent<Piece>().m_placeEffect = buildWand;

            var wnt = CBD_PREFAB.GetComponent<WearNTear>();
            wnt.m_destroyedEffect = breakWood;
            wnt.m_hitEffect = hitWood;

            var CraftStation = CBD_PREFAB.GetComponent<CraftingStation>();
            CraftStation.m_craftItemEffects = craftStart;
            CraftStation.m_craftItemDoneEffects = craftEnd;

            // Add CBD Extractor to the build list
            PieceManager.Instance.AddPiece(cbdtable);
        }

        /// <summary>
        /// Built from the workbench in the magic wand's table like the others, at a cost of 10
        /// Wood.
        /// </summary>
        public static void AddPlantingWorkBench()
        {
            GameObject PLANT_PREFAB = magicBundle.LoadAsset<GameObject>("piece_planting_table");

            var plantingtable = new CustomPiece(PLANT_PREFAB, false, new PieceConfig
            {
                CraftingStation = "piece_workbench",
                PieceTable = "_MagicWandPieceTable",
                Category = "Craft",
                Requirements = new[]
                {
                    new RequirementConfig {Item = "Wood", Amount = 10, Recover = true}
                }
            });
            // Same effect wiring as the other stations, from the shared lists.
            PLANT_PREFAB.GetComponent<Piece>().m_placeEffect = buildWand;
            var wnt = PLANT_PREFAB.GetComponent<WearNTear>();
            wnt.m_destroyedEffect = breakWood;
            wnt.m_hitEffect = hitWood;

            var CraftStation = PLANT_PREFAB.GetComponent<CraftingStation>();
            CraftStation.m_craftItemEffects = craftStart;
            CraftStation.m_craftItemDoneEffects = craftEnd;

            // Add Planting Table to the build list
            PieceManager.Instance.AddPiece(plantingtable);

        }

        /// <summary>
        /// Identical to the planting table except for the craft-start effect.
        /// </summary>
        public static void AddLoomWorkBench()
        {
            GameObject LOOM_PREFAB = magicBundle.LoadAsset<GameObject>("piece_loom");

            var loomtable = new CustomPiece(LOOM_PREFAB, false, new PieceConfig
            {
                CraftingStation = "piece_workbench",
                PieceTable = "_MagicWandPieceTable",
                Category = "Craft",
                Requirements = new[]
                {
                    new RequirementConfig {Item = "Wood", Amount = 10, Recover = true}
                }
            });
            // Placement, hit and destroy effects match the other benches.
            LOOM_PREFAB.GetComponent<Piece>().m_placeEffect = buildWand;

            var wnt = LOOM_PREFAB.GetComponent<WearNTear>();
            wnt.m_destroyedEffect = breakWood;
            wnt.m_hitEffect = hitWood;

            var CraftStation = LOOM_PREFAB.GetComponent<CraftingStation>();
            // The loom plays weavingStart when crafting begins instead of the common craftStart,
            // while keeping craftEnd for completion.
            CraftStation.m_craftItemEffects = weavingStart;
            CraftStation.m_craftItemDoneEffects = craftEnd;


            // Add Loom to the build list
            PieceManager.Instance.AddPiece(loomtable);
        }

        /// <summary>
        /// The priciest station so far at 15 Wood plus 1 Bronze.
        /// </summary>
        public static void AddDyeWorkBench()
        {
            GameObject DYE_PREFAB = magicBundle.LoadAsset<GameObject>("piece_dye_station");

            var dyestation = new CustomPiece(DYE_PREFAB, false, new PieceConfig
            {
                CraftingStation = "piece_workbench",
                PieceTable = "_MagicWandPieceTable",
                Category = "Craft",
                Requirements = new[]
                {
                    new RequirementConfig {Item = "Wood", Amount = 15, Recover = true},
                    new RequirementConfig {Item = "Bronze", Amount = 1, Recover = true}
                }
            });

            // Same shared placement, damage and crafting effects as the other stations.
            DYE_PREFAB.GetComponent<Piece>().m_placeEffect = buildWand;
            var wnt = DYE_PREFAB.GetComponent<WearNTear>();
            wnt.m_destroyedEffect = breakWood;
            wnt.m_hitEffect = hitWood;

            var CraftStation = DYE_PREFAB.GetComponent<CraftingStation>();
            CraftStation.m_craftItemEffects = craftStart;
            CraftStation.m_craftItemDoneEffects = craftEnd;

            // Add Dye Station to the build list
            PieceManager.Instance.AddPiece(dyestation);
        }

        /// <summary>
        /// Unlike the other pieces, this one is a Smelter and has no CraftingStation component, so
        /// it takes mill effects instead of craft effects.
        /// </summary>
        public static void AddBudMaster()
        {
            // The asset name must match the bundle exactly, including case.
            var BUD_PREFAB = magicBundle.LoadAsset<GameObject>("Budmaster2000");

            // Passes true where every other piece passes false; in Jotunn this flag asks the
            // library to resolve mock references inside the prefab before use.
            var budmachine = new CustomPiece(BUD_PREFAB, true, new PieceConfig
            {
                CraftingStation = "piece_workbench",
                PieceTable = "_MagicWandPieceTable",
                Category = "Craft",
                Requirements = new[]
                {
                    new RequirementConfig {Item = "Stone", Amount = 10, Recover = true},
                    new RequirementConfig {Item = "Wood", Amount = 15, Recover = true},
                    new RequirementConfig {Item = "BronzeNails", Amount = 15, Recover = true}
                }
            });

            // Placement effect is the shared buildWand list, like the other pieces.
            BUD_PREFAB.GetComponent<Piece>().m_placeEffect = buildWand;
            var wnt = BUD_PREFAB.GetComponent<WearNTear>();
            wnt.m_destroyedEffect = breakWood;
            wnt.m_hitEffect = hitWood;
            // The switch effect reuses the wood-break list, so that event sounds like destruction.
            wnt.m_switchEffect = breakWood;

            // The added effects play when material is fed into the smelter and the produce effects
            // when it outputs an item, reusing the windmill sounds and visuals.
            var Smelt = BUD_PREFAB.GetComponent<Smelter>();
            Smelt.m_oreAddedEffects = windmillAddOre;
            Smelt.m_produceEffects = windmillProduce;

            // Add Budmaster2000 to the build list
            PieceManager.Instance.AddPiece(budmachine);
        }

    }

}
