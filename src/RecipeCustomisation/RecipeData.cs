/*
 * Plain holder for one recipe's name, requirement strings, amounts, crafting station and minimum
 * station level.
 */
using System.Collections.Generic;

namespace RecipeCustomisation
{
    internal class RecipeData
    {
        public string name;
        public List<string> reqs = new List<string>();
        public int originalAmount;
        public string craftingStation;
        public int minStationLevel;
        public int amount;
    }
}
