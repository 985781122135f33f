/*
 * Declares abstract create, add, update, remove and get operations, with no parameters or results.
 */
namespace RenmeLix.Process.Base
{
    abstract class BasicDataManipulation
    {
       abstract internal void CreateData();
       abstract internal void AddData();
       abstract internal void UpdateData();
       abstract internal void RemoveData();
       abstract internal void GetData();

        protected BasicDataManipulation()
        {
        }
    }
}
