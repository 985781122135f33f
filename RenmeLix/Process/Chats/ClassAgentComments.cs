/*
 * Switches the chat panel to its agent-comment tab and posts a comment and keyword for a chat to
 * the server. The request is built by ParamForChats.OperatorComments using the operator's
 * partner_id, and the reply is parsed as a server confirmation.
 */
namespace RenmeLix.Process.Chats
{
    using RenmeLix.Process.AppParser;
    using RenmeLix.Process.UserInterfaces;
    using RenmeLix.ServerCommunication;

    class ClassAgentComments
    {
        internal void UISettings()
        {
            new ClassChatPanelSettings().UISettings(Common.ChatPanelTabControl.TabAgentComment);
            // The comment is written in the chat editor and sent with its Send button (EventsChatPanel).
            ClassApplicationInterface.gSendButtonChatPanel.Enabled = true;
            ClassApplicationInterface.gObjChatPanelRichTextBox.Enabled = true;
        }

        internal void AgentComments(int aVisitorID, int aChatID, string aComment, string aKeyword)
        {
            SendToServer(aChatID, aComment, aKeyword);
        }

        private void SendToServer(int aChatID, string aComment, string aKeyword)
        {
            string ServerResponse = string.Empty;
            ServerResponse = new ClassServerCommuniation()
                .DownloadData(new Common.Input.ParamForChats().OperatorComments(ClassMain.gObjOperatorLogin.partner_id, aChatID, aComment, aKeyword));

            ParseData(ServerResponse);
        }

        private void ParseData(string aServerData)
        {
            // The parsed confirmation is not kept, so the reply matters only if it fails to
            // deserialize, which throws to the caller.
            new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);
        }
    }
}
