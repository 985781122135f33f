namespace RenmeLix.DATASTRUCTURE
{
    /// <summary>
    /// Chat text format settings
    /// </summary>
    public struct SettingFormat
    {
        public bool IsCustomizable;     // Operator may change the format (server: agentcustomize)
        public bool IsBold;
        public bool IsItalic;
        public bool IsUnderline;
        public bool IsStrike;
        public string FontName;
        public int FontSize;
        public int FontColor;           // Colour as ARGB (Color.ToArgb)
        public bool IsTimeStamp;
        public SpellCheckLevel IsSpellCheck;
    }
}
