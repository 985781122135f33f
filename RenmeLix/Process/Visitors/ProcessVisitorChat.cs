/*
 * Splits a visitor chat's lifecycle into separate private steps: the visitor starting a chat, the
 * operator accepting or declining it, and either side ending it.
 */
using RenmeLix.USERINTERFACE;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Common.Input;

namespace RenmeLix.Process.Visitors
{
    /// <summary>
    /// Holds only empty private handlers for the chat lifecycle steps.
    /// </summary>
    class ProcessVisitorChat
    {
        #region Visitor Initiate Chat
        private void ChatInitiateByVisitor()
        {
        }
        #endregion Visitor Initiate Chat
        #region Operator accepts chat
        private void ChatAcceptByOperator()
        {

        }
        #endregion Operator accepts chat

        #region Operator declines chat
        private void ChatDeclinedByOperator()
        {

        }
        #endregion Operator declines chat
        #region End Chat For Visitor
        /// <summary>
        /// Ending is split by side: this handler is for the visitor closing the chat, and
        /// ChatEndByOperator is for the operator closing it.
        /// </summary>
        private void ChatEndByVisitor()
        {
        }
        #endregion End Chat For Visitor

        #region End Chat For Operator
        private void ChatEndByOperator()
        {
        }
        #endregion End Chat For Operator
    }
}
