/*
 * Defines login validation outcomes as fixed integer codes, with zero meaning success.
 */
namespace RenmeLix.WINDOW

{
    /// <summary>

    /// Enumeration

    /// </summary>

    public enum LoginValidationResult : int

    {

        OK = 0,

        /// <summary>
        /// Values one to four each name a distinct failure kind.
        /// </summary>
        ErrorCustomerID = 1,

        ErrorUserName = 2,

        ErrorPassword = 3,

        ErrorException = 4

    }



}
