/*
 * Registers the mod's crafting recipes and item conversions with Jotunn's ItemManager in one
 * static pass. Each recipe block fills a fresh RecipeConfig with a station, the item produced and
 * its ingredient counts, then wraps it in a CustomRecipe for AddRecipe. The last three blocks
 * build conversion configs for the stone oven, the fermenter and the spinning wheel, and pass them
 * to AddItemConversion. Some outputs feed later steps: the uncooked Lox pie is cooked by the oven
 * conversion, and base_flyagaric is fermented into wine. LoadConversions holds all the logic and
 * keeps no state between calls.
 */
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;

namespace Weedheim
{
    /// <summary>
    /// Holds only the static registration method, so it is never instantiated.
    /// </summary>
    class WH_Conversions
    {
        /// <summary>
        /// Each block creates its own config object, so a block can be moved or removed without
        /// affecting the others.
        /// </summary>
        public static void LoadConversions()
        {
            // Add Recipe: Magic Mushroom Mead
            RecipeConfig magicmeadConfig = new RecipeConfig();
            // The station is named by its prefab string, and a misspelt name is not caught here.
            magicmeadConfig.CraftingStation = "piece_cauldron";
            magicmeadConfig.Item = "mushroom_brew";
            // One craft uses 30 MagicMushrooms. No Amount is set, so the output count stays at the
            // config default.
            magicmeadConfig.AddRequirement(new RequirementConfig("MagicMushrooms", 30));
            // Add Magic Mead Recipe
            ItemManager.Instance.AddRecipe(new CustomRecipe(magicmeadConfig));

            // Add Recipe: Flyagaric Mead
            RecipeConfig flyagaricmeadConfig = new RecipeConfig();
            flyagaricmeadConfig.CraftingStation = "piece_cauldron";
            // The base_flyagaric made here is the FromItem of the fermenter conversion further
            // down, so a rename must be made in both places.
            flyagaricmeadConfig.Item = "base_flyagaric";
            flyagaricmeadConfig.AddRequirement(new RequirementConfig("Honey", 20));
            flyagaricmeadConfig.AddRequirement(new RequirementConfig("FlyagaricMushroom", 20));
            //Add Flyagaric Recipe
            ItemManager.Instance.AddRecipe(new CustomRecipe(flyagaricmeadConfig));

            // Add Recipe: Eitr Tincture
            RecipeConfig eitrtinctureConfig = new RecipeConfig();
            eitrtinctureConfig.CraftingStation = "piece_cauldron";
            // Level 2 means the cauldron must be upgraded one step above its base level before
            // this recipe can be crafted.
            eitrtinctureConfig.MinStationLevel = 2;
            eitrtinctureConfig.Item = "eitr_tincture";
            // HempLeaf is also the input of the spinning-wheel conversion at the end, so these
            // tinctures compete with thread for the same leaves.
            eitrtinctureConfig.AddRequirement(new RequirementConfig("HempLeaf", 20));
            eitrtinctureConfig.AddRequirement(new RequirementConfig("FlyagaricMushroom", 10));
            eitrtinctureConfig.AddRequirement(new RequirementConfig("Raspberry", 1));
            eitrtinctureConfig.AddRequirement(new RequirementConfig("Blueberries", 1));
            // Add Eitr Tincture Recipe
            ItemManager.Instance.AddRecipe(new CustomRecipe(eitrtinctureConfig));

            // Add Recipe : Health Tincture
            RecipeConfig healthtinctureConfig = new RecipeConfig();
            healthtinctureConfig.CraftingStation = "piece_cauldron";
            healthtinctureConfig.MinStationLevel = 2;
            healthtinctureConfig.Item = "healing_tincture";
            healthtinctureConfig.AddRequirement(new RequirementConfig("HempLeaf", 20));
            healthtinctureConfig.AddRequirement(new RequirementConfig("FlyagaricMushroom", 10));
            healthtinctureConfig.AddRequirement(new RequirementConfig("Raspberry", 2));
            //Add Health Tincture recipe
            ItemManager.Instance.AddRecipe(new CustomRecipe(healthtinctureConfig));

            // Add Recipe : Stamina Tincture
            RecipeConfig staminatinctureConfig = new RecipeConfig();
            staminatinctureConfig.CraftingStation = "piece_cauldron";
            staminatinctureConfig.MinStationLevel = 2;
            staminatinctureConfig.Item = "stamina_tincture";
            staminatinctureConfig.AddRequirement(new RequirementConfig("HempLeaf", 20));
            staminatinctureConfig.AddRequirement(new RequirementConfig("FlyagaricMushroom", 10));
            staminatinctureConfig.AddRequirement(new RequirementConfig("Honey", 2));
            // Add Stamina Tincture recipe
            ItemManager.Instance.AddRecipe(new CustomRecipe(staminatinctureConfig));

            //Add Recipe : Weed Smoothie
            RecipeConfig weedsmoothieConfig = new RecipeConfig();
            weedsmoothieConfig.CraftingStation = "piece_cauldron";
            // This uses the same level gate as the three tinctures above.
            weedsmoothieConfig.MinStationLevel = 2;
            weedsmoothieConfig.Item = "WeedSmoothie";
            weedsmoothieConfig.AddRequirement(new RequirementConfig("Ooze", 1));
            weedsmoothieConfig.AddRequirement(new RequirementConfig("Raspberry", 2));
            weedsmoothieConfig.AddRequirement(new RequirementConfig("Blueberries", 2));
            weedsmoothieConfig.AddRequirement(new RequirementConfig("WhiteWidowBud", 2));
            // Add Weed Smoothie recipe.
            ItemManager.Instance.AddRecipe(new CustomRecipe(weedsmoothieConfig));

            // Add Recipe: CBD Potion
            RecipeConfig CBDConfig = new RecipeConfig();
            // This recipe has the same four ingredients and counts as the Weed Smoothie, but it is
            // made at cbd_extractor with no level minimum. The station is the only thing that
            // separates the two recipes.
            CBDConfig.CraftingStation = "cbd_extractor";
            CBDConfig.Item = "CBDPotion";
            CBDConfig.AddRequirement(new RequirementConfig("Ooze", 1));
            CBDConfig.AddRequirement(new RequirementConfig("Raspberry", 2));
            CBDConfig.AddRequirement(new RequirementConfig("Blueberries", 2));
            CBDConfig.AddRequirement(new RequirementConfig("WhiteWidowBud", 2));
            // Add CBD Recipe
            ItemManager.Instance.AddRecipe(new CustomRecipe(CBDConfig));

            // Add Recipe : Potent Dab
            RecipeConfig potentdabConfig = new RecipeConfig();
            potentdabConfig.CraftingStation = "cbd_extractor";
            potentdabConfig.Item = "PotentDab";
            // Amount 5 means a single WeedNeedle yields five PotentDab per craft.
            potentdabConfig.Amount = 5;
            potentdabConfig.AddRequirement(new RequirementConfig("WeedNeedle", 1));
            // Add Potent Dabs Recipe
            ItemManager.Instance.AddRecipe(new CustomRecipe(potentdabConfig));

            //Add Recipe: Lox Weed Pie
            RecipeConfig loxweedConfig = new RecipeConfig();
            loxweedConfig.CraftingStation = "piece_cauldron";
            // The uncooked pie is an intermediate item. The stone-oven conversion below is what
            // turns it into the edible LoxWeedPie.
            loxweedConfig.Item = "LoxWeedPieUncooked";
            loxweedConfig.AddRequirement(new RequirementConfig("LoxMeat", 2));
            loxweedConfig.AddRequirement(new RequirementConfig("Cloudberry", 2));
            loxweedConfig.AddRequirement(new RequirementConfig("BarleyFlour", 4));
            loxweedConfig.AddRequirement(new RequirementConfig("WhiteWidowBud", 4));
            // Lox Weed Pie Recipe.
            ItemManager.Instance.AddRecipe(new CustomRecipe(loxweedConfig));

            // Add Stone Oven Cook time for NEW RECIPE LoxWeedPie
            var conversionCookWeed = new CookingConversionConfig();
            // FromItem must match the recipe's Item string exactly, or the oven will not accept
            // the pie.
            conversionCookWeed.FromItem = "LoxWeedPieUncooked";
            conversionCookWeed.ToItem = "LoxWeedPie";
            conversionCookWeed.Station = CookingStations.StoneOven;
            // CookTime is in seconds, so the pie sits 50 seconds in the oven before it becomes
            // LoxWeedPie.
            conversionCookWeed.CookTime = 50f;
            // Recipe for LoxWeedPie ready to eat.
            ItemManager.Instance.AddItemConversion(new CustomItemConversion(conversionCookWeed));

            // Add Fermentor Conversion for Flyagaric
            var conversionfermentWine = new FermenterConversionConfig();
            // No station is set because the fermenter config type already targets the fermenter.
            conversionfermentWine.ToItem = "flyagaric_wine";
            conversionfermentWine.FromItem = "base_flyagaric";
            // For each base_flyagaric put in, the fermenter gives back four flyagaric_wine.
            conversionfermentWine.ProducedItems = 4;
            // Conversion recipe for Flyagaric Wine.
            ItemManager.Instance.AddItemConversion(new CustomItemConversion(conversionfermentWine));

            // Add Spinning Wheel Conversion for Fiber to Thread
            var conversionSpinningWheel = new SmelterConversionConfig();
            conversionSpinningWheel.FromItem = "HempLeaf";
            conversionSpinningWheel.ToItem = "HempThread";
            // No ratio is set, so the leaf-to-thread conversion keeps the config's default
            // amounts.
            conversionSpinningWheel.Station = Smelters.SpinningWheel;
            // Conversion recipe for thread.
            ItemManager.Instance.AddItemConversion(new CustomItemConversion(conversionSpinningWheel));

        }
    }
}
