/*
 * Declares the ProcessQualityAnalyzer class in the visitors namespace; the class has no members.
 */
using RenmeLix.USERINTERFACE;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Common.Input;
using RenmeLix.Data.Settings;

namespace RenmeLix.Process.Visitors
{
    class ProcessQualityAnalyzer
    {
    }
}
