/*
 * Looks up chats by ID in ClassDataContainer.HashChats, giving null, or 0 for the visitor ID, when
 * the chat is not there.
 */
using RenmeLix.Data.Visitors;

namespace RenmeLix.Data.Chats
{
    class ClassChatData
    {
        internal static ChatInfo GetChatInformation(int aChatID)
        {
            if (ClassDataContainer.HashChats.ContainsKey(aChatID))
            {
                return ClassDataContainer.HashChats[aChatID];
            }

            return null;
        }

        /// <summary>
        /// A chat whose visitor_id is 0 gives the same result as a missing chat.
        /// </summary>
        internal static int GetVisitorIDForThisChatID(int aChatID)
        {
            if (GetChatInformation(aChatID) != null)
            {
                return GetChatInformation(aChatID).visitor_id;
            }

            return 0;
        }
    }
}
