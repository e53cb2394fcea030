/*
 * Shows a dialog that lets the user pick one type of sample XML invoice file, loads the matching
 * file from the samples directory into a read-only text box, and offers to copy its text or open
 * it in the default program. Load fills the labels and the drop-down, and Shown then selects an
 * entry. That selection raises SelectedIndexChanged, which builds XmlFilePath and calls
 * CheckForXmlFile. The Open and Copy buttons then read XmlFilePath and the text box that
 * CheckForXmlFile left behind. Every visible string goes through TextConversion.Translate, with
 * the Serbian text passed first and the English text second.
 */
namespace Seicomm
{
    using System;
    using System.IO;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    public class XmlFileSamples : Form
    {
        #region private variables

        private TextBox XmlFileViewBox;
        private Label Title;
        private Button CopyButton;
        private Button CloseButton;
        internal Label AsOfValidDateLabel;
        private Button OpenWithDefaultButton;
        internal Label SourceLabel;
        internal Label LinkLabel;
        private ComboBox XmlFileTypeComboBox;
        private IContainer components = null;

        #endregion

        #region public variables

        public string chosenInvoice;
        /// <summary>
        /// Set on every drop-down selection and read again by the Open button, so it always points
        /// to the most recently chosen sample.
        /// </summary>
        public string XmlFilePath;

        // Ovim redosledom se popunjava padajuca lista u u formi
        /// <summary>
        /// Xml file names (without extension) in ConfigurationSettings.XmlSamplesDirectory
        /// </summary>
        public string[] xmlFilenameArray =
        {
            "Avans", "Oslobodjenje_PDV_a", "Javne_Nabavke", "Faktura", "Knjizno_odobrenje", "Knjizno_zaduzenje",
            "Konacni_racun", "Odobrenje_u_periodu", "Odobrenje_vise_faktura", "Faktura_sa_prilozima",
            "Faktura_sa_popustima", "Anuliranje", "Faktura_sa_valutom", "Knjizno_odobrenje_povezano_na_avansni_racun"
        };
        #endregion

        #region constructors
        public XmlFileSamples()
        {
            InitializeComponent();
        }
        #endregion

        #region events

        private void XmlFileSamples_Load(object sender, EventArgs e)
        {
            // Keeps the form invisible while its texts and items are filled in, and the Shown
            // handler makes it visible again.
            this.Opacity = 0;

            this.Text = TextConversion.Translate("Primeri ", "") + "Xml " + TextConversion.Translate("datoteka", "file samples");
            this.Title.Text = TextConversion.Translate("Ažurirani primeri", "Updated examples of") + " Xml " + TextConversion.Translate("datoteka po UBL 2.1 standardu", "files according to the UBL 2.1 standard");
            this.AsOfValidDateLabel.Text = TextConversion.Translate("od", "as of") + " 07.06.2023.";
            this.XmlFileTypeComboBox.Text = TextConversion.Translate("Izaberite...", "Pick...");

            string[] srbFileTypes =
            {
                "Avansna faktura", "Faktura sa oslobođenjem PDV-a",
                "Faktura za javnu nabavku", "Faktura", "Knjižno odobrenje",
                "Knjižno zaduženje", "Konačna faktura", "Odobrenje u periodu", "Odobrenje više faktura",
                "Faktura sa prilogom", "Faktura sa popustima", "Anuliranje", "Faktura sa valutom",
                "Knjižno odobrenje po osnovu smanjenja avansa"
            };

            string[] engFileTypes =
            {
                "Advance invoice", "Invoice with VAT exemption",
                "Invoice for public procurement", "Invoice", "Credit note",
                "Debit notes", "Final invoice", "Approval in period", "Approval of multiple invoices",
                "Invoice with attachment", "Invoice with discounts", "Cancellation", "Invoice with currency",
                "Book approval based on advance reduction"
            };

            // Both label arrays are walked with one index, so an entry added to only one of them
            // would throw IndexOutOfRangeException or shift every later label against its file.
            for (int i = 0; i < srbFileTypes.Length; i++)
            {
                XmlFileTypeComboBox.Items.Add(TextConversion.Translate(srbFileTypes[i], engFileTypes[i]));
            }

            SourceLabel.Text = TextConversion.Translate("Izvor: ", "Source: ");
            // The designer's Serbian button captions are reused as the Serbian variant, so
            // changing them in InitializeComponent also changes the translated text.
            OpenWithDefaultButton.Text = TextConversion.Translate(OpenWithDefaultButton.Text, "Open");
            CopyButton.Text = TextConversion.Translate(CopyButton.Text, "Copy");
            CloseButton.Text = TextConversion.Translate(CloseButton.Text, "Close");
        }

        private void XmlFileSamples_Shown(object sender, EventArgs e)
        {
            this.Opacity = 100;
            // Selecting index 3 picks the plain invoice entry, which raises SelectedIndexChanged
            // and loads Faktura.xml as soon as the form appears.
            XmlFileTypeComboBox.SelectedIndex = 3;
            XmlFileTypeComboBox.Focus();
        }

        /// <summary>
        /// Keeps the button states in step with the text box. Open is enabled whenever the file
        /// exists, even if reading it fails, while Copy is enabled only after the text has actually
        /// been loaded.
        /// </summary>
        private void CheckForXmlFile()
        {
            if (File.Exists(XmlFilePath))
            {
                OpenWithDefaultButton.Enabled = true;

                try
                {
                    XmlFileViewBox.Text = File.ReadAllText(XmlFilePath);
                    CopyButton.Enabled = true;
                }
                catch (Exception ex)
                {
                    XmlFileViewBox.Text = "";
                    CopyButton.Enabled = false;
                    MessageBox.Show(TextConversion.Translate("Greška tokom učitavanja sadržaja datoteke. \r\n" +
                        "Pokušajte otvoriti datoteku kliknući na dugme 'Otvori' na dnu. \r\n\r\n",

                        "An error occurred while loading the contents of the file. \r\n" +
                        "Try opening the file by clicking the 'Open' button at the bottom. \r\n\r\n") + ex.Message,
                        TextConversion.Translate("Greška", "Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                OpenWithDefaultButton.Enabled = false;
                CopyButton.Enabled = false;
                XmlFileViewBox.Text = "";

                MessageBox.Show(TextConversion.Translate("Primer xml datoteka nije nađen na disku.", "Sample xml file was not found on the disk."),
                    TextConversion.Translate("Nepostojeća datoteka", "Missing file"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void XmlFileTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = XmlFileTypeComboBox.SelectedIndex;
            // Joins the strings with no separator, so XmlSamplesDirectory must end in a path
            // separator. For example, index 3 gives the directory followed by "Faktura.xml".
            XmlFilePath = ConfigurationSettings.XmlSamplesDirectory + xmlFilenameArray[index] + ".xml";

            // The wait cursor covers the synchronous file read and is reset afterwards, although
            // an exception escaping CheckForXmlFile would leave it set.
            this.Cursor = Cursors.WaitCursor;
            CheckForXmlFile();
            this.Cursor = Cursors.Default;
        }

        private void OpenWithDefaultButton_Click(object sender, EventArgs e)
        {
            // Checks again because the file may have been deleted after it was selected, and
            // disables the button instead of trying to open a missing path.
            if (File.Exists(XmlFilePath))
                Operations.OpenWithDefaultProgram(XmlFilePath);
            else
                OpenWithDefaultButton.Enabled = false;
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Copies the text box contents rather than reading the file again, so the clipboard
            // gets exactly what is displayed.
            Clipboard.Clear();
            Clipboard.SetText(XmlFileViewBox.Text);

            MessageBox.Show(TextConversion.Translate("Sadržaj fajla kopiran u klipbord.", "File content has been copied into the clipboard."),
                TextConversion.Translate("Kopiranje u memoriju", "Copy into the memory"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void LinkLabel_MouseEnter(object sender, EventArgs e)
        {
            LinkLabel.ForeColor = Color.Yellow;
        }

        private void LinkLabel_MouseLeave(object sender, EventArgs e)
        {
            // Gold matches the colour set in InitializeComponent, so leaving the label restores
            // its resting look.
            LinkLabel.ForeColor = Color.Gold;
        }

        private void LinkLabel_Click(object sender, EventArgs e)
        {
            string hyperLink = "https://www.efaktura.gov.rs/tekst/330/azurirani-primeri-xml-datoteka-po-ubl-21-standardu-od-07062023.php";
            // Opens the specific sample page only if NetOperations reports that it exists, and
            // otherwise falls back to the site's home page.
            if (NetOperations.RemoteFileExists(hyperLink))
            {
                Operations.OpenWithDefaultProgram(hyperLink);
            }
            else
            {
                Operations.OpenWithDefaultProgram("https://www.efaktura.gov.rs/");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region protected

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Copy and Open start disabled and are enabled only by CheckForXmlFile once a sample file
        /// is found.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlFileSamples));
            this.XmlFileViewBox = new System.Windows.Forms.TextBox();
            this.Title = new System.Windows.Forms.Label();
            this.CopyButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.AsOfValidDateLabel = new System.Windows.Forms.Label();
            this.OpenWithDefaultButton = new System.Windows.Forms.Button();
            this.SourceLabel = new System.Windows.Forms.Label();
            this.LinkLabel = new System.Windows.Forms.Label();
            this.XmlFileTypeComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // XmlFileViewBox
            // 
            this.XmlFileViewBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.XmlFileViewBox.BackColor = System.Drawing.Color.White;
            this.XmlFileViewBox.Font = new System.Drawing.Font("Liberation Serif", 10F);
            this.XmlFileViewBox.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.XmlFileViewBox.Location = new System.Drawing.Point(12, 130);
            this.XmlFileViewBox.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.XmlFileViewBox.Multiline = true;
            this.XmlFileViewBox.Name = "XmlFileViewBox";
            this.XmlFileViewBox.ReadOnly = true;
            this.XmlFileViewBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.XmlFileViewBox.Size = new System.Drawing.Size(980, 540);
            this.XmlFileViewBox.TabIndex = 0;
            // 
            // Title
            // 
            this.Title.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Title.AutoSize = true;
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.Font = new System.Drawing.Font("Liberation Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.Location = new System.Drawing.Point(250, 25);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(443, 22);
            this.Title.TabIndex = 0;
            this.Title.Text = "Ažurirani primeri XML datoteka po UBL 2.1 standardu";
            // 
            // CopyButton
            // 
            this.CopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyButton.AutoSize = true;
            this.CopyButton.BackColor = System.Drawing.SystemColors.Control;
            this.CopyButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CopyButton.Enabled = false;
            this.CopyButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CopyButton.Location = new System.Drawing.Point(815, 685);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(75, 24);
            this.CopyButton.TabIndex = 2;
            this.CopyButton.Text = "Kopiraj";
            this.CopyButton.UseVisualStyleBackColor = false;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.AutoSize = true;
            this.CloseButton.BackColor = System.Drawing.SystemColors.Control;
            this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CloseButton.Location = new System.Drawing.Point(915, 685);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 24);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = "Zatvori";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // AsOfValidDateLabel
            // 
            this.AsOfValidDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AsOfValidDateLabel.AutoSize = true;
            this.AsOfValidDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.AsOfValidDateLabel.Font = new System.Drawing.Font("Liberation Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AsOfValidDateLabel.Location = new System.Drawing.Point(400, 55);
            this.AsOfValidDateLabel.Name = "AsOfValidDateLabel";
            this.AsOfValidDateLabel.Size = new System.Drawing.Size(90, 19);
            this.AsOfValidDateLabel.TabIndex = 0;
            this.AsOfValidDateLabel.Text = "{as of date}";
            // 
            // OpenWithDefaultButton
            // 
            this.OpenWithDefaultButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenWithDefaultButton.AutoSize = true;
            this.OpenWithDefaultButton.BackColor = System.Drawing.SystemColors.Control;
            this.OpenWithDefaultButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenWithDefaultButton.Enabled = false;
            this.OpenWithDefaultButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OpenWithDefaultButton.Location = new System.Drawing.Point(715, 685);
            this.OpenWithDefaultButton.Name = "OpenWithDefaultButton";
            this.OpenWithDefaultButton.Size = new System.Drawing.Size(75, 24);
            this.OpenWithDefaultButton.TabIndex = 2;
            this.OpenWithDefaultButton.Text = "Otvori";
            this.OpenWithDefaultButton.UseVisualStyleBackColor = false;
            this.OpenWithDefaultButton.Click += new System.EventHandler(this.OpenWithDefaultButton_Click);
            // 
            // SourceLabel
            // 
            this.SourceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SourceLabel.AutoSize = true;
            this.SourceLabel.BackColor = System.Drawing.Color.Transparent;
            this.SourceLabel.Font = new System.Drawing.Font("Liberation Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SourceLabel.Location = new System.Drawing.Point(10, 690);
            this.SourceLabel.Name = "SourceLabel";
            this.SourceLabel.Size = new System.Drawing.Size(45, 16);
            this.SourceLabel.TabIndex = 0;
            this.SourceLabel.Text = "Izvor: ";
            // 
            // LinkLabel
            // 
            this.LinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LinkLabel.AutoSize = true;
            this.LinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.LinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkLabel.Font = new System.Drawing.Font("Liberation Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel.ForeColor = System.Drawing.Color.Gold;
            this.LinkLabel.Location = new System.Drawing.Point(60, 690);
            this.LinkLabel.Name = "LinkLabel";
            this.LinkLabel.Size = new System.Drawing.Size(132, 16);
            this.LinkLabel.TabIndex = 0;
            this.LinkLabel.Text = "www.efaktura.gov.rs";
            this.LinkLabel.Click += new System.EventHandler(this.LinkLabel_Click);
            this.LinkLabel.MouseEnter += new System.EventHandler(this.LinkLabel_MouseEnter);
            this.LinkLabel.MouseLeave += new System.EventHandler(this.LinkLabel_MouseLeave);
            // 
            // XmlFileTypeComboBox
            // 
            this.XmlFileTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.XmlFileTypeComboBox.DropDownWidth = 300;
            this.XmlFileTypeComboBox.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XmlFileTypeComboBox.FormattingEnabled = true;
            this.XmlFileTypeComboBox.Location = new System.Drawing.Point(12, 95);
            this.XmlFileTypeComboBox.Name = "XmlFileTypeComboBox";
            this.XmlFileTypeComboBox.Size = new System.Drawing.Size(200, 23);
            this.XmlFileTypeComboBox.TabIndex = 4;
            this.XmlFileTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.XmlFileTypeComboBox_SelectedIndexChanged);
            // 
            // XmlFileSamples
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImage = global::Seicomm.Properties.Resources.XmlSmpBckgrnd_inv;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.XmlFileTypeComboBox);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.OpenWithDefaultButton);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.LinkLabel);
            this.Controls.Add(this.SourceLabel);
            this.Controls.Add(this.AsOfValidDateLabel);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.XmlFileViewBox);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "XmlFileSamples";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Primeri Xml fajlova";
            this.Load += new System.EventHandler(this.XmlFileSamples_Load);
            this.Shown += new System.EventHandler(this.XmlFileSamples_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
