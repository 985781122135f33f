/*
 * Internal string pairs: operating system key and detail, and referrer search engine and keyword.
 */
namespace RenmeLix.Process.Visitors.InfoPanel
{
    struct OSDetails
    {
        public string OSKeyName;
        public string OSDetail;
    }

    struct ReferedURLData
    {
        internal string SearchEngine;
        internal string SearchKeyword;
    }
}
