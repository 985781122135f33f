namespace RenmeLix.DATASTRUCTURE
{
    /// <summary>
    /// One column of the visitor list as the operator has set it. The members are properties so
    /// that the settings window can bind a list of these to its grid.
    /// </summary>
    public class SettingChatColumn
    {
        public string fieldName { get; set; }
        public string promptAs { get; set; }
        public int position { get; set; }
        public bool status { get; set; }
    }
}
