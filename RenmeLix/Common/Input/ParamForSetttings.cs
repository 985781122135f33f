namespace RenmeLix.Common.Input
{
    /// <summary>
    /// Builds the settings, role and canned-message request URLs. Payload keys follow each
    /// endpoint's own parameter name.
    /// </summary>
    internal class ParamForSetttings
    {
        internal string PartnerSettings(int aPartnerID)
        {
            return ServerAddress.ServerBasePath + "PartnerSetting?partnerinformation={\"partner_id\":" + aPartnerID + "}";
        }

        internal string AppsRole(int aPartnerID, int aRoleID)
        {
            return ServerAddress.ServerBasePath + "ApplicationRoles?appsRoles={\"partner_id\":" + aPartnerID + ",\"role_id\":" + aRoleID + "}";
        }

        /// <summary>
        /// aSkillIDs must not be null, because the foreach would throw. An empty array sends
        /// skill_ids as "".
        /// </summary>
        internal string SkillCannedMessages(int aPartnerID, short[] aSkillIDs)
        {
            string strSkillIDs = string.Empty;

            foreach (short lngSkillID in aSkillIDs)
            {
                // Each id is followed by a comma, and the last one is trimmed below. For example,
                // {3, 7, 12} becomes "3,7,12", sent as one quoted string rather than a JSON array.
                strSkillIDs = strSkillIDs + lngSkillID + ",";
            }

            strSkillIDs = strSkillIDs.TrimEnd(new char[] { ',' });

            return ServerAddress.ServerBasePath + "CannedMessages?cannedParams={\"partner_id\":" + aPartnerID + ",\"skill_ids\":\"" + strSkillIDs + "\"}";
        }
    }
}
