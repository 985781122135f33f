/*
 * Shows a modal dialog where the user either picks an archived document from a combo box or types
 * a description and address, then returns them as a DocumentDetails. The constructor fixes the
 * document type, the resource key prefix and whether the text boxes are editable, and the Load
 * handler fills the combo box from the supplied list. Choosing an archived entry copies its
 * address and name into the text boxes. Send validates only when the first entry is selected,
 * copies both texts into public fields and sets DialogResult to OK, which ShowPushUrlForm turns
 * into its return value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using TordaliaDialog;
using RenmeLix.Common;
using System.Net;
using TordaliaMessageBox;

namespace RenmeLix.WINDOW
{
    public partial class FormPushUrl : Form
    {
        private CultureInfo gCI;
        private ResourceManager gRSM;

        ClassForCommonFunctions objCommon = null;

        private int SelectedValue = 0;
        /// <summary>
        /// Selects the image captions in SetCaption and is passed to LoadDocumentList; values 1 and
        /// 2 also choose the resource key prefix in the constructor.
        /// </summary>
        private int DocumentType = 0; //1-- URL,2--- IMAGE

        /// <summary>
        /// Filled from the text boxes only after a successful Send, then read by ShowPushUrlForm.
        /// </summary>
        public string URL = string.Empty;
        public string Description = string.Empty;

        /// <summary>
        /// When false, both text boxes are disabled, so only an archived entry can supply the
        /// values.
        /// </summary>
        private Boolean IsCustomUrl = true;

        /// <summary>
        /// Both the combo box contents and the lookup on selection come from this list; the
        /// constructor replaces it with the caller's list reference.
        /// </summary>
        private List<DocumentDetails> gDocumentList = new List<DocumentDetails>();

        public FormPushUrl(int aDocType, Boolean aIsCustomUrl, List<DocumentDetails> aDocumetList, CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            SetEvents();
            objCommon = new ClassForCommonFunctions();
            gDocumentList = aDocumetList;
            // Name is the prefix for every resource key read in ApplyMyLanguage, so it must be set
            // before that call; a type of 2 reads keys such as FormPushImageUrl.LabelUrl, and any
            // value other than 1 or 2 keeps the designer name.
            if(aDocType == 1) this.Name = "FormPushUrl";
            else if(aDocType == 2)this.Name = "FormPushImageUrl";

            DocumentType = aDocType;
            IsCustomUrl = aIsCustomUrl;
            // SetCaption runs before ApplyMyLanguage, which then assigns the same title and label
            // texts from the resource manager.
            SetCaption();
            EnableDisableCustomUrl(IsCustomUrl);
            ApplyMyLanguage(ci1, rsm1);
        }

        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;

            // Each key is the form name, a dot and the control name, for example
            // FormPushUrl.ButtonSend; the title uses the suffix .Text instead.
            this.Text = rsm1.GetString(this.Name + ".Text");
            LabelArchive.Text = rsm1.GetString(this.Name + "." + LabelArchive.Name);
            LabelDescription.Text = rsm1.GetString(this.Name + "." + LabelDescription.Name);
            LabelUrl.Text = rsm1.GetString(this.Name + "." + LabelUrl.Name);
            ButtonSend.Text = rsm1.GetString(this.Name + "." + ButtonSend.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
        }

        /// <summary>
        /// Allow/Stop the custom URL for push URL/Image
        /// </summary>
        /// <param name="AllowCustomUrl"></param>
        private void EnableDisableCustomUrl(Boolean AllowCustomUrl)
        {
            // Disabled boxes can still be filled from an archived selection, because the selection
            // handler writes their Text directly.
            if (!AllowCustomUrl)
            {
                TextBoxUrl.Enabled = false;
                TextBoxDescription.Enabled = false;
            }
            else
            {
                TextBoxUrl.Enabled = true;
                TextBoxDescription.Enabled = true;
            }
        }

        /// <summary>
        /// Set Caption, Labels
        /// </summary>
        private void SetCaption()
        {
            try
            {
                // Only type 2 changes these texts; type 1 keeps the designer texts.
                if(DocumentType == 2)
                {
                    this.Text = "Push Image - tordaLia";
                    LabelArchive.Text = "Archived Images";
                    LabelDescription.Text = "Image Descripton";
                    LabelUrl.Text = "Image Path";
                }
            }
            catch (Exception ex) { ex.ToString(); }
        }

        private void SetEvents()
        {
            ComboBoxArchive.SelectedIndexChanged += new EventHandler(ComboBoxArchiveUrl_SelectedIndexChanged);
            Load += new EventHandler(FormPushUrl_Load);
            ButtonSend.Click += new EventHandler(ButtonSend_Click);
            FormClosing += new FormClosingEventHandler(FormPushUrl_FormClosing);
            ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
        }

        private void ButtonSend_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                Description = TextBoxDescription.Text;
                URL = TextBoxUrl.Text;

                // Setting DialogResult on a modal form closes it, and FormClosing lets OK through;
                // after a failed check the form stays open with a warning shown.
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Loading Started
        /// </summary>
        private void FormPushUrl_Load(object sender, EventArgs e)
        {
            // Runs when the form is first shown, after the constructor, so the combo box holds no
            // items before then.
            try
            {
                //Load Document Path
                objCommon.LoadDocumentList(gDocumentList, ComboBoxArchive, DocumentType);
            }
            catch(Exception exp)
            {
                throw exp;
            }
        }

        internal DocumentDetails ShowPushUrlForm()
        {
            // Every result other than OK, including Cancel and closing through the title bar,
            // gives null.
            if (ShowDialog() == DialogResult.OK)
            {
                return new DocumentDetails() { document_url = URL, document_name = Description };
            }
            else
                return null;
        }

        private void FormPushUrl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A result of No keeps the dialog open; any other result lets it close.
            if (DialogResult == DialogResult.No)
                e.Cancel = true;
            else if (DialogResult == DialogResult.Cancel)
                e.Cancel = false;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way sets DialogResult to Cancel, so ShowPushUrlForm
            // returns null.
            this.Close();
        }

        private void ComboBoxArchiveUrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is treated as the no-archive entry: it and -1 clear both boxes and restore
            // their enabled state, while a higher index copies the matching document's address and
            // name, found by the item's display text. If no document matches, the boxes keep their
            // previous contents.
            if (ComboBoxArchive.SelectedIndex > 0)
            {
                //Load Combo Box Data into Text Fields
                DocumentDetails aDocumentDetail = new ClassForCommonFunctions().FilterDocumentList(gDocumentList, (ComboBoxArchive.SelectedItem as ComboBoxItem).Text);
                if (aDocumentDetail != null)
                {
                    TextBoxUrl.Text = aDocumentDetail.document_url;
                    TextBoxDescription.Text = aDocumentDetail.document_name;
                }
            }
            else
            {
                EnableDisableCustomUrl(IsCustomUrl);
                TextBoxUrl.Text = string.Empty;
                TextBoxDescription.Text = string.Empty;
            }
        }

        private bool ValidateForm()
        {
            // Checks run only for index 0; an archived selection or an index of -1 is accepted as
            // it is. The description is checked before the address, and the first failure focuses
            // its box and stops.
            if (ComboBoxArchive.SelectedIndex == 0)
            {
                //Check the Description
                if (TextBoxDescription.Text.Trim().Equals(string.Empty))
                {
                    ClassMessageBox.ShowOkWarning("The URL description should not be empty", "Tordalia");
                    TextBoxDescription.Focus();
                    return false;
                }

                //Check the Url
                if (TextBoxUrl.Text.Trim().Equals(string.Empty))
                {
                    ClassMessageBox.ShowOkWarning("The URL should not be blank", "Tordalia");
                    TextBoxUrl.Focus();
                    return false;
                }
                // The address is trimmed for this check, but ButtonSend_Click stores the untrimmed
                // text.
                if (!CheckURI(TextBoxUrl.Text.Trim()))
                {
                    MessageBox.Show("Please enter valid URL.");
                    TextBoxUrl.Focus();
                    return false;
                }
            }
            return true;
        }

        private bool CheckURI(string aURI)
        {
            try
            {
                //If the user doesn't append http in the obginning the error
                //problem occurs. So check for it. If it is not appended manually
                //append it.
                if (!aURI.Contains("http://") && !aURI.Contains("https://"))
                    aURI = "http://" + aURI;

                // Creates an HttpWebRequest for the specified URL. 
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(aURI);
                // Sends the HttpWebRequest and waits for a response.
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                // This is a live request made on the UI thread, which waits for the answer. Only
                // status 200 counts, HttpWebRequest reports most error statuses as a WebException,
                // which also gives false, and exception types other than the two caught here reach
                // the caller.
                if (myHttpWebResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    myHttpWebResponse.Close();
                    return true;
                }
                // Releases the resources of the response.
                myHttpWebResponse.Close();
            }
            catch (WebException)
            {
                return false;
            }
            catch (UriFormatException)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Clear ComboBox Items,TextBoXUrl, Text
        /// </summary>
        private void ClearItems()
        {
            ComboBoxArchive.Items.Clear();
            // The items are cleared first, so the placeholder added here is the index 0 entry that
            // selection and validation treat as no archive.
            objCommon.AddDropDownDefaultValue(ComboBoxArchive, "--Select--");
            TextBoxUrl.Text = string.Empty;
            TextBoxDescription.Text = string.Empty;
        }

        /// <summary>
        /// Open File Dialog
        /// </summary>
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            // The returned string replaces the address text directly and is not checked by
            // CheckURI until Send.
            TextBoxUrl.Text=ClassTordaliaDialog.OpenFileDialog("File Open", "(*.html)|*.html|(*.txt)|*.txt|(*.doc)|*.doc|(*.docx)|*.docx|(*.pdf)|*.pdf|(*.img)|*.img|(*.png)|*.png|(*.gif)|*.gif|(*.jpg)|*.jpg", 1048576L, ClassCommon.ValidFileExtensions);
        }
    }
}
