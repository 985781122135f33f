//System Imports
using System.Windows;
using System.Media;

namespace RenmeLix.INTERACTION
{
    /// <summary>
    /// Declares no fields, so instances carry no state.
    /// </summary>
    class Class1
    {
        private void SendLoginDetailsToServer()
        {
            
        }
    }
}
