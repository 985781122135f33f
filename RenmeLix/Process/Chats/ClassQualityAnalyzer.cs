namespace RenmeLix.Process.Chats
{
    class ClassQualityAnalyzer
    {
        /// <summary>
        /// Applies the chat panel settings for the Monitor tab.
        /// </summary>
        internal void UISettings()
        {
            new RenmeLix.Process.UserInterfaces.ClassChatPanelSettings().UISettings(Common.ChatPanelTabControl.TagQualityAnalyzer);
        }
    }
}
