/*
 * Answers whether a menu entry, toolbar button, list-panel context item or chat panel button may
 * be used, by mapping each to a role permission and looking it up in
 * ClassDataContainer.HashOperatorPermitLevel through GetThisModulePermitLevel. Every switch has a
 * default returning true, so unmapped controls are allowed, and a permission missing from the
 * table also counts as allowed. The spell-check button instead follows the global format setting.
 */
using System;

using RenmeLix.Data.Settings;
using RenmeLix.Data;
using RenmeLix.Common;

namespace RenmeLix.Process.Settings
{
   class ClassModuleSettings1
    {
       /// <summary>
       /// This Function Used To Get Permition Status For MainMenu Controls
       /// </summary>
       /// <param name="aMenuChat">OperationMenu Enum Value</param>
       internal static Boolean GetMainMenuModulePermitLevel(MenuChat aMenuChat)
       {
           // Only decline, save and book-as-ticket are gated; any other menu value is allowed.
           switch (aMenuChat)
           {
               case MenuChat.DeclineChat:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.DeclineChat);
               case MenuChat.SaveChat:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.SaveChat);
               case MenuChat.BookAsTicket:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.BookTicket);
               default:
                   return true;
           }
       }
       /// <summary>
       /// This Function Used To Get Premition Status For Toolbar Control
       /// </summary>
       /// <param name="aToolButton">Toolbar Enum Value</param>
       internal static Boolean GetToolButtonModulePermitLevel(ToolBarMainButton aToolButton)
       {
           // Invite and Transfer both depend on InviteChat, and AutoInvite and BlockSession both
           // depend on BlockVisitors; buttons returning a literal true are never restricted.
           switch (aToolButton)
           {
               case ToolBarMainButton.Invite:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.InviteChat);
               case ToolBarMainButton.Accept:
                   return true;
               case ToolBarMainButton.Decline:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.DeclineChat);
               case ToolBarMainButton.Transfer:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.InviteChat);
               case ToolBarMainButton.Decline_Queue:
                   return true;
               case ToolBarMainButton.Terminate_Chat:
                   return true;
               case ToolBarMainButton.Set_Online:
                   return true;
               case ToolBarMainButton.Set_Away:
                   return true;
               case ToolBarMainButton.OnlineVisitorInfo:
                   return true;
               case ToolBarMainButton.Chat_History:
                   return true;
               case ToolBarMainButton.AutoInvite:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.BlockVisitors);
               case ToolBarMainButton.BlockSession:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.BlockVisitors);
               default:
                   return true;
           }
       }

       internal static Boolean GetContextMenuModulePermitLevel(ContextMenuListPanel aContextMenu)
       {
           // Monitor_History is gated by BlockVisitors, not by Monitoring.
           switch (aContextMenu)
           {
               case ContextMenuListPanel.InviteChat:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.InviteChat);
               case ContextMenuListPanel.DeclineChat:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.DeclineChat);
               case ContextMenuListPanel.MonitorChat:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.Monitoring);
               case ContextMenuListPanel.QueuePull:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.QPull);
               case ContextMenuListPanel.Monitor_History:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.BlockVisitors);
               default:
                   return true;
           }
       }
       /// <summary>
       /// This Function Used To Get Premition Status For Chat Panel Multiple Use Buttons
       /// </summary>
       /// <param name="aChatPanelButtons">Enum Value</param>
       internal static Boolean GetChatButtonsModulePermitLevel(ToolBarChatButton aChatPanelButtons)
       {
           switch (aChatPanelButtons)
           {
               case ToolBarChatButton.SaveChat:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.SaveChat);
               case ToolBarChatButton.BookAsTicket:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.BookTicket);
               default:
                   return true;
           }
       }

       internal static Boolean GetChatPanelBottomButtonsModulePermitLevel(ChatDataShare aChatPanelButtons)
       {
           switch (aChatPanelButtons)
           {
               // Image URL and file share use one upload permission; the list, indent and
               // alignment buttons share the TextFormatting one.
               case ChatDataShare.SendImageURL:
               case ChatDataShare.FileShare:
                   return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.Image_File_Upload);
               case ChatDataShare.Un_Ordered_List:
               case ChatDataShare.Ordered_List:
               case ChatDataShare.IndentLeft:
               case ChatDataShare.IndentRight:
               case ChatDataShare.AlignLeft:
               case ChatDataShare.AlignCenter:
               case ChatDataShare.AlignRight:
                  return ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.TextFormatting);
               case ChatDataShare.SpellCheck:
                   // Ignores role permissions; true only when the spell-check level stored by
                   // ClassConfigureChatPanel.SetTextFormat is Enable.
                   return ClassMain.gServerSettings.gSettingFormat.IsSpellCheck == DATASTRUCTURE.SpellCheckLevel.Enable;
               default:
                   return true;
           }
       }

       internal static Boolean GetThisModulePermitLevel(ApplicationRoleSettingsV3 aRoleSettings)
       {
           // The conditional operator binds looser than &&, so this reads (present and false) ?
           // false : true: a missing key gives true, a stored true gives true, and only a stored
           // false gives false. Short-circuiting keeps the indexer from running for a missing key.
           return (ClassDataContainer.HashOperatorPermitLevel.ContainsKey((int)aRoleSettings) == true
               && ClassDataContainer.HashOperatorPermitLevel[(int)aRoleSettings] == false ? false : true);
       }
    }
}
