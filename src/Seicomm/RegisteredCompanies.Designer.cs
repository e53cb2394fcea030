namespace Seicomm
{
    partial class RegisteredCompanies
    {
        private System.Windows.Forms.Label Title;
        internal System.Windows.Forms.DataGridView RegCompaniesDataGridView;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Panel LoadingPanel;
        private System.Windows.Forms.Label LoadingText;
        private System.Windows.Forms.PictureBox ImportPictureBox;
        private System.Windows.Forms.TextBox SearchBox;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Label ConnectionLabel;
        private System.Windows.Forms.Label ResultsNumberLabel;
        private System.Windows.Forms.Button DownloadButton;
        private System.Windows.Forms.Label LastDownloadDateLabel;

        /// <summary>
        /// The delays are in milliseconds. A tip appears after half a second and hides after five.
        /// ShowAlways lets tips show while the form is inactive.
        /// </summary>
        private System.Windows.Forms.ToolTip HelpToolTip = new System.Windows.Forms.ToolTip()
        {
            AutoPopDelay = 5000,
            InitialDelay = 500,
            ReshowDelay = 500,
            ShowAlways = true
        };
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only when disposing is true and it was created.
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
        /// SearchButton starts disabled and is enabled by FormTable only when data is present.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisteredCompanies));
            this.Title = new System.Windows.Forms.Label();
            this.RegCompaniesDataGridView = new System.Windows.Forms.DataGridView();
            this.SearchButton = new System.Windows.Forms.Button();
            this.LoadingPanel = new System.Windows.Forms.Panel();
            this.ImportPictureBox = new System.Windows.Forms.PictureBox();
            this.ConnectionLabel = new System.Windows.Forms.Label();
            this.LoadingText = new System.Windows.Forms.Label();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ResultsNumberLabel = new System.Windows.Forms.Label();
            this.DownloadButton = new System.Windows.Forms.Button();
            this.LastDownloadDateLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RegCompaniesDataGridView)).BeginInit();
            this.LoadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImportPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Title.AutoSize = true;
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.Font = new System.Drawing.Font("Liberation Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.Location = new System.Drawing.Point(110, 35);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(772, 30);
            this.Title.TabIndex = 0;
            this.Title.Text = "Registrovane poslovne jedinice u Sistemu Elektronskih Faktura (SEF)";
            // 
            // RegCompaniesDataGridView
            // 
            this.RegCompaniesDataGridView.AllowUserToAddRows = false;
            this.RegCompaniesDataGridView.AllowUserToDeleteRows = false;
            this.RegCompaniesDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RegCompaniesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RegCompaniesDataGridView.BackgroundColor = System.Drawing.Color.FloralWhite;
            this.RegCompaniesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RegCompaniesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.RegCompaniesDataGridView.Location = new System.Drawing.Point(30, 145);
            this.RegCompaniesDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.RegCompaniesDataGridView.MultiSelect = false;
            this.RegCompaniesDataGridView.Name = "RegCompaniesDataGridView";
            this.RegCompaniesDataGridView.ReadOnly = true;
            this.RegCompaniesDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.RegCompaniesDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.RegCompaniesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RegCompaniesDataGridView.Size = new System.Drawing.Size(946, 499);
            this.RegCompaniesDataGridView.TabIndex = 2;
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchButton.AutoSize = true;
            this.SearchButton.BackColor = System.Drawing.SystemColors.Control;
            this.SearchButton.Enabled = false;
            this.SearchButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SearchButton.Location = new System.Drawing.Point(900, 105);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 26);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.Text = "Pretraga";
            this.SearchButton.UseVisualStyleBackColor = false;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // LoadingPanel
            // 
            this.LoadingPanel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.LoadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LoadingPanel.Controls.Add(this.ImportPictureBox);
            this.LoadingPanel.Controls.Add(this.ConnectionLabel);
            this.LoadingPanel.Controls.Add(this.LoadingText);
            this.LoadingPanel.Location = new System.Drawing.Point(300, 300);
            this.LoadingPanel.Name = "LoadingPanel";
            this.LoadingPanel.Size = new System.Drawing.Size(450, 125);
            this.LoadingPanel.TabIndex = 0;
            this.LoadingPanel.UseWaitCursor = true;
            this.LoadingPanel.Visible = false;
            // 
            // ImportPictureBox
            // 
            this.ImportPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImportPictureBox.Image = global::Seicomm.Properties.Resources._1366500230562452619free_blue_button_icons_import_md;
            this.ImportPictureBox.Location = new System.Drawing.Point(10, 25);
            this.ImportPictureBox.Name = "ImportPictureBox";
            this.ImportPictureBox.Size = new System.Drawing.Size(87, 80);
            this.ImportPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImportPictureBox.TabIndex = 1;
            this.ImportPictureBox.TabStop = false;
            this.ImportPictureBox.UseWaitCursor = true;
            // 
            // ConnectionLabel
            // 
            this.ConnectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConnectionLabel.AutoSize = true;
            this.ConnectionLabel.Font = new System.Drawing.Font("Liberation Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConnectionLabel.ForeColor = System.Drawing.Color.Green;
            this.ConnectionLabel.Location = new System.Drawing.Point(175, 88);
            this.ConnectionLabel.Name = "ConnectionLabel";
            this.ConnectionLabel.Size = new System.Drawing.Size(156, 17);
            this.ConnectionLabel.TabIndex = 0;
            this.ConnectionLabel.Text = "Konekcija uspostavljena";
            this.ConnectionLabel.UseWaitCursor = true;
            // 
            // LoadingText
            // 
            this.LoadingText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadingText.AutoSize = true;
            this.LoadingText.Font = new System.Drawing.Font("Liberation Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadingText.Location = new System.Drawing.Point(95, 50);
            this.LoadingText.Name = "LoadingText";
            this.LoadingText.Size = new System.Drawing.Size(353, 24);
            this.LoadingText.TabIndex = 0;
            this.LoadingText.Text = "Preuzimanje podataka sa servera u toku...";
            this.LoadingText.UseWaitCursor = true;
            // 
            // SearchBox
            // 
            this.SearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox.Location = new System.Drawing.Point(576, 105);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(320, 25);
            this.SearchBox.TabIndex = 0;
            this.SearchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchBox_KeyDown);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.CloseButton.AutoSize = true;
            this.CloseButton.BackColor = System.Drawing.SystemColors.Control;
            this.CloseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CloseButton.Location = new System.Drawing.Point(486, 691);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 26);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "Zatvori";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ResultsNumberLabel
            // 
            this.ResultsNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ResultsNumberLabel.AutoSize = true;
            this.ResultsNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultsNumberLabel.Location = new System.Drawing.Point(25, 655);
            this.ResultsNumberLabel.Name = "ResultsNumberLabel";
            this.ResultsNumberLabel.Size = new System.Drawing.Size(101, 16);
            this.ResultsNumberLabel.TabIndex = 3;
            this.ResultsNumberLabel.Text = "Broj rezultata: 0";
            this.ResultsNumberLabel.Visible = false;
            // 
            // DownloadButton
            // 
            this.DownloadButton.AutoSize = true;
            this.DownloadButton.BackColor = System.Drawing.SystemColors.Control;
            this.DownloadButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DownloadButton.Location = new System.Drawing.Point(30, 105);
            this.DownloadButton.Name = "DownloadButton";
            this.DownloadButton.Size = new System.Drawing.Size(90, 26);
            this.DownloadButton.TabIndex = 1;
            this.DownloadButton.Text = "Preuzimanje";
            this.DownloadButton.UseVisualStyleBackColor = false;
            this.DownloadButton.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // LastDownloadDateLabel
            // 
            this.LastDownloadDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LastDownloadDateLabel.AutoSize = true;
            this.LastDownloadDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastDownloadDateLabel.Location = new System.Drawing.Point(25, 680);
            this.LastDownloadDateLabel.Name = "LastDownloadDateLabel";
            this.LastDownloadDateLabel.Size = new System.Drawing.Size(145, 16);
            this.LastDownloadDateLabel.TabIndex = 3;
            this.LastDownloadDateLabel.Text = "Poslednje preuzimanje: ";
            this.LastDownloadDateLabel.Visible = false;
            // 
            // RegisteredCompanies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImage = global::Seicomm.Properties.Resources.RegC_Oil;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.LastDownloadDateLabel);
            this.Controls.Add(this.ResultsNumberLabel);
            this.Controls.Add(this.SearchBox);
            this.Controls.Add(this.LoadingPanel);
            this.Controls.Add(this.DownloadButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.RegCompaniesDataGridView);
            this.Controls.Add(this.Title);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Liberation Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "RegisteredCompanies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registrovane poslovne jedinice u SEF-u";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisteredCompanies_FormClosing);
            this.Load += new System.EventHandler(this.RegisteredCompanies_Load);
            this.Shown += new System.EventHandler(this.RegisteredCompanies_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RegCompaniesDataGridView)).EndInit();
            this.LoadingPanel.ResumeLayout(false);
            this.LoadingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImportPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
