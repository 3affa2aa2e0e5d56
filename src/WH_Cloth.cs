/*
 * Registers hemp textile content with Jotunn: crafting materials, camp pieces, wall and floor
 * decorations, and wearable gear, each loaded by name from the shared asset bundle.
 * LoadClothPrefabs drives the whole load: it first builds five shared sound EffectLists, then
 * calls one method per asset. Each of those methods loads a prefab, wraps it with its recipe in a
 * CustomItem or CustomPiece, and passes it to ItemManager or PieceManager. Piece methods also
 * write the shared effect lists into the prefab's Piece and WearNTear components before
 * registering, so LoadClothFX has to run before any of them. Recipes refer to one another only
 * through item name strings such as HempCloth and mm_campresources.
 */
using HarmonyLib;
using Jotunn;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using UnityEngine;
using static Weedheim.WeedheimMod;

namespace Weedheim
{
    class WH_Cloth
    {
        /// <summary>
        /// A static field initializer copies WeedheimMod.magicBundle once, when this class is first
        /// touched. If that field is still null at that moment, this copy stays null and every
        /// LoadAsset call below fails. A bundle assigned to WeedheimMod later is not picked up
        /// here, so the bundle must be loaded before any member of WH_Cloth is used.
        /// </summary>
        public static AssetBundle magicBundle = WeedheimMod.magicBundle;


        /// <summary>
        /// Wood sounds set by LoadClothFX. The same two EffectList instances are assigned to every
        /// wood-style piece, so a change to one of these lists after loading reaches all of those
        /// prefabs at once.
        /// </summary>
        public static EffectList breakWood;
        public static EffectList hitWood;

        /// <summary>
        /// Plant sounds for softer pieces. AddSleepingBagPiece is the only shown user of this pair.
        /// </summary>
        public static EffectList breakPlant;
        public static EffectList hitPlant;

        /// <summary>
        /// Placement effect that every piece registered in this class assigns to
        /// Piece.m_placeEffect.
        /// </summary>
        public static EffectList buildWand;

        /// <summary>
        /// Registration entry point. Ingredients come first in the call order: HempRope and
        /// HempCloth before the camp bundle that consumes them, and the camp bundle before the
        /// tents that consume it. The methods after that fall into groups, each adding one asset
        /// with a fixed recipe. Calling this twice would register every asset a second time,
        /// because no method here checks whether an asset is already registered.
        /// </summary>
        public static void LoadClothPrefabs()
        {
            // Every piece method reads the static effect fields when it runs. If this call moved
            // below them, those prefabs would receive null effect lists.
            LoadClothFX(); // Needed to have FX for clothing items

            // Janky Rope And Cloth Line
            AddHempRope();
            // Cloth is built from 20 thread at the loom. It feeds nearly every later recipe in
            // this class.
            AddHempCloth();

            //Small Campsite
            AddCampResources();
            // The small tent needs the mm_campresources item registered on the line above.
            AddSmallTent();

            //Large Campsite
            AddLargeTent();

            //Sleeping bag + piece:
            AddSleepingBagPiece();
            // The sleeping bag piece above asks for mm_item_sleeping_bag_new, which this call
            // registers. Both links are by name only.
            AddSleepingBagItem();

            //Fire Cover
            AddFireCover();

            //Banners
            AddHippieBanner_01();
            // Banners 01 to 05 share one recipe and differ only in the asset they load.
            // Tapestries, rugs, hats and the Rasta clothing below follow the same pattern.
            AddHippieBanner_02();
            AddHippieBanner_03();
            AddHippieBanner_04();
            AddHippieBanner_05();

            //Tapestries
            AddHippieTapestry_01();
            AddHippieTapestry_02();
            AddHippieTapestry_03();
            AddHippieTapestry_04();
            AddHippieTapestry_05();

            //Rugs
            AddRug01();
            AddRug02();
            AddRug03();
            AddRug04();
            AddRug05();

            //Hats
            AddHat01();
            AddHat02();
            AddHat03();
            AddHat04();
            AddHat05();
            AddHat06();



            // Unlike the hats, the Rasta clothing and the hemp armor pass true for Jotunn's
            // fixReference flag, so mock references inside those prefabs are resolved.
            RastaPants01();
            RastaPants02();
            RastaPants03();
            RastaPants04();

            RastaTop01();
            RastaTop02();
            RastaTop03();
            RastaTop04();
            
            HempArmorLegs();
            HempArmorChest();
            HempArmorCape();
            
            // The helmet is the only item here crafted at the forge, and the only one that sets
            // AmountPerLevel.
            HempArmorHelmet();

            // This registers the CapeHemp cape. The leaf cape was added just above by
            // HempArmorCape.
            AddHempCapes();

            
            
        }

        /// <summary>
        /// Builds five EffectLists, each holding one EffectData with a single prefab. Three prefabs
        /// come from Jotunn's prefab cache by vanilla name. The other two, buildWithWand and
        /// breakPlantNoise, are read through the static import of WeedheimMod. Nothing here checks
        /// whether a lookup found its prefab. A missing prefab leaves an EffectData with a null
        /// m_prefab instead of raising an error here.
        /// </summary>
        public static void LoadClothFX()
        {
            // The cache lookup goes by exact prefab name. A name that does not match gives no
            // prefab, and no error is raised at this point.
            GameObject woodBreak = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_break");
            GameObject woodHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_hit");
            // The bush hit sound is reused for hitPlant. Its break counterpart, breakPlant, comes
            // from the mod's own breakPlantNoise rather than from this cache.
            GameObject plantHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_bush_hit");

            // Each list is a new object built from a single-entry array. Later code shares these
            // objects by reference and never copies them.
            breakWood = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData
                    {
                        m_prefab = woodBreak,
                    }
                }
            };
            hitWood = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData
                    {
                        m_prefab = woodHit,
                    }
                }
            };
            // buildWithWand comes from the static import of WeedheimMod, not from the cache. It
            // must already be set when this line runs, or buildWand holds a null prefab.
            buildWand = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData
                    {
                        m_prefab = buildWithWand,
                    }
                }
            };
            hitPlant = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData
                    {
                        m_prefab = plantHit,
                    }
                }
            };
            // breakPlantNoise is also read from WeedheimMod, with the same need to be set before
            // this method runs.
            breakPlant = new EffectList
            {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData
                    {
                        m_prefab = breakPlantNoise,
                    }
                }
            };

        }

        /// <summary>
        /// One craft at piece_loom turns 20 HempThread into 1 HempCloth. Recover is set, so the
        /// thread can come back if the item is broken down by whatever mechanism uses this flag.
        /// </summary>
        public static void AddHempCloth()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("HempCloth");
            // The false argument is Jotunn's fixReference flag. Mock references inside this prefab
            // are left unresolved, so the asset must reference real objects directly.
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempThread",
                        Amount = 20,
                        Recover = true

                    }
                }
            });
            // After registration, Jotunn's item manager owns the CustomItem. The recipe is looked
            // up by the item name strings given above.
            ItemManager.Instance.AddItem(item);

        }

        /// <summary>
        /// Rope takes 10 HempThread. Unlike HempCloth it sets no CraftingStation, so its recipe
        /// names no station at all.
        /// </summary>
        public static void AddHempRope()
        {

            // The asset name must match the bundle entry exactly. Unity's LoadAsset returns null
            // when no asset matches.
            var prefab = magicBundle.LoadAsset<GameObject>("HempRope");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempThread",
                        Amount = 10,
                        Recover = true

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }

        /// <summary>
        /// This intermediate bundle is what the tents consume. Traced to raw thread: 4 HempCloth ×
        /// 20 = 80, plus 5 thread, plus 1 rope × 10 = 10, which gives 95 HempThread and 8 Wood per
        /// bundle.
        /// </summary>
        public static void AddCampResources()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("mm_campresources");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        // All four ingredients set Recover, so the bundle's recipe flags every
                        // input as recoverable.
                        Item = "Wood",
                        Amount = 8,
                        Recover = true

                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 4,
                        Recover = true

                    },
                    new RequirementConfig
                    {
                        Item = "HempThread",
                        Amount = 5,
                        Recover = true

                    },
                    new RequirementConfig
                    {
                        Item = "HempRope",
                        Amount = 1,
                        Recover = true

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }

        /// <summary>
        /// Places the small campsite from the wand piece table, at a cost of one camp-resources
        /// bundle. That is 95 thread and 8 wood in raw terms.
        /// </summary>
        public static void AddSmallTent()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("mm_campsite");

            // This is the same GameObject, not a copy. Edits made to prefab after the CustomPiece
            // is built still reach the piece registered below.
            var prefabPiece = prefab;

            // The true fixReference flag asks Jotunn to resolve mock references in the tent
            // prefab. Every piece in this class passes true except the first rug.
            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                PieceTable = "_MagicWandPieceTable",
                Category = "Misc",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        // Paying with one mm_campresources ties the tent to AddCampResources. If
                        // that item's name changes, this recipe no longer matches it.
                        Item = "mm_campresources",
                        Amount = 1,
                        Recover = true
                    }
                }
            });
            // GetComponent returns null when the component is missing, and this line then throws a
            // NullReferenceException. The tent prefab must therefore carry a Piece and a
            // WearNTear.
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;


            // Wood sounds play when the tent is hit or destroyed. They come from the shared lists
            // filled by LoadClothFX.
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            // The config value is read once, while registering. Changing campsiteTerrain later
            // does not touch this prefab in the shown code. When the value is false, the tent does
            // not alter the ground through this component.
            prefab.GetComponent<TerrainModifier>().enabled = MainConfig.campsiteTerrain.Value;
            
            PieceManager.Instance.AddPiece(piece);

        }

        /// <summary>
        /// Same setup as the small tent, but it costs 3 bundles. That is 3 × 95 = 285 HempThread
        /// and 3 × 8 = 24 Wood in raw terms.
        /// </summary>
        public static void AddLargeTent()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("mm_campsitebig");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                PieceTable = "_MagicWandPieceTable",
                Category = "Misc",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "mm_campresources",
                        Amount = 3,
                        Recover = true
                    }
                }
            });

            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            // Unlike the small tent, this search also looks through child objects. The large
            // tent's TerrainModifier can sit on a child, and the first one found, root included,
            // is the one toggled.
            prefab.GetComponentInChildren<TerrainModifier>().enabled = MainConfig.campsiteTerrain.Value;

            PieceManager.Instance.AddPiece(piece);

        }
        

        /// <summary>
        /// A placeable sleeping bag paid for with one crafted sleeping bag item. It uses the softer
        /// plant sounds instead of wood.
        /// </summary>
        public static void AddSleepingBagPiece()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("mm_piece_sleeping_bag_new");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                PieceTable = "_MagicWandPieceTable",
                Category = "Misc",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        // This name must match the asset registered in AddSleepingBagItem. The
                        // piece is built from that item rather than from raw materials.
                        Item = "mm_item_sleeping_bag_new",
                        Amount = 1,
                        Recover = true
                    }
                }
            });

            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            // The plant lists are assigned to the WearNTear fetched on the line above. That
            // component is removed two lines below.
            wNT.m_destroyedEffect = breakPlant;
            wNT.m_hitEffect = hitPlant;

            // The true argument is needed because prefab is a loaded asset, and Unity refuses to
            // destroy asset components without it. The component is removed from the asset itself,
            // so the registered piece has no WearNTear from here on.
            UnityEngine.Object.DestroyImmediate(prefab.GetComponent<WearNTear>(), true);


            PieceManager.Instance.AddPiece(piece);

        }

        /// <summary>
        /// Crafts one sleeping bag from 1 WolfPelt, 4 LeatherScraps, 2 HempCloth and 2 HempThread.
        /// That is 2 × 20 + 2 = 42 thread in raw terms. No station and no Recover flags are set.
        /// </summary>
        public static void AddSleepingBagItem()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("mm_item_sleeping_bag_new");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "WolfPelt",
                        Amount = 1
                    },
                    new RequirementConfig
                    {
                        Item = "LeatherScraps",
                        Amount = 4
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2
                    },
                    new RequirementConfig
                    {
                        Item = "HempThread",
                        Amount = 2
                    }
                }
            });
            // This must stay registered for the sleeping bag piece's requirement to name a real
            // item.
            ItemManager.Instance.AddItem(item);

        }

        /// <summary>
        /// A small shelter piece costing 4 Wood and 1 HempCloth (20 thread), with both inputs
        /// marked recoverable.
        /// </summary>
        public static void AddFireCover()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("mm_fire_cover");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                PieceTable = "_MagicWandPieceTable",
                Category = "Misc",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 4,
                        Recover = true
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1,
                        Recover = true
                    }
                }
            });

            // Uses the shared wood sounds, like the tents.
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }

        /// <summary>
        /// Banner pieces 01 to 05 cost 2 Wood, 1 HempCloth, and one each of the two multi dyes.
        /// Wood alone is explicitly non-recoverable, and the cloth and dyes leave Recover unset.
        /// </summary>
        public static void AddHippieBanner_01()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_banner_01");

            var prefabPiece = prefab;

            // Setting CraftingStation on a PieceConfig makes placement depend on piece_loom as the
            // build station, in addition to the wand's piece table.
            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 2,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });

            // The shared effect lists are written into the prefab after the CustomPiece exists.
            // That works because both hold the same GameObject.
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;



            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// The recipe is identical to banner 01; only the wl_banner_02 asset differs.
        /// </summary>
        public static void AddHippieBanner_02()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_banner_02");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 2,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;



            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// The recipe is identical to banner 01; only the wl_banner_03 asset differs.
        /// </summary>
        public static void AddHippieBanner_03()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_banner_03");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 2,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// The recipe is identical to banner 01; only the wl_banner_04 asset differs.
        /// </summary>
        public static void AddHippieBanner_04()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_banner_04");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 2,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// The recipe is identical to banner 01; only the wl_banner_05 asset differs.
        /// </summary>
        public static void AddHippieBanner_05()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_banner_05");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 2,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Tapestries follow the banner recipe, but with double the wood and cloth: 4 Wood
        /// (non-recoverable), 2 HempCloth (40 thread) and the same two dyes.
        /// </summary>
        public static void AddHippieTapestry_01()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_tapestry_01");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 4,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);
        }
        
        /// <summary>
        /// Same as tapestry 01 with the wl_tapestry_02 asset.
        /// </summary>
        public static void AddHippieTapestry_02()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_tapestry_02");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 4,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });

            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Same as tapestry 01 with the wl_tapestry_03 asset.
        /// </summary>
        public static void AddHippieTapestry_03()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_tapestry_03");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 4,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Same as tapestry 01 with the wl_tapestry_04 asset.
        /// </summary>
        public static void AddHippieTapestry_04()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_tapestry_04");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 4,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Same as tapestry 01 with the wl_tapestry_05 asset.
        /// </summary>
        public static void AddHippieTapestry_05()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_tapestry_05");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "Wood",
                        Amount = 4,
                        Recover = false
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Rugs cost 2 HempCloth and the two multi dyes, with no wood. They still get the shared
        /// wood hit and destroy sounds.
        /// </summary>
        public static void AddRug01()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_rug_01");

            var prefabPiece = prefab;

            // This rug passes false for fixReference, unlike rugs 02 to 05. Mock references inside
            // wl_rug_01 are therefore not resolved by Jotunn.
            var piece = new CustomPiece(prefabPiece, false, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            // The rug prefab must carry a WearNTear, or this assignment throws.
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }

        /// <summary>
        /// Same recipe as rug 01, using the wl_rug_02 asset and fixReference true.
        /// </summary>
        public static void AddRug02()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_rug_02");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Same recipe as rug 01, using the wl_rug_03 asset and fixReference true.
        /// </summary>
        public static void AddRug03()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_rug_03");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Same recipe as rug 01, using the wl_rug_04 asset and fixReference true.
        /// </summary>
        public static void AddRug04()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_rug_04");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }
        
        /// <summary>
        /// Same recipe as rug 01, using the wl_rug_05 asset and fixReference true.
        /// </summary>
        public static void AddRug05()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("wl_rug_05");

            var prefabPiece = prefab;

            var piece = new CustomPiece(prefabPiece, true, new PieceConfig
            {
                CraftingStation = "piece_loom",
                PieceTable = "_MagicWandPieceTable",
                Category = "Decor",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1,
                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1,
                    }
                }
            });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            WearNTear wNT = prefab.GetComponent<WearNTear>();
            wNT.m_destroyedEffect = breakWood;
            wNT.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(piece);

        }

        /// <summary>
        /// Hats are crafted one at a time at piece_loom from 1 HempCloth plus dyes. This one uses
        /// red, yellow and green, one of each. No Recover flags are set.
        /// </summary>
        public static void AddHat01()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("hat_01");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_red",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_yellow",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        
        /// <summary>
        /// hat_02 swaps red for black: yellow, green and black dye, one each.
        /// </summary>
        public static void AddHat02()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("hat_02");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_yellow",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_black",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        
        /// <summary>
        /// hat_03 uses yellow, green and purple dye, one each.
        /// </summary>
        public static void AddHat03()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("hat_03");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_yellow",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_purple",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        
        /// <summary>
        /// hat_04 uses 2 black dye and no other colour. That is the only hat recipe with an
        /// ingredient amount above 1.
        /// </summary>
        public static void AddHat04()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("hat_04");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_black",
                        Amount = 2

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        
        /// <summary>
        /// hat_05 uses the two multi dyes, like the banners, instead of single-colour dyes.
        /// </summary>
        public static void AddHat05()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("hat_05");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        
        /// <summary>
        /// hat_06 takes the same four ingredients as hat_01 (cloth plus red, yellow and green).
        /// Players can tell the two hats apart only by which asset they produce.
        /// </summary>
        public static void AddHat06()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("hat_06");
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_red",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_yellow",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// The pants recipes pair with the top recipes: pants 0N and top 0N use the same
        /// ingredients. This pair costs 1 HempCloth, 2 black dye and 1 green dye at the loom.
        /// </summary>
        public static void RastaPants01()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Pants_01");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_black",
                        Amount = 2

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// Pants 02 use the two multi dyes, matching top 02.
        /// </summary>
        public static void RastaPants02()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Pants_02");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// Pants 03 use red, yellow and green dye, one each, matching top 03 and hat_01.
        /// </summary>
        public static void RastaPants03()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Pants_03");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_red",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_yellow",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// Pants 04 use the same multi-dye recipe as pants 02; only the asset differs.
        /// </summary>
        public static void RastaPants04()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Pants_04");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }

        /// <summary>
        /// Top 01 matches pants 01: 1 HempCloth, 2 black dye, 1 green dye.
        /// </summary>
        public static void RastaTop01()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Top_01");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_black",
                        Amount = 2

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// Top 02 uses the two multi dyes, matching pants 02.
        /// </summary>
        public static void RastaTop02()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Top_02");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// Top 03 uses red, yellow and green dye, matching pants 03.
        /// </summary>
        public static void RastaTop03()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Top_03");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_red",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_yellow",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_green",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// Top 04 repeats the multi-dye recipe of top 02 with its own asset.
        /// </summary>
        public static void RastaTop04()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("Rasta_Top_04");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_01",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "mm_dye_multi_02",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }

        /// <summary>
        /// The leg armor mixes hemp with hide: 1 HempCloth, 2 HempThread and 5 ScaleHide. That is
        /// 22 thread in raw terms.
        /// </summary>
        public static void HempArmorLegs()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("ArmorHempLegs");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "HempThread",
                        Amount = 2

                    },
                    new RequirementConfig
                    {
                        Item = "ScaleHide",
                        Amount = 5

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
        /// <summary>
        /// Chest armor has exactly the same recipe as the legs; only the ArmorHempChest asset
        /// differs.
        /// </summary>
        public static void HempArmorChest()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("ArmorHempChest");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "HempThread",
                        Amount = 2

                    },
                    new RequirementConfig
                    {
                        Item = "ScaleHide",
                        Amount = 5

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }


        /// <summary>
        /// The leaf cape is the costliest loom item in this class: 2 HempCloth, 2 HempThread, 10
        /// HempLeaf and 5 ScaleHide. That is 42 thread plus leaves and hide.
        /// </summary>
        public static void HempArmorCape()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("CapeHempLeaf");
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 2

                    },
                    new RequirementConfig
                    {
                        Item = "HempThread",
                        Amount = 2

                    },
                    new RequirementConfig
                    {
                        Item = "HempLeaf",
                        Amount = 10

                    },
                    new RequirementConfig
                    {
                        Item = "ScaleHide",
                        Amount = 5

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }


        /// <summary>
        /// This helmet is made at the forge, not the loom, and it adds Iron and Softtissue to the
        /// hemp inputs.
        /// </summary>
        public static void HempArmorHelmet()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("HelmetHemp");

            // fixReference is false here, so the helmet prefab must not depend on Jotunn resolving
            // mock references.
            var item = new CustomItem(prefab, false, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "forge",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        // A first craft costs 2 HempThread, 1 HempCloth, 5 Iron and 1 Softtissue.
                        // AmountPerLevel gives each input a separate figure for upgrades (1, 1, 2,
                        // 1), and Iron's figure is the largest.
                        Item = "HempThread",
                        Amount = 2,
                        AmountPerLevel = 1
                    },
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1,
                        AmountPerLevel = 1
                    },
                    new RequirementConfig
                    {
                        Item = "Iron",
                        Amount = 5,
                        AmountPerLevel = 2
                    },
                    new RequirementConfig
                    {
                        Item = "Softtissue",
                        Amount = 1,
                        AmountPerLevel = 1
                    },

                }

            });

            ItemManager.Instance.AddItem(item);

        }

        /// <summary>
        /// Despite the plural method name, this registers a single cape from the CapeHemp asset. It
        /// costs 1 HempCloth and 1 Silver at the loom.
        /// </summary>
        public static void AddHempCapes()
        {

            var prefab = magicBundle.LoadAsset<GameObject>("CapeHemp");
            // fixReference is true, so Jotunn resolves mock references in the cape prefab before
            // it is used.
            var item = new CustomItem(prefab, true, new ItemConfig
            {
                Amount = 1,
                CraftingStation = "piece_loom",
                Requirements = new[]
                {
                    new RequirementConfig
                    {
                        Item = "HempCloth",
                        Amount = 1

                    },
                    new RequirementConfig
                    {
                        Item = "Silver",
                        Amount = 1

                    }
                }
            });
            ItemManager.Instance.AddItem(item);

        }
    }
}
