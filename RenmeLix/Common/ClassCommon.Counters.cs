namespace RenmeLix.Common
    {
    /// <summary>
    /// Log reference numbers; each constant's value is the number in its name.
    /// </summary>
    internal partial class ClassCommon
        {
        internal const int
            MESSAGE_COUNSTER_11 = 11,
            MESSAGE_COUNSTER_12 = 12,
            MESSAGE_COUNSTER_33 = 33,
            MESSAGE_COUNSTER_37 = 37,
            MESSAGE_COUNSTER_92 = 92,
            MESSAGE_COUNSTER_170 = 170,
            MESSAGE_COUNSTER_172 = 172,
            MESSAGE_COUNSTER_01015 = 1015,
            MESSAGE_COUNSTER_01016 = 1016,
            MESSAGE_COUNSTER_07163 = 7163,
            MESSAGE_COUNSTER_07169 = 7169,
            MESSAGE_COUNSTER_17201 = 17201,
            MESSAGE_COUNSTER_40114 = 40114,
            MESSAGE_COUNSTER_40115 = 40115,
            MESSAGE_COUNSTER_701250 = 701250,
            MESSAGE_COUNSTER_701251 = 701251,
            MESSAGE_COUNSTER_3434343 = 3434343;
        }
    }
