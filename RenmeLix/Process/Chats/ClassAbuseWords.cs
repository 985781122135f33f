/*
 * Deletes per-skill abuse words, either from a string passed in or in place in the chat panel's
 * rich text box, using word lists keyed by skill ID in the shared settings.
 */
using System;
using RenmeLix.Data;

namespace RenmeLix.Process.Chats
{
    class ClassAbuseWords
    {
        
        void DoAbuseWords()
        {

        }
        /// <summary>
        /// Replaces each occurrence of every listed word, matching case-sensitively; an unknown
        /// skill returns the text unchanged. Errors are logged with code 40106, and the text
        /// replaced so far is returned.
        /// </summary>
        internal static string CheckAbuseWordsToOperator(int aSkillID, string aText)
        {
            try
            {
                if (!ClassDataContainer.GSettingsData.HashAbuseWordsToOperator.ContainsKey(aSkillID))
                    return aText;
                foreach (string FilteredWord in ClassDataContainer.GSettingsData.HashAbuseWordsToOperator[aSkillID])
                {

                    if (aText.Contains(FilteredWord))
                        aText = aText.Replace(FilteredWord, ReplaceCharacter(FilteredWord));
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("CheckAbuseWordsToOperator : " + ex.Message, 40106);
            }
            return aText;
        }

        /// <summary>
        /// Only the first occurrence of each word found by Find is selected and overwritten; errors
        /// are logged with code 40107.
        /// </summary>
        internal static void CheckAbuseWordsToVisitor(int aSkillID)
        {
            try
            {
                if (!ClassDataContainer.GSettingsData.HashAbuseWordsToVisitor.ContainsKey(aSkillID))
                    return;

                foreach (string FilteredWord in ClassDataContainer.GSettingsData.HashAbuseWordsToVisitor[aSkillID])
                {
                    if (ClassApplicationInterface.gObjChatPanelRichTextBox.Find(FilteredWord) != -1)
                    {
                        ClassApplicationInterface.gObjChatPanelRichTextBox.SelectionStart = ClassApplicationInterface.gObjChatPanelRichTextBox.Find(FilteredWord);
                        ClassApplicationInterface.gObjChatPanelRichTextBox.SelectionLength = FilteredWord.Length;
                        ClassApplicationInterface.gObjChatPanelRichTextBox.SelectedText = ReplaceCharacter(FilteredWord);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("CheckAbuseWordsToVisitor : " + ex.Message, 40107);
            }
        }

        /// <summary>
        /// Returns an empty string for any input, so matched words are deleted rather than masked.
        /// </summary>
        internal static string ReplaceCharacter(string aErrorText)
        {
            return string.Empty;
        }
    }
}
