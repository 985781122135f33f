/*
 * Extends visitor_list with an initially empty list of navigation_list entries, pairing a visitor
 * with its navigation.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RenmeLix.Process;
using RenmeLix.Data.Navigation;

namespace RenmeLix.Data.Visitors
{
    class ClassVisitor
    {
    }

    public class VisitorAndNavigation : visitor_list
    {
        public List<navigation_list> navigationlist = new List<navigation_list>();
    }
}
