namespace RenmeLix.DATASTRUCTURE.COMMON
{
    public partial class ClassCommonMessageList
    {
        /// <summary>
        /// Service ids of the common messages, as in Common/ServiceIDs.cs and the cases of
        /// ClassCommonMessage1.
        /// </summary>
        public enum EnumCommonMessageType
        {
            OperatorStatusChange = 704
        }
    }
}
