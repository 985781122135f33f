namespace RenmeLix.DATASTRUCTURE
{
    /// <summary>
    /// What the operator entered in the block (ignore) window: the IP to block, the chosen
    /// reason code and a comment.
    /// </summary>
    public class BlockVisitor
    {
        public string IPAddress;
        public int ReasonCode;
        public string Comment;
    }
}
