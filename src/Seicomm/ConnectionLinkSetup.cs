using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Seicomm
{
    /// <summary>
    /// Edits and saves the link the program calls to check the internet connection.
    /// </summary>
    public class ConnectionLinkSetup : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label Title;
        private Label DescriptionLabel;
        private Label LinkCaption;
        private TextBox LinkTextBox;
        private Button SaveLinkButton;
        private Button CancelLinkButton;

        private IContainer components = null;

        public ConnectionLinkSetup() { InitializeComponent(); }

        private void ConnectionLinkSetup_Load(object sender, EventArgs e)
        {
            Text = TextConversion.Translate(Text, "Connection test link");
            Title.Text = TextConversion.Translate(Title.Text, "Connection test link");
            DescriptionLabel.Text = TextConversion.Translate(DescriptionLabel.Text, "The address the program calls to check the internet connection.");
            LinkCaption.Text = TextConversion.Translate(LinkCaption.Text, "Link");
            SaveLinkButton.Text = TextConversion.Translate(SaveLinkButton.Text, "Save");
            CancelLinkButton.Text = TextConversion.Translate(CancelLinkButton.Text, "Cancel");
            LinkTextBox.Text = NetOperations.InternetTestLink;
        }

        private void SaveLinkButton_Click(object sender, EventArgs e)
        {
            string link = LinkTextBox.Text.Trim();
            ConfigurationSettings.UpdateSetting("InternetTestLink", link);
            NetOperations.InternetTestLink = link;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelLinkButton_Click(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            Title = new Label();
            DescriptionLabel = new Label();
            LinkCaption = new Label();
            LinkTextBox = new TextBox();
            SaveLinkButton = new Button();
            CancelLinkButton = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel1.Controls.Add(Title, 0, 0);
            tableLayoutPanel1.Controls.Add(DescriptionLabel, 0, 1);
            tableLayoutPanel1.Controls.Add(LinkCaption, 0, 2);
            tableLayoutPanel1.Controls.Add(LinkTextBox, 1, 2);
            tableLayoutPanel1.Controls.Add(SaveLinkButton, 1, 4);
            tableLayoutPanel1.Controls.Add(CancelLinkButton, 2, 4);
            tableLayoutPanel1.Location = new Point(10, 10);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.Size = new Size(460, 220);
            // 
            // Title
            // 
            Title.Anchor = AnchorStyles.None;
            Title.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(Title, 3);
            Title.Font = new Font("Liberation Serif", 14.25F);
            Title.Name = "Title";
            Title.Text = "Link za test konekcije";
            // 
            // DescriptionLabel
            // 
            DescriptionLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(DescriptionLabel, 3);
            DescriptionLabel.Font = new Font("Liberation Serif", 9.75F);
            DescriptionLabel.Name = "DescriptionLabel";
            DescriptionLabel.Size = new Size(454, 20);
            DescriptionLabel.Text = "Adresa koju program poziva za proveru internet konekcije.";
            DescriptionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LinkCaption
            // 
            LinkCaption.Anchor = AnchorStyles.Left;
            LinkCaption.AutoSize = true;
            LinkCaption.Font = new Font("Liberation Serif", 9.75F);
            LinkCaption.Name = "LinkCaption";
            LinkCaption.Text = "Link";
            // 
            // LinkTextBox
            // 
            LinkTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(LinkTextBox, 2);
            LinkTextBox.MaxLength = 500;
            LinkTextBox.Name = "LinkTextBox";
            LinkTextBox.Size = new Size(316, 21);
            LinkTextBox.TabIndex = 1;
            // 
            // SaveLinkButton
            // 
            SaveLinkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SaveLinkButton.BackColor = SystemColors.Control;
            SaveLinkButton.Cursor = Cursors.Hand;
            SaveLinkButton.ForeColor = SystemColors.ControlText;
            SaveLinkButton.Margin = new Padding(0, 0, 5, 0);
            SaveLinkButton.Name = "SaveLinkButton";
            SaveLinkButton.Size = new Size(75, 23);
            SaveLinkButton.TabIndex = 2;
            SaveLinkButton.Text = "Sačuvaj";
            SaveLinkButton.UseVisualStyleBackColor = false;
            SaveLinkButton.Click += SaveLinkButton_Click;
            // 
            // CancelLinkButton
            // 
            CancelLinkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelLinkButton.BackColor = SystemColors.Control;
            CancelLinkButton.Cursor = Cursors.Hand;
            CancelLinkButton.DialogResult = DialogResult.Cancel;
            CancelLinkButton.ForeColor = SystemColors.ControlText;
            CancelLinkButton.Margin = new Padding(5, 0, 20, 0);
            CancelLinkButton.Name = "CancelLinkButton";
            CancelLinkButton.Size = new Size(75, 23);
            CancelLinkButton.TabIndex = 3;
            CancelLinkButton.Text = "Odustani";
            CancelLinkButton.UseVisualStyleBackColor = false;
            CancelLinkButton.Click += CancelLinkButton_Click;
            // 
            // ConnectionLinkSetup
            // 
            AcceptButton = SaveLinkButton;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImage = global::Seicomm.Properties.Resources.NetConSetupBckg;
            BackgroundImageLayout = ImageLayout.Stretch;
            CancelButton = CancelLinkButton;
            ClientSize = new Size(480, 240);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Liberation Serif", 9F);
            ForeColor = Color.FromArgb(31, 127, 255);
            MaximumSize = new Size(800, 480);
            MinimumSize = new Size(400, 240);
            Name = "ConnectionLinkSetup";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Link za test konekcije";
            Load += ConnectionLinkSetup_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
