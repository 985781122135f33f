/*
 * Holds a plain parameter record for an operator status change: the operator, partner and status
 * IDs.
 */
namespace RenmeLix.Process.Operators
{
    class ClassInputParams
    {
        internal class OperatorStatusChange
        {
            internal int operator_id;
            internal int partner_id;
            internal int status;
        }

       
    }
}
