/*
 * A Windows Forms dialog that shows the raw XML text of one invoice, read from the purchase or
 * sales download directory that IsPurchaseInvoice selects. On Shown it builds XmlFilePath from
 * chosenInvoice and loads that file if it exists, or else fetches it through
 * NetOperations.GetXmlFromServer and then loads it. The buttons all act on that same path and
 * invoice: open it in the default program, extract and open an attached PDF, copy the text, delete
 * the XML and its PDF, or download it again. The static AsyncOnClose flag is set around the server
 * call, and FormClosing cancels any close while it is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Seicomm
{
    public class XmlFileAnalyzer : Form
    {
        private Panel LoadingPanel;
        private Button OpenWithDefaultButton;
        private Button CopyButton;
        private Button CloseButton;
        private Button RefreshButton;
        private Label Title;
        private Label ConnectionLabel;
        private Label LoadingText;
        internal Label InvoiceLabel;
        private Button DeleteButton;
        private PictureBox ImportPictureBox;
        /// <summary>
        /// Static, so it is shared by every instance of this form: while any one of them awaits the
        /// server, closing is cancelled on all of them.
        /// </summary>
        internal static bool AsyncOnClose = false;
        /// <summary>
        /// Set by the caller before the form is shown; a null or empty value is replaced by
        /// "default" in Shown.
        /// </summary>
        public string chosenInvoice;
        /// <summary>
        /// Built in Shown by plain concatenation of directory, invoice and ".xml", so a directory
        /// "dir\" and invoice "123" give "dir\123.xml"; without a trailing separator the names
        /// would run together.
        /// </summary>
        public string XmlFilePath;
        /// <summary>
        /// Read only through XmlDirectory and PdfDirectory, so it has to be set before Shown builds
        /// the path.
        /// </summary>
        public bool IsPurchaseInvoice = false;

        private string XmlDirectory => IsPurchaseInvoice ? ConfigurationSettings.PurchaseXmlDownloadDirectory : ConfigurationSettings.SalesXmlDownloadDirectory;
        private string PdfDirectory => IsPurchaseInvoice ? ConfigurationSettings.PurchasePdfDirectory : ConfigurationSettings.SalesPdfDirectory;
        /// <summary>
        /// When true, DownloadXmlFile tests connectivity first and skips the server query if the
        /// test fails.
        /// </summary>
        internal bool TestCon;
        private TextBox XmlFileViewBox;
        private Button PdfButton;
        private IContainer components = null;

        public XmlFileAnalyzer()
        {
            InitializeComponent();
        }

        private void XmlFileAnalyzer_Load(object sender, EventArgs e)
        {
            // The form stays transparent until Shown has built the path and started loading; Shown
            // raises Opacity again.
            Opacity = 0;
            Text = TextConversion.Translate("Analiza ", "") + "Xml " + TextConversion.Translate("datoteke", "file analysis");
            Title.Text = TextConversion.Translate("Analiza ", "") + "Xml " + TextConversion.Translate("strukture fakture", "structural analysis of invoice");
            // Each button passes its designer text as the first argument, so the local wording
            // stays defined in InitializeComponent.
            OpenWithDefaultButton.Text = TextConversion.Translate(OpenWithDefaultButton.Text, "Open");
            RefreshButton.Text = TextConversion.Translate(RefreshButton.Text, "Refresh");
            DeleteButton.Text = TextConversion.Translate(DeleteButton.Text, "Delete");
            CopyButton.Text = TextConversion.Translate(CopyButton.Text, "Copy");
            CloseButton.Text = TextConversion.Translate(CloseButton.Text, "Close");
        }

        private void XmlFileAnalyzer_Shown(object sender, EventArgs e)
        {
            if (chosenInvoice == null || chosenInvoice == "") chosenInvoice = "default";
            XmlFilePath = XmlDirectory + chosenInvoice + ".xml";
            // If the file exists, loading runs synchronously before the form becomes visible;
            // otherwise the form is shown while the download continues after its first await.
            CheckForXmlFile();
            Opacity = 100;
        }

        private async void CheckForXmlFile()
        {
            if (File.Exists(XmlFilePath))
            {
                OpenWithDefaultButton.Enabled = true;
                // Also enables Copy and, when the text contains "DocumentPdf", the PDF button.
                LoadXmlFileContent(XmlFilePath);
                RefreshButton.Enabled = true;
                DeleteButton.Enabled = true;
            }
            else
            {
                // The returned status is discarded; DownloadXmlFile reports its own failures.
                await DownloadXmlFile(XmlFilePath);
            }
        }

        /// <summary>
        /// Returns 200 after a successful download, 128 when the connection test fails, or whatever
        /// other code GetXmlFromServer returns. The server call gets only chosenInvoice and
        /// IsPurchaseInvoice, not this path, and after a 200 the file is read from this path.
        /// </summary>
        private async Task<int> DownloadXmlFile(string XmlFilePath)
        {
            // Refresh stays disabled for the whole call and is re-enabled only on the failure
            // paths.
            RefreshButton.Enabled = false;
            Cursor = Cursors.WaitCursor;
            ConnectionLabel.Text = "";

            int Result = 0;

            // test connection
            if (TestCon)
            {
                // On failure, Result becomes 128, which the branch below uses to skip the server
                // query.
                if (!NetOperations.ConnectionCheck(NetOperations.InternetTestLink, 5000))
                {
                    LoadingText.Text = TextConversion.Translate("Pokušaj preuzimanja podataka sa servera...", "Attempting to retrieve server data...");
                    ConnectionLabel.Text = TextConversion.Translate("Problem sa konekcijom...", "Connection problem...");
                    ConnectionLabel.ForeColor = Color.Red;
                    Result = 128;
                }
                else
                {
                    LoadingText.Text = TextConversion.Translate("Preuzimanje podataka sa servera u toku...", "Downloading server data in progress...");
                    ConnectionLabel.Text = TextConversion.Translate("Konekcija uspostavljena...", "Connection established...");
                    ConnectionLabel.ForeColor = Color.Green;
                }
            }

            // Shown only after the status labels are set; when TestCon is false the panel keeps
            // whatever texts it already had.
            LoadingPanel.Visible = true;

            // send query
            if (Result != 128)
            {
                // The flag covers only the awaited query, so closing is blocked during the
                // download but not during the 3-second delay below.
                AsyncOnClose = true;
                Result = await NetOperations.GetXmlFromServer(chosenInvoice, IsPurchaseInvoice);
                AsyncOnClose = false;

                // result processing
                if (Result == 200)
                {
                    LoadXmlFileContent(XmlFilePath);
                    OpenWithDefaultButton.Enabled = true;
                    DeleteButton.Enabled = true;
                }
                else
                {
                    RefreshButton.Enabled = true;
                    // The same message is written to the log and then shown, with the status code
                    // in both the text and the caption.
                    string ErrorMessage = TextConversion.Translate("Serverska Greška ", "Server error") + $" {Result} " + TextConversion.Translate("tokom skidanja Xml datoteke fakture", "while downloading Xml file") + " " + chosenInvoice + " " + TextConversion.Translate("sa servera.", "from the server.");
                    FileOperations.WriteLogFile(ErrorMessage);
                    MessageBox.Show(ErrorMessage, TextConversion.Translate("Serverska greška", "Server error") + $" {Result}", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else // test connection failed
            {
                // Keeps the panel with the red connection message on screen for 3 seconds before
                // it is hidden; Refresh then tries again.
                await Task.Delay(3000);
                RefreshButton.Enabled = true;
            }

            // Every path reaches here, so the panel and cursor are always restored before
            // returning.
            LoadingPanel.Visible = false;
            Cursor = Cursors.Default;
            return Result;            
        }

        /// <summary>
        /// Any read failure, such as a missing or locked file, is shown with the exception text;
        /// the viewer then keeps its previous content and the Copy and PDF states stay as they
        /// were. The PDF check is a plain substring match anywhere in the text.
        /// </summary>
        private void LoadXmlFileContent(string XmlFilePath)
        {
            try
            {
                XmlFileViewBox.Text = File.ReadAllText(XmlFilePath);
                CopyButton.Enabled = true;
                if (XmlFileViewBox.Text.Contains("DocumentPdf")) PdfButton.Enabled = true;
            }
            catch (Exception xe)
            {
                MessageBox.Show(TextConversion.Translate("Greška tokom učitavanja sadržaja datoteke. \r\nPokušajte otvoriti datoteku kliknući na dugme 'Otvori' na dnu. \r\n\r\n", "An error occurred while loading the contents of the file. \r\nTry opening the file by clicking the 'Open' button at the bottom. \r\n\r\n") + xe.Message,
                                TextConversion.Translate("Greška", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenWithDefaultButton_Click(object sender, EventArgs e)
        {
            // If the file has disappeared since loading, the button is just disabled and nothing
            // is opened.
            if (File.Exists(XmlFilePath)) Operations.OpenWithDefaultProgram(XmlFilePath);
            else
            {
                OpenWithDefaultButton.Enabled = false;
            }
        }

        private async void RefreshButton_Click(object sender, EventArgs e)
        {
            await DownloadXmlFile(XmlFilePath);
        }

        private void PdfButton_Click(object sender, EventArgs e)
        {
            // Works from the text shown in the viewer, not a fresh read of the file; a null result
            // means no PDF was found.
            string PdfFile = FileOperations.GetOrExtractPdfFromXmlString(XmlFileViewBox.Text, chosenInvoice, PdfDirectory);
            if (PdfFile != null) Operations.OpenWithDefaultProgram(PdfFile);
            else MessageBox.Show(TextConversion.Translate("Ova faktura nema priloženu Pdf datoteku.", "This invoice has no attached PDF file."), TextConversion.Translate("Nema priloga", "No attachment"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Only No returns early; Yes falls through to the deletion below.
            switch (MessageBox.Show(TextConversion.Translate("Datoteka fakture", "The file of invoice") + " " + InvoiceLabel.Text + " " + TextConversion.Translate("je preuzeta za analizu sa servera Poreske Uprave. \r\nBude li vam ubuduće potrebna možete je ponovo preuzeti sa servera. \r\n\r\nDa li sigurno želite obrisati datoteku", "has been downloaded for analysis from the server of the Tax Administration. \r\nIf you need it in the future, you can download it again from the server. \r\n\r\nAre you sure you want to delete the file") + " " + Path.GetFileName(XmlFilePath) + "?",
                                    TextConversion.Translate("Konfirmacija brisanja datoteke", "Confirmation of deleting file") + " " + Path.GetFileName(XmlFilePath), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                case DialogResult.No:
                    return;
            }

            // These are disabled before the existence check, so they stay disabled even when there
            // was no file to delete, and Refresh is re-enabled only after an actual deletion.
            OpenWithDefaultButton.Enabled = false;
            PdfButton.Enabled = false;
            DeleteButton.Enabled = false;
            CopyButton.Enabled = false;

            if (File.Exists(XmlFilePath))
            {
                File.Delete(XmlFilePath);
                XmlFileViewBox.Text = "";

                // delete also Pdf file
                string PdfFilePath = PdfDirectory + chosenInvoice + ".pdf";
                if (File.Exists(PdfFilePath))
                    File.Delete(PdfFilePath);

                MessageBox.Show(TextConversion.Translate("Datoteka  fakture", "The file of invoice") + " " + InvoiceLabel.Text + " " + TextConversion.Translate("je obrisana.", "has been deleted."),
                                TextConversion.Translate("Brisanje datoteke", "Deleting file") + " " + Path.GetFileName(XmlFilePath), MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshButton.Enabled = true;
            }
        }   // end del file

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Copies the viewer text, which is the content last loaded from the file.
            Clipboard.Clear();
            Clipboard.SetText(XmlFileViewBox.Text);
            MessageBox.Show(TextConversion.Translate("Sadržaj fajla kopiran u klipbord.", "File content has been copied into the clipboard."),
                    TextConversion.Translate("Kopiranje u memoriju", "Copy into the memory"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void XmlFileAnalyzer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // not closing during async operations
            if (AsyncOnClose)
            {
                // The close request is dropped without any message; the user has to close again
                // after the query ends.
                e.Cancel = true;
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every action button except Close starts disabled and is enabled by the
        /// loading code, LoadingPanel starts hidden, and the Load, Shown and FormClosing handlers
        /// are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XmlFileAnalyzer));
            this.XmlFileViewBox = new TextBox();
            this.Title = new Label();
            this.CopyButton = new Button();
            this.CloseButton = new Button();
            this.RefreshButton = new Button();
            this.InvoiceLabel = new Label();
            this.DeleteButton = new Button();
            this.LoadingPanel = new Panel();
            this.ImportPictureBox = new PictureBox();
            this.ConnectionLabel = new Label();
            this.LoadingText = new Label();
            this.OpenWithDefaultButton = new Button();
            this.PdfButton = new Button();
            this.LoadingPanel.SuspendLayout();
            ((ISupportInitialize)this.ImportPictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // XmlFileViewBox
            // 
            this.XmlFileViewBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.XmlFileViewBox.BackColor = Color.WhiteSmoke;
            this.XmlFileViewBox.Font = new Font("Liberation Serif", 10F);
            this.XmlFileViewBox.ForeColor = Color.Navy;
            this.XmlFileViewBox.Location = new Point(12, 90);
            this.XmlFileViewBox.Margin = new Padding(0, 6, 0, 6);
            this.XmlFileViewBox.Multiline = true;
            this.XmlFileViewBox.Name = "XmlFileViewBox";
            this.XmlFileViewBox.ReadOnly = true;
            this.XmlFileViewBox.ScrollBars = ScrollBars.Both;
            this.XmlFileViewBox.Size = new Size(980, 580);
            this.XmlFileViewBox.TabIndex = 0;
            // 
            // Title
            // 
            this.Title.Anchor = AnchorStyles.Top;
            this.Title.AutoSize = true;
            this.Title.BackColor = Color.Transparent;
            this.Title.Font = new Font("Liberation Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Title.Location = new Point(386, 27);
            this.Title.Name = "Title";
            this.Title.Size = new Size(242, 22);
            this.Title.TabIndex = 0;
            this.Title.Text = "Analiza Xml strukture fakture";
            // 
            // CopyButton
            // 
            this.CopyButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CopyButton.AutoSize = true;
            this.CopyButton.BackColor = SystemColors.Control;
            this.CopyButton.Cursor = Cursors.Hand;
            this.CopyButton.Enabled = false;
            this.CopyButton.ForeColor = SystemColors.ControlText;
            this.CopyButton.Location = new Point(815, 685);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new Size(75, 24);
            this.CopyButton.TabIndex = 2;
            this.CopyButton.Text = "Kopiraj";
            this.CopyButton.UseVisualStyleBackColor = false;
            this.CopyButton.Click += new EventHandler(this.CopyButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CloseButton.AutoSize = true;
            this.CloseButton.BackColor = SystemColors.Control;
            this.CloseButton.Cursor = Cursors.Hand;
            this.CloseButton.ForeColor = SystemColors.ControlText;
            this.CloseButton.Location = new Point(915, 685);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(75, 24);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "Zatvori";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.RefreshButton.AutoSize = true;
            this.RefreshButton.BackColor = SystemColors.Control;
            this.RefreshButton.Cursor = Cursors.Hand;
            this.RefreshButton.Enabled = false;
            this.RefreshButton.ForeColor = SystemColors.ControlText;
            this.RefreshButton.Location = new Point(515, 685);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new Size(75, 24);
            this.RefreshButton.TabIndex = 2;
            this.RefreshButton.Text = "Obnovi";
            this.RefreshButton.UseVisualStyleBackColor = false;
            this.RefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // 
            // InvoiceLabel
            // 
            this.InvoiceLabel.Anchor = AnchorStyles.Top;
            this.InvoiceLabel.AutoSize = true;
            this.InvoiceLabel.BackColor = Color.Transparent;
            this.InvoiceLabel.Font = new Font("Liberation Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.InvoiceLabel.Location = new Point(384, 55);
            this.InvoiceLabel.Name = "InvoiceLabel";
            this.InvoiceLabel.Size = new Size(105, 19);
            this.InvoiceLabel.TabIndex = 0;
            this.InvoiceLabel.Text = "{broj fakture}";
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.BackColor = SystemColors.Control;
            this.DeleteButton.Cursor = Cursors.Hand;
            this.DeleteButton.Enabled = false;
            this.DeleteButton.ForeColor = SystemColors.ControlText;
            this.DeleteButton.Location = new Point(715, 685);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(75, 24);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.Text = "Brisanje";
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // LoadingPanel
            // 
            this.LoadingPanel.BackColor = Color.DeepSkyBlue;
            this.LoadingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.LoadingPanel.Controls.Add(this.ImportPictureBox);
            this.LoadingPanel.Controls.Add(this.ConnectionLabel);
            this.LoadingPanel.Controls.Add(this.LoadingText);
            this.LoadingPanel.Location = new Point(279, 302);
            this.LoadingPanel.Name = "LoadingPanel";
            this.LoadingPanel.Size = new Size(450, 125);
            this.LoadingPanel.TabIndex = 4;
            this.LoadingPanel.UseWaitCursor = true;
            this.LoadingPanel.Visible = false;
            // 
            // ImportPictureBox
            // 
            this.ImportPictureBox.Anchor = AnchorStyles.Left;
            this.ImportPictureBox.Image = global::Seicomm.Properties.Resources._1366500230562452619free_blue_button_icons_import_md;
            this.ImportPictureBox.Location = new Point(10, 25);
            this.ImportPictureBox.Name = "ImportPictureBox";
            this.ImportPictureBox.Size = new Size(87, 80);
            this.ImportPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.ImportPictureBox.TabIndex = 1;
            this.ImportPictureBox.TabStop = false;
            this.ImportPictureBox.UseWaitCursor = true;
            // 
            // ConnectionLabel
            // 
            this.ConnectionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ConnectionLabel.AutoSize = true;
            this.ConnectionLabel.Font = new Font("Liberation Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ConnectionLabel.ForeColor = Color.Green;
            this.ConnectionLabel.Location = new Point(175, 88);
            this.ConnectionLabel.Name = "ConnectionLabel";
            this.ConnectionLabel.Size = new Size(156, 17);
            this.ConnectionLabel.TabIndex = 0;
            this.ConnectionLabel.Text = "Konekcija uspostavljena";
            this.ConnectionLabel.UseWaitCursor = true;
            // 
            // LoadingText
            // 
            this.LoadingText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LoadingText.AutoSize = true;
            this.LoadingText.Font = new Font("Liberation Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LoadingText.Location = new Point(95, 50);
            this.LoadingText.Name = "LoadingText";
            this.LoadingText.Size = new Size(353, 24);
            this.LoadingText.TabIndex = 0;
            this.LoadingText.Text = "Preuzimanje podataka sa servera u toku...";
            this.LoadingText.UseWaitCursor = true;
            // 
            // OpenWithDefaultButton
            // 
            this.OpenWithDefaultButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OpenWithDefaultButton.AutoSize = true;
            this.OpenWithDefaultButton.BackColor = SystemColors.Control;
            this.OpenWithDefaultButton.Cursor = Cursors.Hand;
            this.OpenWithDefaultButton.Enabled = false;
            this.OpenWithDefaultButton.ForeColor = SystemColors.ControlText;
            this.OpenWithDefaultButton.Location = new Point(415, 685);
            this.OpenWithDefaultButton.Name = "OpenWithDefaultButton";
            this.OpenWithDefaultButton.Size = new Size(75, 24);
            this.OpenWithDefaultButton.TabIndex = 2;
            this.OpenWithDefaultButton.Text = "Otvori";
            this.OpenWithDefaultButton.UseVisualStyleBackColor = false;
            this.OpenWithDefaultButton.Click += new EventHandler(this.OpenWithDefaultButton_Click);
            // 
            // PdfButton
            // 
            this.PdfButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PdfButton.AutoSize = true;
            this.PdfButton.BackColor = SystemColors.Control;
            this.PdfButton.Cursor = Cursors.Hand;
            this.PdfButton.Enabled = false;
            this.PdfButton.ForeColor = SystemColors.ControlText;
            this.PdfButton.Location = new Point(615, 685);
            this.PdfButton.Name = "PdfButton";
            this.PdfButton.Size = new Size(75, 24);
            this.PdfButton.TabIndex = 2;
            this.PdfButton.Text = "PDF";
            this.PdfButton.UseVisualStyleBackColor = false;
            this.PdfButton.Click += new EventHandler(this.PdfButton_Click);
            // 
            // XmlFileAnalyzer
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SteelBlue;
            this.BackgroundImage = global::Seicomm.Properties.Resources.XmlAnBckgrnd;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1008, 729);
            this.Controls.Add(this.LoadingPanel);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.PdfButton);
            this.Controls.Add(this.OpenWithDefaultButton);
            this.Controls.Add(this.RefreshButton);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.InvoiceLabel);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.XmlFileViewBox);
            this.Font = new Font("Liberation Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.White;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(371, 256);
            this.Name = "XmlFileAnalyzer";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Analiza Xml datoteke";
            this.FormClosing += new FormClosingEventHandler(this.XmlFileAnalyzer_FormClosing);
            this.Load += new EventHandler(this.XmlFileAnalyzer_Load);
            this.Shown += new EventHandler(this.XmlFileAnalyzer_Shown);
            this.LoadingPanel.ResumeLayout(false);
            this.LoadingPanel.PerformLayout();
            ((ISupportInitialize)this.ImportPictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
