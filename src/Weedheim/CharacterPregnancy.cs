using UnityEngine;

namespace Weedheim
{
    // Breeding state of a creature, read from its own components and its network data
    internal static class CharacterPregnancy
    {
        public static Growup GetGrowup(Character c) => c.GetComponent<Growup>();

        public static float GetPregnancyDuration(Character c)
        {
            Procreation procreation = c.GetComponent<Procreation>();
            return procreation ? procreation.m_pregnancyDuration : 0f;
        }

        public static int GetRequiredLovePoints(Character c)
        {
            Procreation procreation = c.GetComponent<Procreation>();
            return procreation ? procreation.m_requiredLovePoints : 0;
        }

        // Ticks of the time the creature became pregnant, 0 when it is not
        public static long GetPregnancy(Character c) => c.m_nview.IsValid() ? c.m_nview.GetZDO().GetLong(ZDOVars.s_pregnant, 0L) : 0L;

        public static int GetLovePoints(Character c) => c.m_nview.IsValid() ? c.m_nview.GetZDO().GetInt(ZDOVars.s_lovePoints, 0) : 0;
    }
}
