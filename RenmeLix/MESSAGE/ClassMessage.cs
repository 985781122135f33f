/*
 * Holds message text as internal constant strings, read without an instance; the only entry asks
 * the user to confirm closing.
 */
namespace RenmeLix.MESSAGE
{
    class ClassMessage
    {
        #region const errors

        internal const string ApplicationCloseConfirmation = "Are you sure you want to Close ?";

                                         
        #endregion
    }
}
