namespace RenmeLix.DATASTRUCTURE.Visitors
{
    /// <summary>
    /// Visitor.
    /// </summary>
    internal class ClassVisitor
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ClassVisitor()
        {
        }
    }
}
