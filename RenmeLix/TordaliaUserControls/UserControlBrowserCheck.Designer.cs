using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RenmeLix.TordaliaUserControls
{
    public class UserControlBrowserCheck : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private bool documentLoading;
        private readonly StringBuilder pendingHtml = new StringBuilder();

        public UserControlBrowserCheck()
        {
            InitializeComponent();
            WebBrowserChatPanel.DocumentCompleted += WebBrowserChatPanel_DocumentCompleted;
            EnsureBlankDocument();
        }
        private void WebBrowserChatPanel_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            documentLoading = false;
            if (pendingHtml.Length > 0 && WebBrowserChatPanel.Document != null)
            {
                string html = pendingHtml.ToString();
                pendingHtml.Clear();
                WebBrowserChatPanel.Document.Write(html);
            }
        }
        internal void EnsureBlankDocument()
        {
            if (WebBrowserChatPanel.Document == null)
            {
                documentLoading = true;
                WebBrowserChatPanel.Navigate("about:blank");
            }
        }
        internal void InsertHtml(string Htmls)
        {
            if (documentLoading || WebBrowserChatPanel.Document == null)
            {
                pendingHtml.Append(Htmls);
                return;
            }
            WebBrowserChatPanel.Document.Write(Htmls);
        }
        internal void ClearHtml()
        {
            pendingHtml.Clear();
            documentLoading = true;
            WebBrowserChatPanel.DocumentText = string.Empty;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.WebBrowserChatPanel = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // WebBrowserChatPanel
            // 
            this.WebBrowserChatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserChatPanel.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserChatPanel.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserChatPanel.Name = "WebBrowserChatPanel";
            this.WebBrowserChatPanel.Size = new System.Drawing.Size(756, 420);
            this.WebBrowserChatPanel.TabIndex = 0;
            // 
            // UserControlBrowserCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WebBrowserChatPanel);
            this.Name = "UserControlBrowserCheck";
            this.Size = new System.Drawing.Size(756, 420);
            this.ResumeLayout(false);

        }

        #endregion

        private WebBrowser WebBrowserChatPanel;

    }
}
