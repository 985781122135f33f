/*
 * Operator record changes; the values are not contiguous, running 0 to 3 and then 12 and 13.
 */
namespace RenmeLix.Data.Operators
{
    enum OperatorManipulationStatus
    { 
        ADD     =   1,
        UPDATE  =   2,
        INACTIVE=   3,
        TERMINATE   =   0,
        PING_LOST   =   13,
        ANOTHER_PLACE   =  12        
    }
}
