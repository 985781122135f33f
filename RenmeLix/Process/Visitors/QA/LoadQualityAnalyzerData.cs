/*
 * Builds and reads the quality-rating form inside a panel the caller supplies. The constructor
 * stores the panel, chat id and skill id, and starts a layout cursor at (10,10).
 * InitializeControls clears the panel and adds a group box for each rating parameter of a skill,
 * in id order. Each group box holds a label, five numbered radio buttons and a comment box, and
 * the cursor moves down by each box's height. SendQAValues later walks the same group boxes and
 * collects the answers into a ClassRootQA, so it relies on the panel holding only those boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using RenmeLix.USERINTERFACE;
using RenmeLix.Data.Settings;
using RenmeLix.Data;

namespace RenmeLix.Process.Visitors.QA
{
    class LoadQualityAnalyzerData
    {
        #region Global Variables

        /// <summary>
        /// This is the layout cursor. X stays 10 for every group box, and Y starts at 10, then
        /// moves to the bottom of the last box added, so the boxes touch with no gap.
        /// </summary>
        int Y, X;
        /// <summary>
        /// ChatId is copied into every ClassRootQA that SendQAValues builds.
        /// </summary>
        int ChatId, SkillId;
        /// <summary>
        /// These are name prefixes. The group box and text box prefixes are followed by the
        /// parameter id. Radio buttons take their index 1 to 5 instead, so every group reuses the
        /// names RadioButton_1 to RadioButton_5.
        /// </summary>
        string GropBoxName = "GroupBox_";
        string LabelName = "Label_";
        string RadioButtonName = "RadioButton_";
        string TextBoxName = "TextBox_";
        /// <summary>
        /// One ToolTip instance serves every label and shows that label's full parameter text.
        /// </summary>
        System.Windows.Forms.ToolTip ToolTipQuestion = new ToolTip();
        /// <summary>
        /// The same list instance is reused. SendQAValues clears it and then assigns this same
        /// instance to other_params, so a later call also changes the list held by an earlier
        /// result.
        /// </summary>
        List<ClassQAParams> ParamList = new List<ClassQAParams>();
        Panel PanelQA;
        #endregion Global Variables

        #region Constructor
        public LoadQualityAnalyzerData(Panel aPanelQA, int aChatId, int aSkillId)
        {
            this.PanelQA = aPanelQA;

            this.Y = 10;
            this.X = 10;
            this.ChatId = aChatId;
            this.SkillId = aSkillId;
        }
        #endregion Constructor

        #region Create Controls
        /// <summary>
        /// Each group box is 534 by 77. Its Tag holds the parameter id as a string, which
        /// SendQAValues turns back into a number with Convert.ToInt32.
        /// </summary>
        private GroupBox CreateGropBox(string aName, string aTag)
        {
            GroupBox ObjGroupBox = new GroupBox()
            {
                Name = aName,
                Size = new System.Drawing.Size(534, 77),
                Tag = aTag,
            };
            return ObjGroupBox;
        }
        /// <summary>
        /// The label sits at (3,29) inside its group box, and AutoSize overrides the size that was
        /// set. Its Tag holds ratingOptional as text. Any exception while setting properties is
        /// swallowed, and the partly set label is still returned.
        /// </summary>
        private Label CreateLabel(int aParamId, string aName, string aText, string aTag)
        {
            Label ObjLabel = new Label();
            try
            {
                ObjLabel.Font = ApplyFont();
                ObjLabel.Location = new System.Drawing.Point(3, 29);
                ObjLabel.Name = aName + aParamId;
                ObjLabel.Size = new System.Drawing.Size(112, 14);
                ObjLabel.AutoSize = true;
                ObjLabel.Text = aText;
                ObjLabel.Tag = aTag;

                ToolTipQuestion.SetToolTip(ObjLabel, aText);
            }
            catch (Exception) { }
            return ObjLabel;
        }
        /// <summary>
        /// Creates a new Verdana 9pt bold font on every call, one for each control that asks for
        /// it.
        /// </summary>
        private Font ApplyFont()
        {
            return new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        }
        /// <summary>
        /// Returns a six-slot array in which slot 0 stays null and slots 1 to 5 hold the buttons.
        /// Each button's Text and Tag both hold its digit, and SendQAValues reads the Tag as the
        /// rating.
        /// </summary>
        private RadioButton[] CreateRadioButton(string aName)
        {
            RadioButton ObjRadioButton = new RadioButton();
            RadioButton[] ArrObjRadioButton = new RadioButton[6];

            // This local X hides the layout field, so placing the buttons leaves the class cursor
            // untouched. The buttons step 20 pixels apart, sitting at x 186, 206, 226, 246 and
            // 266.
            int X = 186;
            try
            {
                // Starting at 1 keeps each slot index equal to the rating that its button shows.
                for (int i = 1; i < 6; i++)
                {
                    ArrObjRadioButton[i] = new System.Windows.Forms.RadioButton();
                    ArrObjRadioButton[i].AutoSize = true;
                    ArrObjRadioButton[i].CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
                    ArrObjRadioButton[i].Font = ApplyFont();
                    ArrObjRadioButton[i].Location = new System.Drawing.Point(X, 19);
                    ArrObjRadioButton[i].Name = aName + i;
                    ArrObjRadioButton[i].Size = new System.Drawing.Size(14, 34);
                    ArrObjRadioButton[i].TabIndex = 17;
                    ArrObjRadioButton[i].TabStop = true;
                    ArrObjRadioButton[i].Text = i.ToString();
                    ArrObjRadioButton[i].UseVisualStyleBackColor = true;
                    ArrObjRadioButton[i].Tag = i.ToString();
                    ArrObjRadioButton[i].UseVisualStyleBackColor = true;
                    X += 20;
                }

            }
            catch (Exception) { }
            return ArrObjRadioButton;
        }
        /// <summary>
        /// The comment box sits at (315,15), is 201 by 40 and multiline; its Tag holds the
        /// parameter's commentsOptional value.
        /// </summary>
        private TextBox CreateTextBox(string aName, int aIsOptional)
        {
            TextBox ObjTextBox = new TextBox();
            try
            {
                ObjTextBox.Font = ApplyFont();
                ObjTextBox.Location = new System.Drawing.Point(315, 15);
                ObjTextBox.Multiline = true;
                ObjTextBox.Name = aName;
                ObjTextBox.Size = new System.Drawing.Size(201, 40);
                ObjTextBox.Tag = aIsOptional;
                ObjTextBox.WordWrap = true;
            }
            catch (Exception) { }
            return ObjTextBox;
        }
        /// <summary>
        /// Places a gray button at the current X, 20 pixels below the Y cursor, so the button's
        /// position depends on how many group boxes were placed before it is created.
        /// </summary>
        private Button CreateSendButton(string aName, string aText)
        {
            Button ObjSendButton = new Button()
            {
                Location = new System.Drawing.Point(X, Y + 20),
                Name = aName,
                Size = new System.Drawing.Size(75, 23),
                TabIndex = 11,
                Text = aText,
                UseVisualStyleBackColor = true,
                BackColor = System.Drawing.Color.Gray

            };
            return ObjSendButton;
        }

        #endregion Create Controls

        /// <summary>
        /// Filters ClassDataContainer.HashQualityAnalyze to entries whose skillIds equals aSkillId,
        /// ordered by id. Where and OrderBy are deferred, so the values are read and cast only when
        /// the caller enumerates the result.
        /// </summary>
        public IEnumerable<QualityAnalyze> GetQAParamsForThisSkill(int aSkillId)
        {
            IEnumerable<QualityAnalyze> Obj = null;
            try
            {
                Obj = ClassDataContainer.HashQualityAnalyze.Values.Cast<QualityAnalyze>()
                      .Where(x => x.skillIds.Equals(aSkillId))
                      .OrderBy(x => x.id);
            }
            catch (Exception) { return null; }
            return Obj;
        }
        /// <summary>
        /// This Method is use to initilalize controls for skillid selected
        /// </summary>
        public void InitializeControls(int aSkillId)
        {
            // When the lookup returns null, the panel is still cleared and is left empty.
            IEnumerable<QualityAnalyze> Obj = GetQAParamsForThisSkill(aSkillId);

            // Clearing first means a repeat call replaces the earlier form. The Y cursor is not
            // reset, though, so the new boxes start below the point where the old ones ended.
            PanelQA.Controls.Clear();

            if (Obj != null)
            {
                foreach (QualityAnalyze dataItem in Obj)
                {
                    #region Create Controls
                    // The group box is named GroupBox_ plus the parameter id; SendQAValues treats
                    // GroupBox_1 as the overall rating.
                    GroupBox ObjGroupBox = CreateGropBox(GropBoxName + dataItem.id, dataItem.id.ToString());
                    ObjGroupBox.Location = new System.Drawing.Point(X, Y);
                    PanelQA.Controls.Add(ObjGroupBox);

                    Label ObjLabel = CreateLabel(dataItem.id, LabelName, dataItem.parameterName, dataItem.ratingOptional.ToString());
                    ObjGroupBox.Controls.Add(ObjLabel);

                    // The five buttons in each group box form their own exclusive choice, because
                    // WinForms groups radio buttons by their parent container.
                    RadioButton[] RadioButton_ = CreateRadioButton(RadioButtonName);
                    ObjGroupBox.Controls.AddRange(RadioButton_);

                    TextBox ObjTextBox = CreateTextBox(TextBoxName + dataItem.id, dataItem.commentsOptional);
                    ObjGroupBox.Controls.Add(ObjTextBox);

                    // Moves the cursor to this box's bottom edge. For example, a first box at Y 10
                    // with height 77 puts the next box at Y 87 and the one after at 164.
                    Y = ObjGroupBox.Location.Y + ObjGroupBox.Height;
                    #endregion Create Controls
                }
            }
        }

        private void ButtonSubmit_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Send QA cotnrol values
        /// </summary>
        public ClassRootQA SendQAValues(Panel PanelQA, int aSkillID, int aVisitorID, int aSessionID)
        {
            ClassRootQA ObjRootQA = new ClassRootQA();
            try
            {
                #region Read Method
                // Clearing the shared list drops the entries left from any previous call.
                ParamList.Clear();

                // The foreach casts every child of the panel to GroupBox. Any other kind of
                // control in the panel throws InvalidCastException, and the catch passes it on to
                // the caller.
                foreach (GroupBox TempGroupBox in PanelQA.Controls)
                {
                    int ParamId = 0, Rate = 0;
                    string Comments = string.Empty;
                    // The first checked radio button supplies the rating from its Tag; when none
                    // is checked, Rate stays 0.
                    RadioButton ObjRadioButton = TempGroupBox.Controls.OfType<RadioButton>().FirstOrDefault(rb => rb.Checked);
                    if (ObjRadioButton != null)
                    {
                        Rate = Convert.ToInt32(ObjRadioButton.Tag);
                    }
                
                    ParamId = Convert.ToInt32(TempGroupBox.Tag);
                    // First() throws when a group box has no TextBox; every box that
                    // InitializeControls builds has exactly one.
                    Comments = ((System.Windows.Forms.TextBox)(TempGroupBox.Controls.OfType<TextBox>().First())).Text;

                    // The group for parameter id 1 sets the overall rating and comments even when
                    // it is unrated, giving 0. Every other group is added only when it is rated 1
                    // to 5.
                    if (TempGroupBox.Name.Equals(GropBoxName + 1))//Send Param_id = 1 as overall parameter
                    {
                        ObjRootQA.param_id = ParamId;
                        ObjRootQA.overall_rating = Rate;
                        ObjRootQA.overall_comments = Comments;
                    }
                    else
                    {
                        // Unrated parameters other than the overall one are left out of
                        // other_params.
                        if (Rate <= 0)
                            continue;
                        ClassQAParams QAParamsObj = new ClassQAParams();
                        QAParamsObj.param_id = ParamId;
                        QAParamsObj.rating = Rate;
                        QAParamsObj.comments = Comments;
                        ParamList.Add(QAParamsObj);
                    }
                }
                // The partner and operator ids come from the logged-in operator, the chat id comes
                // from the constructor, and the rest come from the arguments.
                ObjRootQA.partner_id = ClassMain.gObjOperatorLogin.partner_id;
                ObjRootQA.operator_id = ClassMain.gObjOperatorLogin.operator_id;
                ObjRootQA.chat_id = ChatId;
                ObjRootQA.visitor_id = aVisitorID;
                ObjRootQA.session_id = aSessionID;
                ObjRootQA.skill_id = aSkillID;
                ObjRootQA.other_params = ParamList;
                #endregion Read Method
            }
            catch (Exception ex)
            {
                // Failures go to the caller; in ClassQualityAnalyzerMain, QualityAnalyze catches
                // and logs them.
                throw ex;
            }
            return ObjRootQA;
        }
    }
}
