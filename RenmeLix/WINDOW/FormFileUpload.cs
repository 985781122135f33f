/*
 * A modal WinForms dialog where the user either picks an existing document from an archive combo
 * box or browses for a local file, then gets the choice back as a DocumentDetails. The constructor
 * builds the controls, wires the handlers, stores the upload settings and applies localized text,
 * and Load fills the combo from the supplied document list. Picking an archive entry copies its
 * URL and name into the text boxes, while browsing sets a file path and marks the choice as a new
 * file. Send validates the input, uploads a new file and keeps the server's reply, and
 * ShowFileUploadForm builds a result only when the dialog ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using RenmeLix.Common;

namespace RenmeLix.WINDOW
{
    public class FormFileUpload : Form
    {
        /// <summary>
        /// Helper created in the constructor; ClearItems uses it to add the default combo entry.
        /// </summary>
        ClassForCommonFunctions objCommon = null;

        private int SelectedValue = 0;
        private int DocumentType = 0;
        public string URL = string.Empty;
        public string ServerResponse = string.Empty;
        public string Description = string.Empty;
        private bool IsCustomUrl = false;
        private string gFileFormatList = string.Empty;
        private List<DocumentDetails> gDocumentList = new List<DocumentDetails>();
        /// <summary>
        /// Browse sets this to true when it gets a non-blank path, and choosing an archive entry
        /// sets it to false. It decides whether Send uploads, and it is copied into the returned
        /// DocumentDetails.
        /// </summary>
        private bool IsUploadedNewFile = false;
        private string gUploadServerPath = string.Empty;
        private int gFileMaxLength = 0;

        private System.ComponentModel.IContainer components = null;

        private Button ButtonBrowse;
        private Button ButtonCancel;
        private Button ButtonSend;
        public TextBox TextBoxUrl;
        private Label LabelUrl;
        public TextBox TextBoxDescription;
        private Label LabelDescription;
        public ComboBox ComboBoxArchive;
        private Label LabelArchive;

        private CultureInfo gCI;
        private ResourceManager gRSM;

        /// <summary>
        /// Resource keys are the form name, a dot and the control name, for example
        /// "FormFileUpload.ButtonSend". gRSM is kept because ValidateForm reads its warning texts
        /// from it.
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;
            this.Text = rsm1.GetString(this.Name + ".Text");

            this.ButtonBrowse.Text = rsm1.GetString(this.Name + "." + this.ButtonBrowse.Name);
            this.ButtonCancel.Text = rsm1.GetString(this.Name + "." + this.ButtonCancel.Name);
            this.ButtonSend.Text = rsm1.GetString(this.Name + "." + this.ButtonSend.Name);
            this.LabelUrl.Text = rsm1.GetString(this.Name + "." + this.LabelUrl.Name);
            this.LabelDescription.Text = rsm1.GetString(this.Name + "." + this.LabelDescription.Name);
            this.LabelArchive.Text = rsm1.GetString(this.Name + "." + this.LabelArchive.Name);
        }

        /// <summary>
        /// InitializeComponent must run before SetEvents, because the handlers attach to controls
        /// it creates.
        /// </summary>
        public FormFileUpload(int aDocType, bool aIsCustomUrl, List<DocumentDetails> aDocumetList, string aUploadServerPath, int aFileMaxLength, string aFileFormat, CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            SetEvents();
            this.gFileMaxLength = aFileMaxLength;
            this.gUploadServerPath = aUploadServerPath;
            this.gFileFormatList = aFileFormat;

            this.objCommon = new ClassForCommonFunctions();
            this.gDocumentList = aDocumetList;
            this.DocumentType = aDocType;

            this.IsCustomUrl = aIsCustomUrl;

            // When custom URLs are off, the URL box, the description box and Browse are disabled,
            // so the user can only take an entry from the archive.
            EnableDisableCustomUrl(this.IsCustomUrl);
            ApplyMyLanguage(ci1, rsm1);
        }

        private void EnableDisableCustomUrl(bool AllowCustomUrl)
        {
            if (AllowCustomUrl == false)
            {
                this.TextBoxUrl.Enabled = false;
                this.TextBoxDescription.Enabled = false;
                this.ButtonBrowse.Enabled = false;
            }
            else
            {
                this.TextBoxUrl.Enabled = true;
                this.TextBoxDescription.Enabled = true;
                this.ButtonBrowse.Enabled = true;
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog once this handler returns, and resetting it
        /// to None keeps the dialog open. If the URL box is empty after validation passes, nothing
        /// is set and the dialog stays open.
        /// </summary>
        private void ButtonSend_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                if (this.TextBoxUrl.Text != "")
                {
                    this.Description = this.TextBoxDescription.Text;
                    this.URL = this.TextBoxUrl.Text;

                    // OK is set before the upload, so each failure case below must put it back to
                    // None to stop the dialog closing.
                    DialogResult = DialogResult.OK;

                    if (this.IsUploadedNewFile == true)
                    {
                        ClassFileUpload objFileUpload = new ClassFileUpload();
                        string mServerRes = objFileUpload.FileUploadToServer(gUploadServerPath, this.TextBoxUrl.Text, gFileMaxLength);

                        switch (mServerRes)
                        {
                            case "NF":
                                MessageBox.Show("File Not Found.");
                                DialogResult = DialogResult.None;
                                return;

                            case "MAX":
                                MessageBox.Show("File size is too large.");
                                DialogResult = DialogResult.None;
                                return;

                            // No message is shown here for this result; the dialog simply stays
                            // open.
                            case "ERR":
                                DialogResult = DialogResult.None;
                                return;


                            // Any other string counts as the server's reply and is passed back
                            // through ShowFileUploadForm.
                            default:
                                this.ServerResponse = mServerRes;
                                break;

                        }
                    }
                }
            }
        }

        private void FormFileUpload_Load(object sender, EventArgs e)
        {
            try
            {
                ClassForCommonFunctions objComman = new ClassForCommonFunctions();
                // The combo is filled at Load time rather than in the constructor, filtered by the
                // document type given to the constructor.
                objComman.LoadDocumentList(gDocumentList, ComboBoxArchive, DocumentType);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns null for every ending other than OK, such as Cancel or the window's close box.
        /// </summary>
        internal DocumentDetails ShowFileUploadForm()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                DocumentDetails objDocument = new DocumentDetails();
                objDocument.document_url = this.URL;
                objDocument.document_name = this.Description;
                objDocument.IsNewFileUploaded = this.IsUploadedNewFile;
                objDocument.ServerResponse = this.ServerResponse;
                return objDocument;
            }

            return null;
        }

        /// <summary>
        /// A No result stops the form closing, while Cancel and any other result let it close.
        /// </summary>
        private void FormFileUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.No)
            {
                e.Cancel = true;
            }
            else if (this.DialogResult == DialogResult.Cancel)
            {
                e.Cancel = false;
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way makes ShowDialog return Cancel, so ShowFileUploadForm
            // returns null.
            this.Close();

        }

        private void ComboBoxArchiveUrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as no archive choice.
            if (ComboBoxArchive.SelectedIndex > 0)
            {

                ClassForCommonFunctions objCommon = new ClassForCommonFunctions();
                // The entry is looked up by its displayed text. If no document matches, the text
                // boxes keep what they held.
                DocumentDetails objDocument = objCommon.FilterDocumentList(gDocumentList, (ComboBoxArchive.SelectedItem as ComboBoxItem).Text);

                if (objDocument != null)
                {
                    TextBoxUrl.Text = objDocument.document_url;
                    TextBoxDescription.Text = objDocument.document_name;
                    this.IsUploadedNewFile = false;
                }

            }
            else
            {
                // Going back to index 0 restores the enabled state set by the custom URL flag and
                // clears both boxes. IsUploadedNewFile keeps its current value.
                EnableDisableCustomUrl(this.IsCustomUrl);

                TextBoxUrl.Text = string.Empty;
                TextBoxDescription.Text = string.Empty;
            }
        }


        private bool ValidateForm()
        {
            string mWarning = string.Empty;

            // Only the no-archive case is checked, so any archive entry passes. The URL is checked
            // first, so only the first missing field gets a warning and the focus.
            if (this.ComboBoxArchive.SelectedIndex == 0)
            {
                if (this.TextBoxUrl.Text.Equals(string.Empty))
                {
                    TordaliaMessageBox.ClassMessageBox.ShowOkWarning(this.gRSM.GetString("ALERT.URL.EmptyURL"), "Tordalia");
                    this.TextBoxUrl.Focus();
                    return false;
                }
                else if (this.TextBoxDescription.Text.Equals(string.Empty))
                {
                    TordaliaMessageBox.ClassMessageBox.ShowOkWarning(this.gRSM.GetString("ALERT.URL.EmptyDescription"), "Tordalia");
                    this.TextBoxDescription.Focus();
                    return false;
                }
            }

            return true;
        }


        private void ClearItems()
        {
            this.ComboBoxArchive.Items.Clear();

            objCommon.AddDropDownDefaultValue(ComboBoxArchive, "--Select--");

            TextBoxUrl.Text = string.Empty;
            TextBoxDescription.Text = string.Empty;
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            // The path comes back as text. A blank result leaves IsUploadedNewFile as it was.
            this.TextBoxUrl.Text = TordaliaDialog.ClassTordaliaDialog.OpenFileDialog("File Open", this.gFileFormatList, this.gFileMaxLength, ClassCommon.ValidFileExtensions);
            if (this.TextBoxUrl.Text.Trim() != string.Empty)
            {
                this.IsUploadedNewFile = true;
            }
        }

        /// <summary>
        /// Joins the entries with commas and no trailing separator, so {"pdf", "doc"} gives
        /// "pdf,doc" and an empty array gives an empty string.
        /// </summary>
        private string GetFileFilter(string[] gFileFormatList)
        {
            string mFileFormatList = string.Empty;
            string mSeparator = string.Empty;

            foreach (string sFile in gFileFormatList)
            {
                mFileFormatList = mFileFormatList + mSeparator + sFile;
                mSeparator = ",";
            }
            return mFileFormatList;
        }

        private void ButtonSend_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from the finalizer,
        /// and then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Browse starts disabled and the URL box is read-only, so a path can only come from Browse
        /// or from an archive entry, never from typing.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonBrowse = new Button();
            this.ButtonCancel = new Button();
            this.ButtonSend = new Button();
            this.TextBoxUrl = new TextBox();
            this.LabelUrl = new Label();
            this.TextBoxDescription = new TextBox();
            this.LabelDescription = new Label();
            this.ComboBoxArchive = new ComboBox();
            this.LabelArchive = new Label();
            this.SuspendLayout();
            // 
            // ButtonBrowse
            // 
            this.ButtonBrowse.Enabled = false;
            this.ButtonBrowse.ImeMode = ImeMode.NoControl;
            this.ButtonBrowse.Location = new Point(542, 84);
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.Size = new Size(75, 24);
            this.ButtonBrowse.TabIndex = 23;
            this.ButtonBrowse.Text = "Browse";
            this.ButtonBrowse.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.ImeMode = ImeMode.NoControl;
            this.ButtonCancel.Location = new Point(257, 111);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 22;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonSend
            // 
            this.ButtonSend.ImeMode = ImeMode.NoControl;
            this.ButtonSend.Location = new Point(157, 111);
            this.ButtonSend.Name = "ButtonSend";
            this.ButtonSend.Size = new Size(75, 23);
            this.ButtonSend.TabIndex = 18;
            this.ButtonSend.Text = "Send";
            this.ButtonSend.UseVisualStyleBackColor = true;
            this.ButtonSend.Click += new EventHandler(this.ButtonSend_Click_1);
            // 
            // TextBoxUrl
            // 
            this.TextBoxUrl.Font = new Font("Verdana", 8.25F);
            this.TextBoxUrl.Location = new Point(157, 84);
            this.TextBoxUrl.Name = "TextBoxUrl";
            this.TextBoxUrl.ReadOnly = true;
            this.TextBoxUrl.Size = new Size(379, 21);
            this.TextBoxUrl.TabIndex = 17;
            // 
            // LabelUrl
            // 
            this.LabelUrl.AutoSize = true;
            this.LabelUrl.Font = new Font("Verdana", 8.25F);
            this.LabelUrl.ImeMode = ImeMode.NoControl;
            this.LabelUrl.Location = new Point(9, 92);
            this.LabelUrl.Name = "LabelUrl";
            this.LabelUrl.Size = new Size(69, 13);
            this.LabelUrl.TabIndex = 21;
            this.LabelUrl.Text = "Upload File";
            // 
            // TextBoxDescription
            // 
            this.TextBoxDescription.Font = new Font("Verdana", 8.25F);
            this.TextBoxDescription.Location = new Point(157, 47);
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.Size = new Size(379, 21);
            this.TextBoxDescription.TabIndex = 16;
            // 
            // LabelDescription
            // 
            this.LabelDescription.AutoSize = true;
            this.LabelDescription.Font = new Font("Verdana", 8.25F);
            this.LabelDescription.ImeMode = ImeMode.NoControl;
            this.LabelDescription.Location = new Point(9, 50);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new Size(102, 13);
            this.LabelDescription.TabIndex = 20;
            this.LabelDescription.Text = "Document Name";
            // 
            // ComboBoxArchive
            // 
            this.ComboBoxArchive.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxArchive.Font = new Font("Verdana", 8.25F);
            this.ComboBoxArchive.FormattingEnabled = true;
            this.ComboBoxArchive.Location = new Point(157, 12);
            this.ComboBoxArchive.Name = "ComboBoxArchive";
            this.ComboBoxArchive.Size = new Size(379, 21);
            this.ComboBoxArchive.TabIndex = 15;
            // 
            // LabelArchive
            // 
            this.LabelArchive.AutoSize = true;
            this.LabelArchive.Font = new Font("Verdana", 8.25F);
            this.LabelArchive.ImeMode = ImeMode.NoControl;
            this.LabelArchive.Location = new Point(9, 12);
            this.LabelArchive.Name = "LabelArchive";
            this.LabelArchive.Size = new Size(112, 13);
            this.LabelArchive.TabIndex = 19;
            this.LabelArchive.Text = "Document Archive";
            // 
            // FormFileUpload
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(633, 145);
            this.Controls.Add(this.ButtonBrowse);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonSend);
            this.Controls.Add(this.TextBoxUrl);
            this.Controls.Add(this.LabelUrl);
            this.Controls.Add(this.TextBoxDescription);
            this.Controls.Add(this.LabelDescription);
            this.Controls.Add(this.ComboBoxArchive);
            this.Controls.Add(this.LabelArchive);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFileUpload";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "File Upload - tordaLia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// ButtonSend also gets ButtonSend_Click_1 in InitializeComponent, so both handlers run on
        /// each click.
        /// </summary>
        private void SetEvents()
        {
            this.ComboBoxArchive.SelectedIndexChanged += new EventHandler(ComboBoxArchiveUrl_SelectedIndexChanged);
            this.Load += new EventHandler(FormFileUpload_Load);
            this.ButtonSend.Click += new EventHandler(ButtonSend_Click);
            this.ButtonBrowse.Click += new EventHandler(ButtonBrowse_Click);
            this.FormClosing += new FormClosingEventHandler(FormFileUpload_FormClosing);
            this.ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
        }
    }
}
