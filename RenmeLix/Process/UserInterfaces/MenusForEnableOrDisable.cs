/*
 * Codes 1 to 9 for chat menu commands, AcceptChat through BookTicket, that can be enabled or
 * disabled.
 */
using system = System;
using ui = System.Windows.Forms;

namespace RenmeLix.Process.UserInterfaces
{

    public enum MenusForEnableOrDisable
    {
        AcceptChat = 1,
        DeclineChat,
        ForwardChat,
        EndConference,
        EndChat,
        SaveChat,
        MailChat,
        PrintChat,
        BookTicket
    }
}
