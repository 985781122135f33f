/*
 * Holds an operator's settings as a tree of plain objects: one root object with scalar settings,
 * plus groups for text format, chat and ticket columns, proxy, sounds and pop-up alerts. Each
 * group object is created by a field initializer, so a new root can be filled in without creating
 * its parts first. JsonSettingParameters extends the root with a list of further root objects for
 * profiles. No class here validates or converts anything; every value is stored as given.
 */
using RenmeLix.Common;
using System.Collections.Generic;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Nearly every scalar here is a string, including flags and numbers such as AutoLogin and
    /// IdleStatusAwayTime. Callers must parse them, and an empty or non-numeric string is kept as
    /// is.
    /// </summary>
    public class JsonSettingCreate
    {
        public string CustomerId { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string AppLanguage { get; set; }

        public string DefaultStatus { get; set; }

        public string AutoLogin { get; set; }

        public string WindowsStartUp { get; set; }

        public string IdleStatusAway { get; set; }

        public string StartUpVisitorStatus { get; set; }

        public string IdleStatusAwayTime { get; set; }

        /// <summary>
        /// These groups are public fields, not properties. The initializers make them non-null on a
        /// fresh object, though a caller may still assign null.
        /// </summary>
        public FormatSettings formatsettings = new FormatSettings();

        public ChatColumn chatcolumn = new ChatColumn();

        public TicketColumn ticketcolumn = new TicketColumn();

        public ProxySettings proxysettings = new ProxySettings();

        public Sounds sounds = new Sounds();

        public PopupAlerts popupalerts = new PopupAlerts();

        public ChatColumntemp chatcolumntemp = new ChatColumntemp();

     }
    /// <summary>
    /// Because this class inherits the root, it carries its own top-level settings beside the
    /// profile list.
    /// </summary>
    public class JsonSettingParameters: JsonSettingCreate
    {
        /// <summary>
        /// This list has no initializer, so it is null until assigned. Each element is a plain
        /// JsonSettingCreate with its own groups but no nested list.
        /// </summary>
        public List<JsonSettingCreate> Profile_Settings { get; set; }
    }
    /// <summary>
    /// FontColor is the only int in this group; size, time stamp and spell check are strings.
    /// </summary>
    public class FormatSettings
    {
        public string FontName { get; set; }
        public string FontSize { get; set; }
        public int FontColor { get; set; }
        public string TimeStamp { get; set; }
        public string SpellCheck { get; set; }
        public JsonFontStyle fontstyle = new JsonFontStyle();
    }
    public class JsonFontStyle
    {
        public string IsBold { get; set; }
        public string IsItalic { get; set; }
        public string IsUnderline { get; set; }
        public string IsStrike { get; set; }
     }
    /// <summary>
    /// The root holds one instance of this class, not a collection. Position and status are the
    /// only typed members.
    /// </summary>
    public class ChatColumn
    {
        public string Column_Name { get; set; }
        public int position { get; set; }
        public string Description { get; set; }
        public string promptAs { get; set; }
        public bool status { get; set; }
     }
    public class ChatColumntemp
    {
        public string RowNo { get; set; }
        public string ColumnName { get; set; }
        public string ColumnCheck { get; set; }
    }
    public class TicketColumn
    {
        public string Column_Name { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// AutoProxy and ManualProxy are independent strings; nothing here keeps them from both being
    /// set.
    /// </summary>
    public class ProxySettings
    {
        public string AutoProxy { get; set; }
        public string ManualProxy { get; set; }
        /// <summary>
        /// Port is a string, so a port such as 8080 is stored as the text "8080".
        /// </summary>
        public ManualProxySettings manualproxysettings = new ManualProxySettings();
    }
    public class ManualProxySettings
    {
        public string HostAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Port { get; set; }
     }
    /// <summary>
    /// Eight alert events, each with the same trio of CheckBox, TextBox and ComboBox strings.
    /// </summary>
    public class Sounds
    {

        public string CheckBoxVisitorComesOnline { get; set; }
        public string TextBoxVisitorComesOnline { get; set; }
        public string ComboBoxVisitorComesOnline { get; set; }

        public string CheckBoxPrivilegeVisitor { get; set; }
        public string TextBoxPrivilegeVisitor { get; set; }
        public string ComboBoxPrivilegeVisitor { get; set; }

        public string CheckBoxDirectChatRequest { get; set; }
        public string TextBoxDirectChatRequest { get; set; }
        public string ComboBoxDirectChatRequest { get; set; }

        public string CheckBoxOnChatRequest { get; set; }
        public string TextBoxOnChatRequest { get; set; }
        public string ComboBoxOnChatRequest { get; set; }

        public string CheckBoxAlertBeforeRedirect { get; set; }
        public string TextBoxAlertBeforeRedirect { get; set; }
        public string ComboBoxAlertBeforeRedirect { get; set; }

        public string CheckBoxIncomingChatMessage { get; set; }
        public string TextBoxIncomingChatMessage { get; set; }
        public string ComboBoxIncomingChatMessage { get; set; }

        public string CheckBoxOperatorSignIn { get; set; }
        public string TextBoxOperatorSignIn { get; set; }
        public string ComboBoxOperatorSignIn { get; set; }

        public string CheckBoxNewTickets { get; set; }
        public string TextBoxNewTickets { get; set; }
        public string ComboBoxNewTickets { get; set; }

        
    }
    /// <summary>
    /// Six pop-up flags, each stored as a string rather than a bool.
    /// </summary>
    public class PopupAlerts
    {

         
        public string PopUpBlinkApplication { get; set; }
        public string PopUpNewChatRequest { get; set; }
        public string PopUpNewChatMessage { get; set; }
        public string PopUpOperatorLogin { get; set; }
        public string PopUpBeforeChatEnd { get; set; }
        public string PopUpNewTickets { get; set; }


    }

  
   }
