/*
 * Selects the tab in the shared chat panel tab control whose Tag equals the given value. The first
 * match wins, and if nothing matches, the current selection does not change.
 */
using System;

using RenmeLix.Common;

namespace RenmeLix.Process.UserInterfaces
{
internal class ClassChatPanelSettings
	{
		internal void UISettings(ChatPanelTabControl aSelectTabPage)
		{
			foreach (System.Windows.Forms.TabPage lobjTabPage in ClassApplicationInterface.ObjTabControlChatPanel.TabPages)
			{
				// Tabs without a Tag are skipped, so Equals is never called on null.
				if (lobjTabPage.Tag != null && lobjTabPage.Tag.Equals(aSelectTabPage))
				{
					ClassApplicationInterface.ObjTabControlChatPanel.SelectedTab = lobjTabPage;
					break;
				}
			}
		}
	}
}
