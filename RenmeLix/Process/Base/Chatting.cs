/*
 * Declares the abstract chat lifecycle steps, from choosing the receiver and setting up the UI,
 * through receiving messages, to ending the chat and freeing memory.
 */
namespace RenmeLix.Process.Base
{
    abstract class Chatting
    {
        abstract internal void SelectReceiverID();
        abstract internal void SetUserInterface();
        abstract internal void EnableOrDisableUI();
        abstract internal void AllocateMemory();
        abstract internal void ForReceivingMessage();
        abstract internal void EndChat();
        abstract internal void EnableOrDisableUIForEnd();
        abstract internal void CleanMemory();

        protected Chatting()
        {
        }
    }
}
