/*
 * Four plain string fields describing one file uploaded into a chat.
 */
namespace RenmeLix.DATASTRUCTURE.Chats.CommonChats
{
    public struct FileUpload
    {
        public string chat_id;
        public string file_name;
        public string file_path;
        public string message;
    }
}
