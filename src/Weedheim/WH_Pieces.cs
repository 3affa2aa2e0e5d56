/*
 * Registers the mod's buildable pieces with Jotunn's PieceManager. LoadPieces first calls
 * LoadPieceFX, which builds shared EffectList objects from game effect prefabs in PrefabManager's
 * cache and from sound prefabs held by WeedheimMod. It then calls one Add method per piece. Each
 * Add method loads a prefab from the shared asset bundle, wraps it in a CustomPiece with station,
 * build table, category and costs, writes shared effect lists and some MainConfig values onto the
 * prefab's components, and registers it. Barrels and jars also pass through
 * WeedheimMod.PrepareContainer and get a one-item allow set in
 * WeedheimMod.allowedItemsByContainer.
 */
using System.Collections.Generic;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using UnityEngine;

namespace Weedheim;

    /// <summary>
    /// Static-only holder: every member is static, and the effect-list fields are the shared state
    /// that LoadPieceFX fills and all Add methods read.
    /// </summary>
    internal class WH_Pieces
    {
        /// <summary>
        /// Copied once from WeedheimMod.magicBundle when this class's static fields are
        /// initialised, which happens on the class's first use. WeedheimMod.magicBundle must
        /// therefore already hold the loaded bundle by then; reassigning it later is not seen here.
        /// Every Add method loads its prefab from this reference by asset name, and a name missing
        /// from the bundle leaves the next GetComponent call with nothing to work on.
        /// </summary>
        public static AssetBundle magicBundle = WeedheimMod.magicBundle;
        
        /// <summary>
        /// Shared effect lists filled by LoadPieceFX and assigned by reference to components on
        /// many prefabs. Until LoadPieceFX runs they are null, so an Add method called earlier
        /// would write null into each effect slot it touches. Because one object is shared,
        /// changing a list's entries later changes it for every piece that holds it.
        /// </summary>
        public static EffectList breakWood;
        public static EffectList hitWood;
        public static EffectList breakStone;
        public static EffectList hitStone;
        /// <summary>
        /// Plant break and hit effects serve two component types: decor pots, sacks, bundles and
        /// piles put them on WearNTear, while saplings and mushrooms put them on Destructible.
        /// </summary>
        public static EffectList breakPlant;
        public static EffectList hitPlant;
        /// <summary>
        /// Built in LoadPieceFX from the game's crafting UI sounds; no Add method in this class
        /// assigns craftStart or craftEnd to a component.
        /// </summary>
        public static EffectList craftStart;
        public static EffectList craftEnd;
        /// <summary>
        /// Placement effect written to Piece.m_placeEffect by every Add method except the three
        /// dancer methods, which leave their prefabs' own placement effect untouched.
        /// </summary>
        public static EffectList buildWand;
        /// <summary>
        /// Glass effects go on the bong and on the eight jars; the hookah uses hitMetal for both
        /// hit and destroy instead.
        /// </summary>
        public static EffectList breakGlass;
        public static EffectList hitGlass;
        /// <summary>
        /// The gong's hit effect; its destroy effect is breakWood, so striking and breaking it
        /// sound different.
        /// </summary>
        public static EffectList hitGong;
        public static EffectList hitMetal;
        /// <summary>
        /// useBong and useHookah are two separate list objects that wrap the same WeedheimMod sound
        /// prefab, so either can be edited later without touching the other.
        /// </summary>
        public static EffectList useBong;
        public static EffectList useHookah;
        /// <summary>
        /// The produce effect shared by the bong and the hookah smelters: one sound entry, with no
        /// visual entry unlike windmillProduce.
        /// </summary>
        public static EffectList smokableProduce;
        public static EffectList weavingStart;
        public static EffectList windmillAddOre;
        public static EffectList windmillProduce;
        public static EffectList chestOpen;
        public static EffectList chestClosed;
        /// <summary>
        /// Five ward lists mapped onto the matching PrivateArea fields in both crystal ward
        /// methods; the connection effect is kept out of this group because that field takes a
        /// plain GameObject.
        /// </summary>
        public static EffectList flashWard;
        public static EffectList activateWard;
        public static EffectList deactivateWard;
        public static EffectList addPermitedWard;
        public static EffectList removePermitedWard;
        /// <summary>
        /// Written to TeleportWorld.m_connected on both portal prefabs.
        /// </summary>
        public static EffectList connectedPortal;
        /// <summary>
        /// Two-entry list used as the dancer smelters' item-added effect: one sound and one visual,
        /// both played from the same list.
        /// </summary>
        public static EffectList addCoins;
        public static EffectList dancerProduce;
        
        /// <summary>
        /// Entry point for all pieces. The only required order is that LoadPieceFX runs before
        /// every Add call; after that each Add call touches only its own prefab, apart from the
        /// shared allow-set map written by barrels and jars. Running this method a second time
        /// would register every piece and every allow-set key again.
        /// </summary>
        public static void LoadPieces()
        {
            // Must come first: every Add method below reads the static effect lists this fills,
            // and would assign null without it.
            LoadPieceFX();
            
            // The chair is the only piece built at piece_workbench apart from the two driftwood
            // carvings.
            AddWeedChair01();
            // With the toggle off, neither crystal ward prefab is registered, so neither shows in
            // the build table; both variants share this one toggle.
            if (MainConfig.enableCrystalWard.Value) { AddCrystalWard(); AddCrystalWard2(); } // config toggle for crystal ward
            // Same pattern for portals: the toggle adds or skips both portal variants together,
            // and the doorway variant costs more (20 Stone and 4 Thunderstone on top of the shared
            // items).
            if (MainConfig.enableStonerPortal.Value) { AddStonerPortal(); AddStonerPortal2(); } // config toggle for stoner portals
            // Eight potted decor plants, one per bud type; each costs 10 of its bud and 2 Wood,
            // and neither requirement is returned on deconstruction.
            AddPurpleKushDecor();
            AddBlueMysticDecor();
            AddBlackCherryDecor();
            AddHoneyBadgerDecor();
            AddWhiteWidowDecor();
            AddBurningDesireDecor();
            AddNorthernLightsDecor();
            AddDurbanPoisonDecor();
            // Ten plant pieces, eight strains and two mushrooms. Each reads its grow time, scale
            // range, grow radius and the cultivated-ground toggle from MainConfig at this moment,
            // so config changes made after LoadPieces runs do not reach these prefabs.
            AddPurpleKushSapling();
            AddBlueMysticSapling();
            AddBlackCherrySapling();
            AddHoneyBadgerSapling();
            AddWhiteWidowSapling();
            AddBurningDesireSapling();
            AddNorthernLightsSapling();
            AddDurbanPoisonSapling();
            AddFlyagaricSapling();
            AddLibertyCapSapling();
            // The bong and the hookah both turn a Smelter into a 15-second-per-product smoking
            // device and share the smokableProduce effect.
            AddMightyBongPiece();
            AddMightyHookahPiece();
            // Sacks cost 1 HempCloth plus 20 buds; the bundles after them cost only the 20 buds.
            // All requirements on both are returned.
            AddWeedSackKush();
            AddWeedSackMystic();
            AddWeedSackBadger();
            AddWeedSackCherry();
            AddWeedSackWidow();
            AddWeedSackDesire();
            AddWeedSackLights();
            AddWeedSackPoison();
            AddWeedBundleKush();
            AddWeedBundleMystic();
            AddWeedBundleBadger();
            AddWeedBundleCherry();
            AddWeedBundleWidow();
            AddWeedBundleDesire();
            AddWeedBundleLights();
            AddWeedBundlePoison();
            // Piles cost 16 buds, fully returned, and name no crafting station, so no station is
            // needed to place them.
            AddPurpleKushPile();
            AddBlueMysticPile();
            AddBlackCherryPile();
            AddHoneyBadgerPile();
            AddWhiteWidowPile();
            AddBurningDesirePile();
            AddNorthernLightsPile();
            AddDurbanPoisonPile();
            // Barrels are storage: each registers its container, then prepares it and adds a
            // one-item allow set under the container's m_name.
            AddPurpleKushBarrel();
            AddBlueMysticBarrel();
            AddBlackCherryBarrel();
            AddHoneyBadgerBarrel();
            AddWhiteWidowBarrel();
            AddBurningDesireBarrel();
            AddNorthernLightsBarrel();
            AddDurbanPoisonBarrel();
            // Jars follow the barrel steps for container preparation and allow sets, but with
            // glass effects and a Crystal and Copper cost.
            AddWeedJarKush();
            AddWeedJarMystic();
            AddWeedJarBadger();
            AddWeedJarCherry();
            AddWeedJarWidow();
            AddWeedJarDesire();
            AddWeedJarLights();
            AddWeedJarPoison();
            // Statues, gong, carvings, grow light and string lights: plain decor with wood or
            // stone effects, differing only in station and cost.
            AddBuddhaStatue();
            AddElephantStatue();
            AddBigGong();
            AddCarvingMale();
            AddCarvingFemale();
            AddGrowLight();
            AddCrystalLights();
            AddCrystalWallLights();
            // Six large crystal lights, each 3 Crystal, 10 Stone, 1 SurtlingCore and one colour
            // item, followed by six small ones that swap the SurtlingCore for Iron and halve the
            // Stone to 5.
            AddCrystalLightWhite();
            AddCrystalLightRed();
            AddCrystalLightYellow();
            AddCrystalLightGreen();
            AddCrystalLightBlue();
            AddCrystalLightPurple();
            AddCrystalLightWhiteSmall();
            AddCrystalLightRedSmall();
            AddCrystalLightYellowSmall();
            AddCrystalLightGreenSmall();
            AddCrystalLightBlueSmall();
            AddCrystalLightPurpleSmall();
            // Three dancer pieces: Smelter prefabs at piece_artisanstation costing 1 LoveCrystal,
            // with only their smelter effects replaced.
            AddPersonalAstrid();
            AddPersonalCarla();
            AddPersonalFreya();
        }
        
        /// <summary>
        /// Builds every shared EffectList. Game effect prefabs are fetched from Jotunn's
        /// PrefabManager.Cache by name, so this must run once those game prefabs are available;
        /// custom sounds are read from static fields on WeedheimMod, which must be set before this
        /// runs. Each list holds one or two EffectData entries, and a list with two entries carries
        /// both a sound and a visual.
        /// </summary>
        public static void LoadPieceFX()
        {
            // Each lookup happens once and its result is shared by every list that uses it, for
            // example fx_produce backs both smokableProduce and windmillProduce.
            var fx_hammer = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_wood");
            var fx_woodbreak = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_break");
            var fx_woodhit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_hit");
            var fx_plant = PrefabManager.Cache.GetPrefab<GameObject>("sfx_bush_hit");
            var fx_cultivate = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_cultivator");
            var fx_craftstart = PrefabManager.Cache.GetPrefab<GameObject>("sfx_gui_craftitem");
            var fx_craftend = PrefabManager.Cache.GetPrefab<GameObject>("sfx_gui_craftitem_end");
            var fx_stonebreak = PrefabManager.Cache.GetPrefab<GameObject>("sfx_rock_destroyed");
            var fx_stonehit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_rock_hit");
            var fx_metalhit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_metal_blocked");
            // The mill add and produce lookups come in sound and visual pairs, which become the
            // two entries of windmillAddOre and windmillProduce.
            var fx_add = PrefabManager.Cache.GetPrefab<GameObject>("sfx_mill_add");
            var fx_addvfx = PrefabManager.Cache.GetPrefab<GameObject>("vfx_mill_add");
            var fx_produce = PrefabManager.Cache.GetPrefab<GameObject>("sfx_mill_produce");
            var fx_producevfx = PrefabManager.Cache.GetPrefab<GameObject>("vfx_mill_produce");
            var fx_guardstone_hit = PrefabManager.Cache.GetPrefab<GameObject>("vfx_clubhit");
            var fx_guardstone_hitsound = PrefabManager.Cache.GetPrefab<GameObject>("sfx_club_hit");
            var fx_guardstone_blocked = PrefabManager.Cache.GetPrefab<GameObject>("vfx_blocked");
            var fx_shield_blocked = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_blocked");
            var fx_block_camshake = PrefabManager.Cache.GetPrefab<GameObject>("fx_block_camshake");
            var fx_club_swing = PrefabManager.Cache.GetPrefab<GameObject>("sfx_club_swing");
            var fx_chest_open = PrefabManager.Cache.GetPrefab<GameObject>("sfx_chest_open");
            var fx_chest_close = PrefabManager.Cache.GetPrefab<GameObject>("sfx_chest_close");
            // These guardstone effect prefabs map one to one onto the five ward lists and the
            // portal-connected list below.
            var fx_guardstone_shield = PrefabManager.Cache.GetPrefab<GameObject>("fx_guardstone_shield");
            var fx_guardstone_activate = PrefabManager.Cache.GetPrefab<GameObject>("fx_guardstone_activate");
            var fx_guardstone_deactivate = PrefabManager.Cache.GetPrefab<GameObject>("fx_guardstone_deactivate");
            var fx_guardstone_add_permit = PrefabManager.Cache.GetPrefab<GameObject>("fx_guardstone_permitted_add");
            var fx_guardstone_remove_permit = PrefabManager.Cache.GetPrefab<GameObject>("fx_guardstone_permitted_removed");
            var fx_guardstone_connect = PrefabManager.Cache.GetPrefab<GameObject>("fx_portal_connected");
            // This sound and the dancer love visual on the next line are combined into the
            // two-entry addCoins list.
            var fx_coins = PrefabManager.Cache.GetPrefab<GameObject>("sfx_girl_mmm");
            var fx_dancer_love = PrefabManager.Cache.GetPrefab<GameObject>("vfx_dancer_love");
            var fx_pickplant = PrefabManager.Cache.GetPrefab<GameObject>("sfx_pick_plant");
            
            // Wood break and hit are used by the chair, barrels, gong (break only), carvings, grow
            // light and string lights.
            breakWood = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_woodbreak
                    }
                }
            };
            hitWood = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_woodhit
                    }
                }
            };
            
            // Plant hit reuses the game's bush-hit prefab, while the plant break on the next list
            // comes from WeedheimMod's own prefab.
            hitPlant = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_plant
                    }
                }
            };
            
            // Reads WeedheimMod.breakPlantNoise at this moment; if that field were assigned after
            // LoadPieceFX, this list would keep the earlier value.
            breakPlant = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.breakPlantNoise
                    }
                }
            };
            
            // The crafting UI sounds are wrapped the same way as every other list here, with one
            // entry each.
            craftStart = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_craftstart
                    }
                }
            };
            
            craftEnd = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_craftend
                    }
                }
            };
            
            // Stone break and hit are used by the wards, portals, statues and all twelve crystal
            // lights; portals also reuse breakStone as their switch effect.
            breakStone = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_stonebreak
                    }
                }
            };
            
            hitStone = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_stonehit
                    }
                }
            };
            
            // Metal hit becomes both the hit and the destroy effect of the hookah.
            hitMetal = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_metalhit
                    }
                }
            };
            
            // The placement effect for nearly every piece; it wraps the mod's own wand sound
            // rather than a game prefab.
            buildWand = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.buildWithWand
                    }
                }
            };
            
            // Wraps WeedheimMod.hitTheGong; only AddBigGong assigns this list.
            hitGong = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.hitTheGong
                    }
                }
            };
            
            // Glass break and hit wrap the mod's bong sounds, and are reused on the eight jars as
            // well as the bong.
            breakGlass = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.breakTheBong
                    }
                }
            };
            
            hitGlass = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.hitTheBong
                    }
                }
            };
            
            // Both useBong and useHookah wrap WeedheimMod.hookahRipNoise, so the bong and hookah
            // sound the same when an item is added.
            useBong = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.hookahRipNoise
                    }
                }
            };
            
            useHookah = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.hookahRipNoise
                    }
                }
            };
        
            // Holds only the mill produce sound, without the paired visual that windmillProduce
            // adds.
            smokableProduce = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_produce
                    }
                }
            };
            
            // Wraps the mod's weaving sound in a single-entry list; no Add method in this class
            // assigns weavingStart to a component.
            weavingStart = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = WeedheimMod.weavingStartNoise
                    }
                }
            };
            
            // Two entries: the mill add sound and the mill add visual, both carried by this one
            // list.
            windmillAddOre = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_add
                    },
                    new EffectList.EffectData() {
                        m_prefab = fx_addvfx
                    }
                }
            };
            
            windmillProduce = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_produce
                    },
                    new EffectList.EffectData() {
                        m_prefab = fx_producevfx
                    }
                }
            };
            
            // Chest open and close sounds are given to the eight barrels; the jars do not receive
            // them.
            chestOpen = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_chest_open
                    }
                }
            };
            
            chestClosed = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_chest_close
                    }
                }
            };
            
            // Ward flash, activate, deactivate and the two permit-change lists are each a single
            // guardstone effect prefab, assigned in the same order in both ward methods.
            flashWard = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_guardstone_shield
                    }
                }
            };
            
            activateWard = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_guardstone_activate
                    }
                }
            };
            
            deactivateWard = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_guardstone_deactivate
                    }
                }
            };
            
            addPermitedWard = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_guardstone_add_permit
                    }
                }
            };
            
            removePermitedWard = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_guardstone_remove_permit
                    }
                }
            };
            
            // The connected effect for both portal prefabs.
            connectedPortal = new EffectList {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_guardstone_connect
                    }
                }
            };
            
            // Uses the explicit new EffectList() form; it builds the same kind of object as the
            // other initialisers.
            addCoins = new EffectList() {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_coins
                    },
                    new EffectList.EffectData() {
                        m_prefab = fx_dancer_love
                    }
                }
            };
            
            // Dancer produce plays the game's plant-pick sound as its only entry.
            dancerProduce = new EffectList() {
                m_effectPrefabs = new[] {
                    new EffectList.EffectData() {
                        m_prefab = fx_pickplant
                    }
                }
            };
        }
       
        /// <summary>
        /// Registers the wooden chair. The steps match most Add methods: load the prefab, build the
        /// CustomPiece, edit the prefab's components, then AddPiece. Edits are made on the same
        /// prefab object passed to the CustomPiece.
        /// </summary>
        public static void AddWeedChair01() //add first weedchair
        {
            // Loads the asset by its bundle name; the name must match the bundle exactly or the
            // lines below have no prefab to edit.
            var prefab = magicBundle.LoadAsset<GameObject>("wh_weed_chair_01");
            // Costs 8 Wood at a workbench, returned on deconstruction (Recover = true). The true
            // argument is Jotunn's fixReference flag, which asks it to resolve mock references
            // inside the prefab.
            CustomPiece WeedChair01 = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_workbench", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "Wood", Amount = 8, Recover = true } } });
            // GetComponent is not null-checked, so the prefab must carry a Piece and a WearNTear,
            // or these lines throw a NullReferenceException.
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    // Wood effects for a wooden piece: breakWood on destruction, hitWood on each hit.
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            // Registration comes after the component edits, so the piece is handed to PieceManager
            // already configured.
            PieceManager.Instance.AddPiece(WeedChair01);
        }
        
        /// <summary>
        /// Registers the first crystal ward: a PrivateArea piece whose ward effects are replaced by
        /// the shared guardstone lists, and whose hit and break effects are stone.
        /// </summary>
        public static void AddCrystalWard() //add crystalward
        {
            // m_connectEffect receives a raw GameObject rather than an EffectList, so this lookup
            // stays outside LoadPieceFX and runs once per ward method call.
            var vfx_connect = PrefabManager.Cache.GetPrefab<GameObject>("vfx_guardstone_connection");
            var prefab = magicBundle.LoadAsset<GameObject>("CrystalWard");
            // Costs 10 Stone, 5 GreydwarfEye and 1 SurtlingCore at piece_stonecutter, all
            // returned; filed under Misc rather than Decor.
            CustomPiece WardRock = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Misc", Requirements = new[] {new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "GreydwarfEye", Amount = 5, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            // The prefab must carry a PrivateArea, or the assignments below throw.
            PrivateArea WardStats = prefab.GetComponent<PrivateArea>();
            // Each of the five ward events gets its matching shared list; the permit-removed list
            // goes into m_removedPermittedEffect.
            WardStats.m_flashEffect = flashWard;
            WardStats.m_activateEffect = activateWard;
            WardStats.m_deactivateEffect = deactivateWard;
            WardStats.m_addPermittedEffect = addPermitedWard;
            WardStats.m_removedPermittedEffect = removePermitedWard;
            // The connection effect set from the lookup at the top of this method.
            WardStats.m_connectEffect = vfx_connect;
            PieceManager.Instance.AddPiece(WardRock);
        }
        
        /// <summary>
        /// Second crystal ward variant: identical cost, effects and category to AddCrystalWard,
        /// only the bundle asset differs, so a change to one ward's settings has to be made in both
        /// methods.
        /// </summary>
        public static void AddCrystalWard2() //add second crystalward
        {
            // Looked up again here because the local from AddCrystalWard is not shared between the
            // methods.
            var vfx_connect = PrefabManager.Cache.GetPrefab<GameObject>("vfx_guardstone_connection");
            var prefab = magicBundle.LoadAsset<GameObject>("CrystalWard_02");
            // Same 10 Stone, 5 GreydwarfEye and 1 SurtlingCore cost as the first ward, all
            // returned.
            CustomPiece WardRock2 = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Misc", Requirements = new[] {new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "GreydwarfEye", Amount = 5, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            // Same five ward lists as in AddCrystalWard, assigned in the same order.
            PrivateArea WardStats = prefab.GetComponent<PrivateArea>();
            WardStats.m_flashEffect = flashWard;
            WardStats.m_activateEffect = activateWard;
            WardStats.m_deactivateEffect = deactivateWard;
            WardStats.m_addPermittedEffect = addPermitedWard;
            WardStats.m_removedPermittedEffect = removePermitedWard;
            WardStats.m_connectEffect = vfx_connect;
            PieceManager.Instance.AddPiece(WardRock2);
        }
        
        /// <summary>
        /// Registers the first portal piece: stone effects plus the shared portal-connected effect
        /// on its TeleportWorld.
        /// </summary>
        public static void AddStonerPortal() //add stonercave portal
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Stoner_Portal");
            // Costs 10 Stone, 10 GreydwarfEye and 1 SurtlingCore at piece_stonecutter, all
            // returned; twice the GreydwarfEye of a crystal ward.
            CustomPiece Portal = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Misc", Requirements = new[] {new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "GreydwarfEye", Amount = 10, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            // m_switchEffect also gets breakStone, so the same rock-break list is held by both the
            // switch and destroy slots.
            wearnTear.m_switchEffect = breakStone;
            // Requires a TeleportWorld component on the prefab; its m_connected slot takes the
            // shared connectedPortal list.
            prefab.GetComponent<TeleportWorld>().m_connected = connectedPortal;
            PieceManager.Instance.AddPiece(Portal);
        }
        
        /// <summary>
        /// Registers the doorway portal, configured like AddStonerPortal apart from asset and cost.
        /// </summary>
        public static void AddStonerPortal2() //add doorway portal
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Portal_Doorway");
            // Costs 20 Stone, 10 GreydwarfEye, 1 SurtlingCore and 4 Thunderstone, all returned;
            // the first portal has neither the doubled Stone nor the Thunderstone.
            CustomPiece Portal2 = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Misc", Requirements = new[] {new RequirementConfig { Item = "Stone", Amount = 20, Recover = true }, new RequirementConfig { Item = "GreydwarfEye", Amount = 10, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true }, new RequirementConfig { Item = "Thunderstone", Amount = 4, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            // Same shared stone break list in the switch slot as on the first portal.
            wearnTear.m_switchEffect = breakStone;
            prefab.GetComponent<TeleportWorld>().m_connected = connectedPortal;
            PieceManager.Instance.AddPiece(Portal2);
        }

        /// <summary>
        /// Registers the potted purple kush decor. All eight potted decor methods differ only in
        /// asset name and bud item.
        /// </summary>
        public static void AddPurpleKushDecor() //add purple kush plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_Purple_Kush");
            // Needs piece_stoner_table. With Recover = false on both requirements, the 10
            // PurpleKushBud and 2 Wood are not given back when the piece is deconstructed.
            CustomPiece PurpleKushPlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "PurpleKushBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    // Plant effects go on WearNTear here, unlike the saplings, which put them on
		    // Destructible.
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(PurpleKushPlant);
        }
        /// <summary>
        /// Potted blue mystic decor: same pattern, costing 10 BlueMysticBud and 2 Wood, neither
        /// returned.
        /// </summary>
        public static void AddBlueMysticDecor() //add blue mystic plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_Blue_Mystic");
            CustomPiece BlueMysticPlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "BlueMysticBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(BlueMysticPlant);
        }
        
        /// <summary>
        /// Potted black cherry decor: 10 BlackCherryBud and 2 Wood, neither returned.
        /// </summary>
        public static void AddBlackCherryDecor() //add black cherry plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_Black_Cherry");
            CustomPiece BlackCherryPlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "BlackCherryBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(BlackCherryPlant);
        }
        
        /// <summary>
        /// Potted honey badger decor: 10 HoneyBadgerBud and 2 Wood, neither returned.
        /// </summary>
        public static void AddHoneyBadgerDecor() //add honey badger plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_Honey_Badger");
            CustomPiece HoneyBadgerPlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HoneyBadgerBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(HoneyBadgerPlant);
        }
        
        /// <summary>
        /// Potted white widow decor: 10 WhiteWidowBud and 2 Wood, neither returned.
        /// </summary>
        public static void AddWhiteWidowDecor() //add white widow plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_White_Widow");
            CustomPiece WhiteWidowPlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "WhiteWidowBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WhiteWidowPlant);
        }
        
        /// <summary>
        /// Potted burning desire decor: 10 BurningDesireBud and 2 Wood, neither returned.
        /// </summary>
        public static void AddBurningDesireDecor() //add burning desire plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_Burning_Desire");
            CustomPiece BurningDesirePlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "BurningDesireBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(BurningDesirePlant);
        }
        
        /// <summary>
        /// Potted northern lights decor: 10 NorthernLightsBud and 2 Wood, neither returned.
        /// </summary>
        public static void AddNorthernLightsDecor() //add northern lights plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_Northern_Lights");
            CustomPiece NorthernLightsPlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "NorthernLightsBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(NorthernLightsPlant);
        }
        
        /// <summary>
        /// Potted durban poison decor: 10 DurbanPoisonBud and 2 Wood, neither returned.
        /// </summary>
        public static void AddDurbanPoisonDecor() //add durban poison plant on table
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Potted_Durban_Poison");
            CustomPiece DurbanPoisonPlant = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "DurbanPoisonBud", Amount = 10, Recover = false }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(DurbanPoisonPlant);
        }
        
        /// <summary>
        /// Registers the kush sapling. Its Plant takes its growth settings from the kush entries in
        /// MainConfig, and the cultivated-ground toggle controls both growth and placement. The
        /// other seven strain saplings repeat this method with their own config entries and potted
        /// sapling item.
        /// </summary>
        public static void AddPurpleKushSapling() //add kush sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_purple_kush");
            // No CraftingStation is set, so the sapling can be placed without a nearby station. It
            // consumes 1 PottedKushSapling, 1 neck_poop and 1 PotAsh, none returned.
            CustomPiece PurpleKushPlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedKushSapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take the same config value, leaving no spread between them: a
            // setting of 3000 puts 3000 in m_growTime and in m_growTimeMax alike.
            plant.m_growTime = MainConfig.growTimeKush.Value;
            plant.m_growTimeMax = MainConfig.growTimeKush.Value;
            // The scale range comes from two separate settings; if the min setting is larger than
            // the max, both are written as given, without a check.
            plant.m_minScale = MainConfig.minScaleKush.Value;
            plant.m_maxScale = MainConfig.maxScaleKush.Value;
            // Grow radius is also copied as is from config.
            plant.m_growRadius = MainConfig.growRadiusKush.Value;
            // Any toggle value other than On gives false, so this if/else has the same effect as
            // assigning the comparison result directly.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }

            // Saplings take their hit and break effects through Destructible, not WearNTear, so
            // the prefab must carry a Destructible.
            var kushPlanttDestruct = prefab.GetComponent<Destructible>();
		    kushPlanttDestruct.m_destroyedEffect = breakPlant;
		    kushPlanttDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            // Same wand placement effect as the built pieces, set after the Plant and Destructible
            // edits.
            piece.m_placeEffect = buildWand;
            // The same toggle is written again onto Piece.m_cultivatedGroundOnly, so placement and
            // growth follow one setting; editing only one of the two blocks would let them
            // disagree.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            // Registered last, once Plant, Destructible and Piece are all configured on the
            // prefab.
            PieceManager.Instance.AddPiece(PurpleKushPlant);
        }
        
        /// <summary>
        /// Blue mystic sapling: same steps as the kush sapling, reading the Mystic grow, scale and
        /// radius settings, and consuming a PottedMysticSapling.
        /// </summary>
        public static void AddBlueMysticSapling() //add mystic sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_blue_mystic");
            CustomPiece BlueMysticPlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedMysticSapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields get growTimeMystic, so minimum and maximum match.
            plant.m_growTime = MainConfig.growTimeMystic.Value;
            plant.m_growTimeMax = MainConfig.growTimeMystic.Value;
            plant.m_minScale = MainConfig.minScaleMystic.Value;
            plant.m_maxScale = MainConfig.maxScaleMystic.Value;
            plant.m_growRadius = MainConfig.growRadiusMystic.Value;
            // Off or any other non-On value means the plant can grow on uncultivated ground.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
 
            var blueMysticDestruct = prefab.GetComponent<Destructible>();
		    blueMysticDestruct.m_destroyedEffect = breakPlant;
		    blueMysticDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            // Placement follows the same toggle as growth.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(BlueMysticPlant);
        }
        
        /// <summary>
        /// Black cherry sapling: same steps, using the Cherry config entries and a
        /// PottedCherrySapling.
        /// </summary>
        public static void AddBlackCherrySapling() //add cherry sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_black_cherry");
            CustomPiece BlackCherryPlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedCherrySapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // One config value feeds both grow-time fields.
            plant.m_growTime = MainConfig.growTimeCherry.Value;
            plant.m_growTimeMax = MainConfig.growTimeCherry.Value;
            plant.m_minScale = MainConfig.minScaleCherry.Value;
            plant.m_maxScale = MainConfig.maxScaleCherry.Value;
            plant.m_growRadius = MainConfig.growRadiusCherry.Value;
            // The toggle is read twice in this method, once for Plant and once for Piece; both
            // reads come from one call, so they give the same result.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var blackCherryDestruct = prefab.GetComponent<Destructible>();
		    blackCherryDestruct.m_destroyedEffect = breakPlant;
		    blackCherryDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(BlackCherryPlant);
        }
        
        /// <summary>
        /// Honey badger sapling: same steps, using the Badger config entries and a
        /// PottedBadgerSapling.
        /// </summary>
        public static void AddHoneyBadgerSapling() //add badger sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_honey_badger");
            CustomPiece HoneyBadgerPlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedBadgerSapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take growTimeBadger.
            plant.m_growTime = MainConfig.growTimeBadger.Value;
            plant.m_growTimeMax = MainConfig.growTimeBadger.Value;
            plant.m_minScale = MainConfig.minScaleBadger.Value;
            plant.m_maxScale = MainConfig.maxScaleBadger.Value;
            plant.m_growRadius = MainConfig.growRadiusBadger.Value;
            // Cultivated-ground requirement for growth, mirrored onto placement below.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var honeyBadgerDestruct = prefab.GetComponent<Destructible>();
		    honeyBadgerDestruct.m_destroyedEffect = breakPlant;
		    honeyBadgerDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(HoneyBadgerPlant);
        }
        
        /// <summary>
        /// White widow sapling: same steps, using the Widow config entries and a
        /// PottedWidowSapling.
        /// </summary>
        public static void AddWhiteWidowSapling() //add widow sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_white_widow");
            CustomPiece WhiteWidowPlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedWidowSapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take growTimeWidow.
            plant.m_growTime = MainConfig.growTimeWidow.Value;
            plant.m_growTimeMax = MainConfig.growTimeWidow.Value;
            plant.m_minScale = MainConfig.minScaleWidow.Value;
            plant.m_maxScale = MainConfig.maxScaleWidow.Value;
            plant.m_growRadius = MainConfig.growRadiusWidow.Value;
            // Only the On value makes cultivated ground required.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var whiteWidowDestruct = prefab.GetComponent<Destructible>();
		    whiteWidowDestruct.m_destroyedEffect = breakPlant;
		    whiteWidowDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(WhiteWidowPlant);
        }
        
        /// <summary>
        /// Burning desire sapling: same steps, using the Desire config entries and a
        /// PottedDesireSapling.
        /// </summary>
        public static void AddBurningDesireSapling() //add desire sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_burning_desire");
            CustomPiece BurningDesirePlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedDesireSapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take growTimeDesire.
            plant.m_growTime = MainConfig.growTimeDesire.Value;
            plant.m_growTimeMax = MainConfig.growTimeDesire.Value;
            plant.m_minScale = MainConfig.minScaleDesire.Value;
            plant.m_maxScale = MainConfig.maxScaleDesire.Value;
            plant.m_growRadius = MainConfig.growRadiusDesire.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var burningDesireDestruct = prefab.GetComponent<Destructible>();
		    burningDesireDestruct.m_destroyedEffect = breakPlant;
		    burningDesireDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            // Placement follows the same toggle as growth.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(BurningDesirePlant);
        }
        
        /// <summary>
        /// Northern lights sapling: same steps, using the Lights config entries and a
        /// PottedLightsSapling.
        /// </summary>
        public static void AddNorthernLightsSapling() //add lights sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_northern_lights");
            CustomPiece NorthernLightPlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedLightsSapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take growTimeLights.
            plant.m_growTime = MainConfig.growTimeLights.Value;
            plant.m_growTimeMax = MainConfig.growTimeLights.Value;
            plant.m_minScale = MainConfig.minScaleLights.Value;
            plant.m_maxScale = MainConfig.maxScaleLights.Value;
            plant.m_growRadius = MainConfig.growRadiusLights.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var northernLightsDestruct = prefab.GetComponent<Destructible>();
		    northernLightsDestruct.m_destroyedEffect = breakPlant;
		    northernLightsDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            // Placement follows the same toggle as growth.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(NorthernLightPlant);
        }
        
        /// <summary>
        /// Durban poison sapling: same steps, using the Poison config entries and a
        /// PottedPoisonSapling.
        /// </summary>
        public static void AddDurbanPoisonSapling() //add poison sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_durban_poison");
            CustomPiece DurbanPoisonPlant = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "PottedPoisonSapling", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }, new RequirementConfig { Item = "PotAsh", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take growTimePoison.
            plant.m_growTime = MainConfig.growTimePoison.Value;
            plant.m_growTimeMax = MainConfig.growTimePoison.Value;
            plant.m_minScale = MainConfig.minScalePoison.Value;
            plant.m_maxScale = MainConfig.maxScalePoison.Value;
            plant.m_growRadius = MainConfig.growRadiusPoison.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var poisonDestruct = prefab.GetComponent<Destructible>();
		    poisonDestruct.m_destroyedEffect = breakPlant;
		    poisonDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            // Placement follows the same toggle as growth.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(DurbanPoisonPlant);
        }
        
        /// <summary>
        /// Fly agaric mushroom planted as a Plant piece. It follows the sapling steps but costs
        /// only 1 FlyagaricSpores and 1 neck_poop, with no PotAsh.
        /// </summary>
        public static void AddFlyagaricSapling() //add flygaric sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_flyagaric");
            // Two requirements instead of the strains' three, neither returned; no station needed.
            CustomPiece FlyAgaricMushroom = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "FlyagaricSpores", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take growTimeFlyagaric.
            plant.m_growTime = MainConfig.growTimeFlyagaric.Value;
            plant.m_growTimeMax = MainConfig.growTimeFlyagaric.Value;
            plant.m_minScale = MainConfig.minScaleFlyagaric.Value;
            plant.m_maxScale = MainConfig.maxScaleFlyagaric.Value;
            plant.m_growRadius = MainConfig.growRadiusFlyagaric.Value;
            // Mushrooms obey the same cultivated-ground toggle as the strain saplings.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var shroomDestruct = prefab.GetComponent<Destructible>();
		    shroomDestruct.m_destroyedEffect = breakPlant;
		    shroomDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(FlyAgaricMushroom);
        }
        
        /// <summary>
        /// Liberty cap mushroom: same steps as the fly agaric, costing 1 MushroomSpores and 1
        /// neck_poop.
        /// </summary>
        public static void AddLibertyCapSapling() //add liberty sapling piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("sapling_liberty_cap");
            // No PotAsh and no station, matching the other mushroom.
            CustomPiece LibertyCapMushroom = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Plant", Requirements = new[] {new RequirementConfig { Item = "MushroomSpores", Amount = 1, Recover = false }, new RequirementConfig { Item = "neck_poop", Amount = 1, Recover = false }} });
            var plant = prefab.GetComponent<Plant>();
            // Both grow-time fields take growTimeLiberty.
            plant.m_growTime = MainConfig.growTimeLiberty.Value;
            plant.m_growTimeMax = MainConfig.growTimeLiberty.Value;
            plant.m_minScale = MainConfig.minScaleLiberty.Value;
            plant.m_maxScale = MainConfig.maxScaleLiberty.Value;
            plant.m_growRadius = MainConfig.growRadiusLiberty.Value;
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              plant.m_needCultivatedGround = true;
            }
            else
            {
              plant.m_needCultivatedGround = false;
            }
            
            var shroomDestruct = prefab.GetComponent<Destructible>();
		    shroomDestruct.m_destroyedEffect = breakPlant;
		    shroomDestruct.m_hitEffect = hitPlant;
            var piece = prefab.GetComponent<Piece>();
            piece.m_placeEffect = buildWand;
            // Placement follows the same toggle as growth.
            if (MainConfig.needCultivated.Value == MainConfig.Toggle.On)
            {
              piece.m_cultivatedGroundOnly = true;
            }
            else
            {
              piece.m_cultivatedGroundOnly = false;
            }
            PieceManager.Instance.AddPiece(LibertyCapMushroom);
        }

        /// <summary>
        /// Registers the bong as a Smelter-based piece. Adding an item plays useBong, and each
        /// product plays smokableProduce after 15 seconds of processing.
        /// </summary>
        public static void AddMightyBongPiece() //add mighty bong piece
        {
            var mightyBongPiece = magicBundle.LoadAsset<GameObject>("mighty_bong");
            // Passes false as Jotunn's fixReference, so mock references in this prefab are not
            // resolved, unlike the pieces built with true. Costs 2 Crystal and 1 Bronze at
            // piece_stoner_table, both returned.
            CustomPiece MightyBingItem = new CustomPiece(mightyBongPiece, false, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[]
            {
                new RequirementConfig {
                Item = "Crystal",
                Amount = 2,
                Recover = true
                },

                new RequirementConfig {
                Item = "Bronze",
                Amount = 1,
                Recover = true
                }
            }
            });
            // Placement and damage effects are set before the smelter edits; the order among these
            // component edits does not matter, since all finish before AddPiece.
            mightyBongPiece.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = mightyBongPiece.GetComponent<WearNTear>();
            wearnTear.m_destroyedEffect = breakGlass;
            wearnTear.m_hitEffect = hitGlass;
            // The prefab must carry a Smelter, or the smelter lines throw.
            var smelter = mightyBongPiece.GetComponent<Smelter>();
            // Overrides whatever time the prefab held: at 15 seconds per product, four queued
            // items take 4 × 15 = 60 seconds to work through.
            smelter.m_secPerProduct = 15;
            // The item-added effect; the hookah assigns its own list, holding the same sound, in
            // the same slot.
            smelter.m_oreAddedEffects = useBong;
            smelter.m_produceEffects = smokableProduce;
            PieceManager.Instance.AddPiece(MightyBingItem);

        }
        
        /// <summary>
        /// Registers the hookah: the same Smelter setup as the bong, with metal effects and its own
        /// item-added list.
        /// </summary>
        public static void AddMightyHookahPiece() //add mighty hookah piece
        {
            var mightyHookahPiece = magicBundle.LoadAsset<GameObject>("mighty_hookah");
            // Also passes false as fixReference. Costs 2 Silver and 2 Wood at piece_stoner_table,
            // both returned.
            CustomPiece MightyHookahItem = new CustomPiece(mightyHookahPiece, false, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[]
            {
                new RequirementConfig {
                Item = "Silver",
                Amount = 2,
                Recover = true
                },

                new RequirementConfig {
                Item = "Wood",
                Amount = 2,
                Recover = true
                }
            }
            });
            mightyHookahPiece.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = mightyHookahPiece.GetComponent<WearNTear>();
            // hitMetal fills both the destroy and the hit slot, so breaking the hookah plays the
            // metal hit sound, not a break sound.
            wearnTear.m_destroyedEffect = hitMetal;
            wearnTear.m_hitEffect = hitMetal;
            var smelter = mightyHookahPiece.GetComponent<Smelter>();
            // Same 15 seconds per product as the bong.
            smelter.m_secPerProduct = 15;
            smelter.m_oreAddedEffects = useHookah;
            // Shares smokableProduce with the bong.
            smelter.m_produceEffects = smokableProduce;
            PieceManager.Instance.AddPiece(MightyHookahItem);


        }
        
        /// <summary>
        /// Decorative kush sack. All eight sack methods share this pattern, differing only in asset
        /// and bud item.
        /// </summary>
        public static void AddWeedSackKush() //add kush decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_kush");
            // Costs 1 HempCloth and 20 PurpleKushBud at piece_stoner_table, both returned on
            // deconstruction, unlike the potted decor.
            CustomPiece WeedSackKush = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "PurpleKushBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    // Plant effects on WearNTear, like the potted decor.
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackKush);
        }
        
        /// <summary>
        /// Mystic sack: 1 HempCloth and 20 BlueMysticBud, returned.
        /// </summary>
        public static void AddWeedSackMystic() //add mystic decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_mystic");
            CustomPiece WeedSackMystic = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "BlueMysticBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackMystic);
        }
        
        /// <summary>
        /// Badger sack: 1 HempCloth and 20 HoneyBadgerBud, returned.
        /// </summary>
        public static void AddWeedSackBadger() //add badger decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_badger");
            CustomPiece WeedSackBadger = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "HoneyBadgerBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackBadger);
        }
        
        /// <summary>
        /// Cherry sack: 1 HempCloth and 20 BlackCherryBud, returned.
        /// </summary>
        public static void AddWeedSackCherry() //add cherry decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_cherry");
            CustomPiece WeedSackCherry = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "BlackCherryBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackCherry);
        }
        
        /// <summary>
        /// White widow sack: 1 HempCloth and 20 WhiteWidowBud, returned.
        /// </summary>
        public static void AddWeedSackWidow() //add white widow decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_widow");
            CustomPiece WeedSackWidow = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "WhiteWidowBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackWidow);
        }
        
        /// <summary>
        /// Burning desire sack: 1 HempCloth and 20 BurningDesireBud, returned.
        /// </summary>
        public static void AddWeedSackDesire() //add burining desire decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_desire");
            CustomPiece WeedSackDesire = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "BurningDesireBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackDesire);
        }
        
        /// <summary>
        /// Northern lights sack: 1 HempCloth and 20 NorthernLightsBud, returned.
        /// </summary>
        public static void AddWeedSackLights() //add northern lights decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_lights");
            CustomPiece WeedSackLights = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "NorthernLightsBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackLights);
        }
        
        /// <summary>
        /// Poison sack: 1 HempCloth and 20 DurbanPoisonBud, returned.
        /// </summary>
        public static void AddWeedSackPoison() //add poison decorative bud sack piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_sack_poison");
            CustomPiece WeedSackPoison = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] {new RequirementConfig { Item = "HempCloth", Amount = 1, Recover = true }, new RequirementConfig { Item = "DurbanPoisonBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedSackPoison);
        }

        /// <summary>
        /// Kush bud bundle: like the sack, but with no HempCloth, so the only cost is 20
        /// PurpleKushBud.
        /// </summary>
        public static void AddWeedBundleKush() //add kush bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_kush");
            // The single requirement is returned on deconstruction, so placing and removing a
            // bundle leaves the bud count unchanged.
            CustomPiece WeedBundleKush = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "PurpleKushBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundleKush);
        }
        
        /// <summary>
        /// Mystic bundle: 20 BlueMysticBud, returned.
        /// </summary>
        public static void AddWeedBundleMystic() //add mystic bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_mystic");
            CustomPiece WeedBundleMystic = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "BlueMysticBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundleMystic);
        }
        
        /// <summary>
        /// Badger bundle: 20 HoneyBadgerBud, returned.
        /// </summary>
        public static void AddWeedBundleBadger() //add badger bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_badger");
            CustomPiece WeedBundleBadger = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "HoneyBadgerBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundleBadger);
        }
        
        /// <summary>
        /// Cherry bundle: 20 BlackCherryBud, returned.
        /// </summary>
        public static void AddWeedBundleCherry() //add cherry bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_cherry");
            CustomPiece WeedBundleCherry = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "BlackCherryBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundleCherry);
        }
        
        /// <summary>
        /// White widow bundle: 20 WhiteWidowBud, returned.
        /// </summary>
        public static void AddWeedBundleWidow() //add white widow bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_widow");
            CustomPiece WeedBundleWidow = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "WhiteWidowBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundleWidow);
        }
        
        /// <summary>
        /// Burning desire bundle: 20 BurningDesireBud, returned.
        /// </summary>
        public static void AddWeedBundleDesire() //add burning desire bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_desire");
            CustomPiece WeedBundleDesire = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "BurningDesireBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundleDesire);
        }
        
        /// <summary>
        /// Northern lights bundle: 20 NorthernLightsBud, returned.
        /// </summary>
        public static void AddWeedBundleLights() //add northern lights bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_lights");
            CustomPiece WeedBundleLights = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "NorthernLightsBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundleLights);
        }
        
        /// <summary>
        /// Poison bundle: 20 DurbanPoisonBud, returned.
        /// </summary>
        public static void AddWeedBundlePoison() //add poison bud bundle piece
        {
            var prefab = magicBundle.LoadAsset<GameObject>("weed_bundle_poison");
            CustomPiece WeedBundlePoison = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "DurbanPoisonBud", Amount = 20, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WeedBundlePoison);
        }
        
        /// <summary>
        /// Kush pile: 16 PurpleKushBud, returned, with no CraftingStation, so it can be placed away
        /// from any station.
        /// </summary>
        public static void AddPurpleKushPile() //add purple kush pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("purple_kush_pile");
            // Of the bud decor, only piles omit the station; sacks and bundles need
            // piece_stoner_table.
            CustomPiece PurpleKushPile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "PurpleKushBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(PurpleKushPile);
        }
        
        /// <summary>
        /// Mystic pile: 16 BlueMysticBud, returned, no station.
        /// </summary>
        public static void AddBlueMysticPile() //add mystic kush pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("blue_mystic_pile");
            CustomPiece BlueMysticPile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "BlueMysticBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(BlueMysticPile);
        }
        
        /// <summary>
        /// Cherry pile: 16 BlackCherryBud, returned, no station.
        /// </summary>
        public static void AddBlackCherryPile() //add black cherry pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("black_cherry_pile");
            CustomPiece BlackCherryPile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "BlackCherryBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(BlackCherryPile);
        }
        
        /// <summary>
        /// Badger pile: 16 HoneyBadgerBud, returned, no station.
        /// </summary>
        public static void AddHoneyBadgerPile() //add badger pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("honey_badger_pile");
            CustomPiece HoneyBadgerPile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "HoneyBadgerBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(HoneyBadgerPile);
        }
        
        /// <summary>
        /// White widow pile: 16 WhiteWidowBud, returned, no station.
        /// </summary>
        public static void AddWhiteWidowPile() //add widow pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("white_widow_pile");
            CustomPiece WhiteWidowPile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "WhiteWidowBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(WhiteWidowPile);
        }
        
        /// <summary>
        /// Burning desire pile: 16 BurningDesireBud, returned, no station.
        /// </summary>
        public static void AddBurningDesirePile() //add desire pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("burning_desire_pile");
            CustomPiece BurningDesirePile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "BurningDesireBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(BurningDesirePile);
        }
        
        /// <summary>
        /// Northern lights pile: 16 NorthernLightsBud, returned, no station; the bundle asset it
        /// loads is named burning_lights_pile.
        /// </summary>
        public static void AddNorthernLightsPile() //add lights pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("burning_lights_pile");
            CustomPiece NorthernLightsPile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "NorthernLightsBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(NorthernLightsPile);
        }
        
        /// <summary>
        /// Poison pile: 16 DurbanPoisonBud, returned, no station.
        /// </summary>
        public static void AddDurbanPoisonPile() //add poison pile
        {
            var prefab = magicBundle.LoadAsset<GameObject>("durban_poison_pile");
            CustomPiece DurbanPoisonPile = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "DurbanPoisonBud", Amount = 16, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakPlant;
		    wearnTear.m_hitEffect = hitPlant;
            PieceManager.Instance.AddPiece(DurbanPoisonPile);
        }
        
        /// <summary>
        /// Kush barrel, a storage piece limited to one item type. Registration runs first, then
        /// WeedheimMod.PrepareContainer, then the allow-set entry. The other seven barrels repeat
        /// these steps.
        /// </summary>
        public static void AddPurpleKushBarrel() //add kush bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("kush_barrel_container");
            // Costs 8 Wood, returned, and 1 PurpleKushBud, not returned, at piece_stoner_table;
            // the category is Storage.
            CustomPiece PurpleKushBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "PurpleKushBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            // Container is looked up twice, once per effect; the prefab must carry one or both
            // lines throw.
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            // AddPiece comes before PrepareContainer, so the container setup is applied to a
            // prefab already handed to PieceManager.
            PieceManager.Instance.AddPiece(PurpleKushBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Adds a set holding only PurpleKushBud, keyed by the m_name read from the prefab's
            // Container, so the key is whatever name the bundle asset carries.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "PurpleKushBud"});
        }
        
        /// <summary>
        /// Mystic barrel: 8 Wood returned, 1 BlueMysticBud kept; allow set holds only
        /// BlueMysticBud.
        /// </summary>
        public static void AddBlueMysticBarrel() //add mystic bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("mystic_barrel_container");
            CustomPiece BlueMysticBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "BlueMysticBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            PieceManager.Instance.AddPiece(BlueMysticBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Keyed by this prefab's container name, with BlueMysticBud as its only allowed item.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "BlueMysticBud"});
        }
        
        /// <summary>
        /// Cherry barrel: 8 Wood returned, 1 BlackCherryBud kept; allow set holds only
        /// BlackCherryBud.
        /// </summary>
        public static void AddBlackCherryBarrel() //add cherry bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("cherry_barrel_container");
            CustomPiece BlackCherryBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "BlackCherryBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            PieceManager.Instance.AddPiece(BlackCherryBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Keyed by this prefab's container name, with BlackCherryBud as its only allowed item.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "BlackCherryBud"});
        }
        
        /// <summary>
        /// Badger barrel: 8 Wood returned, 1 HoneyBadgerBud kept; allow set holds only
        /// HoneyBadgerBud.
        /// </summary>
        public static void AddHoneyBadgerBarrel() //add badger bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("badger_barrel_container");
            CustomPiece HoneyBadgerBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "HoneyBadgerBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            PieceManager.Instance.AddPiece(HoneyBadgerBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Keyed by this prefab's container name, with HoneyBadgerBud as its only allowed item.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "HoneyBadgerBud"});
        }
        
        /// <summary>
        /// White widow barrel: 8 Wood returned, 1 WhiteWidowBud kept; allow set holds only
        /// WhiteWidowBud.
        /// </summary>
        public static void AddWhiteWidowBarrel() //add white widow bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("widow_barrel_container");
            CustomPiece WhiteWidowBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "WhiteWidowBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            PieceManager.Instance.AddPiece(WhiteWidowBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Keyed by this prefab's container name, with WhiteWidowBud as its only allowed item.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "WhiteWidowBud"});
        }
        
        /// <summary>
        /// Burning desire barrel: 8 Wood returned, 1 BurningDesireBud kept; allow set holds only
        /// BurningDesireBud.
        /// </summary>
        public static void AddBurningDesireBarrel() //add desire bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("desire_barrel_container");
            CustomPiece BurningDesireBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "BurningDesireBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            PieceManager.Instance.AddPiece(BurningDesireBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Keyed by this prefab's container name, with BurningDesireBud as its only allowed
            // item.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "BurningDesireBud"});
        }
        
        /// <summary>
        /// Northern lights barrel: 8 Wood returned, 1 NorthernLightsBud kept; allow set holds only
        /// NorthernLightsBud.
        /// </summary>
        public static void AddNorthernLightsBarrel() //add lights bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("lights_barrel_container");
            CustomPiece NorthernLightsBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "NorthernLightsBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            PieceManager.Instance.AddPiece(NorthernLightsBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Keyed by this prefab's container name, with NorthernLightsBud as its only allowed
            // item.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "NorthernLightsBud"});
        }
        
        /// <summary>
        /// Poison barrel: 8 Wood returned, 1 DurbanPoisonBud kept; allow set holds only
        /// DurbanPoisonBud.
        /// </summary>
        public static void AddDurbanPoisonBarrel() //add poison bud barrel
        {
            var prefab = magicBundle.LoadAsset<GameObject>("poison_barrel_container");
            CustomPiece DurbanPoisonBarrel = new CustomPiece(prefab, true, new PieceConfig { PieceTable = "_MagicWandPieceTable", CraftingStation = "piece_stoner_table", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }, new RequirementConfig { Item = "DurbanPoisonBud", Amount = 1, Recover = false } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            prefab.GetComponent<Container>().m_openEffects = chestOpen;
            prefab.GetComponent<Container>().m_closeEffects = chestClosed;
            PieceManager.Instance.AddPiece(DurbanPoisonBarrel);
            WeedheimMod.PrepareContainer(prefab);
            // Keyed by this prefab's container name, with DurbanPoisonBud as its only allowed
            // item.
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "DurbanPoisonBud"});
        }
        
        /// <summary>
        /// Kush jar: a glass storage piece that, like the barrel, is prepared as a container and
        /// limited to PurpleKushBud. No open or close sounds are assigned here, so the prefab keeps
        /// its own.
        /// </summary>
        public static void AddWeedJarKush() //add jar of purple kush buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("PurpleKushJar");
            // Costs 1 Crystal, 1 Copper and 1 PurpleKushBud, all returned, unlike the barrel's
            // kept bud.
            CustomPiece KushManaJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "PurpleKushBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    // Glass effects shared with the bong.
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(KushManaJar);
            // Same order as the barrels: AddPiece, then PrepareContainer, then the allow set; the
            // prefab must carry a Container for the m_name read to work.
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "PurpleKushBud"});
        }
        
        /// <summary>
        /// Mystic jar: 1 Crystal, 1 Copper and 1 BlueMysticBud, all returned; allow set holds only
        /// BlueMysticBud.
        /// </summary>
        public static void AddWeedJarMystic() //add jar of blue mystic buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("BlueMysticJar");
            CustomPiece BlueMysticJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "BlueMysticBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(BlueMysticJar);
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "BlueMysticBud"});
        }
        
        /// <summary>
        /// Badger jar, loaded from the asset named HoneyBadgeJar: 1 Crystal, 1 Copper and 1
        /// HoneyBadgerBud, all returned; allow set holds only HoneyBadgerBud.
        /// </summary>
        public static void AddWeedJarBadger() //add jar of badger buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("HoneyBadgeJar");
            CustomPiece HoneyBadgerJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "HoneyBadgerBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(HoneyBadgerJar);
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "HoneyBadgerBud"});
        }
        
        /// <summary>
        /// Cherry jar: 1 Crystal, 1 Copper and 1 BlackCherryBud, all returned; allow set holds only
        /// BlackCherryBud.
        /// </summary>
        public static void AddWeedJarCherry() //add jar of cherry buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("BlackCherryJar");
            CustomPiece BlackCherryJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "BlackCherryBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(BlackCherryJar);
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "BlackCherryBud"});
        }
        
        /// <summary>
        /// White widow jar: 1 Crystal, 1 Copper and 1 WhiteWidowBud, all returned; allow set holds
        /// only WhiteWidowBud.
        /// </summary>
        public static void AddWeedJarWidow() //add jar of white widow buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("WhiteWidowJar");
            CustomPiece WhiteWidowJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "WhiteWidowBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(WhiteWidowJar);
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "WhiteWidowBud"});
        }
        
        /// <summary>
        /// Burning desire jar: 1 Crystal, 1 Copper and 1 BurningDesireBud, all returned; allow set
        /// holds only BurningDesireBud.
        /// </summary>
        public static void AddWeedJarDesire() //add jar of burning desire buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("BurningDesireJar");
            CustomPiece BurningDesireJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "BurningDesireBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(BurningDesireJar);
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "BurningDesireBud"});
        }
        
        /// <summary>
        /// Northern lights jar: 1 Crystal, 1 Copper and 1 NorthernLightsBud, all returned; allow
        /// set holds only NorthernLightsBud.
        /// </summary>
        public static void AddWeedJarLights() //add jar of lights buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("NorthernLightsJar");
            CustomPiece NorthernLightsJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "NorthernLightsBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(NorthernLightsJar);
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "NorthernLightsBud"});
        }
        
        /// <summary>
        /// Poison jar: 1 Crystal, 1 Copper and 1 DurbanPoisonBud, all returned; allow set holds
        /// only DurbanPoisonBud.
        /// </summary>
        public static void AddWeedJarPoison() //add jar of poison buds
        {
            var prefab = magicBundle.LoadAsset<GameObject>("DurbanPoisonJar");
            CustomPiece DurbanPoisonJar = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stoner_table", PieceTable = "_MagicWandPieceTable", Category = "Storage", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "DurbanPoisonBud", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakGlass;
		    wearnTear.m_hitEffect = hitGlass;
            PieceManager.Instance.AddPiece(DurbanPoisonJar);
            WeedheimMod.PrepareContainer(prefab);
            WeedheimMod.allowedItemsByContainer.Add(prefab.GetComponent<Container>().m_name, new HashSet<string>() { "DurbanPoisonBud"});
        }
        
        /// <summary>
        /// Stone statue: 10 Stone at piece_stonecutter, returned, with stone effects.
        /// </summary>
        public static void AddBuddhaStatue() //add buddha statue
        {
            var prefab = magicBundle.LoadAsset<GameObject>("buddha_statue");
            CustomPiece BuddhaStatue = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Stone", Amount = 10, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(BuddhaStatue);
        }
        
        /// <summary>
        /// Second stone statue with the same cost and effects as the first.
        /// </summary>
        public static void AddElephantStatue() //add elephant statue
        {
            var prefab = magicBundle.LoadAsset<GameObject>("elephant_statue");
            CustomPiece ElephantStatue = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Stone", Amount = 10, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(ElephantStatue);
        }
        
        /// <summary>
        /// Gong built at the forge with fixReference false. Costs 1 Iron, 1 Copper and 4 Wood, all
        /// returned. Hits play the mod's gong sound and destruction plays breakWood.
        /// </summary>
        public static void AddBigGong() //add big gong
        {
            var prefab = magicBundle.LoadAsset<GameObject>("big_gong");
            CustomPiece BigGong = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "forge", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "Copper", Amount = 1, Recover = true }, new RequirementConfig { Item = "Wood", Amount = 4, Recover = true }  } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitGong;
            PieceManager.Instance.AddPiece(BigGong);
        }
        
        /// <summary>
        /// Driftwood carving: 6 Wood at piece_workbench, returned, with fixReference false and wood
        /// effects.
        /// </summary>
        public static void AddCarvingMale() //add driftwood male idol
        {
            var prefab = magicBundle.LoadAsset<GameObject>("driftwood_male");
            CustomPiece DriftwoodMale = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_workbench", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 6, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            PieceManager.Instance.AddPiece(DriftwoodMale);
        }
        
        /// <summary>
        /// Second carving with the same cost, station and effects as the first.
        /// </summary>
        public static void AddCarvingFemale() //add driftwood female idol
        {
            var prefab = magicBundle.LoadAsset<GameObject>("driftwood_female");
            CustomPiece DriftwoodFemale = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_workbench", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Wood", Amount = 6, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            PieceManager.Instance.AddPiece(DriftwoodFemale);
        }
        
        /// <summary>
        /// Grow light at the forge with fixReference false. Costs 1 Crystal, 1 Iron, 2 Wood and 1
        /// HempRope, all returned, and takes wood effects despite its Crystal and Iron cost.
        /// </summary>
        public static void AddGrowLight() //add grow light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("mm_grow_light");
            CustomPiece GrowLight = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "forge", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = true }, new RequirementConfig { Item = "HempRope", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            PieceManager.Instance.AddPiece(GrowLight);
        }
        
        /// <summary>
        /// String lights at piece_stonecutter: 3 Crystal, 4 Wood and 1 HempRope, returned, with
        /// wood effects.
        /// </summary>
        public static void AddCrystalLights() //add crystal string lights
        {
            var prefab = magicBundle.LoadAsset<GameObject>("rasta_rope_lights");
            CustomPiece CrystalLights = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Wood", Amount = 4, Recover = true }, new RequirementConfig { Item = "HempRope", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            PieceManager.Instance.AddPiece(CrystalLights);
        }
        
        /// <summary>
        /// Wall variant of the string lights: the same cost except 2 Wood instead of 4.
        /// </summary>
        public static void AddCrystalWallLights()//add crystal wall lights
        {
            var prefab = magicBundle.LoadAsset<GameObject>("rasta_rope_lights_wall");
            CustomPiece CrystalWallLights = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Wood", Amount = 2, Recover = true }, new RequirementConfig { Item = "HempRope", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakWood;
		    wearnTear.m_hitEffect = hitWood;
            PieceManager.Instance.AddPiece(CrystalWallLights);
        }
        
        /// <summary>
        /// Large white crystal light: 3 Crystal, 10 Stone, 1 BoneFragments and 1 SurtlingCore at
        /// piece_stonecutter, all returned. The six large lights differ only in asset and third
        /// requirement.
        /// </summary>
        public static void AddCrystalLightWhite() //add white crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_white_crystal_light");
            CustomPiece CrystalLightWhite = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "BoneFragments", Amount = 1, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightWhite);
        }
        
        /// <summary>
        /// Large red light: the third requirement is Bloodbag.
        /// </summary>
        public static void AddCrystalLightRed() //add red crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_red_crystal_light");
            CustomPiece CrystalLightRed = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "Bloodbag", Amount = 1, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightRed);
        }
        
        /// <summary>
        /// Large yellow light: the third requirement is Resin.
        /// </summary>
        public static void AddCrystalLightYellow() //add yellow crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_yellow_crystal_light");
            CustomPiece CrystalLightYellow = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "Resin", Amount = 1, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightYellow);
        }
        
        /// <summary>
        /// Large green light: the third requirement is Guck.
        /// </summary>
        public static void AddCrystalLightGreen() //add green crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_green_crystal_light");
            CustomPiece CrystalLightGreen = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "Guck", Amount = 1, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightGreen);
        }
        
        /// <summary>
        /// Large blue light: the third requirement is FreezeGland.
        /// </summary>
        public static void AddCrystalLightBlue() //add blue crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_blue_crystal_light");
            CustomPiece CrystalLightBlue = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "FreezeGland", Amount = 1, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightBlue);
        }
        
        /// <summary>
        /// Large purple light: the third requirement is GreydwarfEye.
        /// </summary>
        public static void AddCrystalLightPurple() //add purple crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_purple_crystal_light");
            CustomPiece CrystalLightPurple = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 3, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 10, Recover = true }, new RequirementConfig { Item = "GreydwarfEye", Amount = 1, Recover = true }, new RequirementConfig { Item = "SurtlingCore", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightPurple);
        }

        /// <summary>
        /// Small white light: 1 Crystal, 5 Stone, 1 Iron and 1 BoneFragments, all returned. The
        /// small lights use Iron in place of the large lights' SurtlingCore, and keep the same
        /// colour item.
        /// </summary>
        public static void AddCrystalLightWhiteSmall() //add white small crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_white_crystal_light_small");
            CustomPiece CrystalLightWhiteSmall = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 5, Recover = true }, new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "BoneFragments", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightWhiteSmall);
        }
        
        /// <summary>
        /// Small red light: colour item Bloodbag.
        /// </summary>
        public static void AddCrystalLightRedSmall() //add red small crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_red_crystal_light_small");
            CustomPiece CrystalLightRedSmall = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 5, Recover = true }, new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "Bloodbag", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightRedSmall);
        }
        
        /// <summary>
        /// Small yellow light: colour item Resin.
        /// </summary>
        public static void AddCrystalLightYellowSmall() //add yellow small crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_yellow_crystal_light_small");
            CustomPiece CrystalLightYellowSmall = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 5, Recover = true }, new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "Resin", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightYellowSmall);
        }
        
        /// <summary>
        /// Small green light: colour item Guck.
        /// </summary>
        public static void AddCrystalLightGreenSmall() //add green small crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_green_crystal_light_small");
            CustomPiece CrystalLightGreenSmall = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 5, Recover = true }, new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "Guck", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightGreenSmall);
        }
        
        /// <summary>
        /// Small blue light: colour item FreezeGland.
        /// </summary>
        public static void AddCrystalLightBlueSmall() //add blue small crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_blue_crystal_light_small");
            CustomPiece CrystalLightBlueSmall = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 5, Recover = true }, new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "FreezeGland", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightBlueSmall);
        }
        
        /// <summary>
        /// Small purple light: colour item GreydwarfEye.
        /// </summary>
        public static void AddCrystalLightPurpleSmall() //add purple small crystal light
        {
            var prefab = magicBundle.LoadAsset<GameObject>("wh_purple_crystal_light_small");
            CustomPiece CrystalLightPurpleSmall = new CustomPiece(prefab, false, new PieceConfig { CraftingStation = "piece_stonecutter", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "Crystal", Amount = 1, Recover = true }, new RequirementConfig { Item = "Stone", Amount = 5, Recover = true }, new RequirementConfig { Item = "Iron", Amount = 1, Recover = true }, new RequirementConfig { Item = "GreydwarfEye", Amount = 1, Recover = true } } });
            prefab.GetComponent<Piece>().m_placeEffect = buildWand;
            var wearnTear = prefab.GetComponent<WearNTear>();
		    wearnTear.m_destroyedEffect = breakStone;
		    wearnTear.m_hitEffect = hitStone;
            PieceManager.Instance.AddPiece(CrystalLightPurpleSmall);
        }
        
        /// <summary>
        /// First dancer piece: a Smelter prefab at piece_artisanstation costing 1 LoveCrystal,
        /// returned. Only the smelter's item-added and produce effects are replaced; placement
        /// effect, WearNTear and processing time stay as the prefab has them.
        /// </summary>
        public static void AddPersonalAstrid() //add astrid dancer
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Astrid_Dancer");
            CustomPiece AstridDancer = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_artisanstation", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "LoveCrystal", Amount = 1, Recover = true } } });
            // The prefab must carry a Smelter, or the next lines throw.
            var crystalDancer = prefab.GetComponent<Smelter>();
            // addCoins plays a sound and a visual together when an item is added; produce plays
            // the plant-pick sound.
            crystalDancer.m_oreAddedEffects = addCoins;
            crystalDancer.m_produceEffects = dancerProduce;
            PieceManager.Instance.AddPiece(AstridDancer);
        }
        
        /// <summary>
        /// Second dancer piece, configured exactly like the first apart from the bundle asset.
        /// </summary>
        public static void AddPersonalCarla() //add carla dancer
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Carla_Dancer");
            CustomPiece CarlaDancer = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_artisanstation", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "LoveCrystal", Amount = 1, Recover = true } } });
            var crystalDancer = prefab.GetComponent<Smelter>();
            crystalDancer.m_oreAddedEffects = addCoins;
            crystalDancer.m_produceEffects = dancerProduce;
            PieceManager.Instance.AddPiece(CarlaDancer);
        }
        
        /// <summary>
        /// Third dancer piece, configured exactly like the other two apart from the bundle asset.
        /// </summary>
        public static void AddPersonalFreya() //add freya dancer
        {
            var prefab = magicBundle.LoadAsset<GameObject>("Freya_Dancer");
            CustomPiece FreyaDancer = new CustomPiece(prefab, true, new PieceConfig { CraftingStation = "piece_artisanstation", PieceTable = "_MagicWandPieceTable", Category = "Decor", Requirements = new[] { new RequirementConfig { Item = "LoveCrystal", Amount = 1, Recover = true } } });
            var crystalDancer = prefab.GetComponent<Smelter>();
            crystalDancer.m_oreAddedEffects = addCoins;
            crystalDancer.m_produceEffects = dancerProduce;
            PieceManager.Instance.AddPiece(FreyaDancer);
        }
    }
