/*
 * Applies chat settings received as data objects to shared static state. CustomizeQualityAnalyzes
 * rebuilds ClassDataContainer.HashQualityAnalyze from a list; SetTextFormat copies font, color and
 * spell-check choices into ClassMain.gServerSettings.gSettingFormat and the name and alert colors
 * into ClassCommon; ApplyTextFormat pushes a font and color onto the shared chat RichTextBox.
 */
using System;
using System.Collections.Generic;
using RenmeLix.Data.Settings;
using RenmeLix.Data;
using System.Drawing;
using RenmeLix.Common;


namespace RenmeLix.Process.Settings
{
    class ClassConfigureChatPanel
    {
        /// <summary>
        /// Customizes Quality Analyze Settings And Updates Hash "ClassDataContainer.HashQualityAnalyze"
        /// </summary>
        /// <param name="list"></param>
        internal void CustomizeQualityAnalyzes(List<QualityAnalyze> list)
        {
            // Clearing first makes the table reflect only this list; entries from a previous call
            // are dropped.
            ClassDataContainer.HashQualityAnalyze.Clear();

            foreach(QualityAnalyze obj in list)
            {
                SetThisStatus(obj);
            }
        }
        private void SetThisStatus(QualityAnalyze tmp)
        {
                AddThisStatus(tmp);
        }

        private void AddThisStatus(QualityAnalyze ObjQA)
        {
            // The key joins skillIds and id with an underscore; when two items produce the same
            // key only the first is kept and later ones are skipped.
            String Key = ObjQA.skillIds + "_" + ObjQA.id;
            if (ClassDataContainer.HashQualityAnalyze.Contains(Key) == false)
            {
                // An item whose id equals 1 has overallRating forced to 1 on the object itself
                // before it is stored, so the caller's list sees the change too.
                if (ObjQA.id.Equals(1))
                    ObjQA.overallRating = 1;
                ClassDataContainer.HashQualityAnalyze.Add(ObjQA.skillIds + "_" + ObjQA.id, ObjQA);
            }
        }
        /// <summary>
        /// Formats Text As Per Settings
        /// </summary>
        /// <param name="aFormatSettings"></param>
        internal void SetTextFormat(FormatSetting aFormatSettings)
        {
            FontStyle ObjFontStyle = FontStyle.Regular;

            if (aFormatSettings.boldFont)
                ObjFontStyle |= FontStyle.Bold;
            else
                ObjFontStyle &= ~(FontStyle.Bold);

            if (aFormatSettings.italicFont)
                ObjFontStyle |= FontStyle.Italic;
            else
                ObjFontStyle &= ~(FontStyle.Italic);

            if (aFormatSettings.underlineFont)
                ObjFontStyle |= FontStyle.Underline;
            else
                ObjFontStyle &= ~(FontStyle.Underline);


            // The name and alert colors are stored as the raw strings received, without parsing.
            SetChatPanelFontColor(aFormatSettings.AgentNameColor,
                aFormatSettings.visitorNameColor,
                aFormatSettings.alertColor);

            ClassMain.gServerSettings.gSettingFormat.FontName = aFormatSettings.fontFace;
            ClassMain.gServerSettings.gSettingFormat.FontSize = aFormatSettings.fontSize;
            ClassMain.gServerSettings.gSettingFormat.IsBold = aFormatSettings.boldFont;
            ClassMain.gServerSettings.gSettingFormat.IsCustomizable = aFormatSettings.agentcustomize;
            ClassMain.gServerSettings.gSettingFormat.IsItalic = aFormatSettings.italicFont;
            // The numeric spell-check value is cast straight to the enum;
            // GetChatPanelBottomButtonsModulePermitLevel allows the spell-check button only when
            // this equals Enable.
            ClassMain.gServerSettings.gSettingFormat.IsSpellCheck = (DATASTRUCTURE.SpellCheckLevel)aFormatSettings.spellCheck;
            ClassMain.gServerSettings.gSettingFormat.IsUnderline = aFormatSettings.underlineFont;
            // ColorTranslator.FromHtml accepts forms such as "#RRGGBB" or a color name, and the
            // result is stored as a packed ARGB integer; a string it cannot parse raises an
            // exception after the fields above are already set.
            ClassMain.gServerSettings.gSettingFormat.FontColor = ColorTranslator.FromHtml(aFormatSettings.font_color).ToArgb();
        }
        /// <summary>
        /// Sets Font Color For Both Operator And Visitor
        /// </summary>
        /// <param name="aOperatorNameColor">Operator Color Code</param>
        /// <param name="aVisitorNameColor">Visitor Color Code</param>
        private void SetChatPanelFontColor(string aOperatorNameColor, string aVisitorNameColor, string aNotificationColor)
        {
            ClassCommon.OperatorNameColor = aOperatorNameColor;
            ClassCommon.VisitorNameColor = aVisitorNameColor;
            ClassCommon.NotificationInChatPanelColor = aNotificationColor;
        }
        /// <summary>
        /// Assigns Font Color To ChatPanel
        /// </summary>
        /// <param name="aFont">Font</param>
        /// <param name="aColor">Color</param>
        internal void ApplyTextFormat(Font aFont, Color aColor)
        {
            // Sets the control-wide font and foreground color.
            ClassApplicationInterface.gObjChatPanelRichTextBox.Font = aFont;
            ClassApplicationInterface.gObjChatPanelRichTextBox.ForeColor = aColor;
        }
    }
}
