/*
 * Enables the items of an operator-panel context menu according to the panel state, reading each
 * item's Tag as one of the numbered groups listed below. Online enables groups 1, 3 and 5, offline
 * enables 2 and 5, and conference enables only 4. Every other item is disabled.
 */
using System;
using System.Windows.Forms;

namespace RenmeLix.Process.Operators
{
    class ClassOperatorPanelContextMenu
    {
        //visibility of manu-tabs
        //1 - instant|
        //2 - delayed|
        //3 - cancel/busy|
        //4 - conference chat|
        //5 - available/none status

        public void EnableContextMenuOnline(ContextMenuStrip aContextMenuOperatorPanel)
        {
            foreach (ToolStripMenuItem lToolStripTransfer in aContextMenuOperatorPanel.Items)
            {
                // A null Tag converts to 0, which no method enables, and a Tag that is not a
                // number throws. Every item must be a ToolStripMenuItem, because the loop casts
                // each one.
                int lTagId = Convert.ToInt32(lToolStripTransfer.Tag);

                if (lTagId.Equals(1) || lTagId.Equals(3) || lTagId.Equals(5))
                    lToolStripTransfer.Enabled = true;
                else
                    lToolStripTransfer.Enabled = false;

            }
        }

        public void EnableContextMenuOffline(ContextMenuStrip aContextMenuOperatorPanel)
        {
            foreach (ToolStripMenuItem lToolStripTransfer in aContextMenuOperatorPanel.Items)
            {
                int lTagId = Convert.ToInt32(lToolStripTransfer.Tag);

                if (lTagId.Equals(2) || lTagId.Equals(5))
                    lToolStripTransfer.Enabled = true;
                else
                    lToolStripTransfer.Enabled = false;

            }
        }

        public void EnableContextMenuConference(ContextMenuStrip aContextMenuOperatorPanel)
        {
            foreach (ToolStripMenuItem lToolStripTransfer in aContextMenuOperatorPanel.Items)
            {
                int lTagId = Convert.ToInt32(lToolStripTransfer.Tag);

                if (lTagId.Equals(4))
                    lToolStripTransfer.Enabled = true;
                else
                    lToolStripTransfer.Enabled = false;
            }
        }
    }
}
