/*
 * Registers the mod's items with Jotunn's ItemManager. Each item's prefab is loaded by name from
 * the asset bundle held in magicBundle, and its shared item data is given status effects and
 * combat effects; craftable items also get an ItemConfig recipe that names a station and the
 * required items. LoadItems is the entry point and calls the steps in a fixed order. LoadItemFX
 * builds the EffectList fields that the shield, club and bow methods later copy into their items,
 * and AddDrops fills most of the static GameObject fields and registers materials, foods, trophies
 * and bags before the saplings, joints and dyes that list those items by prefab name. Status
 * effects are read from fields on WH_StatusEffects and options from MainConfig at the moment each
 * method runs, and AddLokisBelt can publish the pouchItems set in
 * WeedheimMod.allowedItemsByContainer.
 */
using System.Collections.Generic;
using BepInEx;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using UnityEngine;

namespace Weedheim;

/// <summary>
/// Holds every prefab and effect list in static fields, so all methods read and write the same
/// values. A second call to LoadItems would load every asset and call AddItem for every item again.
/// </summary>
internal class WH_Items
{
    /// <summary>
    /// Prefab names the belt pouch accepts. Besides the eight bag_o_ prefabs it holds the eight
    /// joints, PotentDab, LokisMagicalPipe and LokisSpecialBlend, 19 names in all. The set uses the
    /// default string comparison, so a name must match its prefab name exactly, including case.
    /// AddLokisBelt stores this same set object in WeedheimMod.allowedItemsByContainer, so a name
    /// added here later is also seen through that entry.
    /// </summary>
    private static readonly HashSet<string> pouchItems = new HashSet<string>
    {
        "bag_o_badger",
        "bag_o_cherry",
        "bag_o_desire",
        "bag_o_kush",
        "bag_o_lights",
        "bag_o_mystic",
        "bag_o_poison",
        "bag_o_widow",
        "PotentDab",
        "jointbadger",
        "jointcherry",
        "jointdesire",
        "jointkush",
        "jointlights",
        "jointmystic",
        "jointpoison",
        "jointwidow",
        "LokisMagicalPipe",
        "LokisSpecialBlend"
    };

    /// <summary>
    /// Reads WeedheimMod.magicBundle once, during static initialisation, which the runtime performs
    /// at or before the first use of a static field of this class. The bundle must already be
    /// loaded by then, because a later assignment to WeedheimMod.magicBundle does not update this
    /// field, and every LoadAsset call in this class goes through it.
    /// </summary>
    public static AssetBundle magicBundle = WeedheimMod.magicBundle;

    /// <summary>
    /// The eight bud fields below are filled by AddDrops and registered with fixReference true.
    /// They stay null until AddDrops has run, and the potted sapling recipes ask for the buds by
    /// their asset names (PurpleKushBud and so on), not through these fields.
    /// </summary>
    public static GameObject purpleKushDrop;

    public static GameObject blueMysticDrop;

    public static GameObject blackCherryDrop;

    public static GameObject honeyBadgerDrop;

    public static GameObject whiteWidowDrop;

    public static GameObject burningDesireDrop;

    public static GameObject northernLightsDrop;

    public static GameObject durbanPoisonDrop;

    /// <summary>
    /// Bag prefabs loaded in AddDrops from the bag_o_ assets. Each joint recipe consumes five of
    /// the matching bag per craft, and the same asset names appear in pouchItems.
    /// </summary>
    public static GameObject kushBaggy;

    public static GameObject mysticBaggy;

    public static GameObject badgerBaggy;

    public static GameObject cherryBaggy;

    public static GameObject widowBaggy;

    public static GameObject desireBaggy;

    public static GameObject lightsBaggy;

    public static GameObject poisonBaggy;

    /// <summary>
    /// Registered in AddDrops. The Rasta_Bow recipe in AddRastaBow asks for this item by the prefab
    /// name HempThread.
    /// </summary>
    public static GameObject hempThread;

    /// <summary>
    /// Every Add*Potted recipe takes one of these, by the prefab name CannabisSeeds.
    /// </summary>
    public static GameObject cannabisSeeds;

    public static GameObject weedBrownie;

    public static GameObject cocaineWrap;

    /// <summary>
    /// Turned into a consumable only when MainConfig.mushroomConsumable is On; see the branch near
    /// the end of AddDrops.
    /// </summary>
    public static GameObject flyagaricDrop;

    public static GameObject flyagaricWine;

    /// <summary>
    /// Loaded from the asset base_flyagaric and registered with fixReference true. Unlike
    /// flyagaricWine, AddDrops gives it no consume status effect.
    /// </summary>
    public static GameObject baseFlyagaricWine;

    public static GameObject magicMushroomsDrop;

    public static GameObject mushroomBrew;

    public static GameObject tinctureEitrDrop;

    public static GameObject tinctureHealthDrop;

    public static GameObject tinctureStaminaDrop;

    /// <summary>
    /// The joint paper recipe in AddJointPaper takes ten of these, by the prefab name HempLeaf.
    /// </summary>
    public static GameObject hempLeaf;

    public static GameObject flyagaricSpores;

    public static GameObject magicMushroomsSpores;

    public static GameObject loxWeedPie;

    public static GameObject loxWeedPieUncooked;

    public static GameObject weedSmoothie;

    public static GameObject cbdPotion;

    public static GameObject neckPoop;

    public static GameObject potAsh;

    /// <summary>
    /// Unlike most drops, this and potentDab are loaded at the end of AddDrops, where the consume
    /// effect is set before AddItem is called. Both stay null until that point.
    /// </summary>
    public static GameObject specialBlend;

    public static GameObject dabNeedle;

    public static GameObject potentDab;

    /// <summary>
    /// The six trophy fields are loaded from Trophy* assets in AddDrops and all registered with
    /// fixReference true.
    /// </summary>
    public static GameObject loxTrophy;

    public static GameObject leechTrophy;

    public static GameObject mossyTrophy;

    public static GameObject tickTrophy;

    public static GameObject rastaTrophy;

    public static GameObject neckTrophy;

    /// <summary>
    /// Registered in AddDrops. AddCreatureDrops does not read this field; it looks the prefab up
    /// again through PrefabManager by the name LoveCrystal.
    /// </summary>
    public static GameObject loveCrystal;

    /// <summary>
    /// The EffectList fields are built by LoadItemFX and copied into item data by AddBandedShield,
    /// AddTowerShield, AddDildoClub and AddRastaBow. They are null until LoadItemFX runs, so an
    /// item registered before that would receive null effect lists.
    /// </summary>
    public static EffectList startShield;

    public static EffectList hitShield;

    public static EffectList blockShield;

    public static EffectList dildoHit;

    public static EffectList dildoBlock;

    public static EffectList dildoTrigger;

    public static EffectList dildoTrail;

    /// <summary>
    /// In this class the three bow lists are read only by AddRastaBow.
    /// </summary>
    public static EffectList bowHold;

    public static EffectList bowTrigger;

    public static EffectList bowBlock;

    /// <summary>
    /// Runs every registration step once, in a fixed order. LoadItemFX comes first because the
    /// shield and club methods copy its EffectList fields. AddDrops comes next and registers the
    /// buds, bags, leaves and seeds that the sapling, paper and joint recipes name. The six
    /// single-colour dyes are registered before AddDyeMulti01 and AddDyeMulti02, whose recipes
    /// consume them by prefab name.
    /// </summary>
    public static void LoadItems()
    {
        LoadItemFX();
        AddDrops();
        AddLokisBelt();
        AddLokisPipe();
        AddDabRig();
        AddBadgerPotted();
        AddKushPotted();
        AddMysticPotted();
        AddCherryPotted();
        AddWidowPotted();
        AddDesirePotted();
        AddLightsPotted();
        AddPoisonPotted();
        AddJointPaper();
        AddJointBadger();
        AddJointKush();
        AddJointMystic();
        AddJointCherry();
        AddJointWidow();
        AddJointDesire();
        AddJointLights();
        AddJointPoison();
        // Six plain dyes follow, made from raw ingredients, then the two mixed dyes that each take
        // one unit of four of them.
        AddDyeBlack();
        AddDyeBlue();
        AddDyeGreen();
        AddDyeOrange();
        AddDyePurple();
        AddDyeRed();
        AddDyeWhite();
        AddDyeYellow();
        AddDyeMulti01();
        AddDyeMulti02();
        AddBandedShield();
        AddTowerShield();
        AddDildoClub();
    }

    /// <summary>
    /// Looks up effect prefabs by name in Jotunn's PrefabManager.Cache and wraps them in new
    /// EffectList objects stored in the static fields; no bundle asset is used here. Several lists
    /// reuse the same prefabs. startShield and dildoTrail both hold sfx_club_swing. blockShield,
    /// dildoBlock and bowBlock hold the same three block prefabs, with bowBlock listing them in a
    /// different order.
    /// </summary>
    public static void LoadItemFX()
    {
        GameObject clubHitVfx = PrefabManager.Cache.GetPrefab<GameObject>("vfx_clubhit");
        GameObject clubHitSfx = PrefabManager.Cache.GetPrefab<GameObject>("sfx_club_hit");
        GameObject blockedVfx = PrefabManager.Cache.GetPrefab<GameObject>("vfx_blocked");
        GameObject woodBlockedSfx = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_blocked");
        GameObject blockCamShake = PrefabManager.Cache.GetPrefab<GameObject>("fx_block_camshake");
        GameObject clubSwingSfx = PrefabManager.Cache.GetPrefab<GameObject>("sfx_club_swing");
        GameObject dildoHitSfx = PrefabManager.Cache.GetPrefab<GameObject>("sfx_dildo_hit");
        GameObject swingCamShake = PrefabManager.Cache.GetPrefab<GameObject>("fx_swing_camshake");
        GameObject bowDrawSfx = PrefabManager.Cache.GetPrefab<GameObject>("sfx_bow_draw");
        GameObject bowFireVfx = PrefabManager.Cache.GetPrefab<GameObject>("vfx_bow_fire");
        GameObject bowFireSfx = PrefabManager.Cache.GetPrefab<GameObject>("sfx_bow_fire");
        // These two lookups use the same names as woodBlockedSfx and blockedVfx above, so they are
        // the same cache lookups kept under bow-specific local names.
        GameObject bowWoodBlockedSfx = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_blocked");
        GameObject bowBlockedVfx = PrefabManager.Cache.GetPrefab<GameObject>("vfx_blocked");
        // A single sound, assigned to m_startEffect of both shields.
        startShield = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[1]
            {
                new EffectList.EffectData
                {
                    m_prefab = clubSwingSfx
                }
            }
        };
        // Club hit visual followed by club hit sound, assigned as m_hitEffect of both shields.
        hitShield = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[2]
            {
                new EffectList.EffectData
                {
                    m_prefab = clubHitVfx
                },
                new EffectList.EffectData
                {
                    m_prefab = clubHitSfx
                }
            }
        };
        // Block visual, wood-block sound and block camera shake, assigned as m_blockEffect of both
        // shields.
        blockShield = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[3]
            {
                new EffectList.EffectData
                {
                    m_prefab = blockedVfx
                },
                new EffectList.EffectData
                {
                    m_prefab = woodBlockedSfx
                },
                new EffectList.EffectData
                {
                    m_prefab = blockCamShake
                }
            }
        };
        // Same as hitShield except that the sound is sfx_dildo_hit. It becomes the club's
        // m_hitEffect.
        dildoHit = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[2]
            {
                new EffectList.EffectData
                {
                    m_prefab = clubHitVfx
                },
                new EffectList.EffectData
                {
                    m_prefab = dildoHitSfx
                }
            }
        };
        // Same three prefabs, in the same order, as blockShield, but built as a separate
        // EffectList for the club.
        dildoBlock = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[3]
            {
                new EffectList.EffectData
                {
                    m_prefab = blockedVfx
                },
                new EffectList.EffectData
                {
                    m_prefab = woodBlockedSfx
                },
                new EffectList.EffectData
                {
                    m_prefab = blockCamShake
                }
            }
        };
        // Only the swing camera shake, with no sound; the club's swing sound sits in dildoTrail
        // instead.
        dildoTrigger = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[1]
            {
                new EffectList.EffectData
                {
                    m_prefab = swingCamShake
                }
            }
        };
        // The swing sound, assigned to the club's m_trailStartEffect.
        dildoTrail = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[1]
            {
                new EffectList.EffectData
                {
                    m_prefab = clubSwingSfx
                }
            }
        };
        // The bow draw sound, assigned to the bow's m_holdStartEffect.
        bowHold = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[1]
            {
                new EffectList.EffectData
                {
                    m_prefab = bowDrawSfx
                }
            }
        };
        // Swing camera shake plus the bow fire visual and sound, assigned to the bow's
        // m_triggerEffect.
        bowTrigger = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[3]
            {
                new EffectList.EffectData
                {
                    m_prefab = swingCamShake
                },
                new EffectList.EffectData
                {
                    m_prefab = bowFireVfx
                },
                new EffectList.EffectData
                {
                    m_prefab = bowFireSfx
                }
            }
        };
        // The same prefabs as blockShield, listed with the camera shake first.
        bowBlock = new EffectList
        {
            m_effectPrefabs = new EffectList.EffectData[3]
            {
                new EffectList.EffectData
                {
                    m_prefab = blockCamShake
                },
                new EffectList.EffectData
                {
                    m_prefab = bowWoodBlockedSfx
                },
                new EffectList.EffectData
                {
                    m_prefab = bowBlockedVfx
                }
            }
        };
    }

    /// <summary>
    /// Loads the plain material, food, potion, trophy and bag prefabs into the static fields, then
    /// registers each through ItemManager.AddItem. No ItemConfig is passed, so no recipe is
    /// attached here. Consume status effects from WH_StatusEffects are written onto each prefab's
    /// shared item data, so those status effect fields must be ready before this runs. fixReference
    /// is true for the buds, brownie, wrap, trophies and both flyagaric wines, and false for every
    /// other item here.
    /// </summary>
    public static void AddDrops()
    {
        // Asset names and field names differ in places: blueMysticDrop is BlueMysticBud,
        // magicMushroomsSpores is MushroomSpores and dabNeedle is WeedNeedle. Recipes elsewhere
        // refer to the asset name.
        purpleKushDrop = magicBundle.LoadAsset<GameObject>("PurpleKushBud");
        blueMysticDrop = magicBundle.LoadAsset<GameObject>("BlueMysticBud");
        blackCherryDrop = magicBundle.LoadAsset<GameObject>("BlackCherryBud");
        honeyBadgerDrop = magicBundle.LoadAsset<GameObject>("HoneyBadgerBud");
        whiteWidowDrop = magicBundle.LoadAsset<GameObject>("WhiteWidowBud");
        burningDesireDrop = magicBundle.LoadAsset<GameObject>("BurningDesireBud");
        northernLightsDrop = magicBundle.LoadAsset<GameObject>("NorthernLightsBud");
        durbanPoisonDrop = magicBundle.LoadAsset<GameObject>("DurbanPoisonBud");

        hempLeaf = magicBundle.LoadAsset<GameObject>("HempLeaf");
        flyagaricSpores = magicBundle.LoadAsset<GameObject>("FlyagaricSpores");
        magicMushroomsSpores = magicBundle.LoadAsset<GameObject>("MushroomSpores");
        cannabisSeeds = magicBundle.LoadAsset<GameObject>("CannabisSeeds");
        weedBrownie = magicBundle.LoadAsset<GameObject>("WeedBrownie");
        cocaineWrap = magicBundle.LoadAsset<GameObject>("cocaine_wrap");
        neckPoop = magicBundle.LoadAsset<GameObject>("neck_poop");

        rastaTrophy = magicBundle.LoadAsset<GameObject>("TrophyRastaTroll");
        neckTrophy = magicBundle.LoadAsset<GameObject>("TrophyStonedNeck");
        loxTrophy = magicBundle.LoadAsset<GameObject>("TrophyStonedLox");
        mossyTrophy = magicBundle.LoadAsset<GameObject>("TrophyStonedMossy");
        leechTrophy = magicBundle.LoadAsset<GameObject>("TrophyStonedLeech");
        tickTrophy = magicBundle.LoadAsset<GameObject>("TrophyStonedTick");
        dabNeedle = magicBundle.LoadAsset<GameObject>("WeedNeedle");
        loveCrystal = magicBundle.LoadAsset<GameObject>("LoveCrystal");

        kushBaggy = magicBundle.LoadAsset<GameObject>("bag_o_kush");
        mysticBaggy = magicBundle.LoadAsset<GameObject>("bag_o_mystic");
        badgerBaggy = magicBundle.LoadAsset<GameObject>("bag_o_badger");
        cherryBaggy = magicBundle.LoadAsset<GameObject>("bag_o_cherry");
        widowBaggy = magicBundle.LoadAsset<GameObject>("bag_o_widow");
        desireBaggy = magicBundle.LoadAsset<GameObject>("bag_o_desire");
        lightsBaggy = magicBundle.LoadAsset<GameObject>("bag_o_lights");
        poisonBaggy = magicBundle.LoadAsset<GameObject>("bag_o_poison");
        hempThread = magicBundle.LoadAsset<GameObject>("HempThread");

        flyagaricDrop = magicBundle.LoadAsset<GameObject>("FlyagaricMushroom");
        flyagaricWine = magicBundle.LoadAsset<GameObject>("flyagaric_wine");
        baseFlyagaricWine = magicBundle.LoadAsset<GameObject>("base_flyagaric");
        magicMushroomsDrop = magicBundle.LoadAsset<GameObject>("MagicMushrooms");
        mushroomBrew = magicBundle.LoadAsset<GameObject>("mushroom_brew");

        tinctureEitrDrop = magicBundle.LoadAsset<GameObject>("eitr_tincture");
        tinctureHealthDrop = magicBundle.LoadAsset<GameObject>("healing_tincture");
        tinctureStaminaDrop = magicBundle.LoadAsset<GameObject>("stamina_tincture");

        loxWeedPie = magicBundle.LoadAsset<GameObject>("LoxWeedPie");
        loxWeedPieUncooked = magicBundle.LoadAsset<GameObject>("LoxWeedPieUncooked");
        weedSmoothie = magicBundle.LoadAsset<GameObject>("WeedSmoothie");
        cbdPotion = magicBundle.LoadAsset<GameObject>("CBDPotion");
        potAsh = magicBundle.LoadAsset<GameObject>("PotAsh");

        // fixReference true asks Jotunn to resolve mock references inside the prefab when the item
        // is added. The buds and the other items registered with true rely on that; items passed
        // false are used as they stand.
        ItemManager.Instance.AddItem(new CustomItem(purpleKushDrop, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(blueMysticDrop, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(blackCherryDrop, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(honeyBadgerDrop, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(whiteWidowDrop, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(burningDesireDrop, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(northernLightsDrop, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(durbanPoisonDrop, fixReference: true));

        // Leaves, spores and seeds are registered without reference fixing; HempLeaf and
        // CannabisSeeds feed the paper and sapling recipes.
        ItemManager.Instance.AddItem(new CustomItem(hempLeaf, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(flyagaricSpores, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(magicMushroomsSpores, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(cannabisSeeds, fixReference: false));

        // The consume effect is set right after AddItem, on the same GameObject that was passed to
        // CustomItem, so the change lands on the registered prefab. The wrap, pie, smoothie,
        // mushrooms, wine and brew below follow the same order.
        ItemManager.Instance.AddItem(new CustomItem(weedBrownie, fixReference: true));
        weedBrownie.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.brownieStatusEffect.StatusEffect;

        ItemManager.Instance.AddItem(new CustomItem(cocaineWrap, fixReference: true));
        cocaineWrap.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.cocaineStatusEffect.StatusEffect;

        ItemManager.Instance.AddItem(new CustomItem(neckPoop, fixReference: false));

        // The six trophies, dabNeedle and loveCrystal are registered back to back. The trophies
        // use reference fixing; the needle and crystal do not.
        ItemManager.Instance.AddItem(new CustomItem(rastaTrophy, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(neckTrophy, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(loxTrophy, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(mossyTrophy, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(leechTrophy, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(tickTrophy, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(dabNeedle, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(loveCrystal, fixReference: false));

        ItemManager.Instance.AddItem(new CustomItem(flyagaricDrop, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(magicMushroomsDrop, fixReference: false));

        // The eight bags are registered here. Each joint recipe takes five of one of them by its
        // bag_o_ name.
        ItemManager.Instance.AddItem(new CustomItem(kushBaggy, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(mysticBaggy, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(badgerBaggy, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(cherryBaggy, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(widowBaggy, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(desireBaggy, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(lightsBaggy, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(poisonBaggy, fixReference: false));

        ItemManager.Instance.AddItem(new CustomItem(hempThread, fixReference: false));

        // Both flyagaric wines are registered with fixReference true, while the brew below uses
        // false.
        ItemManager.Instance.AddItem(new CustomItem(flyagaricWine, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(baseFlyagaricWine, fixReference: true));
        ItemManager.Instance.AddItem(new CustomItem(mushroomBrew, fixReference: false));

        ItemManager.Instance.AddItem(new CustomItem(tinctureEitrDrop, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(tinctureHealthDrop, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(tinctureStaminaDrop, fixReference: false));

        // The uncooked pie is registered before the cooked loxWeedPie, and neither gets a recipe
        // here.
        ItemManager.Instance.AddItem(new CustomItem(loxWeedPieUncooked, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(cbdPotion, fixReference: false));
        ItemManager.Instance.AddItem(new CustomItem(potAsh, fixReference: false));

        // The cooked pie receives pieStatusEffect; the uncooked pie gets no consume effect in this
        // method.
        ItemManager.Instance.AddItem(new CustomItem(loxWeedPie, fixReference: false));
        loxWeedPie.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.pieStatusEffect.StatusEffect;

        ItemManager.Instance.AddItem(new CustomItem(weedSmoothie, fixReference: false));
        weedSmoothie.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.smoothieStatusEffect.StatusEffect;

        // The two raw mushrooms become consumables with a status effect only when the toggle is
        // On; with any other value, their item type and consume effect stay as the bundle prefab
        // defines them. With the toggle On, FlyagaricMushroom gets the same flyagaricStatusEffect
        // as flyagaric_wine, and MagicMushrooms the same libertyStatusEffect as mushroom_brew.
        if (MainConfig.mushroomConsumable.Value == MainConfig.Toggle.On)
        {
            // The item type and the consume effect are set together, so the mushroom is both a
            // Consumable and carries an effect.
            flyagaricDrop.GetComponent<ItemDrop>().m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            flyagaricDrop.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
                WH_StatusEffects.flyagaricStatusEffect.StatusEffect;

            magicMushroomsDrop.GetComponent<ItemDrop>().m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            magicMushroomsDrop.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
                WH_StatusEffects.libertyStatusEffect.StatusEffect;
        }

        // Set whatever the toggle holds, so the wine and the brew keep their effects even when the
        // raw mushrooms are not consumable.
        flyagaricWine.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.flyagaricStatusEffect.StatusEffect;
        mushroomBrew.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.libertyStatusEffect.StatusEffect;

        // Loaded only now, so potentDab is null until this line. Its effect is set before AddItem,
        // the reverse of the brownie and pie above.
        potentDab = magicBundle.LoadAsset<GameObject>("PotentDab");
        potentDab.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.dabStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(new CustomItem(potentDab, fixReference: false));

        // The pipe effect is attached to the blend item here. AddLokisPipe registers the pipe
        // itself and sets no effect on it.
        specialBlend = magicBundle.LoadAsset<GameObject>("LokisSpecialBlend");
        specialBlend.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.pipeStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(new CustomItem(specialBlend, fixReference: false));
    }

    /// <summary>
    /// Registers the belt with an equip status effect, optionally turns its _demister child into a
    /// particle force field, and optionally publishes pouchItems. Both options are read from
    /// MainConfig once, when this method runs, so the components and the pouch entry reflect the
    /// settings at that moment.
    /// </summary>
    public static void AddLokisBelt()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("LokisUtilityBelt");
        CustomItem item = new CustomItem(gameObject, fixReference: true);
        ItemDrop itemDrop = gameObject.GetComponent<ItemDrop>();
        itemDrop.m_itemData.m_shared.m_equipStatusEffect = WH_StatusEffects.uBeltStatusEffect.StatusEffect;
        // The child is looked up whether or not the demister is enabled, but it is used only
        // inside the branch below.
        Transform demisterTransform = Utils.FindChild(gameObject.transform, "_demister");
        // The components are added to the bundle prefab itself before AddItem, so every belt Unity
        // instantiates from this prefab carries them.
        if (MainConfig.enableDemister.Value)
        {
            ParticleSystemForceField particleSystemForceField = demisterTransform.gameObject.AddComponent<ParticleSystemForceField>();
            // endRange comes from MainConfig.demisterRange. Gravity is fixed at -0.07 and both
            // attraction values at 1, whatever the configuration holds.
            particleSystemForceField.endRange = MainConfig.demisterRange.Value;
            particleSystemForceField.gravity = -0.07f;
            particleSystemForceField.rotationAttraction = 1f;
            particleSystemForceField.vectorFieldAttraction = 1f;
            // Demister is added on the same child object, after the force field.
            demisterTransform.gameObject.AddComponent<Demister>();
        }
        ItemManager.Instance.AddItem(item);
        // The entry is keyed by the literal string $belt_weed_pouch and maps to the pouchItems set
        // object. With the setting off, this method adds nothing to allowedItemsByContainer.
        if (MainConfig.enableWeedPouch.Value)
        {
            WeedheimMod.allowedItemsByContainer.Add("$belt_weed_pouch", pouchItems);
        }
    }

    /// <summary>
    /// Registers the pipe from the bundle with fixReference true and no ItemConfig, so no recipe
    /// comes from here. Its prefab name, LokisMagicalPipe, is one of the entries in pouchItems.
    /// </summary>
    public static void AddLokisPipe()
    {
        CustomItem item = new CustomItem(magicBundle.LoadAsset<GameObject>("LokisMagicalPipe"), fixReference: true);
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Recipe at piece_stoner_table: 2 Crystal and 1 Iron give one mighty_dab_rig. Both
    /// requirements have Recover set to true, unlike the sapling and joint recipes where it is
    /// false.
    /// </summary>
    public static void AddDabRig()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mighty_dab_rig");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_stoner_table",
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "Crystal",
                    Amount = 2,
                    Recover = true
                },
                new RequirementConfig
                {
                    Item = "Iron",
                    Amount = 1,
                    Recover = true
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Adds a LoveCrystal entry to the CharacterDrop list of the Dragon creature prefab: exactly
    /// one crystal (min and max both 1), chance 1, not scaled by creature level, and marked one per
    /// player. The prefab is fetched by name through PrefabManager, so LoveCrystal must already be
    /// registered by AddDrops. Each call appends another entry, so two calls leave two identical
    /// entries.
    /// </summary>
    public static void AddCreatureDrops()
    {
        GameObject prefab = PrefabManager.Instance.GetPrefab("LoveCrystal");
        CreatureManager.Instance.GetCreaturePrefab("Dragon").GetComponent<CharacterDrop>().m_drops.Add(new CharacterDrop.Drop
        {
            m_prefab = prefab,
            m_amountMin = 1,
            m_amountMax = 1,
            m_chance = 1f,
            m_levelMultiplier = false,
            m_onePerPlayer = true
        });
    }

    /// <summary>
    /// Recipe shape shared by all eight Add*Potted methods, which differ only in the prefab and the
    /// bud. At piece_planting_table, 1 CannabisSeeds, 2 of the strain's bud and 1 Stone make one
    /// potted sapling, with nothing recovered. For example, three honey badger saplings cost 3
    /// seeds, 6 HoneyBadgerBud and 3 Stone.
    /// </summary>
    public static void AddBadgerPotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedBadgerSapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "HoneyBadgerBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same recipe as AddBadgerPotted, using two PurpleKushBud per sapling.
    /// </summary>
    public static void AddKushPotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedKushSapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "PurpleKushBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same recipe as AddBadgerPotted, using two BlueMysticBud per sapling.
    /// </summary>
    public static void AddMysticPotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedMysticSapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "BlueMysticBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same recipe as AddBadgerPotted, using two BlackCherryBud per sapling.
    /// </summary>
    public static void AddCherryPotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedCherrySapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "BlackCherryBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same recipe as AddBadgerPotted, using two WhiteWidowBud per sapling.
    /// </summary>
    public static void AddWidowPotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedWidowSapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "WhiteWidowBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same recipe as AddBadgerPotted, using two BurningDesireBud per sapling.
    /// </summary>
    public static void AddDesirePotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedDesireSapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "BurningDesireBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same recipe as AddBadgerPotted, using two NorthernLightsBud per sapling.
    /// </summary>
    public static void AddLightsPotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedLightsSapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "NorthernLightsBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same recipe as AddBadgerPotted, using two DurbanPoisonBud per sapling.
    /// </summary>
    public static void AddPoisonPotted()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("PottedPoisonSapling");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_planting_table",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "CannabisSeeds",
                    Amount = 1,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "DurbanPoisonBud",
                    Amount = 2,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "Stone",
                    Amount = 1,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Made at piece_stoner_table: one craft takes 10 HempLeaf and yields 10 jointpaper, one leaf
    /// per paper. The joint recipes ask for jointpaper by this prefab name, and LoadItems registers
    /// it before them.
    /// </summary>
    public static void AddJointPaper()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointpaper");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            CraftingStation = "piece_stoner_table",
            Amount = 10,
            Requirements = new RequirementConfig[1]
            {
                new RequirementConfig
                {
                    Item = "HempLeaf",
                    Amount = 10,
                    Recover = false
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Recipe shape shared by all eight Add*Joint methods. 5 jointpaper plus 5 of the matching bag
    /// yield 5 joints, one paper and one bag per joint, with no crafting station named and nothing
    /// recovered. The consume effect is written to the prefab after the CustomItem is built but
    /// before AddItem, and each strain reads its own field on WH_StatusEffects.
    /// </summary>
    public static void AddJointBadger()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointbadger");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_badger",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.badgerStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Kush joint: same recipe as the badger joint, using bag_o_kush, with kushStatusEffect.
    /// </summary>
    public static void AddJointKush()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointkush");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_kush",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.kushStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Mystic joint: same recipe, using bag_o_mystic, with mysticStatusEffect.
    /// </summary>
    public static void AddJointMystic()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointmystic");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_mystic",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.mysticStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Cherry joint: same recipe, using bag_o_cherry, with cherryStatusEffect.
    /// </summary>
    public static void AddJointCherry()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointcherry");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_cherry",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.cherryStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Widow joint: same recipe, using bag_o_widow, with widowStatusEffect.
    /// </summary>
    public static void AddJointWidow()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointwidow");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_widow",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.widowStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Desire joint: same recipe, using bag_o_desire, with desireStatusEffect.
    /// </summary>
    public static void AddJointDesire()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointdesire");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_desire",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.desireStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Lights joint: same recipe, using bag_o_lights, with lightsStatusEffect.
    /// </summary>
    public static void AddJointLights()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointlights");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_lights",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.lightsStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Poison joint: same recipe, using bag_o_poison, with poisonStatusEffect.
    /// </summary>
    public static void AddJointPoison()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("jointpoison");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 5,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "jointpaper",
                    Amount = 5,
                    Recover = false
                },
                new RequirementConfig
                {
                    Item = "bag_o_poison",
                    Amount = 5,
                    Recover = false
                }
            }
        });
        gameObject.GetComponent<ItemDrop>().m_itemData.m_shared.m_consumeStatusEffect =
            WH_StatusEffects.poisonStatusEffect.StatusEffect;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Every dye recipe uses piece_dye_station and yields one dye; black takes 5 Coal. Recover is
    /// not set on any dye requirement, so the RequirementConfig default applies.
    /// </summary>
    public static void AddDyeBlack()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_black");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[1]
            {
                new RequirementConfig
                {
                    Item = "Coal",
                    Amount = 5
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Blue dye takes 5 Blueberries.
    /// </summary>
    public static void AddDyeBlue()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_blue");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[1]
            {
                new RequirementConfig
                {
                    Item = "Blueberries",
                    Amount = 5
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Green dye takes 5 Dandelion and 5 Blueberries.
    /// </summary>
    public static void AddDyeGreen()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_green");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "Dandelion",
                    Amount = 5
                },
                new RequirementConfig
                {
                    Item = "Blueberries",
                    Amount = 5
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Orange dye is the costliest plain dye: 5 Dandelion, 5 Blueberries and 5 Raspberry.
    /// </summary>
    public static void AddDyeOrange()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_orange");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[3]
            {
                new RequirementConfig
                {
                    Item = "Dandelion",
                    Amount = 5
                },
                new RequirementConfig
                {
                    Item = "Blueberries",
                    Amount = 5
                },
                new RequirementConfig
                {
                    Item = "Raspberry",
                    Amount = 5
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Purple dye takes 5 Blueberries and 5 Raspberry.
    /// </summary>
    public static void AddDyePurple()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_purple");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "Blueberries",
                    Amount = 5
                },
                new RequirementConfig
                {
                    Item = "Raspberry",
                    Amount = 5
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Red dye takes 5 Raspberry.
    /// </summary>
    public static void AddDyeRed()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_red");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[1]
            {
                new RequirementConfig
                {
                    Item = "Raspberry",
                    Amount = 5
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// White dye is the only dye made from a single unit: 1 BoneFragments.
    /// </summary>
    public static void AddDyeWhite()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_white");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[1]
            {
                new RequirementConfig
                {
                    Item = "BoneFragments",
                    Amount = 1
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Yellow dye takes 5 Dandelion.
    /// </summary>
    public static void AddDyeYellow()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_yellow");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[1]
            {
                new RequirementConfig
                {
                    Item = "Dandelion",
                    Amount = 5
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Takes one black, blue, orange and purple dye by prefab name. Traced back to raw items, one
    /// multi_01 costs 5 Coal, 15 Blueberries, 5 Dandelion and 10 Raspberry.
    /// </summary>
    public static void AddDyeMulti01()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_multi_01");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[4]
            {
                new RequirementConfig
                {
                    Item = "mm_dye_black",
                    Amount = 1
                },
                new RequirementConfig
                {
                    Item = "mm_dye_blue",
                    Amount = 1
                },
                new RequirementConfig
                {
                    Item = "mm_dye_orange",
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
    /// Takes one red, yellow, green and white dye. Traced back to raw items, one multi_02 costs 5
    /// Raspberry, 10 Dandelion, 5 Blueberries and 1 BoneFragments.
    /// </summary>
    public static void AddDyeMulti02()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("mm_dye_multi_02");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_dye_station",
            Requirements = new RequirementConfig[4]
            {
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
                },
                new RequirementConfig
                {
                    Item = "mm_dye_white",
                    Amount = 1
                }
            }
        });
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Made at the forge, station level 2 or higher. The base cost is 10 FineWood and 6 Iron, and
    /// AmountPerLevel repeats those same numbers for upgrades. It uses fixReference true, and its
    /// effects come from the LoadItemFX fields, which must be built before this runs.
    /// </summary>
    public static void AddBandedShield()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("wh_shield_banded");
        CustomItem item = new CustomItem(gameObject, fixReference: true, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "forge",
            MinStationLevel = 2,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "FineWood",
                    Amount = 10,
                    AmountPerLevel = 10
                },
                new RequirementConfig
                {
                    Item = "Iron",
                    Amount = 6,
                    AmountPerLevel = 6
                }
            }
        });
        // Hit, start and block effects are written onto the prefab's shared data before AddItem.
        // This shield and the tower shield receive the same three EffectList fields.
        ItemDrop itemDrop = gameObject.GetComponent<ItemDrop>();
        itemDrop.m_itemData.m_shared.m_hitEffect = hitShield;
        itemDrop.m_itemData.m_shared.m_startEffect = startShield;
        itemDrop.m_itemData.m_shared.m_blockEffect = blockShield;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Same setup as the banded shield at a higher cost: 15 FineWood and 8 Iron, with matching
    /// amounts per level. It is assigned the same startShield, hitShield and blockShield lists.
    /// </summary>
    public static void AddTowerShield()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("wh_tower_shield");
        CustomItem item = new CustomItem(gameObject, fixReference: true, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "forge",
            MinStationLevel = 2,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "FineWood",
                    Amount = 15,
                    AmountPerLevel = 15
                },
                new RequirementConfig
                {
                    Item = "Iron",
                    Amount = 8,
                    AmountPerLevel = 8
                }
            }
        });
        ItemDrop itemDrop = gameObject.GetComponent<ItemDrop>();
        itemDrop.m_itemData.m_shared.m_hitEffect = hitShield;
        itemDrop.m_itemData.m_shared.m_startEffect = startShield;
        itemDrop.m_itemData.m_shared.m_blockEffect = blockShield;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Made at piece_workbench, level 2 or higher, from 2 FineWood and 1 LoxMeat, with the same
    /// amounts per level. It uses fixReference true.
    /// </summary>
    public static void AddDildoClub()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("DildoClub");
        CustomItem item = new CustomItem(gameObject, fixReference: true, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "piece_workbench",
            MinStationLevel = 2,
            Requirements = new RequirementConfig[2]
            {
                new RequirementConfig
                {
                    Item = "FineWood",
                    Amount = 2,
                    AmountPerLevel = 2
                },
                new RequirementConfig
                {
                    Item = "LoxMeat",
                    Amount = 1,
                    AmountPerLevel = 1
                }
            }
        });
        // The club uses its own hit and block lists. Trigger gets only the swing camera shake and
        // trail start gets the swing sound, split across the two lists built in LoadItemFX.
        ItemDrop itemDrop = gameObject.GetComponent<ItemDrop>();
        itemDrop.m_itemData.m_shared.m_hitEffect = dildoHit;
        itemDrop.m_itemData.m_shared.m_blockEffect = dildoBlock;
        itemDrop.m_itemData.m_shared.m_triggerEffect = dildoTrigger;
        itemDrop.m_itemData.m_shared.m_trailStartEffect = dildoTrail;
        ItemManager.Instance.AddItem(item);
    }

    /// <summary>
    /// Made at the forge, level 2 or higher, from 10 ElderBark, 5 Silver, 10 HempThread and 2
    /// DeerHide. The per-level amounts (5, 2, 5 and 1) are lower than the base amounts, unlike the
    /// shields and club where they match. Unlike those weapons it is registered with fixReference
    /// false, and HempThread must already be registered by AddDrops.
    /// </summary>
    public static void AddRastaBow()
    {
        GameObject gameObject = magicBundle.LoadAsset<GameObject>("Rasta_Bow");
        CustomItem item = new CustomItem(gameObject, fixReference: false, new ItemConfig
        {
            Amount = 1,
            CraftingStation = "forge",
            MinStationLevel = 2,
            Requirements = new RequirementConfig[4]
            {
                new RequirementConfig
                {
                    Item = "ElderBark",
                    Amount = 10,
                    AmountPerLevel = 5
                },
                new RequirementConfig
                {
                    Item = "Silver",
                    Amount = 5,
                    AmountPerLevel = 2
                },
                new RequirementConfig
                {
                    Item = "HempThread",
                    Amount = 10,
                    AmountPerLevel = 5
                },
                new RequirementConfig
                {
                    Item = "DeerHide",
                    Amount = 2,
                    AmountPerLevel = 1
                }
            }
        });
        // Block, hold-start and trigger effects come from the three bow lists in LoadItemFX and
        // are set before AddItem.
        ItemDrop itemDrop = gameObject.GetComponent<ItemDrop>();
        itemDrop.m_itemData.m_shared.m_blockEffect = bowBlock;
        itemDrop.m_itemData.m_shared.m_holdStartEffect = bowHold;
        itemDrop.m_itemData.m_shared.m_triggerEffect = bowTrigger;
        ItemManager.Instance.AddItem(item);
    }
}
