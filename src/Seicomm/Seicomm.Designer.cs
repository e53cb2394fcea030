using System;
using System.Net.Http;
using System.IO.Compression;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.Common;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;

namespace Seicomm
{
    public partial class Seicomm : Form
    {
        /// <summary>
        /// Sales and purchase panels share cell 0,4; the purchase panel starts hidden, so only
        /// visibility switches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Seicomm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SalesInvoicesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SalesInvoicesStatDataGridView = new System.Windows.Forms.DataGridView();
            this.SalesInvStatusInfoMessage = new System.Windows.Forms.Label();
            this.DeleteFailedInvoiceButton = new System.Windows.Forms.Button();
            this.SendInvoiceButton = new System.Windows.Forms.Button();
            this.ViewSalesDbStatusIconButton = new System.Windows.Forms.Button();
            this.ReadyBoxFileBrowserButton = new System.Windows.Forms.Button();
            this.ErrorBoxFileBrowserButton = new System.Windows.Forms.Button();
            this.SiDateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.SiDateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.GetSalesInvStatusButton = new System.Windows.Forms.Button();
            this.SendAllInvoicesButton = new System.Windows.Forms.Button();
            this.DeleteAllFailedInvoicesButton = new System.Windows.Forms.Button();
            this.SendOneIconButton = new System.Windows.Forms.Button();
            this.SendAllIconButton = new System.Windows.Forms.Button();
            this.DeleteOneIconButton = new System.Windows.Forms.Button();
            this.DeleteAllIconButton = new System.Windows.Forms.Button();
            this.ReadyIconButton = new System.Windows.Forms.Button();
            this.GetSalesInvStatusIconButton = new System.Windows.Forms.Button();
            this.ViewSalesInvDbStatusButton = new System.Windows.Forms.Button();
            this.SynchronizeSalesInvButton = new System.Windows.Forms.Button();
            this.ImportSalesInvButton = new System.Windows.Forms.Button();
            this.StornoButton = new System.Windows.Forms.Button();
            this.CheckSalesInvChangesButton = new System.Windows.Forms.Button();
            this.ImportSalesInvIconButton = new System.Windows.Forms.Button();
            this.RemoveSalesInvoiceFromDbButton = new System.Windows.Forms.Button();
            this.SynchronizeSalesInvIconButton = new System.Windows.Forms.Button();
            this.StornoIconButton = new System.Windows.Forms.Button();
            this.GetSalesInvoiceXmlButton = new System.Windows.Forms.Button();
            this.ViewSalesInvDetailIconButton = new System.Windows.Forms.Button();
            this.RegainSalesInvoiceNameButton = new System.Windows.Forms.Button();
            this.RenameSalesInvoiceInDbButton = new System.Windows.Forms.Button();
            this.GetSalesInvoicePdfButton = new System.Windows.Forms.Button();
            this.SeicommMenuStrip = new System.Windows.Forms.MenuStrip();
            this.OperationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisteredCompaniesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeApiSerialKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetupTestConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoStartUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StartHiddenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutomatizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SerbianCyrillicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SerbianLatinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PromptOnExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaximizedScreenAtStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogoChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnimateLogoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HideQrCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DemoVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeveloperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SampleXmlFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SeicommStatusStrip = new System.Windows.Forms.StatusStrip();
            this.SeicommStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SeiCommProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.SeiCommNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.DemoLabel = new System.Windows.Forms.Label();
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SendBoxInfoMessage = new System.Windows.Forms.Label();
            this.ConversionBoxInfoMessage = new System.Windows.Forms.Label();
            this.ErrorBox = new System.Windows.Forms.ListBox();
            this.ReadyBox = new System.Windows.Forms.ListBox();
            this.WebShopQrCodePictureBox = new System.Windows.Forms.PictureBox();
            this.WebSiteLabel = new System.Windows.Forms.Label();
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.LogHistoryButton = new System.Windows.Forms.Button();
            this.PurchaseInvoicesLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ViewPurchaseInvDetailIconButton = new System.Windows.Forms.Button();
            this.PurchaseInvoicesStatDataGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PurchaseInvStatusInfoMessage = new System.Windows.Forms.Label();
            this.PiDateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.PiDateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.button8 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ViewPurchaseInvDbStatusButton = new System.Windows.Forms.Button();
            this.SynchronizePurchaseInvButton = new System.Windows.Forms.Button();
            this.ImportPurchaseInvButton = new System.Windows.Forms.Button();
            this.AcceptRejectButton = new System.Windows.Forms.Button();
            this.CheckPurchaseInvChangesButton = new System.Windows.Forms.Button();
            this.GetPurchaseInvStatusButton = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.ViewPurchaseDbStatusIconButton = new System.Windows.Forms.Button();
            this.SynchronizePurchaseInvIconButton = new System.Windows.Forms.Button();
            this.ImportPurchaseInvIconButton = new System.Windows.Forms.Button();
            this.RemovePurchaseInvoiceFromDbButton = new System.Windows.Forms.Button();
            this.AcceptRejectIconButton = new System.Windows.Forms.Button();
            this.GetPurchaseInvoicePdfButton = new System.Windows.Forms.Button();
            this.GetPurchaseInvoiceXmlButton = new System.Windows.Forms.Button();
            this.RegainPurchaseInvoiceNameButton = new System.Windows.Forms.Button();
            this.RenamePurchaseInvoiceInDbButton = new System.Windows.Forms.Button();
            this.GetPurchaseInvStatusIconButton = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.LogBoxInformativeLabel = new System.Windows.Forms.Label();
            this.LogBox = new System.Windows.Forms.TextBox();
            this.PurchaseInvoicesBtn = new System.Windows.Forms.Button();
            this.SalesInvoicesBtn = new System.Windows.Forms.Button();
            this.DescriptionLine2 = new System.Windows.Forms.Label();
            this.DescriptionLine1 = new System.Windows.Forms.Label();
            this.Title = new System.Windows.Forms.Label();
            this.CompanyLogoBox = new System.Windows.Forms.PictureBox();
            this.MainLogoBox = new System.Windows.Forms.PictureBox();
            this.SalesInvoicesLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesInvoicesStatDataGridView)).BeginInit();
            this.SeicommMenuStrip.SuspendLayout();
            this.SeicommStatusStrip.SuspendLayout();
            this.MainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebShopQrCodePictureBox)).BeginInit();
            this.PurchaseInvoicesLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseInvoicesStatDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLogoBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SalesInvoicesLayoutPanel
            // 
            this.SalesInvoicesLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.SalesInvoicesLayoutPanel.ColumnCount = 20;
            this.MainTableLayoutPanel.SetColumnSpan(this.SalesInvoicesLayoutPanel, 5);
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SalesInvoicesStatDataGridView, 0, 0);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SalesInvStatusInfoMessage, 4, 1);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.DeleteFailedInvoiceButton, 16, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SendInvoiceButton, 0, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ViewSalesDbStatusIconButton, 15, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ReadyBoxFileBrowserButton, 3, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ErrorBoxFileBrowserButton, 19, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SiDateTimePickerFrom, 12, 1);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SiDateTimePickerTo, 14, 1);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.GetSalesInvStatusButton, 4, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SendAllInvoicesButton, 2, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.DeleteAllFailedInvoicesButton, 18, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SendOneIconButton, 1, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SendAllIconButton, 2, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.DeleteOneIconButton, 17, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.DeleteAllIconButton, 18, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ReadyIconButton, 0, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.GetSalesInvStatusIconButton, 4, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ViewSalesInvDbStatusButton, 14, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SynchronizeSalesInvButton, 12, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ImportSalesInvButton, 10, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.StornoButton, 8, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.CheckSalesInvChangesButton, 6, 3);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ImportSalesInvIconButton, 12, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.RemoveSalesInvoiceFromDbButton, 11, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.SynchronizeSalesInvIconButton, 13, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.StornoIconButton, 10, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.GetSalesInvoiceXmlButton, 8, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.ViewSalesInvDetailIconButton, 7, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.RegainSalesInvoiceNameButton, 6, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.RenameSalesInvoiceInDbButton, 5, 2);
            this.SalesInvoicesLayoutPanel.Controls.Add(this.GetSalesInvoicePdfButton, 9, 2);
            this.SalesInvoicesLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SalesInvoicesLayoutPanel.Location = new System.Drawing.Point(0, 149);
            this.SalesInvoicesLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SalesInvoicesLayoutPanel.Name = "SalesInvoicesLayoutPanel";
            this.SalesInvoicesLayoutPanel.RowCount = 5;
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.33334F));
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333333F));
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SalesInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SalesInvoicesLayoutPanel.Size = new System.Drawing.Size(1509, 531);
            this.SalesInvoicesLayoutPanel.TabIndex = 0;
            // 
            // SalesInvoicesStatDataGridView
            // 
            this.SalesInvoicesStatDataGridView.AllowUserToAddRows = false;
            this.SalesInvoicesStatDataGridView.AllowUserToDeleteRows = false;
            this.SalesInvoicesStatDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.SalesInvoicesStatDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.SalesInvoicesStatDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SalesInvoicesStatDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.SalesInvoicesStatDataGridView, 20);
            this.SalesInvoicesStatDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SalesInvoicesStatDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.SalesInvoicesStatDataGridView.Location = new System.Drawing.Point(6, 0);
            this.SalesInvoicesStatDataGridView.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.SalesInvoicesStatDataGridView.Name = "SalesInvoicesStatDataGridView";
            this.SalesInvoicesStatDataGridView.ReadOnly = true;
            this.SalesInvoicesStatDataGridView.RowHeadersVisible = false;
            this.SalesInvoicesStatDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SalesInvoicesStatDataGridView.Size = new System.Drawing.Size(1497, 383);
            this.SalesInvoicesStatDataGridView.TabIndex = 10;
            this.SalesInvoicesStatDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.SalesInvoicesStatDataGridView_DataBindingComplete);
            this.SalesInvoicesStatDataGridView.SelectionChanged += new System.EventHandler(this.SalesInvoicesStatDataGridView_SelectionChanged);
            // 
            // SalesInvStatusInfoMessage
            // 
            this.SalesInvStatusInfoMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalesInvStatusInfoMessage.AutoEllipsis = true;
            this.SalesInvStatusInfoMessage.AutoSize = true;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.SalesInvStatusInfoMessage, 8);
            this.SalesInvStatusInfoMessage.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesInvStatusInfoMessage.Location = new System.Drawing.Point(502, 391);
            this.SalesInvStatusInfoMessage.Margin = new System.Windows.Forms.Padding(0, 2, 5, 0);
            this.SalesInvStatusInfoMessage.Name = "SalesInvStatusInfoMessage";
            this.SalesInvStatusInfoMessage.Size = new System.Drawing.Size(393, 15);
            this.SalesInvStatusInfoMessage.TabIndex = 3;
            this.SalesInvStatusInfoMessage.Text = "Stanje izlaznih faktura kod Poreske Uprave prema lokalnoj bazi u periodu:";
            this.SalesInvStatusInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DeleteFailedInvoiceButton
            // 
            this.DeleteFailedInvoiceButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.DeleteFailedInvoiceButton.AutoSize = true;
            this.DeleteFailedInvoiceButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.DeleteFailedInvoiceButton, 2);
            this.DeleteFailedInvoiceButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteFailedInvoiceButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeleteFailedInvoiceButton.Location = new System.Drawing.Point(1247, 488);
            this.DeleteFailedInvoiceButton.Margin = new System.Windows.Forms.Padding(0);
            this.DeleteFailedInvoiceButton.Name = "DeleteFailedInvoiceButton";
            this.DeleteFailedInvoiceButton.Size = new System.Drawing.Size(56, 24);
            this.DeleteFailedInvoiceButton.TabIndex = 45;
            this.DeleteFailedInvoiceButton.Text = "Brisanje";
            this.DeleteFailedInvoiceButton.UseVisualStyleBackColor = false;
            this.DeleteFailedInvoiceButton.Click += new System.EventHandler(this.DeleteFailedInvoiceButton_Click);
            // 
            // SendInvoiceButton
            // 
            this.SendInvoiceButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SendInvoiceButton.AutoSize = true;
            this.SendInvoiceButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.SendInvoiceButton, 2);
            this.SendInvoiceButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SendInvoiceButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SendInvoiceButton.Location = new System.Drawing.Point(52, 488);
            this.SendInvoiceButton.Margin = new System.Windows.Forms.Padding(0);
            this.SendInvoiceButton.Name = "SendInvoiceButton";
            this.SendInvoiceButton.Size = new System.Drawing.Size(46, 24);
            this.SendInvoiceButton.TabIndex = 7;
            this.SendInvoiceButton.Text = "Slanje";
            this.SendInvoiceButton.UseVisualStyleBackColor = false;
            this.SendInvoiceButton.Click += new System.EventHandler(this.SendInvoiceButton_Click);
            // 
            // ViewSalesDbStatusIconButton
            // 
            this.ViewSalesDbStatusIconButton.AutoSize = true;
            this.ViewSalesDbStatusIconButton.BackColor = System.Drawing.Color.Transparent;
            this.ViewSalesDbStatusIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ViewSalesDbStatusIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewSalesDbStatusIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewSalesDbStatusIconButton.FlatAppearance.BorderSize = 0;
            this.ViewSalesDbStatusIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ViewSalesDbStatusIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ViewSalesDbStatusIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ViewSalesDbStatusIconButton.Location = new System.Drawing.Point(1125, 424);
            this.ViewSalesDbStatusIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.ViewSalesDbStatusIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ViewSalesDbStatusIconButton.Name = "ViewSalesDbStatusIconButton";
            this.ViewSalesDbStatusIconButton.Size = new System.Drawing.Size(75, 44);
            this.ViewSalesDbStatusIconButton.TabIndex = 24;
            this.ViewSalesDbStatusIconButton.UseVisualStyleBackColor = false;
            this.ViewSalesDbStatusIconButton.Click += new System.EventHandler(this.ViewSalesInvDbStatusButton_Click);
            // 
            // ReadyBoxFileBrowserButton
            // 
            this.ReadyBoxFileBrowserButton.BackColor = System.Drawing.Color.Transparent;
            this.ReadyBoxFileBrowserButton.BackgroundImage = global::Seicomm.Properties.Resources.file_explorer_128x112;
            this.ReadyBoxFileBrowserButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ReadyBoxFileBrowserButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ReadyBoxFileBrowserButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReadyBoxFileBrowserButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ReadyBoxFileBrowserButton.FlatAppearance.BorderSize = 0;
            this.ReadyBoxFileBrowserButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ReadyBoxFileBrowserButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ReadyBoxFileBrowserButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadyBoxFileBrowserButton.Location = new System.Drawing.Point(225, 424);
            this.ReadyBoxFileBrowserButton.Margin = new System.Windows.Forms.Padding(0);
            this.ReadyBoxFileBrowserButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ReadyBoxFileBrowserButton.Name = "ReadyBoxFileBrowserButton";
            this.ReadyBoxFileBrowserButton.Size = new System.Drawing.Size(75, 44);
            this.ReadyBoxFileBrowserButton.TabIndex = 6;
            this.ReadyBoxFileBrowserButton.UseVisualStyleBackColor = false;
            this.ReadyBoxFileBrowserButton.Click += new System.EventHandler(this.ReadyBoxFileBrowserButton_Click);
            // 
            // ErrorBoxFileBrowserButton
            // 
            this.ErrorBoxFileBrowserButton.BackColor = System.Drawing.Color.Transparent;
            this.ErrorBoxFileBrowserButton.BackgroundImage = global::Seicomm.Properties.Resources.warning_file_explorer_128x112;
            this.ErrorBoxFileBrowserButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ErrorBoxFileBrowserButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ErrorBoxFileBrowserButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorBoxFileBrowserButton.FlatAppearance.BorderSize = 0;
            this.ErrorBoxFileBrowserButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ErrorBoxFileBrowserButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ErrorBoxFileBrowserButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ErrorBoxFileBrowserButton.Location = new System.Drawing.Point(1425, 424);
            this.ErrorBoxFileBrowserButton.Margin = new System.Windows.Forms.Padding(0);
            this.ErrorBoxFileBrowserButton.Name = "ErrorBoxFileBrowserButton";
            this.ErrorBoxFileBrowserButton.Size = new System.Drawing.Size(84, 44);
            this.ErrorBoxFileBrowserButton.TabIndex = 44;
            this.ErrorBoxFileBrowserButton.UseVisualStyleBackColor = false;
            this.ErrorBoxFileBrowserButton.Click += new System.EventHandler(this.ErrorBoxFileBrowserButton_Click);
            // 
            // SiDateTimePickerFrom
            // 
            this.SiDateTimePickerFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.SiDateTimePickerFrom, 2);
            this.SiDateTimePickerFrom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SiDateTimePickerFrom.CustomFormat = "d. MM. yy";
            this.SiDateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.SiDateTimePickerFrom.Location = new System.Drawing.Point(952, 391);
            this.SiDateTimePickerFrom.Margin = new System.Windows.Forms.Padding(0, 2, 5, 0);
            this.SiDateTimePickerFrom.MinimumSize = new System.Drawing.Size(93, 21);
            this.SiDateTimePickerFrom.Name = "SiDateTimePickerFrom";
            this.SiDateTimePickerFrom.Size = new System.Drawing.Size(93, 21);
            this.SiDateTimePickerFrom.TabIndex = 11;
            this.SiDateTimePickerFrom.ValueChanged += new System.EventHandler(this.SiDateTimePickerFrom_ValueChanged);
            // 
            // SiDateTimePickerTo
            // 
            this.SiDateTimePickerTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.SiDateTimePickerTo, 2);
            this.SiDateTimePickerTo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SiDateTimePickerTo.CustomFormat = "d. MM. yy";
            this.SiDateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.SiDateTimePickerTo.Location = new System.Drawing.Point(1102, 391);
            this.SiDateTimePickerTo.Margin = new System.Windows.Forms.Padding(0, 2, 5, 0);
            this.SiDateTimePickerTo.MinimumSize = new System.Drawing.Size(93, 21);
            this.SiDateTimePickerTo.Name = "SiDateTimePickerTo";
            this.SiDateTimePickerTo.Size = new System.Drawing.Size(93, 21);
            this.SiDateTimePickerTo.TabIndex = 12;
            this.SiDateTimePickerTo.ValueChanged += new System.EventHandler(this.SiDateTimePickerTo_ValueChanged);
            // 
            // GetSalesInvStatusButton
            // 
            this.GetSalesInvStatusButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GetSalesInvStatusButton.AutoSize = true;
            this.GetSalesInvStatusButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.GetSalesInvStatusButton, 2);
            this.GetSalesInvStatusButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GetSalesInvStatusButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GetSalesInvStatusButton.Location = new System.Drawing.Point(333, 488);
            this.GetSalesInvStatusButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetSalesInvStatusButton.Name = "GetSalesInvStatusButton";
            this.GetSalesInvStatusButton.Size = new System.Drawing.Size(84, 24);
            this.GetSalesInvStatusButton.TabIndex = 25;
            this.GetSalesInvStatusButton.Text = "Status fakture";
            this.GetSalesInvStatusButton.UseVisualStyleBackColor = false;
            this.GetSalesInvStatusButton.Click += new System.EventHandler(this.GetSalesInvStatusButton_Click);
            // 
            // SendAllInvoicesButton
            // 
            this.SendAllInvoicesButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SendAllInvoicesButton.AutoSize = true;
            this.SendAllInvoicesButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.SendAllInvoicesButton, 2);
            this.SendAllInvoicesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SendAllInvoicesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SendAllInvoicesButton.Location = new System.Drawing.Point(191, 488);
            this.SendAllInvoicesButton.Margin = new System.Windows.Forms.Padding(0);
            this.SendAllInvoicesButton.Name = "SendAllInvoicesButton";
            this.SendAllInvoicesButton.Size = new System.Drawing.Size(68, 24);
            this.SendAllInvoicesButton.TabIndex = 8;
            this.SendAllInvoicesButton.Text = "Slanje svih";
            this.SendAllInvoicesButton.UseVisualStyleBackColor = false;
            this.SendAllInvoicesButton.Click += new System.EventHandler(this.SendAllInvoicesButton_Click);
            // 
            // DeleteAllFailedInvoicesButton
            // 
            this.DeleteAllFailedInvoicesButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.DeleteAllFailedInvoicesButton.AutoSize = true;
            this.DeleteAllFailedInvoicesButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.DeleteAllFailedInvoicesButton, 2);
            this.DeleteAllFailedInvoicesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteAllFailedInvoicesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeleteAllFailedInvoicesButton.Location = new System.Drawing.Point(1390, 488);
            this.DeleteAllFailedInvoicesButton.Margin = new System.Windows.Forms.Padding(0);
            this.DeleteAllFailedInvoicesButton.Name = "DeleteAllFailedInvoicesButton";
            this.DeleteAllFailedInvoicesButton.Size = new System.Drawing.Size(79, 24);
            this.DeleteAllFailedInvoicesButton.TabIndex = 46;
            this.DeleteAllFailedInvoicesButton.Text = "Brisanje svih";
            this.DeleteAllFailedInvoicesButton.UseVisualStyleBackColor = false;
            this.DeleteAllFailedInvoicesButton.Click += new System.EventHandler(this.DeleteAllFailedInvoicesButton_Click);
            // 
            // SendOneIconButton
            // 
            this.SendOneIconButton.BackColor = System.Drawing.Color.Transparent;
            this.SendOneIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SendOneIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SendOneIconButton.FlatAppearance.BorderSize = 0;
            this.SendOneIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SendOneIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SendOneIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendOneIconButton.Location = new System.Drawing.Point(75, 424);
            this.SendOneIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.SendOneIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.SendOneIconButton.Name = "SendOneIconButton";
            this.SendOneIconButton.Size = new System.Drawing.Size(75, 44);
            this.SendOneIconButton.TabIndex = 4;
            this.SendOneIconButton.UseVisualStyleBackColor = false;
            this.SendOneIconButton.Click += new System.EventHandler(this.SendOneIconButton_Click);
            // 
            // SendAllIconButton
            // 
            this.SendAllIconButton.BackColor = System.Drawing.Color.Transparent;
            this.SendAllIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SendAllIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SendAllIconButton.FlatAppearance.BorderSize = 0;
            this.SendAllIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SendAllIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SendAllIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendAllIconButton.Location = new System.Drawing.Point(150, 424);
            this.SendAllIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.SendAllIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.SendAllIconButton.Name = "SendAllIconButton";
            this.SendAllIconButton.Size = new System.Drawing.Size(75, 44);
            this.SendAllIconButton.TabIndex = 5;
            this.SendAllIconButton.UseVisualStyleBackColor = false;
            this.SendAllIconButton.Click += new System.EventHandler(this.SendAllIconButton_Click);
            // 
            // DeleteOneIconButton
            // 
            this.DeleteOneIconButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteOneIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeleteOneIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeleteOneIconButton.FlatAppearance.BorderSize = 0;
            this.DeleteOneIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.DeleteOneIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.DeleteOneIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteOneIconButton.Location = new System.Drawing.Point(1275, 424);
            this.DeleteOneIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.DeleteOneIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.DeleteOneIconButton.Name = "DeleteOneIconButton";
            this.DeleteOneIconButton.Size = new System.Drawing.Size(75, 44);
            this.DeleteOneIconButton.TabIndex = 42;
            this.DeleteOneIconButton.UseVisualStyleBackColor = false;
            this.DeleteOneIconButton.Click += new System.EventHandler(this.DeleteFailedInvoiceButton_Click);
            // 
            // DeleteAllIconButton
            // 
            this.DeleteAllIconButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteAllIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeleteAllIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeleteAllIconButton.FlatAppearance.BorderSize = 0;
            this.DeleteAllIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.DeleteAllIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.DeleteAllIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteAllIconButton.Location = new System.Drawing.Point(1350, 424);
            this.DeleteAllIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.DeleteAllIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.DeleteAllIconButton.Name = "DeleteAllIconButton";
            this.DeleteAllIconButton.Size = new System.Drawing.Size(75, 44);
            this.DeleteAllIconButton.TabIndex = 43;
            this.DeleteAllIconButton.UseVisualStyleBackColor = false;
            this.DeleteAllIconButton.Click += new System.EventHandler(this.DeleteAllFailedInvoicesButton_Click);
            // 
            // ReadyIconButton
            // 
            this.ReadyIconButton.BackColor = System.Drawing.Color.Transparent;
            this.ReadyIconButton.BackgroundImage = global::Seicomm.Properties.Resources.move_waiting_up_alternative_128px;
            this.ReadyIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ReadyIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ReadyIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReadyIconButton.FlatAppearance.BorderSize = 0;
            this.ReadyIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ReadyIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ReadyIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadyIconButton.Location = new System.Drawing.Point(0, 424);
            this.ReadyIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.ReadyIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ReadyIconButton.Name = "ReadyIconButton";
            this.ReadyIconButton.Size = new System.Drawing.Size(75, 44);
            this.ReadyIconButton.TabIndex = 3;
            this.ReadyIconButton.UseVisualStyleBackColor = false;
            this.ReadyIconButton.Click += new System.EventHandler(this.ReadyIconButton_Click);
            // 
            // GetSalesInvStatusIconButton
            // 
            this.GetSalesInvStatusIconButton.BackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvStatusIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.GetSalesInvStatusIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetSalesInvStatusIconButton.FlatAppearance.BorderSize = 0;
            this.GetSalesInvStatusIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvStatusIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvStatusIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetSalesInvStatusIconButton.Location = new System.Drawing.Point(300, 424);
            this.GetSalesInvStatusIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetSalesInvStatusIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.GetSalesInvStatusIconButton.Name = "GetSalesInvStatusIconButton";
            this.GetSalesInvStatusIconButton.Size = new System.Drawing.Size(75, 44);
            this.GetSalesInvStatusIconButton.TabIndex = 13;
            this.GetSalesInvStatusIconButton.UseVisualStyleBackColor = false;
            this.GetSalesInvStatusIconButton.Click += new System.EventHandler(this.GetSalesInvStatusButton_Click);
            // 
            // ViewSalesInvDbStatusButton
            // 
            this.ViewSalesInvDbStatusButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ViewSalesInvDbStatusButton.AutoSize = true;
            this.ViewSalesInvDbStatusButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.ViewSalesInvDbStatusButton, 2);
            this.ViewSalesInvDbStatusButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewSalesInvDbStatusButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ViewSalesInvDbStatusButton.Location = new System.Drawing.Point(1098, 488);
            this.ViewSalesInvDbStatusButton.Margin = new System.Windows.Forms.Padding(0);
            this.ViewSalesInvDbStatusButton.Name = "ViewSalesInvDbStatusButton";
            this.ViewSalesInvDbStatusButton.Size = new System.Drawing.Size(53, 24);
            this.ViewSalesInvDbStatusButton.TabIndex = 30;
            this.ViewSalesInvDbStatusButton.Text = "Pregled";
            this.ViewSalesInvDbStatusButton.UseVisualStyleBackColor = false;
            this.ViewSalesInvDbStatusButton.Click += new System.EventHandler(this.ViewSalesInvDbStatusButton_Click);
            // 
            // SynchronizeSalesInvButton
            // 
            this.SynchronizeSalesInvButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SynchronizeSalesInvButton.AutoSize = true;
            this.SynchronizeSalesInvButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.SynchronizeSalesInvButton, 2);
            this.SynchronizeSalesInvButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SynchronizeSalesInvButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SynchronizeSalesInvButton.Location = new System.Drawing.Point(933, 488);
            this.SynchronizeSalesInvButton.Margin = new System.Windows.Forms.Padding(0);
            this.SynchronizeSalesInvButton.Name = "SynchronizeSalesInvButton";
            this.SynchronizeSalesInvButton.Size = new System.Drawing.Size(84, 24);
            this.SynchronizeSalesInvButton.TabIndex = 29;
            this.SynchronizeSalesInvButton.Text = "Sinhronizacija";
            this.SynchronizeSalesInvButton.UseVisualStyleBackColor = false;
            this.SynchronizeSalesInvButton.Click += new System.EventHandler(this.SynchronizeSalesInvButton_Click);
            // 
            // ImportSalesInvButton
            // 
            this.ImportSalesInvButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ImportSalesInvButton.AutoSize = true;
            this.ImportSalesInvButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.ImportSalesInvButton, 2);
            this.ImportSalesInvButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportSalesInvButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ImportSalesInvButton.Location = new System.Drawing.Point(799, 488);
            this.ImportSalesInvButton.Margin = new System.Windows.Forms.Padding(0);
            this.ImportSalesInvButton.Name = "ImportSalesInvButton";
            this.ImportSalesInvButton.Size = new System.Drawing.Size(51, 24);
            this.ImportSalesInvButton.TabIndex = 32;
            this.ImportSalesInvButton.Text = "Import";
            this.ImportSalesInvButton.UseVisualStyleBackColor = false;
            this.ImportSalesInvButton.Click += new System.EventHandler(this.ImportSalesInvButton_Click);
            // 
            // StornoButton
            // 
            this.StornoButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StornoButton.AutoSize = true;
            this.StornoButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.StornoButton, 2);
            this.StornoButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StornoButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StornoButton.Location = new System.Drawing.Point(640, 488);
            this.StornoButton.Margin = new System.Windows.Forms.Padding(0);
            this.StornoButton.Name = "StornoButton";
            this.StornoButton.Size = new System.Drawing.Size(69, 24);
            this.StornoButton.TabIndex = 27;
            this.StornoButton.Text = "Storniranje";
            this.StornoButton.UseVisualStyleBackColor = false;
            this.StornoButton.Click += new System.EventHandler(this.StornoButton_Click);
            // 
            // CheckSalesInvChangesButton
            // 
            this.CheckSalesInvChangesButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CheckSalesInvChangesButton.AutoSize = true;
            this.CheckSalesInvChangesButton.BackColor = System.Drawing.SystemColors.Control;
            this.SalesInvoicesLayoutPanel.SetColumnSpan(this.CheckSalesInvChangesButton, 2);
            this.CheckSalesInvChangesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckSalesInvChangesButton.Enabled = false;
            this.CheckSalesInvChangesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckSalesInvChangesButton.Location = new System.Drawing.Point(495, 488);
            this.CheckSalesInvChangesButton.Margin = new System.Windows.Forms.Padding(0);
            this.CheckSalesInvChangesButton.Name = "CheckSalesInvChangesButton";
            this.CheckSalesInvChangesButton.Size = new System.Drawing.Size(59, 24);
            this.CheckSalesInvChangesButton.TabIndex = 26;
            this.CheckSalesInvChangesButton.Text = "Promene";
            this.CheckSalesInvChangesButton.UseVisualStyleBackColor = false;
            // 
            // ImportSalesInvIconButton
            // 
            this.ImportSalesInvIconButton.BackColor = System.Drawing.Color.Transparent;
            this.ImportSalesInvIconButton.BackgroundImage = global::Seicomm.Properties.Resources._1366500230562452619free_blue_button_icons_import_md;
            this.ImportSalesInvIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ImportSalesInvIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportSalesInvIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportSalesInvIconButton.FlatAppearance.BorderSize = 0;
            this.ImportSalesInvIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ImportSalesInvIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ImportSalesInvIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportSalesInvIconButton.Location = new System.Drawing.Point(900, 424);
            this.ImportSalesInvIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.ImportSalesInvIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ImportSalesInvIconButton.Name = "ImportSalesInvIconButton";
            this.ImportSalesInvIconButton.Size = new System.Drawing.Size(75, 44);
            this.ImportSalesInvIconButton.TabIndex = 19;
            this.ImportSalesInvIconButton.UseVisualStyleBackColor = false;
            this.ImportSalesInvIconButton.Click += new System.EventHandler(this.ImportSalesInvButton_Click);
            // 
            // RemoveSalesInvoiceFromDbButton
            // 
            this.RemoveSalesInvoiceFromDbButton.BackColor = System.Drawing.Color.Transparent;
            this.RemoveSalesInvoiceFromDbButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RemoveSalesInvoiceFromDbButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RemoveSalesInvoiceFromDbButton.FlatAppearance.BorderSize = 0;
            this.RemoveSalesInvoiceFromDbButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RemoveSalesInvoiceFromDbButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RemoveSalesInvoiceFromDbButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RemoveSalesInvoiceFromDbButton.Location = new System.Drawing.Point(825, 424);
            this.RemoveSalesInvoiceFromDbButton.Margin = new System.Windows.Forms.Padding(0);
            this.RemoveSalesInvoiceFromDbButton.MinimumSize = new System.Drawing.Size(24, 24);
            this.RemoveSalesInvoiceFromDbButton.Name = "RemoveSalesInvoiceFromDbButton";
            this.RemoveSalesInvoiceFromDbButton.Size = new System.Drawing.Size(75, 44);
            this.RemoveSalesInvoiceFromDbButton.TabIndex = 20;
            this.RemoveSalesInvoiceFromDbButton.UseVisualStyleBackColor = false;
            this.RemoveSalesInvoiceFromDbButton.Click += new System.EventHandler(this.RemoveSalesInvoiceFromDbButton_Click);
            // 
            // SynchronizeSalesInvIconButton
            // 
            this.SynchronizeSalesInvIconButton.AutoSize = true;
            this.SynchronizeSalesInvIconButton.BackColor = System.Drawing.Color.Transparent;
            this.SynchronizeSalesInvIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SynchronizeSalesInvIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SynchronizeSalesInvIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SynchronizeSalesInvIconButton.FlatAppearance.BorderSize = 0;
            this.SynchronizeSalesInvIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SynchronizeSalesInvIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SynchronizeSalesInvIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SynchronizeSalesInvIconButton.Location = new System.Drawing.Point(975, 424);
            this.SynchronizeSalesInvIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.SynchronizeSalesInvIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.SynchronizeSalesInvIconButton.Name = "SynchronizeSalesInvIconButton";
            this.SynchronizeSalesInvIconButton.Size = new System.Drawing.Size(75, 44);
            this.SynchronizeSalesInvIconButton.TabIndex = 22;
            this.SynchronizeSalesInvIconButton.UseVisualStyleBackColor = false;
            this.SynchronizeSalesInvIconButton.Click += new System.EventHandler(this.SynchronizeSalesInvButton_Click);
            // 
            // StornoIconButton
            // 
            this.StornoIconButton.BackColor = System.Drawing.Color.Transparent;
            this.StornoIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.StornoIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StornoIconButton.FlatAppearance.BorderSize = 0;
            this.StornoIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.StornoIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.StornoIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StornoIconButton.Location = new System.Drawing.Point(750, 424);
            this.StornoIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.StornoIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.StornoIconButton.Name = "StornoIconButton";
            this.StornoIconButton.Size = new System.Drawing.Size(75, 44);
            this.StornoIconButton.TabIndex = 19;
            this.StornoIconButton.UseVisualStyleBackColor = false;
            this.StornoIconButton.Click += new System.EventHandler(this.StornoButton_Click);
            // 
            // GetSalesInvoiceXmlButton
            // 
            this.GetSalesInvoiceXmlButton.BackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvoiceXmlButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.GetSalesInvoiceXmlButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetSalesInvoiceXmlButton.FlatAppearance.BorderSize = 0;
            this.GetSalesInvoiceXmlButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvoiceXmlButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvoiceXmlButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetSalesInvoiceXmlButton.Location = new System.Drawing.Point(600, 424);
            this.GetSalesInvoiceXmlButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetSalesInvoiceXmlButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.GetSalesInvoiceXmlButton.Name = "GetSalesInvoiceXmlButton";
            this.GetSalesInvoiceXmlButton.Size = new System.Drawing.Size(75, 44);
            this.GetSalesInvoiceXmlButton.TabIndex = 17;
            this.GetSalesInvoiceXmlButton.UseVisualStyleBackColor = false;
            this.GetSalesInvoiceXmlButton.Click += new System.EventHandler(this.GetSalesInvoiceXmlButton_Click);
            // 
            // ViewSalesInvDetailIconButton
            // 
            this.ViewSalesInvDetailIconButton.BackColor = System.Drawing.Color.Transparent;
            this.ViewSalesInvDetailIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ViewSalesInvDetailIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewSalesInvDetailIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewSalesInvDetailIconButton.FlatAppearance.BorderSize = 0;
            this.ViewSalesInvDetailIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ViewSalesInvDetailIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ViewSalesInvDetailIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ViewSalesInvDetailIconButton.Location = new System.Drawing.Point(525, 424);
            this.ViewSalesInvDetailIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.ViewSalesInvDetailIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ViewSalesInvDetailIconButton.Name = "ViewSalesInvDetailIconButton";
            this.ViewSalesInvDetailIconButton.Size = new System.Drawing.Size(75, 44);
            this.ViewSalesInvDetailIconButton.TabIndex = 49;
            this.ViewSalesInvDetailIconButton.UseVisualStyleBackColor = false;
            this.ViewSalesInvDetailIconButton.Click += new System.EventHandler(this.ViewSalesInvDetailButton_Click);
            // 
            // RegainSalesInvoiceNameButton
            // 
            this.RegainSalesInvoiceNameButton.BackColor = System.Drawing.Color.Transparent;
            this.RegainSalesInvoiceNameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RegainSalesInvoiceNameButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegainSalesInvoiceNameButton.FlatAppearance.BorderSize = 0;
            this.RegainSalesInvoiceNameButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RegainSalesInvoiceNameButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RegainSalesInvoiceNameButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegainSalesInvoiceNameButton.Location = new System.Drawing.Point(450, 424);
            this.RegainSalesInvoiceNameButton.Margin = new System.Windows.Forms.Padding(0);
            this.RegainSalesInvoiceNameButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.RegainSalesInvoiceNameButton.Name = "RegainSalesInvoiceNameButton";
            this.RegainSalesInvoiceNameButton.Size = new System.Drawing.Size(75, 44);
            this.RegainSalesInvoiceNameButton.TabIndex = 16;
            this.RegainSalesInvoiceNameButton.UseVisualStyleBackColor = false;
            this.RegainSalesInvoiceNameButton.Click += new System.EventHandler(this.RegainSalesInvoiceNameButton_Click);
            // 
            // RenameSalesInvoiceInDbButton
            // 
            this.RenameSalesInvoiceInDbButton.BackColor = System.Drawing.Color.Transparent;
            this.RenameSalesInvoiceInDbButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RenameSalesInvoiceInDbButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RenameSalesInvoiceInDbButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RenameSalesInvoiceInDbButton.FlatAppearance.BorderSize = 0;
            this.RenameSalesInvoiceInDbButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RenameSalesInvoiceInDbButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RenameSalesInvoiceInDbButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RenameSalesInvoiceInDbButton.Location = new System.Drawing.Point(375, 424);
            this.RenameSalesInvoiceInDbButton.Margin = new System.Windows.Forms.Padding(0);
            this.RenameSalesInvoiceInDbButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.RenameSalesInvoiceInDbButton.Name = "RenameSalesInvoiceInDbButton";
            this.RenameSalesInvoiceInDbButton.Size = new System.Drawing.Size(75, 44);
            this.RenameSalesInvoiceInDbButton.TabIndex = 15;
            this.RenameSalesInvoiceInDbButton.UseVisualStyleBackColor = false;
            this.RenameSalesInvoiceInDbButton.Click += new System.EventHandler(this.RenameSalesInvoiceInDbButton_Click);
            // 
            // GetSalesInvoicePdfButton
            // 
            this.GetSalesInvoicePdfButton.BackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvoicePdfButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.GetSalesInvoicePdfButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetSalesInvoicePdfButton.FlatAppearance.BorderSize = 0;
            this.GetSalesInvoicePdfButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvoicePdfButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.GetSalesInvoicePdfButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetSalesInvoicePdfButton.Location = new System.Drawing.Point(675, 424);
            this.GetSalesInvoicePdfButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetSalesInvoicePdfButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.GetSalesInvoicePdfButton.Name = "GetSalesInvoicePdfButton";
            this.GetSalesInvoicePdfButton.Size = new System.Drawing.Size(75, 44);
            this.GetSalesInvoicePdfButton.TabIndex = 18;
            this.GetSalesInvoicePdfButton.UseVisualStyleBackColor = false;
            this.GetSalesInvoicePdfButton.Click += new System.EventHandler(this.GetSalesInvoicePdfButton_Click);
            // 
            // SeicommMenuStrip
            // 
            this.SeicommMenuStrip.BackColor = System.Drawing.Color.SkyBlue;
            this.SeicommMenuStrip.GripMargin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SeicommMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OperationsToolStripMenuItem,
            this.SystemToolStripMenuItem,
            this.DisplayToolStripMenuItem,
            this.ProgramToolStripMenuItem,
            this.DeveloperToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.SeicommMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.SeicommMenuStrip.Name = "SeicommMenuStrip";
            this.SeicommMenuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.SeicommMenuStrip.Size = new System.Drawing.Size(1509, 24);
            this.SeicommMenuStrip.TabIndex = 0;
            // 
            // OperationsToolStripMenuItem
            // 
            this.OperationsToolStripMenuItem.CheckOnClick = true;
            this.OperationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RegisteredCompaniesToolStripMenuItem,
            this.ChangeApiSerialKeyToolStripMenuItem});
            this.OperationsToolStripMenuItem.Name = "OperationsToolStripMenuItem";
            this.OperationsToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.OperationsToolStripMenuItem.Text = "Operacije";
            // 
            // RegisteredCompaniesToolStripMenuItem
            // 
            this.RegisteredCompaniesToolStripMenuItem.Name = "RegisteredCompaniesToolStripMenuItem";
            this.RegisteredCompaniesToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.RegisteredCompaniesToolStripMenuItem.Text = "Provera registrovanih firmi";
            this.RegisteredCompaniesToolStripMenuItem.Click += new System.EventHandler(this.RegisteredCompaniesToolStripMenuItem_Click);
            // 
            // ChangeApiSerialKeyToolStripMenuItem
            // 
            this.ChangeApiSerialKeyToolStripMenuItem.Name = "ChangeApiSerialKeyToolStripMenuItem";
            this.ChangeApiSerialKeyToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.ChangeApiSerialKeyToolStripMenuItem.Text = "Izmena API ključa";
            this.ChangeApiSerialKeyToolStripMenuItem.Click += new System.EventHandler(this.ChangeApiSerialKeyToolStripMenuItem_Click);
            // 
            // SystemToolStripMenuItem
            // 
            this.SystemToolStripMenuItem.CheckOnClick = true;
            this.SystemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CheckConnectionToolStripMenuItem,
            this.SetupTestConnectionToolStripMenuItem,
            this.AutoStartUpToolStripMenuItem,
            this.StartHiddenToolStripMenuItem,
            this.AutomatizationToolStripMenuItem,
            this.LanguageToolStripMenuItem,
            this.PromptOnExitToolStripMenuItem});
            this.SystemToolStripMenuItem.Name = "SystemToolStripMenuItem";
            this.SystemToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.SystemToolStripMenuItem.Text = "Sistem";
            // 
            // CheckConnectionToolStripMenuItem
            // 
            this.CheckConnectionToolStripMenuItem.Checked = true;
            this.CheckConnectionToolStripMenuItem.CheckOnClick = true;
            this.CheckConnectionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckConnectionToolStripMenuItem.Name = "CheckConnectionToolStripMenuItem";
            this.CheckConnectionToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.CheckConnectionToolStripMenuItem.Text = "Provera konekcije";
            this.CheckConnectionToolStripMenuItem.Click += new System.EventHandler(this.CheckConnectionToolStripMenuItem_Click);
            // 
            // SetupTestConnectionToolStripMenuItem
            // 
            this.SetupTestConnectionToolStripMenuItem.Name = "SetupTestConnectionToolStripMenuItem";
            this.SetupTestConnectionToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.SetupTestConnectionToolStripMenuItem.Text = "Podešavanje konekcije";
            this.SetupTestConnectionToolStripMenuItem.Click += new System.EventHandler(this.SetupTestConnectionToolStripMenuItem_Click);
            // 
            // AutoStartUpToolStripMenuItem
            // 
            this.AutoStartUpToolStripMenuItem.Name = "AutoStartUpToolStripMenuItem";
            this.AutoStartUpToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.AutoStartUpToolStripMenuItem.Text = "Automatsko pokretanje sa Vindovs-om";
            this.AutoStartUpToolStripMenuItem.Click += new System.EventHandler(this.AutoStartUpToolStripMenuItem_Click);
            // 
            // StartHiddenToolStripMenuItem
            // 
            this.StartHiddenToolStripMenuItem.Checked = true;
            this.StartHiddenToolStripMenuItem.CheckOnClick = true;
            this.StartHiddenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StartHiddenToolStripMenuItem.Name = "StartHiddenToolStripMenuItem";
            this.StartHiddenToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.StartHiddenToolStripMenuItem.Text = "Skriveno pokretanje";
            this.StartHiddenToolStripMenuItem.Click += new System.EventHandler(this.StartHiddenToolStripMenuItem_Click);
            // 
            // AutomatizationToolStripMenuItem
            // 
            this.AutomatizationToolStripMenuItem.CheckOnClick = true;
            this.AutomatizationToolStripMenuItem.Name = "AutomatizationToolStripMenuItem";
            this.AutomatizationToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.AutomatizationToolStripMenuItem.Text = "Autopilot";
            this.AutomatizationToolStripMenuItem.Click += new System.EventHandler(this.AutomatizationToolStripMenuItem_Click);
            // 
            // LanguageToolStripMenuItem
            // 
            this.LanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SerbianCyrillicToolStripMenuItem,
            this.SerbianLatinToolStripMenuItem,
            this.EnglishToolStripMenuItem});
            this.LanguageToolStripMenuItem.Name = "LanguageToolStripMenuItem";
            this.LanguageToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.LanguageToolStripMenuItem.Text = "Jezik";
            // 
            // SerbianCyrillicToolStripMenuItem
            // 
            this.SerbianCyrillicToolStripMenuItem.Name = "SerbianCyrillicToolStripMenuItem";
            this.SerbianCyrillicToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.SerbianCyrillicToolStripMenuItem.Text = "Српски";
            this.SerbianCyrillicToolStripMenuItem.Click += new System.EventHandler(this.SerbianCyrillicToolStripMenuItem_Click);
            // 
            // SerbianLatinToolStripMenuItem
            // 
            this.SerbianLatinToolStripMenuItem.Name = "SerbianLatinToolStripMenuItem";
            this.SerbianLatinToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.SerbianLatinToolStripMenuItem.Text = "Srpski";
            this.SerbianLatinToolStripMenuItem.Click += new System.EventHandler(this.SerbianLatinToolStripMenuItem_Click);
            // 
            // EnglishToolStripMenuItem
            // 
            this.EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
            this.EnglishToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.EnglishToolStripMenuItem.Text = "English";
            this.EnglishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItem_Click);
            // 
            // PromptOnExitToolStripMenuItem
            // 
            this.PromptOnExitToolStripMenuItem.Checked = true;
            this.PromptOnExitToolStripMenuItem.CheckOnClick = true;
            this.PromptOnExitToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PromptOnExitToolStripMenuItem.Name = "PromptOnExitToolStripMenuItem";
            this.PromptOnExitToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.PromptOnExitToolStripMenuItem.Text = "Dijalog pri izlasku";
            this.PromptOnExitToolStripMenuItem.Click += new System.EventHandler(this.PromptOnExitMenuItem_Clicked);
            // 
            // DisplayToolStripMenuItem
            // 
            this.DisplayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MaximizedScreenAtStartToolStripMenuItem,
            this.FullScreenToolStripMenuItem,
            this.LogoChangeToolStripMenuItem,
            this.AnimateLogoToolStripMenuItem,
            this.HideQrCodeToolStripMenuItem});
            this.DisplayToolStripMenuItem.Name = "DisplayToolStripMenuItem";
            this.DisplayToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.DisplayToolStripMenuItem.Text = "Prikaz";
            // 
            // MaximizedScreenAtStartToolStripMenuItem
            // 
            this.MaximizedScreenAtStartToolStripMenuItem.CheckOnClick = true;
            this.MaximizedScreenAtStartToolStripMenuItem.Name = "MaximizedScreenAtStartToolStripMenuItem";
            this.MaximizedScreenAtStartToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.MaximizedScreenAtStartToolStripMenuItem.Text = "Maximizirani ekran pri startu";
            this.MaximizedScreenAtStartToolStripMenuItem.Click += new System.EventHandler(this.MaximizedScreenAtStartToolStripMenuItem_Click);
            // 
            // FullScreenToolStripMenuItem
            // 
            this.FullScreenToolStripMenuItem.CheckOnClick = true;
            this.FullScreenToolStripMenuItem.Name = "FullScreenToolStripMenuItem";
            this.FullScreenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.FullScreenToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.FullScreenToolStripMenuItem.Text = "Ceo ekran";
            this.FullScreenToolStripMenuItem.Click += new System.EventHandler(this.FullScreenToolStripMenuItem_Click);
            // 
            // LogoChangeToolStripMenuItem
            // 
            this.LogoChangeToolStripMenuItem.Name = "LogoChangeToolStripMenuItem";
            this.LogoChangeToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.LogoChangeToolStripMenuItem.Text = "Vaš logo";
            this.LogoChangeToolStripMenuItem.Click += new System.EventHandler(this.LogoChangeToolStripMenuItem_Click);
            // 
            // AnimateLogoToolStripMenuItem
            // 
            this.AnimateLogoToolStripMenuItem.Checked = true;
            this.AnimateLogoToolStripMenuItem.CheckOnClick = true;
            this.AnimateLogoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AnimateLogoToolStripMenuItem.Name = "AnimateLogoToolStripMenuItem";
            this.AnimateLogoToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.AnimateLogoToolStripMenuItem.Text = "Animirani logo";
            this.AnimateLogoToolStripMenuItem.Click += new System.EventHandler(this.ToggleLogoAnimation);
            // 
            // HideQrCodeToolStripMenuItem
            // 
            this.HideQrCodeToolStripMenuItem.CheckOnClick = true;
            this.HideQrCodeToolStripMenuItem.Name = "HideQrCodeToolStripMenuItem";
            this.HideQrCodeToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.HideQrCodeToolStripMenuItem.Text = "Skriveni QR kod";
            this.HideQrCodeToolStripMenuItem.Click += new System.EventHandler(this.HideQrCodeToolStripMenuItem_Click);
            // 
            // ProgramToolStripMenuItem
            // 
            this.ProgramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DemoVersionToolStripMenuItem,
            this.RegistrationToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.ProgramToolStripMenuItem.Name = "ProgramToolStripMenuItem";
            this.ProgramToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ProgramToolStripMenuItem.Text = "Program";
            // 
            // DemoVersionToolStripMenuItem
            // 
            this.DemoVersionToolStripMenuItem.Checked = true;
            this.DemoVersionToolStripMenuItem.CheckOnClick = true;
            this.DemoVersionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DemoVersionToolStripMenuItem.Name = "DemoVersionToolStripMenuItem";
            this.DemoVersionToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.DemoVersionToolStripMenuItem.Text = "Demo verzija";
            this.DemoVersionToolStripMenuItem.Click += new System.EventHandler(this.DemoVersionToolStripMenuItem_Click);
            // 
            // RegistrationToolStripMenuItem
            // 
            this.RegistrationToolStripMenuItem.Name = "RegistrationToolStripMenuItem";
            this.RegistrationToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.RegistrationToolStripMenuItem.Text = "Registracija";
            this.RegistrationToolStripMenuItem.Click += new System.EventHandler(this.RegistrationToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.AboutToolStripMenuItem.Text = "O programu";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // DeveloperToolStripMenuItem
            // 
            this.DeveloperToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SampleXmlFilesToolStripMenuItem});
            this.DeveloperToolStripMenuItem.Name = "DeveloperToolStripMenuItem";
            this.DeveloperToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.DeveloperToolStripMenuItem.Text = "Razvoj";
            // 
            // SampleXmlFilesToolStripMenuItem
            // 
            this.SampleXmlFilesToolStripMenuItem.Name = "SampleXmlFilesToolStripMenuItem";
            this.SampleXmlFilesToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.SampleXmlFilesToolStripMenuItem.Text = "Primeri Xml datoteka";
            this.SampleXmlFilesToolStripMenuItem.Click += new System.EventHandler(this.SampleXmlFilesToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.ExitToolStripMenuItem.Text = "Izlaz";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // SeicommStatusStrip
            // 
            this.SeicommStatusStrip.BackColor = System.Drawing.Color.SkyBlue;
            this.SeicommStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SeicommStatusLabel,
            this.SeiCommProgressBar});
            this.SeicommStatusStrip.Location = new System.Drawing.Point(0, 929);
            this.SeicommStatusStrip.Name = "SeicommStatusStrip";
            this.SeicommStatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.SeicommStatusStrip.Size = new System.Drawing.Size(1509, 22);
            this.SeicommStatusStrip.TabIndex = 0;
            // 
            // SeicommStatusLabel
            // 
            this.SeicommStatusLabel.ForeColor = System.Drawing.Color.Black;
            this.SeicommStatusLabel.Name = "SeicommStatusLabel";
            this.SeicommStatusLabel.Size = new System.Drawing.Size(71, 17);
            this.SeicommStatusLabel.Text = "Dobro došli!";
            // 
            // SeiCommProgressBar
            // 
            this.SeiCommProgressBar.Name = "SeiCommProgressBar";
            this.SeiCommProgressBar.Size = new System.Drawing.Size(150, 16);
            this.SeiCommProgressBar.Visible = false;
            // 
            // SeiCommNotifyIcon
            // 
            this.SeiCommNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("SeiCommNotifyIcon.Icon")));
            this.SeiCommNotifyIcon.Text = "notifyIcon1";
            this.SeiCommNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SeiCommNotifyIcon_MouseClick);
            // 
            // DemoLabel
            // 
            this.DemoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DemoLabel.AutoSize = true;
            this.DemoLabel.BackColor = System.Drawing.Color.SkyBlue;
            this.DemoLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.DemoLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.DemoLabel.Location = new System.Drawing.Point(1458, 4);
            this.DemoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DemoLabel.Name = "DemoLabel";
            this.DemoLabel.Size = new System.Drawing.Size(44, 15);
            this.DemoLabel.TabIndex = 0;
            this.DemoLabel.Text = "Demo ";
            this.DemoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.ColumnCount = 5;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.MainTableLayoutPanel.Controls.Add(this.SendBoxInfoMessage, 0, 6);
            this.MainTableLayoutPanel.Controls.Add(this.ConversionBoxInfoMessage, 4, 6);
            this.MainTableLayoutPanel.Controls.Add(this.ErrorBox, 4, 5);
            this.MainTableLayoutPanel.Controls.Add(this.ReadyBox, 0, 5);
            this.MainTableLayoutPanel.Controls.Add(this.WebShopQrCodePictureBox, 4, 7);
            this.MainTableLayoutPanel.Controls.Add(this.WebSiteLabel, 1, 8);
            this.MainTableLayoutPanel.Controls.Add(this.CompanyLabel, 1, 7);
            this.MainTableLayoutPanel.Controls.Add(this.LogHistoryButton, 3, 6);
            this.MainTableLayoutPanel.Controls.Add(this.SalesInvoicesLayoutPanel, 0, 4);
            this.MainTableLayoutPanel.Controls.Add(this.PurchaseInvoicesLayoutPanel, 0, 4);
            this.MainTableLayoutPanel.Controls.Add(this.LogBoxInformativeLabel, 1, 6);
            this.MainTableLayoutPanel.Controls.Add(this.LogBox, 1, 5);
            this.MainTableLayoutPanel.Controls.Add(this.PurchaseInvoicesBtn, 2, 3);
            this.MainTableLayoutPanel.Controls.Add(this.SalesInvoicesBtn, 0, 3);
            this.MainTableLayoutPanel.Controls.Add(this.DescriptionLine2, 1, 2);
            this.MainTableLayoutPanel.Controls.Add(this.DescriptionLine1, 1, 1);
            this.MainTableLayoutPanel.Controls.Add(this.Title, 1, 0);
            this.MainTableLayoutPanel.Controls.Add(this.CompanyLogoBox, 4, 0);
            this.MainTableLayoutPanel.Controls.Add(this.MainLogoBox, 0, 0);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 24);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 8;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(1509, 905);
            this.MainTableLayoutPanel.TabIndex = 1;
            // 
            // SendBoxInfoMessage
            // 
            this.SendBoxInfoMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SendBoxInfoMessage.AutoEllipsis = true;
            this.SendBoxInfoMessage.AutoSize = true;
            this.SendBoxInfoMessage.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SendBoxInfoMessage.Location = new System.Drawing.Point(59, 814);
            this.SendBoxInfoMessage.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.SendBoxInfoMessage.Name = "SendBoxInfoMessage";
            this.SendBoxInfoMessage.Size = new System.Drawing.Size(183, 15);
            this.SendBoxInfoMessage.TabIndex = 71;
            this.SendBoxInfoMessage.Text = "Fakture za slanje Poreskoj Upravi";
            this.SendBoxInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConversionBoxInfoMessage
            // 
            this.ConversionBoxInfoMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ConversionBoxInfoMessage.AutoSize = true;
            this.ConversionBoxInfoMessage.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConversionBoxInfoMessage.Location = new System.Drawing.Point(1301, 814);
            this.ConversionBoxInfoMessage.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ConversionBoxInfoMessage.Name = "ConversionBoxInfoMessage";
            this.ConversionBoxInfoMessage.Size = new System.Drawing.Size(112, 15);
            this.ConversionBoxInfoMessage.TabIndex = 70;
            this.ConversionBoxInfoMessage.Text = "Neobrađene fakture";
            this.ConversionBoxInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ErrorBox
            // 
            this.ErrorBox.BackColor = System.Drawing.Color.White;
            this.ErrorBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrorBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorBox.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorBox.ForeColor = System.Drawing.Color.Red;
            this.ErrorBox.FormattingEnabled = true;
            this.ErrorBox.ItemHeight = 14;
            this.ErrorBox.Location = new System.Drawing.Point(1211, 771);
            this.ErrorBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.ErrorBox.Name = "ErrorBox";
            this.ErrorBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ErrorBox.Size = new System.Drawing.Size(295, 38);
            this.ErrorBox.TabIndex = 69;
            // 
            // ReadyBox
            // 
            this.ReadyBox.AllowDrop = true;
            this.ReadyBox.BackColor = System.Drawing.Color.White;
            this.ReadyBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReadyBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReadyBox.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReadyBox.FormattingEnabled = true;
            this.ReadyBox.ItemHeight = 14;
            this.ReadyBox.Location = new System.Drawing.Point(3, 771);
            this.ReadyBox.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.ReadyBox.Name = "ReadyBox";
            this.ReadyBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ReadyBox.Size = new System.Drawing.Size(292, 38);
            this.ReadyBox.TabIndex = 68;
            this.ReadyBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ReadyBox_DragDrop);
            this.ReadyBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ReadyBox_DragEnter);
            // 
            // WebShopQrCodePictureBox
            // 
            this.WebShopQrCodePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WebShopQrCodePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WebShopQrCodePictureBox.Image = global::Seicomm.Properties.Resources.zalvolix_webshop_qr_code_100x100px;
            this.WebShopQrCodePictureBox.Location = new System.Drawing.Point(1041, 859);
            this.WebShopQrCodePictureBox.MaximumSize = new System.Drawing.Size(117, 117);
            this.WebShopQrCodePictureBox.MinimumSize = new System.Drawing.Size(58, 58);
            this.WebShopQrCodePictureBox.Name = "WebShopQrCodePictureBox";
            this.MainTableLayoutPanel.SetRowSpan(this.WebShopQrCodePictureBox, 2);
            this.WebShopQrCodePictureBox.Size = new System.Drawing.Size(86, 58);
            this.WebShopQrCodePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.WebShopQrCodePictureBox.TabIndex = 65;
            this.WebShopQrCodePictureBox.TabStop = false;
            this.WebShopQrCodePictureBox.Click += new System.EventHandler(this.WebShopQrCodePictureBox_Click);
            // 
            // WebSiteLabel
            // 
            this.WebSiteLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.WebSiteLabel.AutoSize = true;
            this.MainTableLayoutPanel.SetColumnSpan(this.WebSiteLabel, 2);
            this.WebSiteLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WebSiteLabel.Font = new System.Drawing.Font("Liberation Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebSiteLabel.Location = new System.Drawing.Point(320, 889);
            this.WebSiteLabel.Name = "WebSiteLabel";
            this.WebSiteLabel.Size = new System.Drawing.Size(112, 16);
            this.WebSiteLabel.TabIndex = 64;
            this.WebSiteLabel.Text = "www.eldavan.example";
            this.WebSiteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.WebSiteLabel.Click += new System.EventHandler(this.WebSiteLabel_Click);
            this.WebSiteLabel.MouseEnter += new System.EventHandler(this.WebSiteLabel_MouseEnter);
            this.WebSiteLabel.MouseLeave += new System.EventHandler(this.WebSiteLabel_MouseLeave);
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CompanyLabel.AutoSize = true;
            this.MainTableLayoutPanel.SetColumnSpan(this.CompanyLabel, 2);
            this.CompanyLabel.Font = new System.Drawing.Font("Liberation Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CompanyLabel.Location = new System.Drawing.Point(300, 865);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Size = new System.Drawing.Size(153, 17);
            this.CompanyLabel.TabIndex = 63;
            this.CompanyLabel.Text = "© 2024 ZalvoLix d.o.o.";
            this.CompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LogHistoryButton
            // 
            this.LogHistoryButton.AutoSize = true;
            this.LogHistoryButton.BackColor = System.Drawing.SystemColors.Control;
            this.LogHistoryButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LogHistoryButton.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogHistoryButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogHistoryButton.Location = new System.Drawing.Point(1133, 815);
            this.LogHistoryButton.Name = "LogHistoryButton";
            this.MainTableLayoutPanel.SetRowSpan(this.LogHistoryButton, 2);
            this.LogHistoryButton.Size = new System.Drawing.Size(69, 24);
            this.LogHistoryButton.TabIndex = 62;
            this.LogHistoryButton.Text = "Istorija";
            this.LogHistoryButton.UseVisualStyleBackColor = false;
            this.LogHistoryButton.Click += new System.EventHandler(this.LogHistoryButton_Click);
            // 
            // PurchaseInvoicesLayoutPanel
            // 
            this.PurchaseInvoicesLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.PurchaseInvoicesLayoutPanel.ColumnCount = 20;
            this.MainTableLayoutPanel.SetColumnSpan(this.PurchaseInvoicesLayoutPanel, 5);
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.ViewPurchaseInvDetailIconButton, 7, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.PurchaseInvoicesStatDataGridView, 0, 0);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.label1, 16, 1);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.label2, 0, 1);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.PurchaseInvStatusInfoMessage, 4, 1);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.PiDateTimePickerFrom, 12, 1);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.PiDateTimePickerTo, 14, 1);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button8, 18, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button1, 16, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.ViewPurchaseInvDbStatusButton, 14, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.SynchronizePurchaseInvButton, 12, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.ImportPurchaseInvButton, 10, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.AcceptRejectButton, 8, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.CheckPurchaseInvChangesButton, 6, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.GetPurchaseInvStatusButton, 4, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button7, 2, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button2, 0, 3);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button5, 19, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button12, 18, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button11, 17, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.ViewPurchaseDbStatusIconButton, 15, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.SynchronizePurchaseInvIconButton, 13, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.ImportPurchaseInvIconButton, 12, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.RemovePurchaseInvoiceFromDbButton, 11, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.AcceptRejectIconButton, 10, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.GetPurchaseInvoicePdfButton, 9, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.GetPurchaseInvoiceXmlButton, 8, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.RegainPurchaseInvoiceNameButton, 6, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.RenamePurchaseInvoiceInDbButton, 5, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.GetPurchaseInvStatusIconButton, 4, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button4, 3, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button10, 2, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button9, 1, 2);
            this.PurchaseInvoicesLayoutPanel.Controls.Add(this.button13, 0, 2);
            this.PurchaseInvoicesLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PurchaseInvoicesLayoutPanel.Location = new System.Drawing.Point(0, 680);
            this.PurchaseInvoicesLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PurchaseInvoicesLayoutPanel.Name = "PurchaseInvoicesLayoutPanel";
            this.PurchaseInvoicesLayoutPanel.RowCount = 5;
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.33334F));
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666667F));
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.333333F));
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.PurchaseInvoicesLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.PurchaseInvoicesLayoutPanel.Size = new System.Drawing.Size(1509, 88);
            this.PurchaseInvoicesLayoutPanel.TabIndex = 67;
            this.PurchaseInvoicesLayoutPanel.Visible = false;
            // 
            // ViewPurchaseInvDetailIconButton
            // 
            this.ViewPurchaseInvDetailIconButton.BackColor = System.Drawing.Color.Transparent;
            this.ViewPurchaseInvDetailIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ViewPurchaseInvDetailIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewPurchaseInvDetailIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewPurchaseInvDetailIconButton.FlatAppearance.BorderSize = 0;
            this.ViewPurchaseInvDetailIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ViewPurchaseInvDetailIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ViewPurchaseInvDetailIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ViewPurchaseInvDetailIconButton.Location = new System.Drawing.Point(525, 69);
            this.ViewPurchaseInvDetailIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.ViewPurchaseInvDetailIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ViewPurchaseInvDetailIconButton.Name = "ViewPurchaseInvDetailIconButton";
            this.ViewPurchaseInvDetailIconButton.Size = new System.Drawing.Size(75, 32);
            this.ViewPurchaseInvDetailIconButton.TabIndex = 48;
            this.ViewPurchaseInvDetailIconButton.UseVisualStyleBackColor = false;
            this.ViewPurchaseInvDetailIconButton.Click += new System.EventHandler(this.ViewPurchaseInvDetailButton_Click);
            // 
            // PurchaseInvoicesStatDataGridView
            // 
            this.PurchaseInvoicesStatDataGridView.AllowUserToAddRows = false;
            this.PurchaseInvoicesStatDataGridView.AllowUserToDeleteRows = false;
            this.PurchaseInvoicesStatDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.PurchaseInvoicesStatDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.PurchaseInvoicesStatDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.PurchaseInvoicesStatDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.PurchaseInvoicesStatDataGridView, 20);
            this.PurchaseInvoicesStatDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PurchaseInvoicesStatDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.PurchaseInvoicesStatDataGridView.Location = new System.Drawing.Point(6, 0);
            this.PurchaseInvoicesStatDataGridView.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.PurchaseInvoicesStatDataGridView.Name = "PurchaseInvoicesStatDataGridView";
            this.PurchaseInvoicesStatDataGridView.ReadOnly = true;
            this.PurchaseInvoicesStatDataGridView.RowHeadersVisible = false;
            this.PurchaseInvoicesStatDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PurchaseInvoicesStatDataGridView.Size = new System.Drawing.Size(1497, 58);
            this.PurchaseInvoicesStatDataGridView.TabIndex = 10;
            this.PurchaseInvoicesStatDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.PurchaseInvoicesStatDataGridView_DataBindingComplete);
            this.PurchaseInvoicesStatDataGridView.SelectionChanged += new System.EventHandler(this.PurchaseInvoicesStatDataGridView_SelectionChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.label1, 4);
            this.label1.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1327, 66);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 3);
            this.label1.TabIndex = 4;
            this.label1.Text = "~TEMP~";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.label2, 4);
            this.label2.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(122, 66);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 3);
            this.label2.TabIndex = 2;
            this.label2.Text = "~TEMP~";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;
            // 
            // PurchaseInvStatusInfoMessage
            // 
            this.PurchaseInvStatusInfoMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PurchaseInvStatusInfoMessage.AutoEllipsis = true;
            this.PurchaseInvStatusInfoMessage.AutoSize = true;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.PurchaseInvStatusInfoMessage, 8);
            this.PurchaseInvStatusInfoMessage.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchaseInvStatusInfoMessage.Location = new System.Drawing.Point(503, 66);
            this.PurchaseInvStatusInfoMessage.Margin = new System.Windows.Forms.Padding(0, 2, 5, 0);
            this.PurchaseInvStatusInfoMessage.Name = "PurchaseInvStatusInfoMessage";
            this.PurchaseInvStatusInfoMessage.Size = new System.Drawing.Size(392, 3);
            this.PurchaseInvStatusInfoMessage.TabIndex = 3;
            this.PurchaseInvStatusInfoMessage.Text = "Stanje ulaznih faktura kod Poreske Uprave prema lokalnoj bazi u periodu:";
            this.PurchaseInvStatusInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PiDateTimePickerFrom
            // 
            this.PiDateTimePickerFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.PiDateTimePickerFrom, 2);
            this.PiDateTimePickerFrom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PiDateTimePickerFrom.CustomFormat = "d. MM. yy";
            this.PiDateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.PiDateTimePickerFrom.Location = new System.Drawing.Point(952, 66);
            this.PiDateTimePickerFrom.Margin = new System.Windows.Forms.Padding(0, 2, 5, 0);
            this.PiDateTimePickerFrom.MinimumSize = new System.Drawing.Size(93, 21);
            this.PiDateTimePickerFrom.Name = "PiDateTimePickerFrom";
            this.PiDateTimePickerFrom.Size = new System.Drawing.Size(93, 21);
            this.PiDateTimePickerFrom.TabIndex = 11;
            this.PiDateTimePickerFrom.ValueChanged += new System.EventHandler(this.PiDateTimePickerFrom_ValueChanged);
            // 
            // PiDateTimePickerTo
            // 
            this.PiDateTimePickerTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.PiDateTimePickerTo, 2);
            this.PiDateTimePickerTo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PiDateTimePickerTo.CustomFormat = "d. MM. yy";
            this.PiDateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.PiDateTimePickerTo.Location = new System.Drawing.Point(1102, 66);
            this.PiDateTimePickerTo.Margin = new System.Windows.Forms.Padding(0, 2, 5, 0);
            this.PiDateTimePickerTo.MinimumSize = new System.Drawing.Size(93, 21);
            this.PiDateTimePickerTo.Name = "PiDateTimePickerTo";
            this.PiDateTimePickerTo.Size = new System.Drawing.Size(93, 21);
            this.PiDateTimePickerTo.TabIndex = 12;
            this.PiDateTimePickerTo.ValueChanged += new System.EventHandler(this.PiDateTimePickerTo_ValueChanged);
            // 
            // button8
            // 
            this.button8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button8.AutoSize = true;
            this.button8.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.button8, 2);
            this.button8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button8.Enabled = false;
            this.button8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button8.Location = new System.Drawing.Point(1390, 76);
            this.button8.Margin = new System.Windows.Forms.Padding(0);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(79, 7);
            this.button8.TabIndex = 46;
            this.button8.Text = "Brisanje svih";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Visible = false;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button1.AutoSize = true;
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.button1, 2);
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Enabled = false;
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Location = new System.Drawing.Point(1247, 76);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 7);
            this.button1.TabIndex = 45;
            this.button1.Text = "Brisanje";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            // 
            // ViewPurchaseInvDbStatusButton
            // 
            this.ViewPurchaseInvDbStatusButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ViewPurchaseInvDbStatusButton.AutoSize = true;
            this.ViewPurchaseInvDbStatusButton.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.ViewPurchaseInvDbStatusButton, 2);
            this.ViewPurchaseInvDbStatusButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewPurchaseInvDbStatusButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ViewPurchaseInvDbStatusButton.Location = new System.Drawing.Point(1098, 76);
            this.ViewPurchaseInvDbStatusButton.Margin = new System.Windows.Forms.Padding(0);
            this.ViewPurchaseInvDbStatusButton.Name = "ViewPurchaseInvDbStatusButton";
            this.ViewPurchaseInvDbStatusButton.Size = new System.Drawing.Size(53, 7);
            this.ViewPurchaseInvDbStatusButton.TabIndex = 30;
            this.ViewPurchaseInvDbStatusButton.Text = "Pregled";
            this.ViewPurchaseInvDbStatusButton.UseVisualStyleBackColor = false;
            this.ViewPurchaseInvDbStatusButton.Click += new System.EventHandler(this.ViewPurchaseInvDbStatusButton_Click);
            // 
            // SynchronizePurchaseInvButton
            // 
            this.SynchronizePurchaseInvButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SynchronizePurchaseInvButton.AutoSize = true;
            this.SynchronizePurchaseInvButton.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.SynchronizePurchaseInvButton, 2);
            this.SynchronizePurchaseInvButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SynchronizePurchaseInvButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SynchronizePurchaseInvButton.Location = new System.Drawing.Point(933, 76);
            this.SynchronizePurchaseInvButton.Margin = new System.Windows.Forms.Padding(0);
            this.SynchronizePurchaseInvButton.Name = "SynchronizePurchaseInvButton";
            this.SynchronizePurchaseInvButton.Size = new System.Drawing.Size(84, 7);
            this.SynchronizePurchaseInvButton.TabIndex = 29;
            this.SynchronizePurchaseInvButton.Text = "Sinhronizacija";
            this.SynchronizePurchaseInvButton.UseVisualStyleBackColor = false;
            this.SynchronizePurchaseInvButton.Click += new System.EventHandler(this.SynchronizePurchaseInvButton_Click);
            // 
            // ImportPurchaseInvButton
            // 
            this.ImportPurchaseInvButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ImportPurchaseInvButton.AutoSize = true;
            this.ImportPurchaseInvButton.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.ImportPurchaseInvButton, 2);
            this.ImportPurchaseInvButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportPurchaseInvButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ImportPurchaseInvButton.Location = new System.Drawing.Point(799, 76);
            this.ImportPurchaseInvButton.Margin = new System.Windows.Forms.Padding(0);
            this.ImportPurchaseInvButton.Name = "ImportPurchaseInvButton";
            this.ImportPurchaseInvButton.Size = new System.Drawing.Size(51, 7);
            this.ImportPurchaseInvButton.TabIndex = 32;
            this.ImportPurchaseInvButton.Text = "Import";
            this.ImportPurchaseInvButton.UseVisualStyleBackColor = false;
            this.ImportPurchaseInvButton.Click += new System.EventHandler(this.ImportPurchaseInvButton_Click);
            // 
            // AcceptRejectButton
            // 
            this.AcceptRejectButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.AcceptRejectButton.AutoSize = true;
            this.AcceptRejectButton.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.AcceptRejectButton, 2);
            this.AcceptRejectButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AcceptRejectButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AcceptRejectButton.Location = new System.Drawing.Point(640, 76);
            this.AcceptRejectButton.Margin = new System.Windows.Forms.Padding(0);
            this.AcceptRejectButton.Name = "AcceptRejectButton";
            this.AcceptRejectButton.Size = new System.Drawing.Size(69, 7);
            this.AcceptRejectButton.TabIndex = 27;
            this.AcceptRejectButton.Text = "Odgovor";
            this.AcceptRejectButton.UseVisualStyleBackColor = false;
            this.AcceptRejectButton.Click += new System.EventHandler(this.AcceptRejectButton_Click);
            // 
            // CheckPurchaseInvChangesButton
            // 
            this.CheckPurchaseInvChangesButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CheckPurchaseInvChangesButton.AutoSize = true;
            this.CheckPurchaseInvChangesButton.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.CheckPurchaseInvChangesButton, 2);
            this.CheckPurchaseInvChangesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckPurchaseInvChangesButton.Enabled = false;
            this.CheckPurchaseInvChangesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckPurchaseInvChangesButton.Location = new System.Drawing.Point(495, 76);
            this.CheckPurchaseInvChangesButton.Margin = new System.Windows.Forms.Padding(0);
            this.CheckPurchaseInvChangesButton.Name = "CheckPurchaseInvChangesButton";
            this.CheckPurchaseInvChangesButton.Size = new System.Drawing.Size(59, 7);
            this.CheckPurchaseInvChangesButton.TabIndex = 26;
            this.CheckPurchaseInvChangesButton.Text = "Promene";
            this.CheckPurchaseInvChangesButton.UseVisualStyleBackColor = false;
            // 
            // GetPurchaseInvStatusButton
            // 
            this.GetPurchaseInvStatusButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GetPurchaseInvStatusButton.AutoSize = true;
            this.GetPurchaseInvStatusButton.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.GetPurchaseInvStatusButton, 2);
            this.GetPurchaseInvStatusButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GetPurchaseInvStatusButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GetPurchaseInvStatusButton.Location = new System.Drawing.Point(333, 76);
            this.GetPurchaseInvStatusButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetPurchaseInvStatusButton.Name = "GetPurchaseInvStatusButton";
            this.GetPurchaseInvStatusButton.Size = new System.Drawing.Size(84, 7);
            this.GetPurchaseInvStatusButton.TabIndex = 25;
            this.GetPurchaseInvStatusButton.Text = "Status fakture";
            this.GetPurchaseInvStatusButton.UseVisualStyleBackColor = false;
            this.GetPurchaseInvStatusButton.Click += new System.EventHandler(this.GetPurchaseInvStatusButton_Click);
            // 
            // button7
            // 
            this.button7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button7.AutoSize = true;
            this.button7.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.button7, 2);
            this.button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button7.Enabled = false;
            this.button7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button7.Location = new System.Drawing.Point(191, 76);
            this.button7.Margin = new System.Windows.Forms.Padding(0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(68, 7);
            this.button7.TabIndex = 8;
            this.button7.Text = "Slanje svih";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button2.AutoSize = true;
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.PurchaseInvoicesLayoutPanel.SetColumnSpan(this.button2, 2);
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Enabled = false;
            this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2.Location = new System.Drawing.Point(52, 76);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(46, 7);
            this.button2.TabIndex = 7;
            this.button2.Text = "Slanje";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BackgroundImage = global::Seicomm.Properties.Resources.warning_file_explorer_128x112;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(1425, 69);
            this.button5.Margin = new System.Windows.Forms.Padding(0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(84, 7);
            this.button5.TabIndex = 44;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Visible = false;
            // 
            // button12
            // 
            this.button12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button12.BackColor = System.Drawing.Color.Transparent;
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(1371, 69);
            this.button12.Margin = new System.Windows.Forms.Padding(0);
            this.button12.MinimumSize = new System.Drawing.Size(32, 32);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(32, 32);
            this.button12.TabIndex = 43;
            this.button12.UseVisualStyleBackColor = false;
            // 
            // button11
            // 
            this.button11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button11.BackColor = System.Drawing.Color.Transparent;
            this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(1296, 69);
            this.button11.Margin = new System.Windows.Forms.Padding(0);
            this.button11.MinimumSize = new System.Drawing.Size(32, 32);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(32, 32);
            this.button11.TabIndex = 42;
            this.button11.UseVisualStyleBackColor = false;
            // 
            // ViewPurchaseDbStatusIconButton
            // 
            this.ViewPurchaseDbStatusIconButton.AutoSize = true;
            this.ViewPurchaseDbStatusIconButton.BackColor = System.Drawing.Color.Transparent;
            this.ViewPurchaseDbStatusIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ViewPurchaseDbStatusIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewPurchaseDbStatusIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewPurchaseDbStatusIconButton.FlatAppearance.BorderSize = 0;
            this.ViewPurchaseDbStatusIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ViewPurchaseDbStatusIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ViewPurchaseDbStatusIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ViewPurchaseDbStatusIconButton.Location = new System.Drawing.Point(1125, 69);
            this.ViewPurchaseDbStatusIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.ViewPurchaseDbStatusIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ViewPurchaseDbStatusIconButton.Name = "ViewPurchaseDbStatusIconButton";
            this.ViewPurchaseDbStatusIconButton.Size = new System.Drawing.Size(75, 32);
            this.ViewPurchaseDbStatusIconButton.TabIndex = 24;
            this.ViewPurchaseDbStatusIconButton.UseVisualStyleBackColor = false;
            this.ViewPurchaseDbStatusIconButton.Click += new System.EventHandler(this.ViewPurchaseInvDbStatusButton_Click);
            // 
            // SynchronizePurchaseInvIconButton
            // 
            this.SynchronizePurchaseInvIconButton.AutoSize = true;
            this.SynchronizePurchaseInvIconButton.BackColor = System.Drawing.Color.Transparent;
            this.SynchronizePurchaseInvIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SynchronizePurchaseInvIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SynchronizePurchaseInvIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SynchronizePurchaseInvIconButton.FlatAppearance.BorderSize = 0;
            this.SynchronizePurchaseInvIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SynchronizePurchaseInvIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SynchronizePurchaseInvIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SynchronizePurchaseInvIconButton.Location = new System.Drawing.Point(975, 69);
            this.SynchronizePurchaseInvIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.SynchronizePurchaseInvIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.SynchronizePurchaseInvIconButton.Name = "SynchronizePurchaseInvIconButton";
            this.SynchronizePurchaseInvIconButton.Size = new System.Drawing.Size(75, 32);
            this.SynchronizePurchaseInvIconButton.TabIndex = 22;
            this.SynchronizePurchaseInvIconButton.UseVisualStyleBackColor = false;
            this.SynchronizePurchaseInvIconButton.Click += new System.EventHandler(this.SynchronizePurchaseInvButton_Click);
            // 
            // ImportPurchaseInvIconButton
            // 
            this.ImportPurchaseInvIconButton.BackColor = System.Drawing.Color.Transparent;
            this.ImportPurchaseInvIconButton.BackgroundImage = global::Seicomm.Properties.Resources._1366500230562452619free_blue_button_icons_import_md;
            this.ImportPurchaseInvIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ImportPurchaseInvIconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImportPurchaseInvIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportPurchaseInvIconButton.FlatAppearance.BorderSize = 0;
            this.ImportPurchaseInvIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ImportPurchaseInvIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ImportPurchaseInvIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportPurchaseInvIconButton.Location = new System.Drawing.Point(900, 69);
            this.ImportPurchaseInvIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.ImportPurchaseInvIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.ImportPurchaseInvIconButton.Name = "ImportPurchaseInvIconButton";
            this.ImportPurchaseInvIconButton.Size = new System.Drawing.Size(75, 32);
            this.ImportPurchaseInvIconButton.TabIndex = 19;
            this.ImportPurchaseInvIconButton.UseVisualStyleBackColor = false;
            this.ImportPurchaseInvIconButton.Click += new System.EventHandler(this.ImportPurchaseInvButton_Click);
            // 
            // RemovePurchaseInvoiceFromDbButton
            // 
            this.RemovePurchaseInvoiceFromDbButton.BackColor = System.Drawing.Color.Transparent;
            this.RemovePurchaseInvoiceFromDbButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RemovePurchaseInvoiceFromDbButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RemovePurchaseInvoiceFromDbButton.FlatAppearance.BorderSize = 0;
            this.RemovePurchaseInvoiceFromDbButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RemovePurchaseInvoiceFromDbButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RemovePurchaseInvoiceFromDbButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RemovePurchaseInvoiceFromDbButton.Location = new System.Drawing.Point(825, 69);
            this.RemovePurchaseInvoiceFromDbButton.Margin = new System.Windows.Forms.Padding(0);
            this.RemovePurchaseInvoiceFromDbButton.MinimumSize = new System.Drawing.Size(24, 24);
            this.RemovePurchaseInvoiceFromDbButton.Name = "RemovePurchaseInvoiceFromDbButton";
            this.RemovePurchaseInvoiceFromDbButton.Size = new System.Drawing.Size(75, 24);
            this.RemovePurchaseInvoiceFromDbButton.TabIndex = 20;
            this.RemovePurchaseInvoiceFromDbButton.UseVisualStyleBackColor = false;
            this.RemovePurchaseInvoiceFromDbButton.Click += new System.EventHandler(this.RemovePurchaseInvoiceFromDbButton_Click);
            // 
            // AcceptRejectIconButton
            // 
            this.AcceptRejectIconButton.BackColor = System.Drawing.Color.Transparent;
            this.AcceptRejectIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AcceptRejectIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AcceptRejectIconButton.FlatAppearance.BorderSize = 0;
            this.AcceptRejectIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.AcceptRejectIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.AcceptRejectIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AcceptRejectIconButton.Location = new System.Drawing.Point(750, 69);
            this.AcceptRejectIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.AcceptRejectIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.AcceptRejectIconButton.Name = "AcceptRejectIconButton";
            this.AcceptRejectIconButton.Size = new System.Drawing.Size(75, 32);
            this.AcceptRejectIconButton.TabIndex = 18;
            this.AcceptRejectIconButton.UseVisualStyleBackColor = false;
            this.AcceptRejectIconButton.Click += new System.EventHandler(this.AcceptRejectButton_Click);
            // 
            // GetPurchaseInvoicePdfButton
            // 
            this.GetPurchaseInvoicePdfButton.BackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvoicePdfButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.GetPurchaseInvoicePdfButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetPurchaseInvoicePdfButton.FlatAppearance.BorderSize = 0;
            this.GetPurchaseInvoicePdfButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvoicePdfButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvoicePdfButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetPurchaseInvoicePdfButton.Location = new System.Drawing.Point(675, 69);
            this.GetPurchaseInvoicePdfButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetPurchaseInvoicePdfButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.GetPurchaseInvoicePdfButton.Name = "GetPurchaseInvoicePdfButton";
            this.GetPurchaseInvoicePdfButton.Size = new System.Drawing.Size(75, 32);
            this.GetPurchaseInvoicePdfButton.TabIndex = 17;
            this.GetPurchaseInvoicePdfButton.UseVisualStyleBackColor = false;
            this.GetPurchaseInvoicePdfButton.Click += new System.EventHandler(this.GetPurchaseInvoicePdfButton_Click);
            // 
            // GetPurchaseInvoiceXmlButton
            // 
            this.GetPurchaseInvoiceXmlButton.BackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvoiceXmlButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.GetPurchaseInvoiceXmlButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetPurchaseInvoiceXmlButton.FlatAppearance.BorderSize = 0;
            this.GetPurchaseInvoiceXmlButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvoiceXmlButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvoiceXmlButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetPurchaseInvoiceXmlButton.Location = new System.Drawing.Point(600, 69);
            this.GetPurchaseInvoiceXmlButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetPurchaseInvoiceXmlButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.GetPurchaseInvoiceXmlButton.Name = "GetPurchaseInvoiceXmlButton";
            this.GetPurchaseInvoiceXmlButton.Size = new System.Drawing.Size(75, 32);
            this.GetPurchaseInvoiceXmlButton.TabIndex = 16;
            this.GetPurchaseInvoiceXmlButton.UseVisualStyleBackColor = false;
            this.GetPurchaseInvoiceXmlButton.Click += new System.EventHandler(this.GetPurchaseInvoiceXmlButton_Click);
            // 
            // RegainPurchaseInvoiceNameButton
            // 
            this.RegainPurchaseInvoiceNameButton.BackColor = System.Drawing.Color.Transparent;
            this.RegainPurchaseInvoiceNameButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RegainPurchaseInvoiceNameButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RegainPurchaseInvoiceNameButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegainPurchaseInvoiceNameButton.FlatAppearance.BorderSize = 0;
            this.RegainPurchaseInvoiceNameButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RegainPurchaseInvoiceNameButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RegainPurchaseInvoiceNameButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegainPurchaseInvoiceNameButton.Location = new System.Drawing.Point(450, 69);
            this.RegainPurchaseInvoiceNameButton.Margin = new System.Windows.Forms.Padding(0);
            this.RegainPurchaseInvoiceNameButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.RegainPurchaseInvoiceNameButton.Name = "RegainPurchaseInvoiceNameButton";
            this.RegainPurchaseInvoiceNameButton.Size = new System.Drawing.Size(75, 32);
            this.RegainPurchaseInvoiceNameButton.TabIndex = 15;
            this.RegainPurchaseInvoiceNameButton.UseVisualStyleBackColor = false;
            this.RegainPurchaseInvoiceNameButton.Click += new System.EventHandler(this.RegainPurchaseInvoiceNameButton_Click);
            // 
            // RenamePurchaseInvoiceInDbButton
            // 
            this.RenamePurchaseInvoiceInDbButton.BackColor = System.Drawing.Color.Transparent;
            this.RenamePurchaseInvoiceInDbButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RenamePurchaseInvoiceInDbButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RenamePurchaseInvoiceInDbButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RenamePurchaseInvoiceInDbButton.FlatAppearance.BorderSize = 0;
            this.RenamePurchaseInvoiceInDbButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RenamePurchaseInvoiceInDbButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RenamePurchaseInvoiceInDbButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RenamePurchaseInvoiceInDbButton.Location = new System.Drawing.Point(375, 69);
            this.RenamePurchaseInvoiceInDbButton.Margin = new System.Windows.Forms.Padding(0);
            this.RenamePurchaseInvoiceInDbButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.RenamePurchaseInvoiceInDbButton.Name = "RenamePurchaseInvoiceInDbButton";
            this.RenamePurchaseInvoiceInDbButton.Size = new System.Drawing.Size(75, 32);
            this.RenamePurchaseInvoiceInDbButton.TabIndex = 47;
            this.RenamePurchaseInvoiceInDbButton.UseVisualStyleBackColor = false;
            this.RenamePurchaseInvoiceInDbButton.Click += new System.EventHandler(this.RenamePurchaseInvoiceInDbButton_Click);
            // 
            // GetPurchaseInvStatusIconButton
            // 
            this.GetPurchaseInvStatusIconButton.BackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvStatusIconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.GetPurchaseInvStatusIconButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetPurchaseInvStatusIconButton.FlatAppearance.BorderSize = 0;
            this.GetPurchaseInvStatusIconButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvStatusIconButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.GetPurchaseInvStatusIconButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetPurchaseInvStatusIconButton.Location = new System.Drawing.Point(300, 69);
            this.GetPurchaseInvStatusIconButton.Margin = new System.Windows.Forms.Padding(0);
            this.GetPurchaseInvStatusIconButton.MinimumSize = new System.Drawing.Size(32, 32);
            this.GetPurchaseInvStatusIconButton.Name = "GetPurchaseInvStatusIconButton";
            this.GetPurchaseInvStatusIconButton.Size = new System.Drawing.Size(75, 32);
            this.GetPurchaseInvStatusIconButton.TabIndex = 13;
            this.GetPurchaseInvStatusIconButton.UseVisualStyleBackColor = false;
            this.GetPurchaseInvStatusIconButton.Click += new System.EventHandler(this.GetPurchaseInvStatusButton_Click);
            // 
            // button4
            // 
            this.button4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImage = global::Seicomm.Properties.Resources.file_explorer_128x112;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(246, 69);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.MinimumSize = new System.Drawing.Size(32, 32);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(32, 32);
            this.button4.TabIndex = 6;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            // 
            // button10
            // 
            this.button10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button10.BackColor = System.Drawing.Color.Transparent;
            this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Location = new System.Drawing.Point(171, 69);
            this.button10.Margin = new System.Windows.Forms.Padding(0);
            this.button10.MinimumSize = new System.Drawing.Size(32, 32);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(32, 32);
            this.button10.TabIndex = 5;
            this.button10.UseVisualStyleBackColor = false;
            // 
            // button9
            // 
            this.button9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(98, 69);
            this.button9.Margin = new System.Windows.Forms.Padding(0);
            this.button9.MinimumSize = new System.Drawing.Size(32, 32);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(32, 32);
            this.button9.TabIndex = 4;
            this.button9.UseVisualStyleBackColor = false;
            // 
            // button13
            // 
            this.button13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button13.BackColor = System.Drawing.Color.Transparent;
            this.button13.BackgroundImage = global::Seicomm.Properties.Resources.move_waiting_up_alternative_128px;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(21, 69);
            this.button13.Margin = new System.Windows.Forms.Padding(0);
            this.button13.MinimumSize = new System.Drawing.Size(32, 32);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(32, 32);
            this.button13.TabIndex = 3;
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Visible = false;
            // 
            // LogBoxInformativeLabel
            // 
            this.LogBoxInformativeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.LogBoxInformativeLabel.AutoSize = true;
            this.MainTableLayoutPanel.SetColumnSpan(this.LogBoxInformativeLabel, 2);
            this.LogBoxInformativeLabel.Font = new System.Drawing.Font("Liberation Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogBoxInformativeLabel.Location = new System.Drawing.Point(604, 812);
            this.LogBoxInformativeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LogBoxInformativeLabel.Name = "LogBoxInformativeLabel";
            this.LogBoxInformativeLabel.Size = new System.Drawing.Size(222, 15);
            this.LogBoxInformativeLabel.TabIndex = 61;
            this.LogBoxInformativeLabel.Text = "Operacije SEF komandera od startovanja";
            this.LogBoxInformativeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LogBox
            // 
            this.LogBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainTableLayoutPanel.SetColumnSpan(this.LogBox, 3);
            this.LogBox.Font = new System.Drawing.Font("Liberation Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogBox.Location = new System.Drawing.Point(304, 771);
            this.LogBox.Multiline = true;
            this.LogBox.Name = "LogBox";
            this.LogBox.ReadOnly = true;
            this.LogBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.LogBox.Size = new System.Drawing.Size(898, 38);
            this.LogBox.TabIndex = 60;
            // 
            // PurchaseInvoicesBtn
            // 
            this.PurchaseInvoicesBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PurchaseInvoicesBtn.AutoSize = true;
            this.PurchaseInvoicesBtn.BackColor = System.Drawing.Color.RoyalBlue;
            this.MainTableLayoutPanel.SetColumnSpan(this.PurchaseInvoicesBtn, 3);
            this.PurchaseInvoicesBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PurchaseInvoicesBtn.FlatAppearance.BorderColor = System.Drawing.Color.Yellow;
            this.PurchaseInvoicesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurchaseInvoicesBtn.Font = new System.Drawing.Font("Liberation Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchaseInvoicesBtn.ForeColor = System.Drawing.Color.White;
            this.PurchaseInvoicesBtn.Location = new System.Drawing.Point(756, 108);
            this.PurchaseInvoicesBtn.Name = "PurchaseInvoicesBtn";
            this.PurchaseInvoicesBtn.Size = new System.Drawing.Size(750, 29);
            this.PurchaseInvoicesBtn.TabIndex = 59;
            this.PurchaseInvoicesBtn.Text = "Ulazni računi";
            this.PurchaseInvoicesBtn.UseVisualStyleBackColor = false;
            this.PurchaseInvoicesBtn.Click += new System.EventHandler(this.PurchaseInvoicesBtn_Click);
            // 
            // SalesInvoicesBtn
            // 
            this.SalesInvoicesBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SalesInvoicesBtn.AutoSize = true;
            this.SalesInvoicesBtn.BackColor = System.Drawing.Color.RoyalBlue;
            this.MainTableLayoutPanel.SetColumnSpan(this.SalesInvoicesBtn, 2);
            this.SalesInvoicesBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SalesInvoicesBtn.FlatAppearance.BorderColor = System.Drawing.Color.Yellow;
            this.SalesInvoicesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesInvoicesBtn.Font = new System.Drawing.Font("Liberation Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesInvoicesBtn.ForeColor = System.Drawing.Color.White;
            this.SalesInvoicesBtn.Location = new System.Drawing.Point(3, 108);
            this.SalesInvoicesBtn.Name = "SalesInvoicesBtn";
            this.SalesInvoicesBtn.Size = new System.Drawing.Size(747, 29);
            this.SalesInvoicesBtn.TabIndex = 58;
            this.SalesInvoicesBtn.Text = "Izlazni računi";
            this.SalesInvoicesBtn.UseVisualStyleBackColor = false;
            this.SalesInvoicesBtn.Click += new System.EventHandler(this.SalesInvoicesBtn_Click);
            // 
            // DescriptionLine2
            // 
            this.DescriptionLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DescriptionLine2.AutoSize = true;
            this.MainTableLayoutPanel.SetColumnSpan(this.DescriptionLine2, 2);
            this.DescriptionLine2.Font = new System.Drawing.Font("Liberation Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionLine2.Location = new System.Drawing.Point(645, 70);
            this.DescriptionLine2.Margin = new System.Windows.Forms.Padding(0);
            this.DescriptionLine2.Name = "DescriptionLine2";
            this.DescriptionLine2.Size = new System.Drawing.Size(140, 16);
            this.DescriptionLine2.TabIndex = 57;
            this.DescriptionLine2.Text = "Poreskoj Upravi Srbije";
            this.DescriptionLine2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DescriptionLine1
            // 
            this.DescriptionLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DescriptionLine1.AutoSize = true;
            this.MainTableLayoutPanel.SetColumnSpan(this.DescriptionLine1, 2);
            this.DescriptionLine1.Font = new System.Drawing.Font("Liberation Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionLine1.Location = new System.Drawing.Point(549, 44);
            this.DescriptionLine1.Margin = new System.Windows.Forms.Padding(0);
            this.DescriptionLine1.Name = "DescriptionLine1";
            this.DescriptionLine1.Size = new System.Drawing.Size(332, 16);
            this.DescriptionLine1.TabIndex = 56;
            this.DescriptionLine1.Text = "Aplikacioni sistem primanja i slanja elektronskih faktura";
            this.DescriptionLine1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Title
            // 
            this.Title.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Title.AutoSize = true;
            this.MainTableLayoutPanel.SetColumnSpan(this.Title, 2);
            this.Title.Font = new System.Drawing.Font("Liberation Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.Location = new System.Drawing.Point(613, 0);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(204, 36);
            this.Title.TabIndex = 55;
            this.Title.Text = "SEF komander";
            this.Title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CompanyLogoBox
            // 
            this.CompanyLogoBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CompanyLogoBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.CompanyLogoBox.Image = global::Seicomm.Properties.Resources.ZalvoLix_logo_100x100px;
            this.CompanyLogoBox.InitialImage = global::Seicomm.Properties.Resources.ZalvoLix_logo_standard_static_100px;
            this.CompanyLogoBox.Location = new System.Drawing.Point(1436, 15);
            this.CompanyLogoBox.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.CompanyLogoBox.MinimumSize = new System.Drawing.Size(58, 58);
            this.CompanyLogoBox.Name = "CompanyLogoBox";
            this.MainTableLayoutPanel.SetRowSpan(this.CompanyLogoBox, 3);
            this.CompanyLogoBox.Size = new System.Drawing.Size(67, 65);
            this.CompanyLogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.CompanyLogoBox.TabIndex = 54;
            this.CompanyLogoBox.TabStop = false;
            // 
            // MainLogoBox
            // 
            this.MainLogoBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainLogoBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.MainLogoBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.MainLogoBox.Location = new System.Drawing.Point(6, 15);
            this.MainLogoBox.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.MainLogoBox.MinimumSize = new System.Drawing.Size(58, 58);
            this.MainLogoBox.Name = "MainLogoBox";
            this.MainTableLayoutPanel.SetRowSpan(this.MainLogoBox, 3);
            this.MainLogoBox.Size = new System.Drawing.Size(67, 65);
            this.MainLogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MainLogoBox.TabIndex = 53;
            this.MainLogoBox.TabStop = false;
            // 
            // Seicomm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1509, 951);
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Controls.Add(this.DemoLabel);
            this.Controls.Add(this.SeicommStatusStrip);
            this.Controls.Add(this.SeicommMenuStrip);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Liberation Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.SeicommMenuStrip;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "Seicomm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEF komunikator - ZalvoLix d.o.o.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmExit);
            this.Load += new System.EventHandler(this.Seicomm_Load);
            this.Shown += new System.EventHandler(this.Seicomm_Shown);
            this.Resize += new System.EventHandler(this.Seicomm_Resize);
            this.SalesInvoicesLayoutPanel.ResumeLayout(false);
            this.SalesInvoicesLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesInvoicesStatDataGridView)).EndInit();
            this.SeicommMenuStrip.ResumeLayout(false);
            this.SeicommMenuStrip.PerformLayout();
            this.SeicommStatusStrip.ResumeLayout(false);
            this.SeicommStatusStrip.PerformLayout();
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.MainTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebShopQrCodePictureBox)).EndInit();
            this.PurchaseInvoicesLayoutPanel.ResumeLayout(false);
            this.PurchaseInvoicesLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseInvoicesStatDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLogoBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
