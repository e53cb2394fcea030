using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Seicomm
{
    partial class Storno
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label Title;
        private Label Description;
        private Label SalesInvoiceIdLabel;
        private Label StornoReasonLabel;
        private Label StornoNumberLabel;
        private TextBox SalesInvoiceIdTextBox;
        internal TextBox StornoReasonTextBox;
        internal TextBox StornoNumberTextBox;
        private Button StornoButton; 
        private Button CancelStornoButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(Storno));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.StornoButton = new System.Windows.Forms.Button();
            this.Title = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.Label();
            this.SalesInvoiceIdLabel = new System.Windows.Forms.Label();
            this.StornoReasonLabel = new System.Windows.Forms.Label();
            this.StornoNumberLabel = new System.Windows.Forms.Label();
            this.SalesInvoiceIdTextBox = new System.Windows.Forms.TextBox();
            this.StornoReasonTextBox = new System.Windows.Forms.TextBox();
            this.StornoNumberTextBox = new System.Windows.Forms.TextBox();
            this.CancelStornoButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();

            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.Controls.Add(this.StornoButton, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.Title, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Description, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.SalesInvoiceIdLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.StornoReasonLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.StornoNumberLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.SalesInvoiceIdTextBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.StornoReasonTextBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.StornoNumberTextBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CancelStornoButton, 2, 7);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 420);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // StornoButton
            // 
            this.StornoButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.StornoButton.BackColor = System.Drawing.SystemColors.Control;
            this.StornoButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StornoButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StornoButton.Location = new System.Drawing.Point(322, 397);
            this.StornoButton.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.StornoButton.Name = "StornoButton";
            this.StornoButton.Size = new System.Drawing.Size(75, 23);
            this.StornoButton.TabIndex = 5;
            this.StornoButton.Text = "Storniraj";
            this.StornoButton.UseVisualStyleBackColor = false;
            this.StornoButton.Click += new System.EventHandler(this.StornoButton_Click);
            // 
            // Title
            // 
            this.Title.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.Title.AutoSize = true;
            this.Title.Font = new System.Drawing.Font("Liberation Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.Location = new System.Drawing.Point(227, 0);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(146, 21);
            this.Title.TabIndex = 0;
            this.Title.Text = "Storniranje fakture";
            // 
            // Description
            // 
            this.Description.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.Description, 3);
            this.Description.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Description.Location = new System.Drawing.Point(3, 63);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(594, 42);
            this.Description.TabIndex = 0;
            this.Description.Text = "Za storniranje fakture obavezno je navesti razlog storniranja.";
            this.Description.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SalesInvoiceIdLabel
            // 
            this.SalesInvoiceIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SalesInvoiceIdLabel.AutoSize = true;
            this.SalesInvoiceIdLabel.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesInvoiceIdLabel.Location = new System.Drawing.Point(3, 174);
            this.SalesInvoiceIdLabel.Name = "SalesInvoiceIdLabel";
            this.SalesInvoiceIdLabel.Size = new System.Drawing.Size(108, 30);
            this.SalesInvoiceIdLabel.TabIndex = 0;
            this.SalesInvoiceIdLabel.Text = "Prodajni Id fakture (SalesInvoiceId)";
            this.SalesInvoiceIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StornoReasonLabel
            // 
            this.StornoReasonLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.StornoReasonLabel.AutoSize = true;
            this.StornoReasonLabel.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StornoReasonLabel.Location = new System.Drawing.Point(3, 223);
            this.StornoReasonLabel.Name = "StornoReasonLabel";
            this.StornoReasonLabel.Size = new System.Drawing.Size(103, 15);
            this.StornoReasonLabel.TabIndex = 0;
            this.StornoReasonLabel.Text = "Razlog storniranja";
            this.StornoReasonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StornoNumberLabel
            // 
            this.StornoNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.StornoNumberLabel.AutoSize = true;
            this.StornoNumberLabel.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StornoNumberLabel.Location = new System.Drawing.Point(3, 265);
            this.StornoNumberLabel.Name = "StornoNumberLabel";
            this.StornoNumberLabel.Size = new System.Drawing.Size(89, 15);
            this.StornoNumberLabel.TabIndex = 0;
            this.StornoNumberLabel.Text = "Broj storniranja";
            this.StornoNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // SalesInvoiceIdTextBox
            // 
            this.SalesInvoiceIdTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.SalesInvoiceIdTextBox.Location = new System.Drawing.Point(201, 181);
            this.SalesInvoiceIdTextBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 5);
            this.SalesInvoiceIdTextBox.MaxLength = 100;
            this.SalesInvoiceIdTextBox.Name = "SalesInvoiceIdTextBox";
            this.SalesInvoiceIdTextBox.ReadOnly = true;
            this.SalesInvoiceIdTextBox.Size = new System.Drawing.Size(198, 21);
            this.SalesInvoiceIdTextBox.TabIndex = 2;
            this.SalesInvoiceIdTextBox.TabStop = false;
            //
            // StornoReasonTextBox
            // 
            this.StornoReasonTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.StornoReasonTextBox, 2);
            this.StornoReasonTextBox.Location = new System.Drawing.Point(201, 223);
            this.StornoReasonTextBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 5);
            this.StornoReasonTextBox.MaxLength = 100;
            this.StornoReasonTextBox.Name = "StornoReasonTextBox";
            this.StornoReasonTextBox.Size = new System.Drawing.Size(396, 21);
            this.StornoReasonTextBox.TabIndex = 1;
            // 
            // StornoNumberTextBox
            // 
            this.StornoNumberTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.StornoNumberTextBox.Location = new System.Drawing.Point(201, 265);
            this.StornoNumberTextBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 5);
            this.StornoNumberTextBox.MaxLength = 100;
            this.StornoNumberTextBox.Name = "StornoNumberTextBox";
            this.StornoNumberTextBox.Size = new System.Drawing.Size(198, 21);
            this.StornoNumberTextBox.TabIndex = 3;
            // 
            // CancelStornoButton
            // 
            this.CancelStornoButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.CancelStornoButton.BackColor = System.Drawing.SystemColors.Control;
            this.CancelStornoButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CancelStornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelStornoButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelStornoButton.Location = new System.Drawing.Point(505, 397);
            this.CancelStornoButton.Margin = new System.Windows.Forms.Padding(5, 0, 20, 0);
            this.CancelStornoButton.Name = "CancelStornoButton";
            this.CancelStornoButton.Size = new System.Drawing.Size(75, 23);
            this.CancelStornoButton.TabIndex = 6;
            this.CancelStornoButton.Text = "Odustani";
            this.CancelStornoButton.UseVisualStyleBackColor = false;
            this.CancelStornoButton.Click += new System.EventHandler(this.CancelStornoButton_Click);
            // 
            // Storno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(400, 320);
            this.Name = "Storno";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Storniranje fakture";
            this.Load += new System.EventHandler(this.Storno_Load);
            this.Shown += new System.EventHandler(this.Storno_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();

            this.ResumeLayout(false);
        }
    }
}
