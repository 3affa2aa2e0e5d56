/*
 * Registers the mod's English display text with Jotunn's localization system. It maps string keys
 * to the wording shown to players: names and descriptions of build pieces and items, status-effect
 * names, tooltips and messages, NPC chatter, build categories, creature names and a few prompts. A
 * static field gets the localization object from LocalizationManager, and AddLocalisations fills
 * it through five AddTranslation calls, each with its own dictionary. Nothing is shown to players
 * until AddLocalisations has been called; the field alone registers no text.
 */
using System.Collections.Generic;
using Jotunn.Entities;
using Jotunn.Managers;

namespace Weedheim
{
    /// <summary>
    /// Holds no per-instance state, only the shared localization handle. Every string lives in
    /// AddLocalisations, so adding or renaming a key means editing one of its dictionaries and also
    /// updating whatever refers to that key elsewhere.
    /// </summary>
    internal static class LocalisedText
    {
        /// <summary>
        /// Assigned by a static field initializer, which runs no later than the first access to
        /// this field, so LocalizationManager.Instance must be usable by then. If the initializer
        /// throws, any later use of the class fails with a TypeInitializationException wrapping the
        /// original error. The field is public and not readonly, so other code could replace the
        /// object that AddLocalisations writes into.
        /// </summary>
        public static CustomLocalization Localization = LocalizationManager.Instance.GetLocalization();

        /// <summary>
        /// Builds five dictionaries and passes each in turn to AddTranslation on the shared
        /// Localization object, all for the "English" language. Each dictionary is fully built
        /// before its call, so a fault in one literal stops the method before that block is
        /// registered, while blocks added by earlier calls are already in. The order of the blocks
        /// does not affect any key, because no key is read back here.
        /// </summary>
        public static void AddLocalisations()
        {
            // Pieces come first: buildable objects such as workbenches, saplings, storage, lights
            // and decor. Most names have a partner key with a "_desc" suffix holding the
            // description, e.g. "piece_sapling_kush" with "piece_sapling_kush_desc", but some have
            // none, such as the "piece_pile_o_*" entries and "piece_crystal_ward". The collection
            // initializer calls Dictionary.Add for each pair, so a key typed twice in this block
            // throws ArgumentException at startup. The #region lines and blank lines only affect
            // editor folding.
            Localization.AddTranslation("English", new Dictionary<string, string>
                {
                #region Piece Names

                { "piece_budmaster", "Budmaster2000" },
                    { "piece_budmaster_add_weed", "Add Buds" },
                    { "piece_loomworkbench", "Loom Workbench" },
                    { "piece_loomworkbench_desc", "Used for crafting clothes." },
                    { "piece_dye_workbench", "Dye Workbench" },
                    { "piece_dye_workbench_desc", "Loom workbench extension. Used to dye materials." },
                    { "piece_greenhouseworkbench", "Planting Workbench" },
                    { "piece_greenhouseworkbench_desc", "Used to craft your Cannabis plants!" },
                    { "piece_stonerworkbench", "Stoner Workbench" },
                    { "piece_stonerworkbench_desc", "Used to craft doobies and bongs!" },
                    { "piece_sapling_mystic", "Blue Mystic Sapling" },
                    { "piece_sapling_mystic_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_honey", "Honey Badger Sapling" },
                    { "piece_sapling_honey_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_kush", "Purple Kush Sapling" },
                    { "piece_sapling_kush_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_cherry", "Black Cherry Sapling" },
                    { "piece_sapling_cherry_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_widow", "White Widow Sapling" },
                    { "piece_sapling_widow_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_desire", "Burning Desire Sapling" },
                    { "piece_sapling_desire_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_lights", "Northern Lights Sapling" },
                    { "piece_sapling_lights_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_poison", "Durban Poison Sapling" },
                    { "piece_sapling_poison_desc", "Plant this to grow some stinky weed!" },
                    { "piece_sapling_flyagaric", "Flyagaric Mushroom" },
                    { "piece_sapling_flyagaric_desc", "Plant this to grow a Flyagaric mushroom!" },

                    { "piece_sapling_liberty", "Liberty Cap Mushrooms!" },
                    { "piece_sapling_liberty_desc", "Plant these to grow some magic mushrooms!" },
                    { "piece_mighty_bong", "Mighty Bong" },
                    { "piece_mighty_bong_desc", "A very nice bong for smoking the herb." },
                    { "piece_mighty_hookah", "Snake Head Hookah" },
                    { "piece_mighty_hookah_desc", "A beautiful silver hookah for smoking the herb!" },
                    { "piece_weed_sack_kush", "Purple Kush Sack" },
                    { "piece_weed_sack_kush_desc", "A sack full of Purple Kush." },
                    { "piece_weed_sack_badger", "Honey Badger Sack" },
                    { "piece_weed_sack_badger_desc", "A sack full of Honey Badger." },
                    { "piece_weed_sack_cherry", "Black Cherry Sack" },
                    { "piece_weed_sack_cherry_desc", "A sack full of Black Cherry." },
                    { "piece_weed_sack_mystic", "Blue Mystic Sack" },
                    { "piece_weed_sack_mystic_desc", "A sack full of Blue Mystic." },
                    { "piece_weed_sack_widow", "White Widow Sack" },
                    { "piece_weed_sack_widow_desc", "A sack full of White Widow." },
                    { "piece_weed_sack_desire", "Burning Desire Sack" },
                    { "piece_weed_sack_desire_desc", "A sack full of Burning Desire." },
                    { "piece_weed_sack_lights", "Northern Lights Sack" },
                    { "piece_weed_sack_lights_desc", "A sack full of Northern Lights." },
                    { "piece_weed_sack_poison", "Durban Poison Sack" },
                    { "piece_weed_sack_poison_desc", "A sack full of Durban Poison." },
                    { "piece_weed_bundle_kush", "Purple Kush Bundle" },
                    { "piece_weed_bundle_kush_desc", "A bundle of Purple Kush." },
                    { "piece_weed_bundle_badger", "Honey Badger Bundle" },
                    { "piece_weed_bundle_badger_desc", "A bundle of Honey Badger." },
                    { "piece_weed_bundle_cherry", "Black Cherry Bundle" },
                    { "piece_weed_bundle_cherry_desc", "A bundle of Black Cherry." },
                    { "piece_weed_bundle_mystic", "Blue Mystic Bundle" },
                    { "piece_weed_bundle_mystic_desc", "A bundle of Blue Mystic." },
                    { "piece_weed_bundle_widow", "White Widow Bundle" },
                    { "piece_weed_bundle_widow_desc", "A bundle of White Widow." },
                    { "piece_weed_bundle_desire", "Burning Desire Bundle" },
                    { "piece_weed_bundle_desire_desc", "A bundle of Burning Desire." },
                    { "piece_weed_bundle_lights", "Northern Lights Bundle" },
                    { "piece_weed_bundle_lights_desc", "A bundle of Northern Lights." },
                    { "piece_weed_bundle_poison", "Durban Poison Bundle" },
                    { "piece_weed_bundle_poison_desc", "A bundle of Durban Poison." },
                    { "piece_kush_jar", "Purple Kush Jar" },
                    { "piece_kush_jar_desc", "A jar of Purple Kush buds." },
                    { "piece_badger_jar", "Honey Badger Jar" },
                    { "piece_badger_jar_desc", "A jar of Honey Badger buds." },
                    { "piece_cherry_jar", "Black Cherry Jar" },
                    { "piece_cherry_jar_desc", "A jar of Black Cherry buds." },
                    { "piece_mystic_jar", "Blue Mystic Jar" },
                    { "piece_mystic_jar_desc", "A jar of Blue Mystic buds." },
                    { "piece_widow_jar", "White Widow Jar" },
                    { "piece_widow_jar_desc", "A jar of White Widow buds." },
                    { "piece_desire_jar", "Burning Desire Jar" },
                    { "piece_desire_jar_desc", "A jar of Burning Desire buds." },
                    { "piece_lights_jar", "Northern Lights Jar" },
                    { "piece_lights_jar_desc", "A jar of Northern Lights buds." },
                    { "piece_poison_jar", "Durban Poison Jar" },
                    { "piece_poison_jar_desc", "A jar of Durban Poison buds." },
                    { "piece_weed_barrel_kush", "Purple Kush Barrel" },
                    { "piece_weed_barrel_kush_desc", "A barrel container for storing your buds." },
                    { "piece_weed_barrel_badger", "Honey Badger Barrel" },
                    { "piece_weed_barrel_badger_desc", "A barrel container for storing your buds." },
                    { "piece_weed_barrel_cherry", "Black Cherry Barrel" },
                    { "piece_weed_barrel_cherry_desc", "A barrel container for storing your buds." },
                    { "piece_weed_barrel_mystic", "Blue Mystic Barrel" },
                    { "piece_weed_barrel_mystic_desc", "A barrel container for storing your buds." },
                    { "piece_weed_barrel_widow", "White Widow Barrel" },
                    { "piece_weed_barrel_widow_desc", "A barrel container for storing your buds." },
                    { "piece_weed_barrel_desire", "Burning Desire Barrel" },
                    { "piece_weed_barrel_desire_desc", "A barrel container for storing your buds." },
                    { "piece_weed_barrel_lights", "Northern Lights Barrel" },
                    { "piece_weed_barrel_lights_desc", "A barrel container for storing your buds." },
                    { "piece_weed_barrel_poison", "Durban Poison Barrel" },
                    { "piece_weed_barrel_poison_desc", "A barrel container for storing your buds." },
                    { "piece_wl_banner_01", "Hippie Banner" },
                    { "piece_wl_banner_01_desc", "A cool banner to brighten up your build." },
                    { "piece_wl_banner_02", "Hippie Banner" },
                    { "piece_wl_banner_02_desc", "A cool banner to brighten up your build." },
                    { "piece_wl_banner_03", "Hippie Banner" },
                    { "piece_wl_banner_03_desc", "A cool banner to brighten up your build." },
                    { "piece_wl_banner_04", "Hippie Banner" },
                    { "piece_wl_banner_04_desc", "A cool banner to brighten up your build." },
                    { "piece_wl_banner_05", "Hippie Banner" },
                    { "piece_wl_banner_05_desc", "A cool banner to brighten up your build." },
                    { "piece_wl_tapestry_01", "Hippie Tapestry" },
                    { "piece_wl_tapestry_01_desc", "A cool tapestry to brighten up your build." },
                    { "piece_wl_tapestry_02", "Hippie Tapestry" },
                    { "piece_wl_tapestry_02_desc", "A cool tapestry to brighten up your build." },
                    { "piece_wl_tapestry_03", "Hippie Tapestry" },
                    { "piece_wl_tapestry_03_desc", "A cool tapestry to brighten up your build." },
                    { "piece_wl_tapestry_04", "Hippie Tapestry" },
                    { "piece_wl_tapestry_04_desc", "A cool tapestry to brighten up your build." },
                    { "piece_wl_tapestry_05", "Hippie Tapestry" },
                    { "piece_wl_tapestry_05_desc", "A cool tapestry to brighten up your build." },
                    { "piece_wl_rug_01", "Hippie Rug" },
                    { "piece_wl_rug_01_desc", "A cool rug to brighten up your build." },
                    { "piece_wl_rug_02", "Hippie Rug" },
                    { "piece_wl_rug_02_desc", "A cool rug to brighten up your build." },
                    { "piece_wl_rug_03", "Hippie Rug" },
                    { "piece_wl_rug_03_desc", "A cool rug to brighten up your build." },
                    { "piece_wl_rug_04", "Hippie Rug" },
                    { "piece_wl_rug_04_desc", "A cool rug to brighten up your build." },
                    { "piece_wl_rug_05", "Hippie Rug" },
                    { "piece_wl_rug_05_desc", "A cool rug to brighten up your build." },
                    { "piece_buddha_statue", "Buddha Statue" },
                    { "piece_buddha_statue_desc", "A cool stone Buddha statue." },
                    { "piece_elephant_statue", "Elephant Statue" },
                    { "piece_elephant_statue_desc", "A cool stone Elephant statue." },
                    { "piece_rope_lights", "Crystal Lights" },
                    { "piece_rope_lights_desc", "Rasta coloured crystal lights." },
                    { "piece_rope_lights_wall", "Crystal Wall Lights" },
                    { "piece_rope_lights_wall_desc", "Rasta coloured crystal wall lights." },
                    { "piece_big_gong", "Big Gong" },
                    { "piece_big_gong_desc", "A big Gong to hit!" },
                    { "piece_driftwood_male", "Driftwood Carving" },
                    { "piece_driftwood_male_desc", "A male driftwood carving." },
                    { "piece_driftwood_female", "Driftwood Carving" },
                    { "piece_driftwood_female_desc", "A female driftwood carving." },
                    { "piece_sleeping_bag", "Sleeping Bag" },
                    { "piece_sleeping_bag_desc", "Sleep under the stars, no matter where you are." },
                    { "piece_campsite_smalltent", "Small Tent" },
                    { "piece_campsite_smalltent_desc", "Keep the snow and rain off your face with this simple tent." },
                    { "piece_campsite_bigtent", "Big Tent" },
                    { "piece_campsite_bigtent_desc", "You can build a small outpost base with this spacious tent." },
                    { "piece_campsite_cover", "Camp Fire Cover" },
                    { "piece_campsite_cover_desc", "A cover for your camp fire." },

                    { "piece_wand_repair", "Repair" },
                    { "piece_potted_mystic", "Blue Mystic (Decor)" },
                    { "piece_potted_mystic_desc", "A Blue Mystic plant for decoration only. Cannot be picked!" },
                    { "piece_potted_badger", "Honey Badger (Decor)" },
                    { "piece_potted_badger_desc", "A Honey Badger plant for decoration only. Cannot be picked!" },
                    { "piece_potted_kush", "Purple Kush (Decor)" },
                    { "piece_potted_kush_desc", "A Purple Kush plant for decoration only. Cannot be picked!" },
                    { "piece_potted_cherry", "Black Cherry (Decor)" },
                    { "piece_potted_cherry_desc", "A Black Cherry plant for decoration only. Cannot be picked!" },

                    { "piece_potted_widow", "White Widow (Decor)" },
                    { "piece_potted_widow_desc", "A White Widow plant for decoration only. Cannot be picked!" },
                    { "piece_potted_desire", "Burning Desire (Decor)" },
                    { "piece_potted_desire_desc", "A Burning Desire plant for decoration only. Cannot be picked!" },
                    { "piece_potted_lights", "Northern Lights (Decor)" },
                    { "piece_potted_lights_desc", "A Northern Lights plant for decoration only. Cannot be picked!" },
                    { "piece_potted_poison", "Durban Poison (Decor)" },
                    { "piece_potted_poison_desc", "A Durban Poison plant for decoration only. Cannot be picked!" },

                    { "piece_pile_o_mystic", "Blue Mystic Pile" },
                    { "piece_pile_o_badger", "Honey Badger Pile" },
                    { "piece_pile_o_kush", "Purple Kush Pile" },
                    { "piece_pile_o_cherry", "Black Cherry Pile" },

                    { "piece_pile_o_widow", "White Widow Pile" },
                    { "piece_pile_o_desire", "Burning Desire Pile" },
                    { "piece_pile_o_lights", "Northern Lights Pile" },
                    { "piece_pile_o_poison", "Durban Poison Pile" },

                    { "piece_grow_light", "Grow Light" },
                    { "piece_grow_light_desc", "A shiny light for your plants!" },
                    { "piece_cbd_extractor", "Weed Extractor" },
                    { "piece_cbd_extractor_desc", "Create CBD Potions and Potent Dabs!" },
                    { "piece_crystal_light_blue", "Blue Crystal Light" },
                    { "piece_crystal_light_blue_desc", "A fancy crystal light." },
                    { "piece_crystal_light_green", "Green Crystal Light" },
                    { "piece_crystal_light_green_desc", "A fancy crystal light." },
                    { "piece_crystal_light_purple", "Purple Crystal Light" },
                    { "piece_crystal_light_purple_desc", "A fancy crystal light." },
                    { "piece_crystal_light_red", "Red Crystal Light" },
                    { "piece_crystal_light_red_desc", "A fancy crystal light." },
                    { "piece_crystal_light_white", "White Crystal Light" },
                    { "piece_crystal_light_white_desc", "A fancy crystal light." },
                    { "piece_crystal_light_yellow", "Yellow Crystal Light" },
                    { "piece_crystal_light_yellow_desc", "A fancy crystal light." },

                    { "piece_crystal_light_blue_small", "Small Blue Crystal Light" },
                    { "piece_crystal_light_blue_small_desc", "A fancy crystal light." },
                    { "piece_crystal_light_green_small", "Small Green Crystal Light" },
                    { "piece_crystal_light_green_small_desc", "A fancy crystal light." },
                    { "piece_crystal_light_purple_small", "Small Purple Crystal Light" },
                    { "piece_crystal_light_purple_small_desc", "A fancy crystal light." },
                    { "piece_crystal_light_red_small", "Small Red Crystal Light" },
                    { "piece_crystal_light_red_small_desc", "A fancy crystal light." },
                    { "piece_crystal_light_white_small", "Small White Crystal Light" },
                    { "piece_crystal_light_white_small_desc", "A fancy crystal light." },
                    { "piece_crystal_light_yellow_small", "Small Yellow Crystal Light" },
                    { "piece_crystal_light_yellow_small_desc", "A fancy crystal light." },
                    { "piece_crystal_ward", "Crystal Ward" },
                    { "piece_stoner_portal", "Stoner Portal" },
                    { "piece_freya", "Freya" },
                    { "piece_freya_desc", "Your own dancing Freya!" },
                    { "piece_astrid", "Astrid" },
                    { "piece_astrid_desc", "Your own dancing Astrid!" },
                    { "piece_carla", "Carla" },
                    { "piece_carla_desc", "Your own dancing Carla!" },
                    { "piece_weedchair_01", "Weed Leaf Chair" },
                    #endregion
                });

            // Items come next: carried objects such as buds, joints, saplings in pots, clothing,
            // dyes, food, tinctures and trophies. Entries written over several lines and those on
            // one line compile the same way, as Add(key, value). Descriptions name other objects
            // as plain text, e.g. the bud descriptions mention the grinding station by its display
            // name, so renaming a piece or item here leaves those sentences unchanged until they
            // are edited by hand. Item and piece keys for similar objects are separate, e.g.
            // "item_potted_kush" and "piece_potted_kush" carry different wording.
            Localization.AddTranslation("English", new Dictionary<string, string>
                {
                #region Item Names

                //MagicWand
                { "item_magic_wand", "Magic Wand" },
                    { "item_magic_wand_desc", "A magical building wand!" },
                    { "item_bag_o_kush", "Bag of Purple Kush" },
                    { "item_bag_o_badger", "Bag of Honey Badger" },
                    { "item_bag_o_cherry", "Bag of Black Cherry" },
                    { "item_bag_o_mystic", "Bag of Blue Mystic" },
                    { "item_bag_o_widow", "Bag of White Widow" },
                    { "item_bag_o_desire", "Bag of Burning Desire" },
                    { "item_bag_o_lights", "Bag of Northern Lights" },
                    { "item_bag_o_poison", "Bag of Durban Poison" },
                    { "item_cannabis_seeds", "Female Cannabis Seeds" },
                    { "item_cannabis_seeds_desc", "Seeds of the Cannabis plant." },
                    { "item_potted_badger", "Potted Badger Sapling" },
                    { "item_potted_badger_desc", "Use this to grow some Honey Badger weed. Needs Neck Poo and Pot Ash for fertilizer!" },
                    { "item_potted_cherry", "Potted Cherry Sapling" },
                    { "item_potted_cherry_desc", "Use this to grow some Black Cherry weed. Needs Neck Poo and Pot Ash for fertilizer!" },
                    { "item_potted_kush", "Potted Kush Sapling" },
                    { "item_potted_kush_desc", "Use this to grow some Purple Kush weed. Needs Neck Poo and Pot Ash for fertilizer!" },
                    { "item_potted_mystic", "Potted Mystic Sapling" },
                    { "item_potted_mystic_desc", "Use this to grow some Blue Mystic weed. Needs Neck Poo and Pot Ash for fertilizer!" },

                    { "item_potted_widow", "Potted Widow Sapling" },
                    { "item_potted_widow_desc", "Use this to grow some White Widow weed. Needs Neck Poo and Pot Ash for fertilizer!" },
                    { "item_potted_desire", "Potted Desire Sapling" },
                    { "item_potted_desire_desc", "Use this to grow some Burning Desire weed. Needs Neck Poo and Pot Ash for fertilizer!" },
                    { "item_potted_lights", "Potted Lights Sapling" },
                    { "item_potted_lights_desc", "Use this to grow some Northern Lights weed. Needs Neck Poo and Pot Ash for fertilizer!" },
                    { "item_potted_poison", "Potted Poison Sapling" },
                    { "item_potted_poison_desc", "Use this to grow some Durban Poison weed. Needs Neck Poo and Pot Ash for fertilizer!" },
                    //Buds
                    { "item_mystic_bud", "Blue Mystic Bud" },
                    { "item_mystic_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },
                    { "item_cherry_bud", "Black Cherry Bud" },
                    { "item_cherry_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },
                    { "item_honey_bud", "Honey Badger Bud" },
                    { "item_honey_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },
                    { "item_kush_bud", "Purple Kush Bud" },
                    { "item_kush_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },

                    { "item_widow_bud", "White Widow Bud" },
                    { "item_widow_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },
                    { "item_desire_bud", "Burning Desire Bud" },
                    { "item_desire_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },
                    { "item_lights_bud", "Northern Lights Bud" },
                    { "item_lights_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },
                    { "item_poison_bud", "Durban Poison Bud" },
                    { "item_poison_bud_desc", "Needs drying and grinding with the Budmaster2000 to be smokeable!" },

                    { "item_hemp_leaf", "Hemp Leaf" },
                    { "item_hemp_thread", "Hemp Thread" },
                    { "item_hemp_rope", "Hemp Rope" },
                    { "item_hemp_cloth", "Hemp Cloth" },
                    { "item_flyagaric_spores", "Flyagaric Spores" },
                    { "item_flyagaric_spores_desc", "Flyagaric spores for growing Flyagaric mushrooms." },
                    { "item_mushroom_spores", "Mushroom Spores" },
                    { "item_mushroom_spores_desc", "Mushroom spores for growing magic mushrooms." },
                    { "item_campresources", "Campsite Resources" },
                    { "item_campresources_desc", "Basic camping supplies kit for building up your campsite." },
                    { "item_sleeping_bag", "Sleeping Bag (Packed)" },
                    { "item_sleeping_bag_desc", "Sleep under the stars, no matter where you are." },
                {
                    "item_joint_cherry",
                    "Black Cherry Spliff"
                },
                {
                    "item_joint_cherry_desc",
                    "Black Cherry exhibits clear-headed uplifting effects good for productivity."
                },
                {
                    "item_joint_badger",
                    "Honey Badger Spliff"
                },
                {
                    "item_joint_badger_desc",
                    "Very pretty. Smooth. Happy and active high."
                },
                {
                    "item_joint_mystic",
                    "Blue Mystic Spliff"
                },
                {
                    "item_joint_mystic_desc",
                    "Very mellow with hints of berry and pine."
                },
                {
                    "item_joint_kush",
                    "Purple Kush Spliff"
                },
                {
                    "item_joint_kush_desc",
                    "Euphoria blankets the mind while physical relaxation rids the body of pain."
                },
                {
                    "item_joint_widow",
                    "White Widow Spliff"
                },
                {
                    "item_joint_widow_desc",
                    "Heady as f*ck with a trickle down body high."
                },
                {
                    "item_joint_desire",
                    "Burning Desire Spliff"
                },
                {
                    "item_joint_desire_desc",
                    "A potent high that hits immediately."
                },
                {
                    "item_joint_lights",
                    "Northern Lights Spliff"
                },
                {
                    "item_joint_lights_desc",
                    "Relaxing muscles and easing the mind."
                },
                {
                    "item_joint_poison",
                    "Durban Poison Spliff"
                },
                {
                    "item_joint_poison_desc",
                    "Helps you stay productive through a busy day."
                },
                    { "item_joint_paper", "Kingsize Paper" },
                    { "item_joint_paper_desc", "Roll a fat doobies with this." },

                {
                    "item_flyagaric_mushroom",
                    "Flyagaric Mushroom"
                },
                    { "item_flyagaric_mushroom_desc", "Good for making Fly Agaric wine!" },
                {
                    "item_mushroom_potion",
                    "Fly Agaric Wine"
                },
                    { "item_mushroom_potion_desc", "Feel like tripping your balls off?!" },
                {
                    "item_meadbase_mushroom",
                    "Fly Agaric Mead Base"
                },
                    { "item_meadbase_mushroom_desc", "Used for making Fly Agaric wine!" },
                {
                    "item_magic_mushrooms",
                    "Magic Mushrooms"
                },
                    { "item_magic_mushrooms_desc", "Good for making a mushroom brew!" },
                {
                    "item_mushroom_brew",
                    "Mushroom Brew"
                },
                    {"item_mushroom_brew_desc", "Made from the finest Liberty Caps!" },
                {
                    "item_rasta_hat",
                    "Rasta Hat"
                },
                { "item_rasta_hat_desc", "A very cool Rasta hat." },
                {
                    "item_rasta_hat_02",
                    "Rasta Hat"
                },
                { "item_rasta_hat_02_desc", "A very cool Rasta hat." },
                {
                    "item_hotep_hat",
                    "Hotep Hat"
                },
                { "item_hotep_hat_desc", "A very cool Hotep hat." },
                {
                    "item_tophat",
                    "Tophat"
                },
                { "item_tophat_desc", "A very cool Tophat." },
                {
                    "item_bucket_hat",
                    "Bucket Hat"
                },
                { "item_bucket_hat_desc", "A very cool Bucket hat." },
                {
                    "item_jester_hat",
                    "Jester Hat"
                },
                { "item_jester_hat_desc", "A very cool Jester hat." },
                {
                    "item_cape_hemp",
                    "Hemp Cape"
                },
                { "item_cape_hemp_desc", "A very cool cape in various designs." },
                {
                    "item_chest_hemp",
                    "Hemp Chest Armor"
                },
                { "item_chest_hemp_desc", "These artfully layered robes have rock burns and ash marks in every seam and fold." },
                {
                    "item_legs_hemp",
                    "Hemp Leg Armor"
                },
                { "item_legs_hemp_desc", "These trousers are tight tight tight!" },
                {
                    "item_cape_hempleaf",
                    "Hemp Cape Armor"
                },
                { "item_cape_hempleaf_desc", "Donning this cape makes you feel closer to Jah!" },
                {
                    "item_helmet_hemp",
                    "Hemp Helmet Armor"
                },
                { "item_helmet_hemp_desc", "Loki wishes they made these for his head size." },
                { "item_mm_dye_black", "Black Dye" },
                    { "item_mm_dye_blue", "Blue Dye" },
                    { "item_mm_dye_green", "Green Dye" },
                    { "item_mm_dye_orange", "Orange Dye" },
                    { "item_mm_dye_purple", "Purple Dye" },
                    { "item_mm_dye_red", "Red Dye" },
                    { "item_mm_dye_white", "White Dye" },
                    { "item_mm_dye_yellow", "Yellow Dye" },
                    { "item_mm_dye_multi_01", "Multicoloured Dye" },
                    { "item_mm_dye_multi_02", "Multicoloured Dye" },
                    { "item_tincture_eitr", "Eitr Tincture" },
                    { "item_tincture_eitr_desc", "Restores a percentage of eitr" },
                    { "item_tincture_health", "Health Tincture" },
                    { "item_tincture_health_desc", "Restores a percentage of health" },
                    { "item_tincture_stamina", "Stamina Tincture" },
                    { "item_tincture_stamina_desc", "Restores a percentage of stamina" },
                    { "item_lokis_utility_belt", "Lokis Utility Belt" },
                    {
                        "item_lokis_utility_belt_desc",
                        "Even Odin himself is astonished by the power of this belt!"
                },
                {
                    "item_lokis_pipe",
                    "Lokis Magical Pipe"
                },
                { "item_lokis_pipe_desc", "Lokis magical mystery pipe!" },
                {
                    "item_lokis_blend",
                    "Lokis Special Blend"
                },
                    {
                        "item_lokis_blend_desc",
                        "A special mystery blend created by Loki!"
                },
                { "item_mm_shield_banded", "Cool Banded Shield" },
                { "item_mm_shield_banded_desc", "Reinforced with iron, a true stoner's companion!" },
                {
                    "item_mm_shield_tower",
                    "Cool Tower Shield"
                },
                { "item_mm_shield_tower_desc", "Reinforced with iron, a true stoner's companion!" },
                { "item_weed_brownie", "Weed Brownie" },
                    {
                        "item_weed_brownie_desc",
                        "Loki makes the greatest weed brownies!"
                },
                {
                    "item_cocaine_wrap",
                    "Cocaine Wrap"
                },
                    {
                        "item_cocaine_wrap_desc",
                        "Loki sells the finest Columbian Cocaine!"
                },
                { "item_dildo_club", "Dildo Club" },
                { "item_dildo_club_desc", "Beat your enemies to death with a big dildo!" },
                {
                    "item_loxweedpie_uncooked",
                    "Lox Weed Pie Uncooked"
                },
                { "item_loxweedpie_uncooked_desc", "Ready for the oven." },
                {
                    "item_loxweedpie",
                    "Lox Weed Pie"
                },
                {
                    "item_loxweedpie_desc",
                    "Break the crust to release a cloud of fragrant steam. Delicious!"
                },
                { "item_weed_smoothie", "Weed Smoothie" },
                { "item_weed_smoothie_desc", "Mellows you out!" },
                { "item_cbd_potion", "CBD Potion" },
                { "item_cbd_potion_desc", "For when you need to come down quickly!" },
                { "item_neck_poop", "Neck Poop" },
                { "item_neck_poop_desc", "Used as a fertilizer for your cannabis plants!" },
                { "item_pot_ash", "Pot Ash" },
                { "item_pot_ash_desc", "Used as a fertilizer for your cannabis plants!" },

                { "item_trophy_rasta_troll", "Rasta Troll Trophy" },
                    {
                        "item_trophy_rasta_troll_desc",
                        "The leathery skin smells like weed brownies!"
                },
                {
                    "item_trophy_stoned_neck",
                    "Stoned Neck Trophy"
                },
                    {
                        "item_trophy_stoned_neck_desc",
                        "The beady eyes let you know this small lizard was really stoned!"
                },
                { "item_weed_needle", "Weed Needle" },
                    { "item_weed_needle_desc", "Can be converted into dabs at the Weed Extractor!" },
                { "item_potent_dab", "Potent Extract" },
                    {
                        "item_potent_dab_desc",
                        "A very potent extraction to be used with the Mighty Dab Rig. Crafted with the Weed Etractor."
                },
                {
                    "item_mighty_dab_rig",
                    "Mighty Dab Rig"
                },
                    {
                        "item_mighty_dab_rig_desc",
                        "A portable dab rig for on the move! Crafted with the Stoner Workbench."
                },
                {
                    "item_trophy_stoned_leech",
                    "Stone Leech Trophy"
                },
                { "item_trophy_stoned_leech_desc", "Although slimy, the skin is beautifully patterned." },
                {
                    "item_trophy_stoned_lox",
                    "Stoned Lox Trophy"
                },
                { "item_trophy_stoned_lox_desc", "A giant beast's head, thatched with thick fur." },
                {
                    "item_trophy_stoned_mossy",
                    "Stoned Mosquito Trophy"
                },
                { "item_trophy_stoned_mossy_desc", "You don't like touching this thing even when it's dead." },
                {
                    "item_trophy_stoned_tick",
                    "Stoned Tick Trophy"
                },
                { "item_trophy_stoned_tick_desc", "It's a conversation piece!" },
                {
                    "item_love_crystal",
                    "Love Crystal"
                },
                    {
                        "item_love_crystal_desc",
                        "Use this at the Artisan table to craft your own Dancing Lady!"
                }
                #endregion
            });

            // Status effects mostly come in groups of a display name, a tooltip and a start
            // message per effect, but the key patterns vary: "pie_effect_start",
            // "spliff_kush_start" and "dab_start" all fill the same role, so a key must be copied
            // exactly as written here. The "cooldown_*" and "message_*" values contain {0}, a
            // composite-format slot. Formatting "Health increased by {0}%." with 25 gives "Health
            // increased by 25%.", and "{0}secs remaining." with 12 gives "12secs remaining." Any
            // literal brace added to such a value has to be doubled, or formatting throws
            // FormatException. The block has one stop message, "wh_effect_stop", rather than one
            // per effect.
            Localization.AddTranslation("English", new Dictionary<string, string>
            {
                #region Status Effects
                {"pie_effect_tooltip", "A tasty pie to get you high!"},
                {"pie_effect_name", "Edible Stoned"},
                {"pie_effect_start", "You feel like a sloth!"},
                {"smoothie_effect_tooltip", "A tasty smoothie to make you groovie!"},
                {"smoothie_effect_name", "Edible Stoned"},
                {"smoothie_effect_start", "You feel stoned and satisfied!"},

                //Joints

                {"spliff_badger_tooltip", "Very pretty. Smooth. Happy and active high."},
                {"spliff_badger_effect_name", "Happy Stoned"},
                {"spliff_badger_start", "You feel happy & active!"},
                {"spliff_cherry_effect_name", "Productive Stoned"},
                {"spliff_cherry_tooltip", "Clear-headed, uplifting effects good for productivity."},
                {"spliff_cherry_start", "You feel uplifted & productive!"},
                {"spliff_kush_effect_name", "Euphoric Stoned"},
                {"spliff_kush_tooltip", "Euphoria blankets the mind while physical relaxation rids the body of pain!"},
                {"spliff_kush_start", "You feel euphoric & relaxed!"},
                {"spliff_mystic_effect_name", "Mellow Stoned"},
                {"spliff_mystic_tooltip", "Very mellow with hints of berry and pine."},
                {"spliff_mystic_start", "You feel mellow!"},
                {"spliff_widow_effect_name", "Heady Stoned"},
                {"spliff_widow_tooltip", "Heady as f*ck with a trickle down body high."},
                {"spliff_widow_start", "Your body feels heavy!"},
                {"spliff_desire_effect_name", "Nicely Stoned"},
                {"spliff_desire_tooltip", "A potent high that hits immediately."},
                {"spliff_desire_start", "You feel productive!"},
                {"spliff_lights_effect_name", "Relaxed Stoned"},
                {"spliff_lights_tooltip", "Relaxing muscles and easing the mind."},
                {"spliff_lights_start", "Your body feels relaxed!"},
                {"spliff_poison_effect_name", "Productive Stoned"},
                {"spliff_poison_tooltip", "Helps you stay productive through a busy day."},
                {"spliff_poison_start", "You feel productive!"},
                {"cooldown_spliff", "You can't smoke another spliff right now! {0}secs remaining."},


                //Bong
                {"bong_effect_name", "Zooted"},
                {"bong_tooltip", "Stoned as f*ck with a trickle down body high."},
                {"bong_effect_start", "Your body feels heavy!"},
                //Hookah
                {"hookah_effect_name", "High as F**k"},
                {"hookah_tooltip", "Stoned as f*ck with a trickle down body high."},
                {"hookah_effect_start", "Your mind is racing. Your body feels heavy!"},
                {"hookah_add_bud", "Adding buds to the bowl."},

                //Mushrooms
                {"flyagaric_effect_name", "Tripping Balls"},
                {"flyagaric_tooltip", "Oh look, there's a little green hobbit!"},
                {"flyagaric_effect_start", "You're tripping your balls off!"},
                {"liberty_effect_name", "Tripping Balls"},
                {"liberty_tooltip", "You keep seeing funny creatures. (or do you?!)."},
                {"liberty_effect_start", "You're tripping your balls off!"},
                {"cooldown_mushroom", "You can't consume more mushrooms right now! {0}secs remaining."},
                //Brownie
                {"brownie_effect_name", "Body Stoned"},
                {"brownie_tooltip", "You're so stoned you can't feel your body!"},
                {"brownie_effect_start", "You want to go to sleep!"},
                //Cocaine
                {"cocaine_effect_name", "Grinding Teeth"},
                {"cocaine_tooltip", "You start talking shite, and go on and on!"},
                {"cocaine_effect_start", "You want to go on a rampage!"},
                {"cooldown_cocaine", "You can't consume more cocaine right now! {0}secs remaining."},

                {"wh_effect_stop", "You've come down!"},
                //Hemp Armor
                {"se_hempseteffect_name", "Sneaky"},
                {"se_hempseteffect_tooltip", "Makes you more sneaky!"},
                {"cape_hemp_effect_name", "I want to get High!"},
                {"cape_hemp_effect_tooltip", "Greatly increases jumping."},
                //Loki Belt
                {"se_ubelt_name", "Lokis Belt"},
                {"se_ubelt_tooltip", "Helps you find hidden things & increases your carry weight."},
                {"se_ubelt_start", "You sense hidden objects & feel stronger."},
                //Tinctures
                {"cooldown_eitr", "You can't consume more eitr tincture right now! {0}secs remaining."},
                {"message_eitr", "Eitr increased by {0}%."},
                {"cooldown_health", "You can't consume more health tincture right now! {0}secs remaining."},
                {"message_health", "Health increased by {0}%."},
                {"cooldown_stamina", "You can't consume more stamina tincture right now! {0}secs remaining."},
                {"message_stamina", "Stamina increased by {0}%."},

                //Pipe
                {"lokis_pipe_effect_name", "Magically Stoned"},
                {"lokis_pipe_tooltip", "You will feel like harry pothead!"},
                {"lokis_pipe_start", "Your feel Surprisingly agile!"},
                {"cooldown_pipe", "You can't smoke another pipe right now! {0}secs remaining."},

                //Dab
                {"dab_effect_name", "Very Wasted"},
                {"dab_tooltip", "Makes you feel a bit abnormal!"},
                {"dab_start", "You feel very retarded!"},
                {"cooldown_dab", "You can't smoke another dab right now! {0}secs remaining."},

                {"mossy_effect_name", "Mossy Poisoned"},
                {"mossy_tooltip", "The Stoned Mosquito sting will f*ck you up!"},
                {"mossy_start", "You feel really f*cked up!"},

                {"leech_effect_name", "Leech Poisoned"},
                {"leech_tooltip", "The Stoned Leech bite will f*ck you up!"},
                {"leech_start", "You feel really f*cked up!"},

                {"tick_effect_name", "Tick Poisoned"},
                {"tick_tooltip", "The Stoned Tick bite will f*ck you up!"},
                {"tick_start", "You feel really f*cked up!"},
                #endregion
            });

            // NPC lines are grouped by purpose (random talk, greeting, goodbye, trade, buy, sell)
            // with a numeric suffix per variant. Loki's keys use two digits, "npc_loki_greeting01"
            // to "03", while Freya's use an unpadded number after an underscore,
            // "freya_randomtext_1" to "_5". A new line should follow its group's existing pattern,
            // because a key differing only in padding or underscore is a different key.
            Localization.AddTranslation("English", new Dictionary<string, string>
            {
                #region Loki Chatter
                {"npc_loki_randomtalk01", "I really needed that man!"},
                {"npc_loki_randomtalk02", "Better out than in dude!"},
                {"npc_loki_randomtalk03", "Wow, Excuse me dude!"},
                {"npc_loki_randomtalk04", "Hmmmm, smells well beefy man!"},
                {"npc_loki_randomtalk05", "I once stuck a carrot up my bum dude!"},
                {"npc_loki_randomtalk06", "I like to go commando, and feel the breeze against my balls man!"},
                {"npc_loki_randomtalk07", "That was a bit chunky dude!"},

                {"npc_loki_greeting01", "Hey man, wanna buy some Cannabis seeds?"},
                {"npc_loki_greeting02", "Need a fat doobie man?"},
                {"npc_loki_greeting03", "Want some magic mushrooms dude?"},

                {"npc_loki_goodbye01", "Farewell dude, have a good day."},
                {"npc_loki_goodbye02", "See you again soon dude."},
                {"npc_loki_goodbye03", "Do not get too stoned my man!"},
                {"npc_loki_trade01", "I'm interested in trade, not chatter!"},
                {"npc_loki_trade02", "Dude, let us make a deal."},
                {"npc_loki_trade03", "You're fortunate to have caught me in a good mood. Let us trade man."},
                {"npc_loki_buy01", "These are fine items, not the sort of things you can just pick up."},

                {"npc_loki_buy02", "Don't touch anything unless you're prepared to pay for it man."},
                {"npc_loki_buy03", "Cast your eyes over my goods dude, but keep your hands to yourself."},
                {"npc_loki_sell01", "Let's see what crap you've picked up dude..."},
                {"npc_loki_sell02", "Hmm, what have we here dude?"},
                {"npc_loki_sell03", "Show me what you have man."},
                #endregion
                #region Freya
                {"freya_randomtext_1", "Wanna play hide the sausage?!"},
                {"freya_randomtext_2", "Do you like the way I sway my hips?!"},
                {"freya_randomtext_3", "I need another hand-print on my butt!"},
                {"freya_randomtext_4", "Loki has a massive green todger!"},
                {"freya_randomtext_5", "Wanna dance with me?"},
                #endregion
            });


            // The last block mixes build-menu category labels ("jotunn_cat_*"), the message for a
            // restricted container, creature display names under "stoned_*" keys, a runestone
            // text, spawn, alert and death lines for one creature, and coin prompts. These keys
            // share no common prefix, so finding where one is used means searching for its exact
            // string.
            Localization.AddTranslation("English", new Dictionary<string, string>
            {
                #region Custom Category Names
                {"jotunn_cat_craft", "Craft"},
                {"jotunn_cat_decor", "Decor"},
                {"jotunn_cat_plant", "Plant"},
                {"jotunn_cat_storage", "Storage"},
                {"message_restricted", "Item cannot be placed in this container!"},
                #endregion
                #region Other Text
                {"rasta_troll_spawn_message", "mmmm, me need some dem brownies!"},
                {"rasta_troll_alerted_message", "Me gonna beat ya with ma spliff!"},
                {"rasta_troll_death_message", "ahhhhh, sh*t man!"},
                {"runstone_message", "A faint smell of urine and cannabis lingers in the air. Loki has been here!"},
                {"piece_smokable_additem", "Add Bag of Bud"},

                {"stoned_troll", "Rasta Troll"},
                {"stoned_neck", "Stoned Neck"},
                {"stoned_neck_cub", "Stoned Neck Cub"},
                {"stoned_mosquito", "Stoned Mosquito"},
                {"stoned_leech", "Stoned Leech"},
                {"stoned_lox", "Stoned Lox"},
                {"stoned_tick", "Stoned Tick"},
                {"stoned_golem", "Stoned Golem"},

                {"belt_weed_pouch", "Weed Pouch"},

                {"wh_give_coins", "Give Coins"},
                {"wh_no_coins", "No Coins"},
                #endregion
            });
        }
    }
}
