/*
 * A list column's name, display text and type, where the type is one of five kinds.
 */
namespace RenmeLix.Data
{
    struct ColumnDetails
    {
        public string ColumnName, ColumnText;
        public ColumnType ColumnType;
    }
    public enum ColumnType
    {
        Hidden,
        Number,
        Text,
        Image,
        Link
    }
}
