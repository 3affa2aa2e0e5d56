/*
 * Lets json files override the crafting recipes of items and the build requirements of pieces. The
 * ObjectDB Awake postfix runs after Jotunn's. It rereads every *.json in JsonFilePath and, when
 * enableCustomRecipes is On, applies each entry through SetRecipeData. GetRecipeDataByName goes
 * the other way, building a RecipeData from the live recipe or piece in the same requirement
 * format the loader parses. A name is looked up first as an item with a recipe, then as a piece
 * prefab in ZNetScene.
 */
using HarmonyLib;
using RecipeCustomisation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Weedheim;
using Logger = Jotunn.Logger;

namespace WeedheimPlus
{
    // Recipes of items and pieces, saved to and read from json files in the Recipes folder
    internal class RecipeCustomiser
    {
        /// <summary>
        /// Used as a folder. Its value is copied from WeedheimMod.RecipesFilePath once, when this
        /// class is first initialised, so later changes to that field are not seen.
        /// </summary>
        public static string JsonFilePath = WeedheimMod.RecipesFilePath;

        private static List<RecipeData> recipeDatas = new List<RecipeData>();
        /// <summary>
        /// Keyed by recipe name and written only on the first override, so reloads keep the game's
        /// value. Example: a recipe making 1 that a file sets to 5 reports amount 5 and
        /// originalAmount 1, however often the files are reapplied.
        /// </summary>
        private static readonly Dictionary<string, int> originalAmounts = new Dictionary<string, int>();

        [HarmonyPatch(typeof(ObjectDB), "Awake")]
        [HarmonyAfter(Jotunn.Main.ModGuid)]
        public static class ObjectDB_Awake_Patch
        {
            private static void Postfix() => LoadAllRecipeData(true);
        }

        public static void CheckModFolder()
        {
            if (!Directory.Exists(JsonFilePath))
            {
                Directory.CreateDirectory(JsonFilePath);
            }
        }

        public static void GetRecipeDataFromFiles()
        {
            CheckModFolder();
            // Each read builds a new list, which drops entries whose files were removed. A file
            // that fails to parse is logged and skipped while the others still load.
            recipeDatas = new List<RecipeData>();
            foreach (string file in Directory.GetFiles(JsonFilePath, "*.json"))
            {
                try
                {
                    recipeDatas.Add(JsonUtility.FromJson<RecipeData>(File.ReadAllText(file)));
                }
                catch (Exception e)
                {
                    Logger.LogError($"Could not read recipe file {Path.GetFileName(file)}: {e.Message}");
                }
            }
        }

        public static RecipeData GetRecipeDataByName(string name)
        {
            Recipe recipe = FindRecipe(name);
            Piece piece = recipe ? null : FindPiece(name);
            if (!recipe && !piece)
            {
                return null;
            }

            CraftingStation station = recipe ? recipe.m_craftingStation : piece.m_craftingStation;
            int amount = recipe ? recipe.m_amount : 1;
            // Requirements are written as e.g. Wood:10:0:True, which SetRecipeData parses back. A
            // piece reports 1 for amount and station level. A missing station becomes an empty
            // string, which SetRecipeData reads as no station.
            return new RecipeData
            {
                name = name,
                amount = amount,
                originalAmount = originalAmounts.TryGetValue(name, out int original) ? original : amount,
                craftingStation = station ? station.name : "",
                minStationLevel = recipe ? recipe.m_minStationLevel : 1,
                reqs = (recipe ? recipe.m_resources : piece.m_resources)
                    .Select(r => $"{r.m_resItem.name}:{r.m_amount}:{r.m_amountPerLevel}:{r.m_recover}").ToList()
            };
        }

        public static void LoadAllRecipeData(bool reload)
        {
            if (reload)
            {
                GetRecipeDataFromFiles();
            }
            // Files are reread before this check, so with custom recipes off, or before ObjectDB
            // exists, the list is refreshed but nothing is applied.
            if (MainConfig.enableCustomRecipes.Value != MainConfig.Toggle.On || !ObjectDB.instance)
            {
                return;
            }
            foreach (RecipeData data in recipeDatas)
            {
                try
                {
                    SetRecipeData(data);
                }
                catch (FormatException e)
                {
                    Logger.LogError($"Could not read the requirements of {data.name}: {e.Message}");
                }
            }
        }

        private static void SetRecipeData(RecipeData data)
        {
            Recipe recipe = FindRecipe(data.name);
            Piece piece = recipe ? null : FindPiece(data.name);
            if (!recipe && !piece)
            {
                Logger.LogWarning("Could not find a recipe for " + data.name);
                return;
            }

            // An empty name means no station. A name that is not a prefab, or whose prefab has no
            // CraftingStation, also gives null, with no warning.
            GameObject stationPrefab = string.IsNullOrEmpty(data.craftingStation) ? null : ZNetScene.instance.GetPrefab(data.craftingStation);
            CraftingStation station = stationPrefab ? stationPrefab.GetComponent<CraftingStation>() : null;
            // Every item is checked and every requirement parsed before any field is written, so a
            // rejected or unparsable entry leaves the recipe or piece unchanged.
            if (data.reqs.Any(req => !ObjectDB.instance.GetItemPrefab(req.Split(':')[0])))
            {
                Logger.LogWarning("Could not find an item required by " + data.name);
                return;
            }
            Piece.Requirement[] requirements = data.reqs.Select(req => req.Split(':')).Select(parts => new Piece.Requirement
            {
                m_resItem = ObjectDB.instance.GetItemPrefab(parts[0]).GetComponent<ItemDrop>(),
                m_amount = int.Parse(parts[1]),
                m_amountPerLevel = int.Parse(parts[2]),
                m_recover = bool.Parse(parts[3])
            }).ToArray();

            if (recipe)
            {
                if (!originalAmounts.ContainsKey(data.name))
                {
                    originalAmounts[data.name] = recipe.m_amount;
                }
                recipe.m_amount = data.amount;
                recipe.m_craftingStation = station;
                recipe.m_minStationLevel = data.minStationLevel;
                recipe.m_resources = requirements;
            }
            else
            {
                // A piece takes only the station and requirements; the file's amount and
                // minStationLevel do not apply to it.
                piece.m_craftingStation = station;
                piece.m_resources = requirements;
            }
        }

        private static Recipe FindRecipe(string name)
        {
            GameObject item = ObjectDB.instance ? ObjectDB.instance.GetItemPrefab(name) : null;
            return item ? ObjectDB.instance.GetRecipe(item.GetComponent<ItemDrop>().m_itemData) : null;
        }

        private static Piece FindPiece(string name)
        {
            GameObject prefab = ZNetScene.instance ? ZNetScene.instance.GetPrefab(name) : null;
            return prefab ? prefab.GetComponent<Piece>() : null;
        }
    }
}
