/*
 * Declares the abstract steps for adding a visitor: store a visitor_list, then prepare, apply and
 * clear UI data. Nothing here calls them.
 */
namespace RenmeLix.Process.Base
{
    abstract class BaseAddVisitor
    {
        abstract internal void CreateReference();
        abstract internal void AddToMemory(RenmeLix.Data.Visitors.visitor_list x);
        abstract internal void PrepareUIData(RenmeLix.Data.Visitors.visitor_list x);
        abstract internal void ImplementToUI();
        abstract internal void UISetting();
        abstract internal void CleanUIData();

        protected BaseAddVisitor()
        {
        }
    }
}
