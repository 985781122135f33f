/*
 * Collects the logged-in operator's skill IDs from ClassMain.gObjOperatorLogin and turns skill IDs
 * into names through ClassDataContainer.HashSkills.
 */
using System.Collections.Generic;
using RenmeLix.Process;

namespace RenmeLix.Data.Skills
{
    class ClassSkill
    {
        /// <summary>
        /// Primary IDs come first, then secondary, with duplicates kept: primary [1,2] and
        /// secondary [2,5] give [1,2,2,5].
        /// </summary>
        internal static short[] GetSkillIDs()
        {
            List<short> aOperatorSkillIDs = new List<short>();
            if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Count > 0)
            {
                aOperatorSkillIDs.AddRange(ClassMain.gObjOperatorLogin.operator_primary_skill_ids);
            }

            if (ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Count > 0)
            {
                aOperatorSkillIDs.AddRange(ClassMain.gObjOperatorLogin.operator_secondary_skill_ids);
            }

            return aOperatorSkillIDs.ToArray();
        }

        /// <summary>
        /// Uses the HashSkills indexer, so an ID missing from the dictionary throws
        /// KeyNotFoundException. Names come back in input order.
        /// </summary>
        internal static List<string> GetSkillNames(List<short> aSkillIDs)
        {
            List<string> aSkillNames = new List<string>();
            foreach (var aSkillID in aSkillIDs)
            {
                aSkillNames.Add(ClassDataContainer.HashSkills[aSkillID].skill_name);
            }

            return aSkillNames;
        }
    }
}
