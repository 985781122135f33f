/*
 * Declares abstract update-visitor steps, including UpdateData, which takes two visitor_list
 * objects, plus UI preparation, application and cleanup; no order is enforced here.
 */
namespace RenmeLix.Process.Base
{
    abstract class BaseUpdateVisitor
    {
        abstract internal RenmeLix.Data.Visitors.visitor_list GetReference(int VisitorID);
        abstract internal void UpdateData(RenmeLix.Data.Visitors.visitor_list VisitorListV1, RenmeLix.Data.Visitors.visitor_list VisitorListV2);
        abstract internal void PrepareUIData(RenmeLix.Data.Visitors.visitor_list x);
        abstract internal void ImplementToUI();
        abstract internal void UISetting();
        abstract internal void CleanUIData();

        protected BaseUpdateVisitor()
        {
        }
    }
}
