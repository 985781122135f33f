/*
 * A reply to a posted message: its text, a status code and a receipt time.
 */
using System;
namespace RenmeLix.DATASTRUCTURE.Chats.CommonChats
{
    public struct PostMessageServerResponse
    {
        public string message;
        public int status;
        public DateTime recived_on;
    }
}
