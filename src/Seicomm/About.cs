using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Seicomm
{
    /// <summary>
    /// Program name, version of the running assembly and the vendor's site.
    /// </summary>
    public class About : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label Title;
        private Label VersionLabel;
        private Label WebSiteLabel;
        private Button OkButton;

        private IContainer components = null;

        public About() { InitializeComponent(); }

        private void About_Load(object sender, EventArgs e)
        {
            Text = TextConversion.Translate(Text, "About the program");
            Title.Text = TextConversion.Translate(Title.Text, "SEI Commander");
            VersionLabel.Text = TextConversion.Translate(VersionLabel.Text, "Version") + " " + Assembly.GetExecutingAssembly().GetName().Version;
            OkButton.Text = TextConversion.Translate(OkButton.Text, "OK");
        }

        private void WebSiteLabel_Click(object sender, EventArgs e)
        {
            // The same site the main window's web site label opens.
            Operations.OpenWithDefaultProgram(WebSiteLabel.Text);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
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
            VersionLabel = new Label();
            WebSiteLabel = new Label();
            OkButton = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(Title, 0, 0);
            tableLayoutPanel1.Controls.Add(VersionLabel, 0, 1);
            tableLayoutPanel1.Controls.Add(WebSiteLabel, 0, 2);
            tableLayoutPanel1.Controls.Add(OkButton, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Size = new Size(400, 260);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            // 
            // Title
            // 
            Title.Anchor = AnchorStyles.None;
            Title.AutoSize = true;
            Title.Font = new Font("Liberation Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Title.Name = "Title";
            Title.Text = "SEF Komander";
            // 
            // VersionLabel
            // 
            VersionLabel.Anchor = AnchorStyles.None;
            VersionLabel.AutoSize = true;
            VersionLabel.Font = new Font("Liberation Serif", 11.25F);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.Text = "Verzija";
            // 
            // WebSiteLabel
            // 
            WebSiteLabel.Anchor = AnchorStyles.None;
            WebSiteLabel.AutoSize = true;
            WebSiteLabel.Cursor = Cursors.Hand;
            WebSiteLabel.Font = new Font("Liberation Serif", 11.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            WebSiteLabel.Name = "WebSiteLabel";
            WebSiteLabel.Text = "https://vendor.example/";
            WebSiteLabel.Click += WebSiteLabel_Click;
            // 
            // OkButton
            // 
            OkButton.Anchor = AnchorStyles.Top;
            OkButton.BackColor = SystemColors.Control;
            OkButton.Cursor = Cursors.Hand;
            OkButton.DialogResult = DialogResult.OK;
            OkButton.ForeColor = SystemColors.ControlText;
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(75, 23);
            OkButton.TabIndex = 1;
            OkButton.Text = "U redu";
            OkButton.UseVisualStyleBackColor = false;
            OkButton.Click += OkButton_Click;
            // 
            // About
            // 
            AcceptButton = OkButton;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImage = global::Seicomm.Properties.Resources.AboutBackground;
            BackgroundImageLayout = ImageLayout.Stretch;
            CancelButton = OkButton;
            ClientSize = new Size(400, 260);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Liberation Serif", 9F);
            ForeColor = Color.FromArgb(31, 127, 255);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "O programu";
            Load += About_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
