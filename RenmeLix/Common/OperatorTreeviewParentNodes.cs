namespace RenmeLix.Common
{
    /// <summary>
    /// Index of the root nodes of the operator panel's tree view, in the order
    /// ProcessOperatorData adds them: "Online" first, then "Offline".
    /// </summary>
    internal enum OperatorTreeviewParentNodes
    {
        OfflineNode = 1
    }
}
