/*
 * Shows one sales invoice in a dialog of caption/value labels, with general invoice data on the
 * left and server-side data on the right. The caller must fill the public fields and Values before
 * the form loads. The Load handler sets bilingual captions through TextConversion.Translate and
 * writes the values into the labels. The PDF button opens a locally saved copy if one exists;
 * otherwise it downloads the file through NetOperations and, on success, refreshes the status from
 * the server.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;

namespace Seicomm
{
    public class SalesInvoiceDetails : Form
    {
        /// <summary>
        /// Local PDF location: a SalesInvoiceId of "42" gives "42.pdf" inside SalesPdfDirectory.
        /// The click handler checks this path before contacting the server.
        /// </summary>
        private string PdfPath => Path.Combine(ConfigurationSettings.SalesPdfDirectory, SalesInvoiceId + ".pdf");

        /// <summary>
        /// Row values indexed like the header arrays: 0–4 are general data, 5 is the currency, 6–7
        /// are the document number and due date, and 8–13 are server data. Load reads up to index
        /// 13, so at least 14 entries are required.
        /// </summary>
        public string[] Values;

        public string LocalInternalId;

        public string BuyerName;
        public string BuyerRegistrationNumber;
        public string BuyerVatRegistrationNumber;
        public string TotalAmount;
        public string Currency;
        public string DocumentNumber;
        public string DueDate;

        /// <summary>
        /// InvoiceAccess and InvoiceToSeiPass pass through the Operations ISO 8601 formatters at
        /// load. Status is rewritten when a status query after a successful PDF download returns
        /// 200.
        /// </summary>
        public string InvoiceId;
        public string SalesInvoiceId;
        public string PurchaseInvoiceId;
        public string Status;
        public string InvoiceAccess;
        public string InvoiceToSeiPass;

        private Button CancelBtn;
        private Button PdfBtn;
        private Label BuyerNameLabel;
        private Label BuyerRegNumLabel;
        private Label BuyerVatRegNumLabel;
        private Label TotalAmountLabel;
        private Label DueDateLabel;
        private Label InvoiceIdLabel;
        private Label SalesInvoiceIdLabel;
        private Label PurchaseInvoiceIdLabel;
        private Label StatusLabel;
        private Label InvoiceAccessLabel;
        private Label SentLabel;
        private TableLayoutPanel MainTableLayoutPanel;
        private GroupBox ServerDataGroupBox;
        private GroupBox SalesInvoiceDataGroupBox;
        private TableLayoutPanel SalesInvoiceDataLayoutPanel;
        private Label DocumentNumberLabel;
        private Label InternalIdLabel;
        private TableLayoutPanel ServerDataLayoutPanel;
        private Label InternalIdLabel_Caption;
        private Label InvoiceIdLabel_Caption;
        private Label SalesInvoiceIdLabel_Caption;
        private Label PurchaseInvoiceIdLabel_Caption;
        private Label StatusLabel_Caption;
        private Label InvoiceAccessLabel_Caption;
        private Label SentLabel_Caption;
        private Label DocumentNumberLabel_Caption;
        private Label BuyerNameLabel_Caption;
        private Label BuyerRegNumLabel_Caption;
        private Label BuyerVatRegNumLabel_Caption;
        private Label TotalAmountLabel_Caption;
        private Label DueDateLabel_Caption;
        private Label titleLabel;

        private IContainer components = null;

        public SalesInvoiceDetails() { InitializeComponent(); }

        private void SalesInvoiceDetails_Load(object sender, EventArgs e)
        {
            // Index 5 has no row of its own, so the loop skips it and the currency is appended to
            // the total amount instead.
            var currency = Values[5];

            // Each tuple pairs a Values index with its caption and a setter for its value label.
            // The caption comes from both header arrays at that same index, so those arrays must
            // keep the Values order.
            foreach (var (i, label, action) in new[]
            {
                (0,  InternalIdLabel_Caption, new Action<string>(v => InternalIdLabel.Text = v)),
                (1,  BuyerNameLabel_Caption, new Action<string>(v => BuyerNameLabel.Text = v)),
                (2,  BuyerRegNumLabel_Caption, new Action<string>(v => BuyerRegNumLabel.Text = v)),
                (3,  BuyerVatRegNumLabel_Caption, new Action<string>(v => BuyerVatRegNumLabel.Text = v)),
                (4,  TotalAmountLabel_Caption, new Action<string>(v => TotalAmountLabel.Text = v + " " + currency)),
                (6,  DocumentNumberLabel_Caption, new Action<string>(v => DocumentNumberLabel.Text = v)),
                (7,  DueDateLabel_Caption, new Action<string>(v => DueDateLabel.Text = v)),
                (8,  InvoiceIdLabel_Caption, new Action<string>(v => InvoiceIdLabel.Text = v)),
                (9, SalesInvoiceIdLabel_Caption, new Action<string>(v => SalesInvoiceIdLabel.Text = v)),
                (10, PurchaseInvoiceIdLabel_Caption, new Action<string>(v => PurchaseInvoiceIdLabel.Text = v)),
                (11, StatusLabel_Caption, new Action<string>(v => StatusLabel.Text = v)),
                (12, InvoiceAccessLabel_Caption, new Action<string>(v => InvoiceAccessLabel.Text = v)),
                (13, SentLabel_Caption, new Action<string>(v => SentLabel.Text = v)),
                })
            {
                if (label != null)
                    label.Text = TextConversion.Translate(Seicomm.SalesInvoicesTableHeaderNameSrb[i], Seicomm.SalesInvoicesTableHeaderNameEng[i]);

                action(Values[i]);
            }

            // These assignments run after the loop, so the value labels end up showing the public
            // fields rather than Values; only the captions from the loop remain. A total of
            // "1200.00" with currency "RSD" shows as "1200.00 RSD".
            Text = TextConversion.Translate("Izlazna faktura", "Sales invoice") + " " + DocumentNumber;
            titleLabel.Text = Text;
            InternalIdLabel.Text = LocalInternalId;
            DocumentNumberLabel.Text = DocumentNumber;
            BuyerNameLabel.Text = BuyerName;
            BuyerRegNumLabel.Text = BuyerRegistrationNumber;
            BuyerVatRegNumLabel.Text = BuyerVatRegistrationNumber;
            TotalAmountLabel.Text = TotalAmount + " " + currency;
            DueDateLabel.Text = Operations.FormatISO_8601DateToSerbian(DueDate);
            InvoiceIdLabel.Text = InvoiceId;
            SalesInvoiceIdLabel.Text = SalesInvoiceId;
            PurchaseInvoiceIdLabel.Text = PurchaseInvoiceId;
            StatusLabel.Text = Status;
            InvoiceAccessLabel.Text = Operations.FormatISO_8601DateTimeToSerbian(InvoiceAccess);
            SentLabel.Text = Operations.FormatISO_8601DateToSerbian(InvoiceToSeiPass);
            PdfBtn.Text = "PDF";
            CancelBtn.Text = TextConversion.Translate("Zatvori", "Cancel");
        }

        /// <summary>
        /// A file already on disk opens at once with no request. Otherwise the button is disabled
        /// during the await, so a second click cannot start a parallel download. It is re-enabled
        /// before the result is examined, whatever status code comes back.
        /// </summary>
        private async void PdfBtn_Click(object sender, EventArgs e)
        {
            if (File.Exists(PdfPath))
            {
                Operations.OpenWithDefaultProgram(PdfPath);
                return;
            }

            PdfBtn.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            int result = await NetOperations.GetInvoicePdfFromServer(SalesInvoiceId, false);

            Cursor.Current = Cursors.Default;
            PdfBtn.Enabled = true;

            // A 202 means the server has not finished the file, so the user is asked to retry. Any
            // other code appears in the error text; in English this reads "Error 404 while
            // downloading the PDF."
            if (result == 200)
            {
                Operations.OpenWithDefaultProgram(PdfPath);
                //After successful check (200), update the status on this form
                if (await NetOperations.GetPurchaseInvoiceData(SalesInvoiceId) == 200)
                    StatusLabel.Text = Status = NetOperations.GetPurchaseInvoiceInfo.Status;
            }
            else if (result == 202)
                MessageBox.Show(TextConversion.Translate("Pdf se još generiše na serveru. Pokušajte ponovo za par sekundi.", "The PDF is still being generated on the server. Please try again in a few seconds."), TextConversion.Translate("Generisanje u toku", "Generation in progress"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(TextConversion.Translate("Greška", "Error") + $" {result} " + TextConversion.Translate("tokom preuzimanja Pdf-a.", "while downloading the PDF."), TextConversion.Translate("Greška", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// CancelBtn is also the form's CancelButton, so pressing Escape clicks it and runs this
        /// handler.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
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
        /// Two group boxes share a 50/50 main table, and each holds a 40/60 caption/value table of
        /// eight 12.5% rows. Layout stays suspended while controls are added. Load overwrites the
        /// texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SalesInvoiceDetails));
            CancelBtn = new Button();
            PdfBtn = new Button();
            BuyerNameLabel = new Label();
            BuyerRegNumLabel = new Label();
            BuyerVatRegNumLabel = new Label();
            TotalAmountLabel = new Label();
            DueDateLabel = new Label();
            InvoiceIdLabel = new Label();
            SalesInvoiceIdLabel = new Label();
            PurchaseInvoiceIdLabel = new Label();
            StatusLabel = new Label();
            InvoiceAccessLabel = new Label();
            SentLabel = new Label();
            MainTableLayoutPanel = new TableLayoutPanel();
            ServerDataGroupBox = new GroupBox();
            ServerDataLayoutPanel = new TableLayoutPanel();
            SalesInvoiceDataGroupBox = new GroupBox();
            SalesInvoiceDataLayoutPanel = new TableLayoutPanel();
            DocumentNumberLabel = new Label();
            InternalIdLabel = new Label();
            InternalIdLabel_Caption = new Label();
            DocumentNumberLabel_Caption = new Label();
            BuyerNameLabel_Caption = new Label();
            BuyerRegNumLabel_Caption = new Label();
            BuyerVatRegNumLabel_Caption = new Label();
            TotalAmountLabel_Caption = new Label();
            DueDateLabel_Caption = new Label();
            InvoiceIdLabel_Caption = new Label();
            SalesInvoiceIdLabel_Caption = new Label();
            PurchaseInvoiceIdLabel_Caption = new Label();
            StatusLabel_Caption = new Label();
            InvoiceAccessLabel_Caption = new Label();
            SentLabel_Caption = new Label();
            titleLabel = new Label();
            MainTableLayoutPanel.SuspendLayout();
            ServerDataGroupBox.SuspendLayout();
            ServerDataLayoutPanel.SuspendLayout();
            SalesInvoiceDataGroupBox.SuspendLayout();
            SalesInvoiceDataLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // CancelBtn
            // 
            CancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelBtn.DialogResult = DialogResult.Cancel;
            CancelBtn.Location = new Point(846, 646);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new Size(75, 23);
            CancelBtn.TabIndex = 17;
            CancelBtn.Text = "Cancel";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += CancelBtn_Click;
            // 
            // PdfBtn
            // 
            PdfBtn.Anchor = AnchorStyles.Bottom;
            PdfBtn.Location = new Point(556, 646);
            PdfBtn.Name = "PdfBtn";
            PdfBtn.Size = new Size(75, 23);
            PdfBtn.TabIndex = 16;
            PdfBtn.Text = "PDF";
            PdfBtn.UseVisualStyleBackColor = true;
            PdfBtn.Click += PdfBtn_Click;
            // 
            // BuyerNameLabel
            // 
            BuyerNameLabel.Anchor = AnchorStyles.Left;
            BuyerNameLabel.AutoSize = true;
            BuyerNameLabel.Location = new Point(182, 159);
            BuyerNameLabel.Name = "BuyerNameLabel";
            BuyerNameLabel.Size = new Size(65, 13);
            BuyerNameLabel.TabIndex = 0;
            BuyerNameLabel.Text = "Buyer Name";
            BuyerNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BuyerRegNumLabel
            // 
            BuyerRegNumLabel.Anchor = AnchorStyles.Left;
            BuyerRegNumLabel.AutoSize = true;
            BuyerRegNumLabel.Location = new Point(182, 223);
            BuyerRegNumLabel.Name = "BuyerRegNumLabel";
            BuyerRegNumLabel.Size = new Size(133, 13);
            BuyerRegNumLabel.TabIndex = 0;
            BuyerRegNumLabel.Text = "Buyer Registration Number";
            BuyerRegNumLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BuyerVatRegNumLabel
            // 
            BuyerVatRegNumLabel.Anchor = AnchorStyles.Left;
            BuyerVatRegNumLabel.AutoSize = true;
            BuyerVatRegNumLabel.Location = new Point(182, 287);
            BuyerVatRegNumLabel.Name = "BuyerVatRegNumLabel";
            BuyerVatRegNumLabel.Size = new Size(152, 13);
            BuyerVatRegNumLabel.TabIndex = 0;
            BuyerVatRegNumLabel.Text = "Buyer Vat Registration Number";
            BuyerVatRegNumLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TotalAmountLabel
            // 
            TotalAmountLabel.Anchor = AnchorStyles.Left;
            TotalAmountLabel.AutoSize = true;
            TotalAmountLabel.Location = new Point(182, 351);
            TotalAmountLabel.Name = "TotalAmountLabel";
            TotalAmountLabel.Size = new Size(137, 13);
            TotalAmountLabel.TabIndex = 0;
            TotalAmountLabel.Text = "Total Amount with Currency";
            TotalAmountLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DueDateLabel
            // 
            DueDateLabel.Anchor = AnchorStyles.Left;
            DueDateLabel.AutoSize = true;
            DueDateLabel.Location = new Point(182, 415);
            DueDateLabel.Name = "DueDateLabel";
            DueDateLabel.Size = new Size(112, 13);
            DueDateLabel.TabIndex = 0;
            DueDateLabel.Text = "Due Date dd.MM.yyyy";
            DueDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // InvoiceIdLabel
            // 
            InvoiceIdLabel.Anchor = AnchorStyles.Left;
            InvoiceIdLabel.AutoSize = true;
            InvoiceIdLabel.Location = new Point(182, 25);
            InvoiceIdLabel.Name = "InvoiceIdLabel";
            InvoiceIdLabel.Size = new Size(54, 13);
            InvoiceIdLabel.TabIndex = 0;
            InvoiceIdLabel.Text = "Invoice Id";
            InvoiceIdLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SalesInvoiceIdLabel
            // 
            SalesInvoiceIdLabel.Anchor = AnchorStyles.Left;
            SalesInvoiceIdLabel.AutoSize = true;
            SalesInvoiceIdLabel.Location = new Point(182, 89);
            SalesInvoiceIdLabel.Name = "SalesInvoiceIdLabel";
            SalesInvoiceIdLabel.Size = new Size(83, 13);
            SalesInvoiceIdLabel.TabIndex = 0;
            SalesInvoiceIdLabel.Text = "Sales Invoice Id";
            SalesInvoiceIdLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PurchaseInvoiceIdLabel
            // 
            PurchaseInvoiceIdLabel.Anchor = AnchorStyles.Left;
            PurchaseInvoiceIdLabel.AutoSize = true;
            PurchaseInvoiceIdLabel.Location = new Point(182, 153);
            PurchaseInvoiceIdLabel.Name = "PurchaseInvoiceIdLabel";
            PurchaseInvoiceIdLabel.Size = new Size(102, 13);
            PurchaseInvoiceIdLabel.TabIndex = 0;
            PurchaseInvoiceIdLabel.Text = "Purchase Invoice Id";
            PurchaseInvoiceIdLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // StatusLabel
            // 
            StatusLabel.Anchor = AnchorStyles.Left;
            StatusLabel.AutoSize = true;
            StatusLabel.Location = new Point(182, 217);
            StatusLabel.Name = "StatusLabel";
            StatusLabel.Size = new Size(37, 13);
            StatusLabel.TabIndex = 0;
            StatusLabel.Text = "Status";
            StatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // InvoiceAccessLabel
            // 
            InvoiceAccessLabel.Anchor = AnchorStyles.Left;
            InvoiceAccessLabel.AutoSize = true;
            InvoiceAccessLabel.Location = new Point(182, 281);
            InvoiceAccessLabel.Name = "InvoiceAccessLabel";
            InvoiceAccessLabel.Size = new Size(190, 13);
            InvoiceAccessLabel.TabIndex = 0;
            InvoiceAccessLabel.Text = "Invoice Access dd.MM.yyyy HH:mm:ss";
            InvoiceAccessLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SentLabel
            // 
            SentLabel.Anchor = AnchorStyles.Left;
            SentLabel.AutoSize = true;
            SentLabel.Location = new Point(182, 345);
            SentLabel.Name = "SentLabel";
            SentLabel.Size = new Size(161, 13);
            SentLabel.TabIndex = 0;
            SentLabel.Text = "Invoice To Sei Pass dd.MM.yyyy";
            SentLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // MainTableLayoutPanel
            // 
            MainTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MainTableLayoutPanel.BackColor = Color.WhiteSmoke;
            MainTableLayoutPanel.ColumnCount = 2;
            MainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            MainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            MainTableLayoutPanel.Controls.Add(ServerDataGroupBox, 1, 0);
            MainTableLayoutPanel.Controls.Add(SalesInvoiceDataGroupBox, 0, 0);
            MainTableLayoutPanel.Location = new Point(12, 63);
            MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            MainTableLayoutPanel.RowCount = 1;
            MainTableLayoutPanel.RowStyles.Add(new RowStyle());
            MainTableLayoutPanel.Size = new Size(920, 557);
            MainTableLayoutPanel.TabIndex = 31;
            // 
            // ServerDataGroupBox
            // 
            ServerDataGroupBox.Controls.Add(ServerDataLayoutPanel);
            ServerDataGroupBox.Dock = DockStyle.Fill;
            ServerDataGroupBox.Location = new Point(463, 6);
            ServerDataGroupBox.Margin = new Padding(3, 6, 3, 3);
            ServerDataGroupBox.Name = "ServerDataGroupBox";
            ServerDataGroupBox.Size = new Size(454, 606);
            ServerDataGroupBox.TabIndex = 2;
            ServerDataGroupBox.TabStop = false;
            ServerDataGroupBox.Text = "Podaci izlaznog računa na serveru";
            // 
            // ServerDataLayoutPanel
            // 
            ServerDataLayoutPanel.ColumnCount = 2;
            ServerDataLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            ServerDataLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            ServerDataLayoutPanel.Controls.Add(SentLabel, 1, 5);
            ServerDataLayoutPanel.Controls.Add(InvoiceIdLabel, 1, 0);
            ServerDataLayoutPanel.Controls.Add(InvoiceAccessLabel, 1, 4);
            ServerDataLayoutPanel.Controls.Add(SalesInvoiceIdLabel, 1, 1);
            ServerDataLayoutPanel.Controls.Add(StatusLabel, 1, 3);
            ServerDataLayoutPanel.Controls.Add(PurchaseInvoiceIdLabel, 1, 2);
            ServerDataLayoutPanel.Controls.Add(InvoiceIdLabel_Caption, 0, 0);
            ServerDataLayoutPanel.Controls.Add(SalesInvoiceIdLabel_Caption, 0, 1);
            ServerDataLayoutPanel.Controls.Add(PurchaseInvoiceIdLabel_Caption, 0, 2);
            ServerDataLayoutPanel.Controls.Add(StatusLabel_Caption, 0, 3);
            ServerDataLayoutPanel.Controls.Add(InvoiceAccessLabel_Caption, 0, 4);
            ServerDataLayoutPanel.Controls.Add(SentLabel_Caption, 0, 5);
            ServerDataLayoutPanel.Location = new Point(3, 16);
            ServerDataLayoutPanel.Name = "ServerDataLayoutPanel";
            ServerDataLayoutPanel.RowCount = 8;
            for (int row = 0; row < 8; row++)
                ServerDataLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            ServerDataLayoutPanel.Size = new Size(448, 519);
            ServerDataLayoutPanel.TabIndex = 0;
            // 
            // SalesInvoiceDataGroupBox
            // 
            SalesInvoiceDataGroupBox.Controls.Add(SalesInvoiceDataLayoutPanel);
            SalesInvoiceDataGroupBox.Dock = DockStyle.Fill;
            SalesInvoiceDataGroupBox.Location = new Point(3, 6);
            SalesInvoiceDataGroupBox.Margin = new Padding(3, 6, 3, 3);
            SalesInvoiceDataGroupBox.Name = "SalesInvoiceDataGroupBox";
            SalesInvoiceDataGroupBox.Size = new Size(454, 606);
            SalesInvoiceDataGroupBox.TabIndex = 1;
            SalesInvoiceDataGroupBox.TabStop = false;
            SalesInvoiceDataGroupBox.Text = "Opšti podaci izlaznog računa";
            // 
            // SalesInvoiceDataLayoutPanel
            // 
            SalesInvoiceDataLayoutPanel.ColumnCount = 2;
            SalesInvoiceDataLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            SalesInvoiceDataLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            SalesInvoiceDataLayoutPanel.Controls.Add(DocumentNumberLabel, 1, 1);
            SalesInvoiceDataLayoutPanel.Controls.Add(InternalIdLabel, 1, 0);
            SalesInvoiceDataLayoutPanel.Controls.Add(BuyerNameLabel, 1, 2);
            SalesInvoiceDataLayoutPanel.Controls.Add(BuyerRegNumLabel, 1, 3);
            SalesInvoiceDataLayoutPanel.Controls.Add(BuyerVatRegNumLabel, 1, 4);
            SalesInvoiceDataLayoutPanel.Controls.Add(DueDateLabel, 1, 6);
            SalesInvoiceDataLayoutPanel.Controls.Add(TotalAmountLabel, 1, 5);
            SalesInvoiceDataLayoutPanel.Controls.Add(InternalIdLabel_Caption, 0, 0);
            SalesInvoiceDataLayoutPanel.Controls.Add(DocumentNumberLabel_Caption, 0, 1);
            SalesInvoiceDataLayoutPanel.Controls.Add(BuyerNameLabel_Caption, 0, 2);
            SalesInvoiceDataLayoutPanel.Controls.Add(BuyerRegNumLabel_Caption, 0, 3);
            SalesInvoiceDataLayoutPanel.Controls.Add(BuyerVatRegNumLabel_Caption, 0, 4);
            SalesInvoiceDataLayoutPanel.Controls.Add(TotalAmountLabel_Caption, 0, 5);
            SalesInvoiceDataLayoutPanel.Controls.Add(DueDateLabel_Caption, 0, 6);
            SalesInvoiceDataLayoutPanel.Location = new Point(3, 16);
            SalesInvoiceDataLayoutPanel.Name = "SalesInvoiceDataLayoutPanel";
            SalesInvoiceDataLayoutPanel.Padding = new Padding(0, 6, 0, 0);
            SalesInvoiceDataLayoutPanel.RowCount = 8;
            for (int row = 0; row < 8; row++)
                SalesInvoiceDataLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            SalesInvoiceDataLayoutPanel.Size = new Size(448, 519);
            SalesInvoiceDataLayoutPanel.TabIndex = 1;
            // 
            // DocumentNumberLabel
            // 
            DocumentNumberLabel.Anchor = AnchorStyles.Left;
            DocumentNumberLabel.AutoSize = true;
            DocumentNumberLabel.Location = new Point(182, 95);
            DocumentNumberLabel.Name = "DocumentNumberLabel";
            DocumentNumberLabel.Size = new Size(96, 13);
            DocumentNumberLabel.TabIndex = 2;
            DocumentNumberLabel.Text = "Document Number";
            DocumentNumberLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // InternalIdLabel
            // 
            InternalIdLabel.Anchor = AnchorStyles.Left;
            InternalIdLabel.AutoSize = true;
            InternalIdLabel.Location = new Point(182, 31);
            InternalIdLabel.Name = "InternalIdLabel";
            InternalIdLabel.Size = new Size(76, 13);
            InternalIdLabel.TabIndex = 1;
            InternalIdLabel.Text = "Local Identifier";
            InternalIdLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // InternalIdLabel_Caption
            // 
            InternalIdLabel_Caption.Anchor = AnchorStyles.Left;
            InternalIdLabel_Caption.AutoSize = true;
            InternalIdLabel_Caption.Location = new Point(3, 31);
            InternalIdLabel_Caption.Name = "InternalIdLabel_Caption";
            InternalIdLabel_Caption.Size = new Size(115, 13);
            InternalIdLabel_Caption.TabIndex = 1;
            InternalIdLabel_Caption.Text = "Local Identifier Caption";
            InternalIdLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DocumentNumberLabel_Caption
            // 
            DocumentNumberLabel_Caption.Anchor = AnchorStyles.Left;
            DocumentNumberLabel_Caption.AutoSize = true;
            DocumentNumberLabel_Caption.Location = new Point(3, 95);
            DocumentNumberLabel_Caption.Name = "DocumentNumberLabel_Caption";
            DocumentNumberLabel_Caption.Size = new Size(135, 13);
            DocumentNumberLabel_Caption.TabIndex = 2;
            DocumentNumberLabel_Caption.Text = "Document Number Caption";
            DocumentNumberLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BuyerNameLabel_Caption
            // 
            BuyerNameLabel_Caption.Anchor = AnchorStyles.Left;
            BuyerNameLabel_Caption.AutoSize = true;
            BuyerNameLabel_Caption.Location = new Point(3, 159);
            BuyerNameLabel_Caption.Name = "BuyerNameLabel_Caption";
            BuyerNameLabel_Caption.Size = new Size(65, 13);
            BuyerNameLabel_Caption.TabIndex = 0;
            BuyerNameLabel_Caption.Text = "Buyer Name";
            BuyerNameLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BuyerRegNumLabel_Caption
            // 
            BuyerRegNumLabel_Caption.Anchor = AnchorStyles.Left;
            BuyerRegNumLabel_Caption.AutoSize = true;
            BuyerRegNumLabel_Caption.Location = new Point(3, 223);
            BuyerRegNumLabel_Caption.Name = "BuyerRegNumLabel_Caption";
            BuyerRegNumLabel_Caption.Size = new Size(133, 13);
            BuyerRegNumLabel_Caption.TabIndex = 0;
            BuyerRegNumLabel_Caption.Text = "Buyer Registration Number";
            BuyerRegNumLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BuyerVatRegNumLabel_Caption
            // 
            BuyerVatRegNumLabel_Caption.Anchor = AnchorStyles.Left;
            BuyerVatRegNumLabel_Caption.AutoSize = true;
            BuyerVatRegNumLabel_Caption.Location = new Point(3, 287);
            BuyerVatRegNumLabel_Caption.Name = "BuyerVatRegNumLabel_Caption";
            BuyerVatRegNumLabel_Caption.Size = new Size(152, 13);
            BuyerVatRegNumLabel_Caption.TabIndex = 0;
            BuyerVatRegNumLabel_Caption.Text = "Buyer Vat Registration Number";
            BuyerVatRegNumLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TotalAmountLabel_Caption
            // 
            TotalAmountLabel_Caption.Anchor = AnchorStyles.Left;
            TotalAmountLabel_Caption.AutoSize = true;
            TotalAmountLabel_Caption.Location = new Point(3, 351);
            TotalAmountLabel_Caption.Name = "TotalAmountLabel_Caption";
            TotalAmountLabel_Caption.Size = new Size(137, 13);
            TotalAmountLabel_Caption.TabIndex = 0;
            TotalAmountLabel_Caption.Text = "Total Amount with Currency";
            TotalAmountLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DueDateLabel_Caption
            // 
            DueDateLabel_Caption.Anchor = AnchorStyles.Left;
            DueDateLabel_Caption.AutoSize = true;
            DueDateLabel_Caption.Location = new Point(3, 415);
            DueDateLabel_Caption.Name = "DueDateLabel_Caption";
            DueDateLabel_Caption.Size = new Size(92, 13);
            DueDateLabel_Caption.TabIndex = 0;
            DueDateLabel_Caption.Text = "Due Date Caption";
            DueDateLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // InvoiceIdLabel_Caption
            // 
            InvoiceIdLabel_Caption.Anchor = AnchorStyles.Left;
            InvoiceIdLabel_Caption.AutoSize = true;
            InvoiceIdLabel_Caption.Location = new Point(3, 25);
            InvoiceIdLabel_Caption.Name = "InvoiceIdLabel_Caption";
            InvoiceIdLabel_Caption.Size = new Size(54, 13);
            InvoiceIdLabel_Caption.TabIndex = 0;
            InvoiceIdLabel_Caption.Text = "Invoice Id";
            InvoiceIdLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SalesInvoiceIdLabel_Caption
            // 
            SalesInvoiceIdLabel_Caption.Anchor = AnchorStyles.Left;
            SalesInvoiceIdLabel_Caption.AutoSize = true;
            SalesInvoiceIdLabel_Caption.Location = new Point(3, 89);
            SalesInvoiceIdLabel_Caption.Name = "SalesInvoiceIdLabel_Caption";
            SalesInvoiceIdLabel_Caption.Size = new Size(83, 13);
            SalesInvoiceIdLabel_Caption.TabIndex = 0;
            SalesInvoiceIdLabel_Caption.Text = "Sales Invoice Id";
            SalesInvoiceIdLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PurchaseInvoiceIdLabel_Caption
            // 
            PurchaseInvoiceIdLabel_Caption.Anchor = AnchorStyles.Left;
            PurchaseInvoiceIdLabel_Caption.AutoSize = true;
            PurchaseInvoiceIdLabel_Caption.Location = new Point(3, 153);
            PurchaseInvoiceIdLabel_Caption.Name = "PurchaseInvoiceIdLabel_Caption";
            PurchaseInvoiceIdLabel_Caption.Size = new Size(102, 13);
            PurchaseInvoiceIdLabel_Caption.TabIndex = 0;
            PurchaseInvoiceIdLabel_Caption.Text = "Purchase Invoice Id";
            PurchaseInvoiceIdLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // StatusLabel_Caption
            // 
            StatusLabel_Caption.Anchor = AnchorStyles.Left;
            StatusLabel_Caption.AutoSize = true;
            StatusLabel_Caption.Location = new Point(3, 217);
            StatusLabel_Caption.Name = "StatusLabel_Caption";
            StatusLabel_Caption.Size = new Size(37, 13);
            StatusLabel_Caption.TabIndex = 0;
            StatusLabel_Caption.Text = "Status";
            StatusLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // InvoiceAccessLabel_Caption
            // 
            InvoiceAccessLabel_Caption.Anchor = AnchorStyles.Left;
            InvoiceAccessLabel_Caption.AutoSize = true;
            InvoiceAccessLabel_Caption.Location = new Point(3, 281);
            InvoiceAccessLabel_Caption.Name = "InvoiceAccessLabel_Caption";
            InvoiceAccessLabel_Caption.Size = new Size(148, 13);
            InvoiceAccessLabel_Caption.TabIndex = 0;
            InvoiceAccessLabel_Caption.Text = "Invoice Access Label Caption";
            InvoiceAccessLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SentLabel_Caption
            // 
            SentLabel_Caption.Anchor = AnchorStyles.Left;
            SentLabel_Caption.AutoSize = true;
            SentLabel_Caption.Location = new Point(3, 345);
            SentLabel_Caption.Name = "SentLabel_Caption";
            SentLabel_Caption.Size = new Size(97, 13);
            SentLabel_Caption.TabIndex = 0;
            SentLabel_Caption.Text = "Sent Label Caption";
            SentLabel_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // titleLabel
            // 
            titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            titleLabel.Location = new Point(280, 20);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(238, 25);
            titleLabel.TabIndex = 32;
            titleLabel.Text = "Izlazni račun RAC-0000";
            // 
            // SalesInvoiceDetails
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = CancelBtn;
            ClientSize = new Size(944, 681);
            Controls.Add(titleLabel);
            Controls.Add(MainTableLayoutPanel);
            Controls.Add(CancelBtn);
            Controls.Add(PdfBtn);
            ForeColor = Color.Black;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(800, 600);
            Name = "SalesInvoiceDetails";
            StartPosition = FormStartPosition.CenterParent;
            Text = "SalesInvoiceDetails";
            Load += SalesInvoiceDetails_Load;
            MainTableLayoutPanel.ResumeLayout(false);
            ServerDataGroupBox.ResumeLayout(false);
            ServerDataLayoutPanel.ResumeLayout(false);
            ServerDataLayoutPanel.PerformLayout();
            SalesInvoiceDataGroupBox.ResumeLayout(false);
            SalesInvoiceDataLayoutPanel.ResumeLayout(false);
            SalesInvoiceDataLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
