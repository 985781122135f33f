/*
 * Wraps a RichTextBox and its formatting toolbar so the user can style chat text and then turn it
 * into an HTML fragment. The constructor stores the controls and hooks their events. The toolbar
 * buttons and key presses toggle bold, italic, underline, strike, color, font and hyperlinks on
 * the current selection. ConvertToHTML walks the text one character at a time, emitting tags
 * wherever the formatting changes and splicing in hyperlink markup from three parallel lists that
 * HyperLink fills. It then empties the box and restores the saved font and color so the next
 * message starts with the same formatting.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Drawing;

namespace RenmeLix.IMPLE
{
    public class ClassRichTextBox
    {
        RichTextBox gRichTextBox;
        /// <summary>
        /// Its Server utility does the HTML encoding of message text, link text and link addresses
        /// in ConvertToHTML and HyperLinkForText.
        /// </summary>
        HttpApplication HtmlDEncode = null;
        HttpApplication URLDEncode = null;

        TordaliaUserControls.UserControlChatPanel gObj = null;
        
        /// <summary>
        /// Font and color captured by SaveFontStyle and written back by ReloadFontStyle and
        /// SetFontStyle after the box is cleared; Font_Face_Size_All_Select also writes tmpFont.
        /// </summary>
        Font tmpFont;
        Color tmpFontColor;

        private ToolStripButton gToolStripButtonBold;
        private ToolStripButton gToolStripButtonItalic;
        private ToolStripButton gToolStripButtonUnderline;
        private ToolStripButton gToolStripButtonStrike;
        private ToolStripButton gToolStripButtonFontColor;
        private ToolStripButton gToolStripButtonHypherLink;

        private ToolStripComboBox gToolStripComboFontName;
        private ToolStripComboBox gToolStripComboFontSize;

        /// <summary>
        /// Backing store for tempMessage, which GetHTMLTaggedMessage returns; ConvertToHTML neither
        /// reads nor writes it.
        /// </summary>
        string bi;//aHTMLTaggedMessage

        /// <summary>
        /// Parallel lists with one entry per inserted link: the link's markup here, its start index
        /// and text length in the next two. Entry i in each list describes the same link, so they
        /// must be added and removed together, in ascending start order, which ConvertToHTML relies
        /// on when it consumes them from the front.
        /// </summary>
        ArrayList ALHyperLink = new ArrayList();
        ArrayList ALHyperLinkTextStartPosition = new ArrayList();
        ArrayList ALHyperLinkTextLength = new ArrayList();

        /// <summary>
        /// Pixel step added to or removed from SelectionIndent by IncreaseIndent and
        /// DecreaseIndent; HangingIndentValue is set as-is each time.
        /// </summary>
        int IndentValue = 15;
        int HangingIndentValue = 1;

        /// <summary>
        /// Zoom is multiplied or divided by ZoomValue, but only while the result stays strictly
        /// below ZoomPlusCondition or strictly above ZoomMinusCondition.
        /// </summary>
        int ZoomValue = 2;
        int ZoomPlusCondition = 64;
        double ZoomMinusCondition = 0.015625;

        /// <summary>
        /// Every control passed here is dereferenced in InitializeFormatTextToolButtonEvents, so
        /// none may be null.
        /// </summary>
        public ClassRichTextBox(RichTextBox aRichTextBox, ToolStripButton aToolStripButtonBold, 
                                                          ToolStripButton aToolStripButtonItalic,
                                                          ToolStripButton aToolStripButtonUnderline,
                                                          ToolStripButton aToolStripButtonStrike,
                                                          ToolStripButton aToolStripButtonFontColor,
                                                          ToolStripButton aToolStripButtonHypherLink,
                                                          ToolStripComboBox aToolStripComboFontName,
                                                          ToolStripComboBox aToolStripComboFontSize,
            TordaliaUserControls.UserControlChatPanel aObj
            )
        {
            gRichTextBox = aRichTextBox;

            gToolStripButtonBold = aToolStripButtonBold;
            gToolStripButtonItalic = aToolStripButtonItalic;
            gToolStripButtonUnderline = aToolStripButtonUnderline;
            gToolStripButtonStrike = aToolStripButtonStrike;
            gToolStripButtonFontColor = aToolStripButtonFontColor;
            gToolStripButtonHypherLink = aToolStripButtonHypherLink;

            gToolStripComboFontName = aToolStripComboFontName;
            gToolStripComboFontSize = aToolStripComboFontSize;

            HtmlDEncode = new HttpApplication();
            URLDEncode = new HttpApplication();
            gObj = aObj;

            InitializeFormatTextToolButtonEvents();
        }



        public string tempMessage
        {
            set { bi = value; }//aHTMLTaggedMessage
            get { return bi; }
        }

        #region 버튼이벤트 처리

        private void ButtonSend_Click(object sender, EventArgs e)
        {
            ConvertToHTML();
        }

        #endregion
        #region Event Initialize

        /// <summary>
        /// The name and size combos share one handler, so changing either reapplies both the
        /// current face and the current size.
        /// </summary>
        private void InitializeFormatTextToolButtonEvents()
        {
            gRichTextBox.KeyDown += new KeyEventHandler(FormatRichTextBox_KeyDown);
            gRichTextBox.KeyPress += new KeyPressEventHandler(FormatRichTextBox_KeyPress);

            gToolStripButtonBold.Click += new EventHandler(ToolStripButtonBold_Click);
            gToolStripButtonItalic.Click += new EventHandler(ToolStripButtonItalic_Click);
            gToolStripButtonUnderline.Click += new EventHandler(ToolStripButtonUnderline_Click);
            gToolStripButtonStrike.Click += new EventHandler(ToolStripButtonStrike_Click);
            gToolStripButtonFontColor.Click += new EventHandler(ToolStripButtonFontColor_Click);
            gToolStripButtonHypherLink.Click += new EventHandler(ToolStripButtonHypherLink_Click);

            gToolStripComboFontName.SelectedIndexChanged += new EventHandler(ToolStripComboFontName_SelectedIndexChanged);
            gToolStripComboFontSize.SelectedIndexChanged += new EventHandler(ToolStripComboFontName_SelectedIndexChanged);
        }

        private void InitialFontApply()
        {


        }

        #endregion

        #region Event Handlers

        #region 버트클릭문

        /// <summary>
        /// A button click has already flipped Checked, so only the keyboard path flips it here.
        /// Either way, Checked is then overwritten with the selection's actual bold state after
        /// BoldText toggles it. The button therefore mirrors the text rather than the click, and
        /// SaveFontStyle records the new style for restoring after a send.
        /// </summary>
        private void BOLD(bool IsButtonClick)
        {
            if (!IsButtonClick)
            {
                gToolStripButtonBold.Checked = !gToolStripButtonBold.Checked;
            }

            gToolStripButtonBold.Checked = BoldText(gRichTextBox);

            gRichTextBox.Focus();
            SaveFontStyle();
        }

        private void ITALIC(bool IsButtonClick)
        {
            if (!IsButtonClick)
            {
                gToolStripButtonItalic.Checked = !gToolStripButtonItalic.Checked;
            }

            gToolStripButtonItalic.Checked = ItalicizeText(gRichTextBox);

            gRichTextBox.Focus();
            SaveFontStyle();
        }

        private void UNDERLINE(bool IsButtonClick)
        {
            if (!IsButtonClick)
            {
                gToolStripButtonUnderline.Checked = !gToolStripButtonUnderline.Checked;
            }

            gToolStripButtonUnderline.Checked = UnderLineText(gRichTextBox);

            gRichTextBox.Focus();
            SaveFontStyle();
        }

        /// <summary>
        /// Unlike the other toggles, Checked is not resynced from the result, because StrikeText
        /// returns nothing.
        /// </summary>
        private void STRIKE(bool IsButtonClick)
        {
            if (!IsButtonClick)
            {
                gToolStripButtonStrike.Checked = !gToolStripButtonStrike.Checked;
            }

            StrikeText(gRichTextBox);

            gRichTextBox.Focus();
            SaveFontStyle();
        }

        /// <summary>
        /// SaveFontStyle runs even when the dialog is cancelled, re-capturing the unchanged
        /// selection font and color.
        /// </summary>
        private void COLOR()
        {
            ColorDialog colorDlg = new ColorDialog();

            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                gRichTextBox.SelectionColor = colorDlg.Color;
                gToolStripButtonFontColor.ForeColor = colorDlg.Color;
            }
            SaveFontStyle();
        }

        #endregion

        /// <summary>
        /// Returns early until both combos have a selection. float.Parse throws if the size item's
        /// text is not a number in the current culture.
        /// </summary>
        private void ToolStripComboFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gToolStripComboFontName.SelectedItem == null || gToolStripComboFontSize.SelectedItem == null)
                return;

            Font_Face_Size_All_Select(gToolStripComboFontName.SelectedItem.ToString(), float.Parse(gToolStripComboFontSize.SelectedItem.ToString()));
        }

        private void ToolStripButtonFontColor_Click(object sender, EventArgs e)
        {
            COLOR();
        }

        private void ToolStripButtonStrike_Click(object sender, EventArgs e)
        {
            STRIKE(true);
        }

        private void ToolStripButtonUnderline_Click(object sender, EventArgs e)
        {
            UNDERLINE(true);
        }

        private void ToolStripButtonItalic_Click(object sender, EventArgs e)
        {
            ITALIC(true);
        }

        private void ToolStripButtonBold_Click(object sender, EventArgs e)
        {
            BOLD(true);
        }

        /// <summary>
        /// KeyPress EventHandler
        /// </summary>
        private void FormatRichTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 9 is produced by Tab and also by Ctrl+I, so both toggle italic here. Handled
            // suppresses the tab character.
            if (e.KeyChar == 9) // TAB
            {
                e.Handled = true;
                ITALIC(false);
            }
            else if (e.KeyChar == 2) // Ctrl+B
            {
                // KeyChar 2 is Ctrl+B and 21 is Ctrl+U; those keyboard paths pass false so the
                // button state is flipped as well.
                BOLD(false);
            }
            else if (e.KeyChar == 21) // Ctrl+U
            {
                UNDERLINE(false);
            }
            else if (e.KeyChar == 22) // Ctrl+V
            {
            }
        }

        /// <summary>
        /// KeyDown EventHandler
        /// </summary>
        private void FormatRichTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
            // Shift+Enter falls through to the box's default handling and inserts a line break. A
            // plain Enter is marked handled, so no newline is inserted.
            if (e.KeyData == (Keys.Shift | Keys.Enter))
            {
                Console.WriteLine("ClassRichTextBox : New Line");
            }
            else if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;                
            }

        }
        #region  리치텍스트 스타일 내장 메서드
        
        /// <summary>
        /// The style comes from the control's base Font, not from the selection. If the family
        /// rejects that style with an ArgumentException, it retries with Bold, which can itself
        /// throw for a family lacking bold. The result goes to the selection and to the tmpFont
        /// field, because the local of the same name shadows it.
        /// </summary>
        private void Font_Face_Size_All_Select(string arg_FontName, float arg_FontSize)
        {

            FontStyle aCurrFontStyle = gRichTextBox.Font.Style;
            Font tmpFont;

            try
            {
                tmpFont = new Font(arg_FontName, arg_FontSize, aCurrFontStyle);
            }
            catch (ArgumentException)
            {
                aCurrFontStyle = FontStyle.Bold;
                tmpFont = new Font(arg_FontName, arg_FontSize, aCurrFontStyle);
            }

            gRichTextBox.SelectionFont = tmpFont;
            this.tmpFont = tmpFont;


            gRichTextBox.Focus();
        }
        #endregion
        //메세지 전송시 
        internal string GetHTMLTaggedMessage()
        {

            return tempMessage;
        }
        /// <summary>
        /// Builds and returns the HTML for the whole box, then clears it. The opening tags reflect
        /// the formatting at index 0. Each later character is compared with the running font and
        /// color; style flips emit open or close tags, and face, size or color changes close and
        /// reopen the font tag. For example, "ab" in 10pt regular with b bold gives
        /// "&lt;span&gt;&lt;font … size='3' …&gt;a&lt;b&gt;b&lt;/b&gt;&lt;/font&gt;&lt;/span&gt;",
        /// since 10 * 3 / 10 = 3.
        /// </summary>
        internal string ConvertToHTML()
        {

            int aIndex = 0;

            // An empty selection at 0 makes SelectionFont and SelectionColor report the formatting
            // at the start of the text, which seeds the running state.
            gRichTextBox.Select(0, 0);

            Font aCurrentFont = gRichTextBox.SelectionFont;
            Color aCurrentColor = gRichTextBox.SelectionColor;
            string aFontStyle;

            SaveFontStyle();

            // Size is the point size times 3/10 as a float, so 12pt gives "3.6".
            aFontStyle = "<span><font face='" + aCurrentFont.Name + "' size='"
                         + (aCurrentFont.Size * 3 / 10) + "' color='"
                         + System.Drawing.ColorTranslator.ToHtml(aCurrentColor) + "'>";

            if (aCurrentFont.Bold)
                aFontStyle += @"<b>";

            if (aCurrentFont.Italic)
                aFontStyle += @"<i>";

            if (aCurrentFont.Underline)
                aFontStyle += @"<u>";

            if (aCurrentFont.Strikeout)
                aFontStyle += @"<s>";

            // aIndex is also advanced inside the loop to skip over link text, so the loop is not a
            // plain per-character scan.
            for (aIndex = 0; aIndex < gRichTextBox.Text.Length; aIndex++)
            {
                // Only the front entry is checked, so link entries must be in ascending start
                // order. Equals compares the boxed int stored by HyperLink with aIndex. For
                // example, a link at 4 with length 3 sets aIndex to 6; the loop's increment then
                // resumes at 7, and the three characters 4–6 are replaced by the stored markup.
                if (ALHyperLinkTextStartPosition.Count > 0 && ALHyperLinkTextStartPosition[0].Equals(aIndex))
                {
                    aIndex = System.Convert.ToInt32(ALHyperLinkTextStartPosition[0].ToString())
                           + System.Convert.ToInt32(ALHyperLinkTextLength[0].ToString())
                                - 1;

                    aFontStyle += ALHyperLink[0];

                    ALHyperLinkTextStartPosition.RemoveAt(0);
                    ALHyperLinkTextLength.RemoveAt(0);
                    ALHyperLink.RemoveAt(0);

                    continue;
                }


                bool boolFontFaceSize = false;
                bool boolCommonStyle = false;

                // Selecting one character makes SelectionFont and SelectionColor describe exactly
                // that character.
                gRichTextBox.Select(aIndex, 1);

                // Within this block each style is compared independently, so a change in several
                // styles emits several tags in the fixed order b, i, u, s.
                if (!aCurrentFont.Equals(gRichTextBox.SelectionFont))
                {
                    if (!aCurrentFont.Bold && gRichTextBox.SelectionFont.Bold)
                    {
                        aFontStyle += "<b>";
                        boolCommonStyle = true;
                    }

                    else if (aCurrentFont.Bold && !gRichTextBox.SelectionFont.Bold)
                    {
                        boolCommonStyle = true;
                        aFontStyle += "</b>";
                    }

                    if (!aCurrentFont.Italic && gRichTextBox.SelectionFont.Italic)
                    {
                        aFontStyle += "<i>";
                        boolCommonStyle = true;
                    }
                    else if (aCurrentFont.Italic && !gRichTextBox.SelectionFont.Italic)
                    {
                        boolCommonStyle = true;
                        aFontStyle += "</i>";
                    }

                    if (!aCurrentFont.Underline && gRichTextBox.SelectionFont.Underline)
                    {
                        boolCommonStyle = true;
                        aFontStyle += "<u>";
                    }
                    else if (aCurrentFont.Underline && !gRichTextBox.SelectionFont.Underline)
                    {
                        boolCommonStyle = true;
                        aFontStyle += "</u>";
                    }

                    if (!aCurrentFont.Strikeout && gRichTextBox.SelectionFont.Strikeout)
                    {
                        aFontStyle += "<s>";
                        boolCommonStyle = true;
                    }
                    else if (aCurrentFont.Strikeout && !gRichTextBox.SelectionFont.Strikeout)
                    {
                        boolCommonStyle = true;
                        aFontStyle += "</s>";
                    }

                    if (!aCurrentFont.Name.Equals(gRichTextBox.SelectionFont.Name))
                    {
                        boolFontFaceSize = true;
                    }

                    if (!aCurrentFont.Size.Equals(gRichTextBox.SelectionFont.Size))
                    {
                        boolFontFaceSize = true;
                    }

                    if (!aCurrentColor.Equals(gRichTextBox.SelectionColor))
                        boolFontFaceSize = true;

                    // Updating the running font and color here means the following color check
                    // only fires when the font matched but the color differs.
                    aCurrentFont = gRichTextBox.SelectionFont;
                    aCurrentColor = gRichTextBox.SelectionColor;

                }

                if (!aCurrentColor.Equals(gRichTextBox.SelectionColor))
                {
                    aCurrentFont = gRichTextBox.SelectionFont;
                    aCurrentColor = gRichTextBox.SelectionColor;

                    boolFontFaceSize = true;
                }

                //0318 E Enter 처리
                if (gRichTextBox.SelectedText == "\n")
                {
                    aFontStyle += "<br />";

                }
                else if (gRichTextBox.SelectedText == " ")
                {
                    aFontStyle += " ";
                }

                // The font tag is closed and reopened with the new face, size and color, and the
                // character's encoded text follows. Style tags opened earlier stay open across the
                // swap.
                if (boolFontFaceSize)
                {
                    aFontStyle = aFontStyle
                                       + "</font><font face='" + aCurrentFont.Name + "' size='"
                                       + (aCurrentFont.Size * 3 / 10) + "' color='"
                                       + System.Drawing.ColorTranslator.ToHtml(aCurrentColor) + "'>"
                                       + HtmlDEncode.Server.HtmlEncode(gRichTextBox.SelectedText);

                }
                else
                {
                    aFontStyle += HtmlDEncode.Server.HtmlEncode(gRichTextBox.SelectedText);
                }
            }

            // Closes whichever styles are still active on the final character, in the same b, i,
            // u, s order they are opened in.
            if (aCurrentFont.Bold)
                aFontStyle += "</b>";

            if (aCurrentFont.Italic)
                aFontStyle += "</i>";

            if (aCurrentFont.Underline)
                aFontStyle += "</u>";

            if (aCurrentFont.Strikeout)
                aFontStyle += "</s>";

            aFontStyle += "</font></span>";
            // Clearing the box and all three link lists together keeps the lists from pointing
            // into text that no longer exists.
            gRichTextBox.Clear();
            ALHyperLink.Clear();
            ALHyperLinkTextStartPosition.Clear();
            ALHyperLinkTextLength.Clear();
            gRichTextBox.Focus();

            // Clear drops the selection formatting, so the font and color captured by
            // SaveFontStyle at the top of this method are put back. SetFontStyle also sets them as
            // the control defaults.
            ReloadFontStyle();
            SetFontStyle();

            return aFontStyle;
        }

        private void ToolStripButtonHypherLink_Click(object sender, EventArgs e)
        {
            HyperLink(gRichTextBox.SelectedText);
        }

        private void SetFontStyle()
        {
            gRichTextBox.Font = tmpFont;
            gRichTextBox.ForeColor = tmpFontColor;
        }

        private void SaveFontStyle()
        {
            tmpFont = (Font)gRichTextBox.SelectionFont;
            tmpFontColor = (Color)gRichTextBox.SelectionColor;
        }

        private void ReloadFontStyle()
        {
            gRichTextBox.SelectionFont = (Font)tmpFont;
            gRichTextBox.SelectionColor = (Color)tmpFontColor;
        }

        /// <summary>
        /// Saves the selection formatting, prefills the dialog with any selected text, and on OK
        /// inserts the display text as blue underlined text at the caret. It then restores the
        /// saved formatting so typing after the link is not blue or underlined. It returns the
        /// trimmed display text, or empty on cancel.
        /// </summary>
        private string HyperLink(string aLinkText)
        {
            FormHyperLink aFormHyperLink = new FormHyperLink();


            Font tmpFont = gRichTextBox.SelectionFont;
            Color tmpFontColor = gRichTextBox.SelectionColor;

            if (aLinkText != string.Empty)
                aFormHyperLink.TextBoxTextToDisplay.Text = aLinkText;


            if (aFormHyperLink.ShowDialog() == DialogResult.OK)
            {
                // The start is recorded before the display text replaces the selection, so it is
                // the index where the link text will begin. The length is taken untrimmed so it
                // matches what is inserted.
                ALHyperLinkTextStartPosition.Add(gRichTextBox.SelectionStart);
                ALHyperLinkTextLength.Add(aFormHyperLink.TextBoxTextToDisplay.Text.Length);
                // Called for its side effect of appending to ALHyperLink right after the two
                // appends above, keeping the three lists aligned.
                HyperLinkForText(aFormHyperLink.TextBoxTextToDisplay.Text, aFormHyperLink.TextBoxAddress.Text);
                gRichTextBox.SelectionColor = Color.FromArgb(0, 0, 0xff);
                UnderLineTextLink(gRichTextBox);

                gRichTextBox.SelectedText = aFormHyperLink.TextBoxTextToDisplay.Text;

                gRichTextBox.SelectionColor = tmpFontColor;
                gRichTextBox.SelectionFont = tmpFont;

                return aFormHyperLink.TextBoxTextToDisplay.Text.Trim();
            }
            else
                return string.Empty;
            

        }

        /// <summary>
        /// The anchor stored in ALHyperLink opens in a new window (target _blank), while the
        /// returned string has no target. If the address fails IsAllowedLinkAddress, only the
        /// encoded text is stored, so the link renders as plain text. Both text and address are
        /// HTML-encoded before being placed in the markup.
        /// </summary>
        private string HyperLinkForText(string aText, string aLink)
        {
            string temp;
            string aEncodedText = HtmlDEncode.Server.HtmlEncode(aText);

            if (!IsAllowedLinkAddress(aLink))
            {
                ALHyperLink.Add(aEncodedText);
                return aEncodedText;
            }

            string aEncodedLink = HtmlDEncode.Server.HtmlEncode(aLink.Trim());

            temp = @"<a href=""" + aEncodedLink + @""" target=""_blank"">" + aEncodedText + "</a>";
            ALHyperLink.Add(temp);

            return @"<a href=""" + aEncodedLink + @""">" + aEncodedText + "</a>";
        }

        /// <summary>
        /// Absolute URIs pass only for http, https, ftp and mailto, so "javascript:x" is rejected.
        /// Other strings pass if they contain no colon, or if a '/', '?' or '#' appears before the
        /// first colon, so the colon cannot be a scheme separator. For example, "docs/a:b" has its
        /// delimiter at 4 and colon at 6 and passes, while "x:y/z" does not.
        /// </summary>
        private static bool IsAllowedLinkAddress(string aLink)
        {
            string aAddress = aLink.Trim();
            Uri aUri;

            if (Uri.TryCreate(aAddress, UriKind.Absolute, out aUri))
                return aUri.Scheme == Uri.UriSchemeHttp || aUri.Scheme == Uri.UriSchemeHttps
                    || aUri.Scheme == Uri.UriSchemeFtp || aUri.Scheme == Uri.UriSchemeMailto;

            int aColon = aAddress.IndexOf(':');
            int aDelimiter = aAddress.IndexOfAny(new char[] { '/', '?', '#' });

            return aColon < 0 || (aDelimiter >= 0 && aDelimiter < aColon);
        }
        #endregion

        #region WordArt 내장 메서드들

        /// <summary>
        /// These helpers throw a NullReferenceException when SelectionFont is null, which a
        /// RichTextBox reports for a selection that mixes fonts.
        /// </summary>
        public bool BoldText(RichTextBox aRichTextBox)
        {
            try
            {
                FontStyle aFontStyle = aRichTextBox.SelectionFont.Style;//Font Style 가져오기

                // Clearing or setting only the bold bit keeps the other style bits. new Font(font,
                // style) keeps the face and size.
                if (aRichTextBox.SelectionFont.Bold)
                    aFontStyle &= ~FontStyle.Bold;
                else
                    aFontStyle |= FontStyle.Bold;

                aRichTextBox.SelectionFont = new Font(aRichTextBox.SelectionFont, aFontStyle);

                aRichTextBox.Focus();

                // The style is read back from the control, so the caller gets the bold state the
                // box actually applied.
                return aRichTextBox.SelectionFont.Bold;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public bool ItalicizeText(RichTextBox aRichTextBox)
        {
            try
            {
                FontStyle aFontStyle = aRichTextBox.SelectionFont.Style;//Font Style 가져오기


                if (aRichTextBox.SelectionFont.Italic)
                    aFontStyle &= ~FontStyle.Italic;
                else
                    aFontStyle |= FontStyle.Italic;

                aRichTextBox.SelectionFont = new Font(aRichTextBox.SelectionFont, aFontStyle);

                aRichTextBox.Focus();

                return aRichTextBox.SelectionFont.Italic;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        /// <summary>
        /// Unlike UnderLineText, this only ever adds underline, so applying a link to text that is
        /// already underlined does not remove it.
        /// </summary>
        public void UnderLineTextLink(RichTextBox aRichTextBox)
        {
            try
            {
                FontStyle aFontStyle = aRichTextBox.SelectionFont.Style;//Font Style 가져오기

                if (!aRichTextBox.SelectionFont.Underline)
                {
                    aFontStyle |= FontStyle.Underline;

                    aRichTextBox.SelectionFont = new Font(aRichTextBox.SelectionFont, aFontStyle);

                    aRichTextBox.Focus();
                }
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public bool UnderLineText(RichTextBox aRichTextBox)
        {
            try
            {
                FontStyle aFontStyle = aRichTextBox.SelectionFont.Style;//Font Style 가져오기

                if (aRichTextBox.SelectionFont.Underline)
                    aFontStyle &= ~FontStyle.Underline;
                else
                    aFontStyle |= FontStyle.Underline;

                aRichTextBox.SelectionFont = new Font(aRichTextBox.SelectionFont, aFontStyle);

                aRichTextBox.Focus();

                return aRichTextBox.SelectionFont.Underline;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public void StrikeText(RichTextBox aRichTextBox)
        {
            try
            {
                FontStyle aFontStyle = aRichTextBox.SelectionFont.Style;//Font Style 가져오기

                if (aRichTextBox.SelectionFont.Strikeout)
                    aFontStyle &= ~FontStyle.Strikeout;
                else
                    aFontStyle |= FontStyle.Strikeout;

                aRichTextBox.SelectionFont = new Font(aRichTextBox.SelectionFont, aFontStyle);

                aRichTextBox.Focus();
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        /// <summary>
        /// "B", "I", "U" and "S" toggle one style bit. Any other code leaves the style unchanged,
        /// but a new Font is still built and assigned to the selection and returned.
        /// </summary>
        public Font FontFaceSelectV1(RichTextBox aMessage, string aFontstyle)
        {
            try
            {
                Font aFont = aMessage.SelectionFont;
                FontStyle aFontStyle = aMessage.SelectionFont.Style;//Font Style 가져오기

                if (aFontstyle == "B")
                {
                    if (aMessage.SelectionFont.Bold)
                        aFontStyle &= ~FontStyle.Bold;
                    else
                        aFontStyle |= FontStyle.Bold;

                }
                else if (aFontstyle == "I")
                {
                    if (aMessage.SelectionFont.Italic)
                        aFontStyle &= ~FontStyle.Italic;
                    else
                        aFontStyle |= FontStyle.Italic;
                }
                else if (aFontstyle == "U")
                {
                    if (aMessage.SelectionFont.Underline)
                        aFontStyle &= ~FontStyle.Underline;
                    else
                        aFontStyle |= FontStyle.Underline;

                }
                else if (aFontstyle == "S")
                {
                    if (aMessage.SelectionFont.Strikeout)
                        aFontStyle &= ~FontStyle.Strikeout;
                    else
                        aFontStyle |= FontStyle.Strikeout;

                }

                Font boldFont = new Font(aFont, aFontStyle);

                return aMessage.SelectionFont = boldFont;

            }
            catch (Exception ae)
            {
                throw ae;
            }
        }


        public void ZoomPlus(RichTextBox aMessage)
        {
            try
            {
                float aCurrentZoom = aMessage.ZoomFactor; // 현재값

                // Doubling from 1 goes 2, 4, 8, 16, 32; at 32 the next value 64 is not below 64,
                // so zoom stays at 32.
                if (aCurrentZoom * ZoomValue < ZoomPlusCondition)
                    aMessage.ZoomFactor = aCurrentZoom * ZoomValue;

            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public void ZoomMinus(RichTextBox aMessage)
        {
            try
            {
                float aCurrentZoom = aMessage.ZoomFactor; // 현재값

                // Halving from 1 stops at 1/32, since the next value 1/64 is not greater than
                // ZoomMinusCondition.
                if (aCurrentZoom / ZoomValue > ZoomMinusCondition)
                    aMessage.ZoomFactor = aCurrentZoom / ZoomValue;

            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public void RedoMessage(RichTextBox aMessage)
        {
            try
            {
                aMessage.Redo();
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public void UndoMessage(RichTextBox aMessage)
        {
            try
            {
                aMessage.Undo();
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public void IncreaseIndent(RichTextBox aMessage)
        {
            try
            {
                // Each call adds IndentValue pixels of indent to the selected paragraphs.
                aMessage.SelectionIndent += IndentValue;
                aMessage.SelectionHangingIndent = HangingIndentValue;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        public void DecreaseIndent(RichTextBox aMessage)
        {
            try
            {
                // Subtracting below zero is not guarded, so the RichTextBox decides what a
                // negative indent does.
                aMessage.SelectionIndent -= IndentValue;
                aMessage.SelectionHangingIndent = HangingIndentValue;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        /// <summary>
        /// Keeps the selection's current style but changes face and size. The Font constructor
        /// throws if the family does not support that style, and unlike Font_Face_Size_All_Select
        /// there is no fallback here.
        /// </summary>
        public void FontFaceSizeSelect(RichTextBox aMessage, string aFontName, float aFontSize)
        {
            try
            {
                Font font = new Font(aFontName, aFontSize, aMessage.SelectionFont.Style);
                aMessage.SelectionFont = font;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        #endregion
    }
}
