/*
 * Declares abstract steps for removing a visitor: look it up by ID, remove it from UI and memory,
 * and clean up.
 */
namespace RenmeLix.Process.Base
{
    abstract class BaseRemoveVisitor
    {
        abstract internal RenmeLix.Data.Visitors.visitor_list GetReference(int VisitorID);
        abstract internal void RemoveVisitorFromUI();
        abstract internal void RemoveVisitorFromMemory();
        abstract internal void CleanObject();

        protected BaseRemoveVisitor()
        {
        }
    }
}
