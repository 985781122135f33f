/*
 * Holds two strings: one for the server and one kept as saved data.
 */
namespace RenmeLix.Data.Chats
{
    public struct PushURLData
    {
        public string ToServerData;
        public string SavedData;
    }
}
