/*
 * Canned-message attachment kinds: URL, image or document, numbered 1 to 3.
 */
namespace RenmeLix.DATASTRUCTURE.COMMON.CannedMessage
{
    public enum CannedDocumentType
    {
        URL = 1,
        Image = 2,
        Document = 3
    }
}
