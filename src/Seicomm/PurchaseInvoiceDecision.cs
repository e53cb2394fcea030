using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Seicomm
{
    /// <summary>
    /// Shows one purchase invoice and, with AllowDecision, lets the user accept (Yes) or reject
    /// (No) it. Callers fill the public fields and Values before it is shown and read
    /// DecisionComment after Yes or No.
    /// </summary>
    public class PurchaseInvoiceDecision : Form
    {
        public bool AllowDecision;
        /// <summary>
        /// Every cell of the grid row; a field left null shows the value of its column from here.
        /// </summary>
        public string[] Values;

        public string InvoiceId;
        public string GlobUniqId;
        public string DocumentNumber;
        public string DocumentType;
        public string CirInvoiceId;
        public string Status;
        public string SupplierName;
        public string SupplierRegistrationNumber;
        public string SupplierVatRegistrationNumber;
        public string Amount;
        public string SumWithoutVat;
        public string VatAmount;
        public string RoundingAmount;
        public string Currency;
        public string DeliveryDate;
        public string PrepaymentDate;
        public string DueDate;
        public string DateOfReduction;
        public string SentDate;
        public string Comment;
        public string CirStatus;
        public string Version;
        public string LastModifiedUtc;
        public string CirSettledAmount;
        public string VatNumberFactoringCompany;
        public string FactoringContractNumber;
        public string CancelComment;
        public string StornoComment;
        public string LastSynced;

        /// <summary>
        /// The text of the comment box when the dialog ended with Yes or No.
        /// </summary>
        public string DecisionComment;

        private Label TitleLabel;
        private TableLayoutPanel DataLayoutPanel;
        private Label CommentLabel;
        private TextBox CommentTextBox;
        private Button AcceptInvoiceButton;
        private Button RejectInvoiceButton;
        private Button CloseBtn;

        private IContainer components = null;

        public PurchaseInvoiceDecision() { InitializeComponent(); }

        private void PurchaseInvoiceDecision_Load(object sender, EventArgs e)
        {
            // Same order as the purchase grid's columns and the header name arrays.
            string[] fields =
            {
                InvoiceId, GlobUniqId, DocumentNumber, DocumentType, CirInvoiceId, Status, SupplierName,
                SupplierRegistrationNumber, SupplierVatRegistrationNumber, Amount, SumWithoutVat, VatAmount,
                RoundingAmount, Currency, Operations.FormatISO_8601DateToSerbian(DeliveryDate),
                Operations.FormatISO_8601DateToSerbian(PrepaymentDate), Operations.FormatISO_8601DateToSerbian(DueDate),
                Operations.FormatISO_8601DateToSerbian(DateOfReduction), Operations.FormatISO_8601DateTimeToSerbian(SentDate),
                Comment, CirStatus, Version, Operations.FormatISO_8601DateTimeToSerbian(LastModifiedUtc), CirSettledAmount,
                VatNumberFactoringCompany, FactoringContractNumber, CancelComment, StornoComment,
                Operations.FormatISO_8601DateTimeToSerbian(LastSynced)
            };

            DataLayoutPanel.SuspendLayout();
            DataLayoutPanel.RowCount = fields.Length;
            for (int i = 0; i < fields.Length; i++)
            {
                string value = fields[i] ?? (Values != null && i < Values.Length ? Values[i] : "");
                DataLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                DataLayoutPanel.Controls.Add(new Label { AutoSize = true, Margin = new Padding(3, 4, 3, 4), Text = TextConversion.Translate(Seicomm.PurchaseInvoicesTableHeaderNameSrb[i], Seicomm.PurchaseInvoicesTableHeaderNameEng[i]) }, 0, i);
                DataLayoutPanel.Controls.Add(new Label { AutoSize = true, Margin = new Padding(3, 4, 3, 4), MaximumSize = new Size(440, 0), Text = value }, 1, i);
            }
            DataLayoutPanel.ResumeLayout();

            Text = TextConversion.Translate("Ulazna faktura", "Purchase invoice") + " " + DocumentNumber;
            TitleLabel.Text = Text;
            CommentLabel.Text = TextConversion.Translate(CommentLabel.Text, "Comment on the decision");
            AcceptInvoiceButton.Text = TextConversion.Translate(AcceptInvoiceButton.Text, "Accept");
            RejectInvoiceButton.Text = TextConversion.Translate(RejectInvoiceButton.Text, "Reject");
            CloseBtn.Text = TextConversion.Translate(CloseBtn.Text, "Close");

            // Without a decision the dialog only shows the invoice; the data takes the freed room.
            CommentLabel.Visible = CommentTextBox.Visible = AllowDecision;
            AcceptInvoiceButton.Visible = RejectInvoiceButton.Visible = AllowDecision;
            if (!AllowDecision)
                DataLayoutPanel.Height = CommentTextBox.Bottom - DataLayoutPanel.Top;
        }

        private void AcceptInvoiceButton_Click(object sender, EventArgs e)
        {
            Decide(DialogResult.Yes);
        }

        private void RejectInvoiceButton_Click(object sender, EventArgs e)
        {
            // The comment is not checked here: the service refuses a rejection without one and
            // the caller shows its message.
            Decide(DialogResult.No);
        }

        private void Decide(DialogResult decision)
        {
            DecisionComment = CommentTextBox.Text;
            DialogResult = decision;
            Close();
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // Esc also lands here because this button is the form's CancelButton.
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

        private void InitializeComponent()
        {
            TitleLabel = new Label();
            DataLayoutPanel = new TableLayoutPanel();
            CommentLabel = new Label();
            CommentTextBox = new TextBox();
            AcceptInvoiceButton = new Button();
            RejectInvoiceButton = new Button();
            CloseBtn = new Button();
            SuspendLayout();
            // 
            // TitleLabel
            // 
            TitleLabel.AutoSize = true;
            TitleLabel.Font = new Font("Liberation Serif", 15.75F);
            TitleLabel.Location = new Point(12, 12);
            TitleLabel.Name = "TitleLabel";
            TitleLabel.Size = new Size(238, 25);
            TitleLabel.Text = "Ulazna faktura";
            // 
            // DataLayoutPanel
            // 
            DataLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataLayoutPanel.AutoScroll = true;
            DataLayoutPanel.ColumnCount = 2;
            DataLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            DataLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            DataLayoutPanel.Location = new Point(12, 50);
            DataLayoutPanel.Name = "DataLayoutPanel";
            DataLayoutPanel.Size = new Size(776, 470);
            DataLayoutPanel.TabIndex = 1;
            // 
            // CommentLabel
            // 
            CommentLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            CommentLabel.AutoSize = true;
            CommentLabel.Location = new Point(12, 530);
            CommentLabel.Name = "CommentLabel";
            CommentLabel.Size = new Size(100, 15);
            CommentLabel.TabIndex = 2;
            CommentLabel.Text = "Komentar odluke";
            // 
            // CommentTextBox
            // 
            CommentTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CommentTextBox.Location = new Point(12, 550);
            CommentTextBox.MaxLength = 1000;
            CommentTextBox.Multiline = true;
            CommentTextBox.Name = "CommentTextBox";
            CommentTextBox.ScrollBars = ScrollBars.Vertical;
            CommentTextBox.Size = new Size(776, 70);
            CommentTextBox.TabIndex = 3;
            // 
            // AcceptInvoiceButton
            // 
            AcceptInvoiceButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AcceptInvoiceButton.Cursor = Cursors.Hand;
            AcceptInvoiceButton.Location = new Point(533, 640);
            AcceptInvoiceButton.Name = "AcceptInvoiceButton";
            AcceptInvoiceButton.Size = new Size(75, 23);
            AcceptInvoiceButton.TabIndex = 4;
            AcceptInvoiceButton.Text = "Prihvati";
            AcceptInvoiceButton.UseVisualStyleBackColor = true;
            AcceptInvoiceButton.Click += AcceptInvoiceButton_Click;
            // 
            // RejectInvoiceButton
            // 
            RejectInvoiceButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            RejectInvoiceButton.Cursor = Cursors.Hand;
            RejectInvoiceButton.Location = new Point(623, 640);
            RejectInvoiceButton.Name = "RejectInvoiceButton";
            RejectInvoiceButton.Size = new Size(75, 23);
            RejectInvoiceButton.TabIndex = 5;
            RejectInvoiceButton.Text = "Odbij";
            RejectInvoiceButton.UseVisualStyleBackColor = true;
            RejectInvoiceButton.Click += RejectInvoiceButton_Click;
            // 
            // CloseBtn
            // 
            CloseBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CloseBtn.DialogResult = DialogResult.Cancel;
            CloseBtn.Location = new Point(713, 640);
            CloseBtn.Name = "CloseBtn";
            CloseBtn.Size = new Size(75, 23);
            CloseBtn.TabIndex = 6;
            CloseBtn.Text = "Zatvori";
            CloseBtn.UseVisualStyleBackColor = true;
            CloseBtn.Click += CloseBtn_Click;
            // 
            // PurchaseInvoiceDecision
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = CloseBtn;
            ClientSize = new Size(800, 675);
            Controls.Add(TitleLabel);
            Controls.Add(DataLayoutPanel);
            Controls.Add(CommentLabel);
            Controls.Add(CommentTextBox);
            Controls.Add(AcceptInvoiceButton);
            Controls.Add(RejectInvoiceButton);
            Controls.Add(CloseBtn);
            Font = new Font("Liberation Serif", 9F);
            ForeColor = Color.Black;
            MinimumSize = new Size(600, 500);
            Name = "PurchaseInvoiceDecision";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ulazna faktura";
            Load += PurchaseInvoiceDecision_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
