namespace RenmeLix
{
    /// <summary>
    /// Which visitors the visitor list shows, as chosen in FormFilter. IsRemoveAllFilter shows
    /// every visitor; the other flags each let one kind of visitor through.
    /// </summary>
    public class ClassDataFilter
    {
        public bool IsRemoveAllFilter;
        public bool IsBrowsing;
        public bool IsPrivileged;
        public bool IsMyChat;
        public bool IsInvited;
        public bool IsChatRequest;
        public bool IsAssigned;
        public bool IsDCR;
        public bool IsQCR;
    }
}
