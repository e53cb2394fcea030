using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Seicomm
{
    /// <summary>
    /// Edits and saves the API key of the environment in use: the demo key while the program is
    /// in demo mode, the live key otherwise.
    /// </summary>
    public class ApiKeyChanger : Form
    {
        private static bool Demo => GlobalSettings.demoIndicator != "";

        private TableLayoutPanel tableLayoutPanel1;
        private Label Title;
        private Label EnvironmentLabel;
        private Label ApiKeyLabel;
        private TextBox ApiKeyTextBox;
        private Button SaveApiChangeButton;
        private Button CancelApiChangeButton;

        private IContainer components = null;

        public ApiKeyChanger() { InitializeComponent(); }

        private void ApiKeyChanger_Load(object sender, EventArgs e)
        {
            Text = TextConversion.Translate(Text, "API key change");
            Title.Text = TextConversion.Translate(Title.Text, "API key change");
            EnvironmentLabel.Text = Demo ? TextConversion.Translate("Ključ za DEMO okruženje (test baza)", "Key for the DEMO environment (test base)")
                                         : TextConversion.Translate("Ključ za produkciono okruženje", "Key for the live environment");
            ApiKeyLabel.Text = TextConversion.Translate(ApiKeyLabel.Text, "API key");
            SaveApiChangeButton.Text = TextConversion.Translate(SaveApiChangeButton.Text, "Save");
            CancelApiChangeButton.Text = TextConversion.Translate(CancelApiChangeButton.Text, "Cancel");
            ApiKeyTextBox.Text = NetOperations.ApiSerialKey;
        }

        private void SaveApiChangeButton_Click(object sender, EventArgs e)
        {
            string key = ApiKeyTextBox.Text.Trim();
            ConfigurationSettings.UpdateSetting(Demo ? "DemoEinvoiceApiKey" : "EinvoiceApiKey", key);
            NetOperations.ApiSerialKey = key;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelApiChangeButton_Click(object sender, EventArgs e)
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
            EnvironmentLabel = new Label();
            ApiKeyLabel = new Label();
            ApiKeyTextBox = new TextBox();
            SaveApiChangeButton = new Button();
            CancelApiChangeButton = new Button();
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
            tableLayoutPanel1.Controls.Add(EnvironmentLabel, 0, 1);
            tableLayoutPanel1.Controls.Add(ApiKeyLabel, 0, 2);
            tableLayoutPanel1.Controls.Add(ApiKeyTextBox, 1, 2);
            tableLayoutPanel1.Controls.Add(SaveApiChangeButton, 1, 4);
            tableLayoutPanel1.Controls.Add(CancelApiChangeButton, 2, 4);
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
            Title.Text = "Promena API ključa";
            // 
            // EnvironmentLabel
            // 
            EnvironmentLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(EnvironmentLabel, 3);
            EnvironmentLabel.Font = new Font("Liberation Serif", 9.75F);
            EnvironmentLabel.Name = "EnvironmentLabel";
            EnvironmentLabel.Size = new Size(454, 20);
            EnvironmentLabel.Text = "Ključ za produkciono okruženje";
            EnvironmentLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ApiKeyLabel
            // 
            ApiKeyLabel.Anchor = AnchorStyles.Left;
            ApiKeyLabel.AutoSize = true;
            ApiKeyLabel.Font = new Font("Liberation Serif", 9.75F);
            ApiKeyLabel.Name = "ApiKeyLabel";
            ApiKeyLabel.Text = "API ključ";
            // 
            // ApiKeyTextBox
            // 
            ApiKeyTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(ApiKeyTextBox, 2);
            ApiKeyTextBox.MaxLength = 100;
            ApiKeyTextBox.Name = "ApiKeyTextBox";
            ApiKeyTextBox.Size = new Size(316, 21);
            ApiKeyTextBox.TabIndex = 1;
            // 
            // SaveApiChangeButton
            // 
            SaveApiChangeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SaveApiChangeButton.BackColor = SystemColors.Control;
            SaveApiChangeButton.Cursor = Cursors.Hand;
            SaveApiChangeButton.ForeColor = SystemColors.ControlText;
            SaveApiChangeButton.Margin = new Padding(0, 0, 5, 0);
            SaveApiChangeButton.Name = "SaveApiChangeButton";
            SaveApiChangeButton.Size = new Size(75, 23);
            SaveApiChangeButton.TabIndex = 2;
            SaveApiChangeButton.Text = "Sačuvaj";
            SaveApiChangeButton.UseVisualStyleBackColor = false;
            SaveApiChangeButton.Click += SaveApiChangeButton_Click;
            // 
            // CancelApiChangeButton
            // 
            CancelApiChangeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelApiChangeButton.BackColor = SystemColors.Control;
            CancelApiChangeButton.Cursor = Cursors.Hand;
            CancelApiChangeButton.DialogResult = DialogResult.Cancel;
            CancelApiChangeButton.ForeColor = SystemColors.ControlText;
            CancelApiChangeButton.Margin = new Padding(5, 0, 20, 0);
            CancelApiChangeButton.Name = "CancelApiChangeButton";
            CancelApiChangeButton.Size = new Size(75, 23);
            CancelApiChangeButton.TabIndex = 3;
            CancelApiChangeButton.Text = "Odustani";
            CancelApiChangeButton.UseVisualStyleBackColor = false;
            CancelApiChangeButton.Click += CancelApiChangeButton_Click;
            // 
            // ApiKeyChanger
            // 
            AcceptButton = SaveApiChangeButton;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImage = global::Seicomm.Properties.Resources.ApiKeyChangeBckg_lght_320x240px;
            BackgroundImageLayout = ImageLayout.Stretch;
            CancelButton = CancelApiChangeButton;
            ClientSize = new Size(480, 240);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Liberation Serif", 9F);
            ForeColor = Color.FromArgb(31, 127, 255);
            MaximumSize = new Size(800, 480);
            MinimumSize = new Size(400, 240);
            Name = "ApiKeyChanger";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Promena API ključa";
            Load += ApiKeyChanger_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
