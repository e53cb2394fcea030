using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Seicomm
{
    /// <summary>
    /// Asks for a new local name of a sales invoice. The caller fills OldName before showing it and
    /// reads NewNameTextBox after OK; the server copy of the invoice is not touched.
    /// </summary>
    public class RenameInternalInvoiceName : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label Title;
        private Label OldNameLabel;
        private Label NewNameLabel;
        internal TextBox OldName;
        internal TextBox NewNameTextBox;
        private Button RenameButton;
        private Button CancelRenameButton;

        private IContainer components = null;

        public RenameInternalInvoiceName() { InitializeComponent(); }

        private void RenameInternalInvoiceName_Load(object sender, EventArgs e)
        {
            Text = TextConversion.Translate(Text, "Local renaming of invoice");
            Title.Text = TextConversion.Translate(Title.Text, "Local renaming of invoice");
            OldNameLabel.Text = TextConversion.Translate(OldNameLabel.Text, "Current name");
            NewNameLabel.Text = TextConversion.Translate(NewNameLabel.Text, "New name");
            RenameButton.Text = TextConversion.Translate(RenameButton.Text, "Rename");
            CancelRenameButton.Text = TextConversion.Translate(CancelRenameButton.Text, "Cancel");
            NewNameTextBox_TextChanged(sender, e);
        }

        private void NewNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // A blank name is never offered to the caller, which writes the text as it is.
            RenameButton.Enabled = NewNameTextBox.Text.Trim() != "";
        }

        private void RenameButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelRenameButton_Click(object sender, EventArgs e)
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
            OldNameLabel = new Label();
            NewNameLabel = new Label();
            OldName = new TextBox();
            NewNameTextBox = new TextBox();
            RenameButton = new Button();
            CancelRenameButton = new Button();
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
            tableLayoutPanel1.Controls.Add(OldNameLabel, 0, 1);
            tableLayoutPanel1.Controls.Add(OldName, 1, 1);
            tableLayoutPanel1.Controls.Add(NewNameLabel, 0, 2);
            tableLayoutPanel1.Controls.Add(NewNameTextBox, 1, 2);
            tableLayoutPanel1.Controls.Add(RenameButton, 1, 4);
            tableLayoutPanel1.Controls.Add(CancelRenameButton, 2, 4);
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
            Title.Text = "Lokalno preimenovanje fakture";
            // 
            // OldNameLabel
            // 
            OldNameLabel.Anchor = AnchorStyles.Left;
            OldNameLabel.AutoSize = true;
            OldNameLabel.Font = new Font("Liberation Serif", 9.75F);
            OldNameLabel.Name = "OldNameLabel";
            OldNameLabel.Text = "Trenutni naziv";
            // 
            // NewNameLabel
            // 
            NewNameLabel.Anchor = AnchorStyles.Left;
            NewNameLabel.AutoSize = true;
            NewNameLabel.Font = new Font("Liberation Serif", 9.75F);
            NewNameLabel.Name = "NewNameLabel";
            NewNameLabel.Text = "Novi naziv";
            // 
            // OldName
            // 
            OldName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(OldName, 2);
            OldName.Name = "OldName";
            OldName.ReadOnly = true;
            OldName.Size = new Size(316, 21);
            OldName.TabIndex = 2;
            OldName.TabStop = false;
            // 
            // NewNameTextBox
            // 
            NewNameTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(NewNameTextBox, 2);
            NewNameTextBox.MaxLength = 100;
            NewNameTextBox.Name = "NewNameTextBox";
            NewNameTextBox.Size = new Size(316, 21);
            NewNameTextBox.TabIndex = 1;
            NewNameTextBox.TextChanged += NewNameTextBox_TextChanged;
            // 
            // RenameButton
            // 
            RenameButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            RenameButton.BackColor = SystemColors.Control;
            RenameButton.Cursor = Cursors.Hand;
            RenameButton.ForeColor = SystemColors.ControlText;
            RenameButton.Margin = new Padding(0, 0, 5, 0);
            RenameButton.Name = "RenameButton";
            RenameButton.Size = new Size(75, 23);
            RenameButton.TabIndex = 3;
            RenameButton.Text = "Preimenuj";
            RenameButton.UseVisualStyleBackColor = false;
            RenameButton.Click += RenameButton_Click;
            // 
            // CancelRenameButton
            // 
            CancelRenameButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelRenameButton.BackColor = SystemColors.Control;
            CancelRenameButton.Cursor = Cursors.Hand;
            CancelRenameButton.DialogResult = DialogResult.Cancel;
            CancelRenameButton.ForeColor = SystemColors.ControlText;
            CancelRenameButton.Margin = new Padding(5, 0, 20, 0);
            CancelRenameButton.Name = "CancelRenameButton";
            CancelRenameButton.Size = new Size(75, 23);
            CancelRenameButton.TabIndex = 4;
            CancelRenameButton.Text = "Odustani";
            CancelRenameButton.UseVisualStyleBackColor = false;
            CancelRenameButton.Click += CancelRenameButton_Click;
            // 
            // RenameInternalInvoiceName
            // 
            AcceptButton = RenameButton;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BackgroundImage = global::Seicomm.Properties.Resources.Rename_bckgrnd;
            BackgroundImageLayout = ImageLayout.Stretch;
            CancelButton = CancelRenameButton;
            ClientSize = new Size(480, 240);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Liberation Serif", 9F);
            ForeColor = Color.FromArgb(31, 127, 255);
            MaximumSize = new Size(800, 480);
            MinimumSize = new Size(400, 240);
            Name = "RenameInternalInvoiceName";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lokalno preimenovanje fakture";
            Load += RenameInternalInvoiceName_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
