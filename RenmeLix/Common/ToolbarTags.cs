namespace RenmeLix.Common
{
    /// <summary>
    /// Chat buttons of the chat panel's format tool bar, numbered as their ChatDataShare tags, so
    /// a button's tag reads as the same item here.
    /// </summary>
    internal enum ToolbarTags
    {
        CannedMessage   = (int)ChatDataShare.CannedMessage,
        PushURL         = (int)ChatDataShare.PushURL,
        SendImageURL    = (int)ChatDataShare.SendImageURL,
        FileShare       = (int)ChatDataShare.FileShare,
        QualityAnalyzer = (int)ChatDataShare.QualityAnalyzer,
        Bold            = (int)ChatDataShare.Bold,
        Italic          = (int)ChatDataShare.Italic,
        Underline       = (int)ChatDataShare.Underline,
        StrikeOut       = (int)ChatDataShare.StrikeOut,
        FontColor       = (int)ChatDataShare.FontColor,
        SpellCheck      = (int)ChatDataShare.SpellCheck,
        TimeStamp       = (int)ChatDataShare.TimeStamp
    }
}
