/*
 * Loads, colours and labels the sales and purchase invoice grids of the main window, sets its
 * translated texts and tooltips, and keeps the action buttons in step with the grid selection.
 * LoadSeiStatDataGridView and LoadPurchaseInvoicesStatDataGridView query the local database for
 * the date range in their pickers and bind the result. They then enable or disable synchronising
 * by row count, rewrite headers and status texts, recolour rows and clear the selection.
 * SelectionChanged handlers recompute which buttons are enabled, and DataBindingComplete handlers
 * recolour rows. ActiveTask refreshes the invoice list boxes from GlobalSettings flags and, in
 * autopilot, sends waiting invoices. The window helpers share the MaximizedWindow field:
 * Seicomm_Resize records it and ShowForm restores from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace Seicomm
{
    public partial class Seicomm : Form
    {
        /// <summary>
        /// Rebuilds the purchase grid from the database, then sets which of its columns are shown.
        /// The visibility settings must come after the load, because binding a new table can
        /// recreate the columns. Any exception is reported in an error box rather than passed to
        /// the caller.
        /// </summary>
        private void FormPurchaseInvoicesTable()
        {
            // Unbinding and clearing first makes sure the grid is filled only by the fresh query
            // in the next call.
            ClearPurchaseInvoicesStatDataGridView();
            LoadPurchaseInvoicesStatDataGridView();
            try
            {
                // The grid must have at least 29 columns (the last index used is 28). If there are
                // fewer, the first out-of-range access jumps to the catch. Columns configured before
                // that point keep their new visibility.
                PurchaseInvoicesStatDataGridView.Columns[PurchaseInvoiceIdColumnIndex].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[1].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[PurchaseDocumentNumberColumnIndex].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[3].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[4].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[5].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[6].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[7].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[8].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[9].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[10].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[11].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[12].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[13].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[PurchaseDeliveryDateColumnIndex].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[PurchasePrepaymentDateColumnIndex].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[PurchaseDueDateColumnIndex].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[PurchaseDateOfReductionColumnIndex].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[PurchaseSentDateColumnIndex].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[19].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[20].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[21].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[PurchaseLastModifiedUtcColumnIndex].Visible = true;
                PurchaseInvoicesStatDataGridView.Columns[23].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[24].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[25].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[26].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[27].Visible = false;
                PurchaseInvoicesStatDataGridView.Columns[PurchaseLastSyncColumnIndex].Visible = true;
                // Column 6 is the only column set to Fill here, so it takes up the spare grid
                // width but never shrinks below 120 pixels.
                PurchaseInvoicesStatDataGridView.Columns[6].MinimumWidth = 120;
                PurchaseInvoicesStatDataGridView.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                // The dialog text joins the translated heading, a colon, a line break and the
                // exception message, so the cause of the failure is shown to the user.
                MessageBox.Show(
                    TextConversion.Translate("Greška tokom formiranja tabele nabavnih faktura",
                                             "Error while forming purchase invoice table") + ": \r\n" + ex.Message,
                    TextConversion.Translate("Greška", "Error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets each sales column header from the Serbian and English header arrays. Header i is
        /// paired with entry i of both arrays; for example, 12 columns need 12 Serbian names. Only
        /// HeaderText changes, so code that finds columns by Name, such as the repaint, still works
        /// afterwards.
        /// </summary>
        private void RenameTableHeaders()
        {
            int dataGridHeaderCount = SalesInvoicesStatDataGridView.Columns.Count;
            // If the column count and the Serbian array length differ, the headers are left
            // untouched rather than paired with the wrong names. If the English array is shorter,
            // the loop throws partway through. The empty catch swallows that, so the headers
            // before that index stay renamed.
            if (dataGridHeaderCount != SalesInvoicesTableHeaderNameSrb.Length) return;
            try
            {
                for (int i = 0; i < dataGridHeaderCount; i++)
                {
                    SalesInvoicesStatDataGridView.Columns[i].HeaderText =
                        TextConversion.Translate(SalesInvoicesTableHeaderNameSrb[i],
                                                 SalesInvoicesTableHeaderNameEng[i]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Purchase-grid counterpart of RenameTableHeaders. It uses the same rule: it runs only
        /// when the column count matches the Serbian header array, and it pairs index i of both
        /// arrays with column i.
        /// </summary>
        private void RenamePurchaseTableHeaders()
        {
            int dataGridHeaderCount = PurchaseInvoicesStatDataGridView.Columns.Count;
            if (dataGridHeaderCount != PurchaseInvoicesTableHeaderNameSrb.Length) return;
            try
            {
                for (int i = 0; i < dataGridHeaderCount; i++)
                    PurchaseInvoicesStatDataGridView.Columns[i].HeaderText =
                        TextConversion.Translate(PurchaseInvoicesTableHeaderNameSrb[i],
                                                 PurchaseInvoicesTableHeaderNameEng[i]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rewrites each sales row's Status cell to its first space-separated word. For a
        /// LanguageIndex below 2, that word is first passed to Operations.StatusNameAlterSerbian.
        /// With an English setting, "Approved xyz" becomes "Approved". The repaint that runs later
        /// matches English words in this same cell, so its colours depend on what is written here.
        /// </summary>
        private void RenameDataStatus()
        {
            int rowCount = SalesInvoicesStatDataGridView.Rows.Count;
            // An empty grid returns at once. Otherwise a null Status value throws on ToString, and
            // the catch ends the loop, so only the rows before it are rewritten.
            if (rowCount < 1) return;
            try
            {
                for (int i = 0; i < rowCount; i++)
                {
                    string dataStatusEn = SalesInvoicesStatDataGridView.Rows[i].Cells["Status"].Value.ToString()
                                                                                               .Split(' ')
                                                                                               .FirstOrDefault();
                    if (ConfigurationSettings.LanguageIndex < 2)
                        SalesInvoicesStatDataGridView.Rows[i].Cells["Status"].Value =
                            Operations.StatusNameAlterSerbian(dataStatusEn);
                    else
                        SalesInvoicesStatDataGridView.Rows[i].Cells["Status"].Value = dataStatusEn;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Purchase-grid counterpart of RenameDataStatus. It applies the same first-word and
        /// LanguageIndex rule to the purchase Status column, and the purchase repaint then colours
        /// rows by the text left here.
        /// </summary>
        private void RenamePurchaseDataStatus()
        {
            int rowCount = PurchaseInvoicesStatDataGridView.Rows.Count;
            if (rowCount < 1) return;
            try
            {
                for (int i = 0; i < rowCount; i++)
                {
                    string dataStatusEn = PurchaseInvoicesStatDataGridView.Rows[i].Cells["Status"].Value.ToString()
                                                                                               .Split(' ')
                                                                                               .FirstOrDefault();
                    if (ConfigurationSettings.LanguageIndex < 2)
                        PurchaseInvoicesStatDataGridView.Rows[i].Cells["Status"].Value =
                            Operations.StatusNameAlterSerbian(dataStatusEn);
                    else
                        PurchaseInvoicesStatDataGridView.Rows[i].Cells["Status"].Value = dataStatusEn;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every visible caption, label, tooltip and menu text of the main window by passing
        /// Serbian and English pairs to TextConversion.Translate. It also renames the sales grid's
        /// headers and statuses, so a grid that is already loaded picks up the current texts. The
        /// purchase grid is not touched here.
        /// </summary>
        private void FillContent()

        {
            // SuspendLayout pairs with the ResumeLayout at the end, so the many text changes below
            // trigger one layout pass instead of one per control.
            SuspendLayout();
            Text = TextConversion.Translate("SEF Komander: Vaš posrednik za SEF",
                                            "SEI Commander: your intermediator for SEI");
            Title.Text = TextConversion.Translate("SEF Komander", "SEI Commander");
            DescriptionLine1.Text = TextConversion.Translate(
                "Aplikacioni sistem primanja i slanja elektronskih faktura",
                "Electronic invoice application system for tracking purchase and sales invoices");
            DescriptionLine2.Text = TextConversion.Translate("Poreskoj Upravi Srbije",
                                                             " related to the Tax Administration of Serbia");
            SalesInvoicesBtn.Text = TextConversion.Translate("Izlazni računi", "Sales Invoices");
            PurchaseInvoicesBtn.Text = TextConversion.Translate("Ulazni računi", "Purchase Invoices");
            SendBoxInfoMessage.Text = TextConversion.Translate("Fakture za slanje Poreskoj Upravi",
                                                               "Invoices for sending to the TA");
            SalesInvStatusInfoMessage.Text = TextConversion.Translate(
                "Stanje izlaznih faktura kod Poreske Uprave prema lokalnoj bazi u periodu:",
                "Sales invoice statuses at the TA according to the local database in the period:");
            ConversionBoxInfoMessage.Text = TextConversion.Translate("Neobrađene fakture", "Unprocessed invoices");
            LogBoxInformativeLabel.Text =
                TextConversion.Translate("Operacije SEF komandera od startovanja", "SEI Commander operations since launch");
            CompanyLabel.Text = @"© 2024 " + TextConversion.Translate("ZalvoLix d.o.o.", "ZalvoLix Ltd.");
            SendInvoiceButton.Text = TextConversion.Translate("Slanje", "Send");
            SendAllInvoicesButton.Text = TextConversion.Translate("Slanje svih", "Send all");
            GetSalesInvStatusButton.Text = TextConversion.Translate("Status fakture", "Invoice status");
            CheckSalesInvChangesButton.Text = TextConversion.Translate("Promene", "Changes");
            StornoButton.Text = TextConversion.Translate("Storniranje", "Storno");
            ImportSalesInvButton.Text = TextConversion.Translate("Import", null);
            SynchronizeSalesInvButton.Text = TextConversion.Translate("Sinhronizacija", "Synchronization");
            ViewSalesInvDbStatusButton.Text = TextConversion.Translate("Pregled", "View status");
            DeleteFailedInvoiceButton.Text = TextConversion.Translate("Brisanje", "Delete");
            DeleteAllFailedInvoicesButton.Text = TextConversion.Translate("Brisanje svih", "Delete all");
            LogHistoryButton.Text = TextConversion.Translate("Istorija", "History");
            // These two calls need a loaded sales grid; on an empty grid RenameDataStatus returns
            // at once, and a column count mismatch makes RenameTableHeaders do nothing.
            RenameTableHeaders();
            RenameDataStatus();

            // Exactly 10 tooltips are built, so multipleToolTips and both source arrays need at
            // least 10 entries. Index 9 is the accept/reject text.
            for (int i = 0; i < 10; i++)
            {
                // The translated texts are stored in multipleToolTips so that each text and icon
                // button pair below can share one entry.
                multipleToolTips[i] = TextConversion.Translate(multipleSrToolTipsArray[i], multipleEnToolTipsArray[i]);
            }
            // IconToolTipShort, IconToolTipMedium and IconToolTipLong are separate ToolTip
            // components, and each control is registered with exactly one of them.
            IconToolTipMedium.SetToolTip(ReadyIconButton,
                                         TextConversion.Translate("Manualni unos gotovih faktura spremni na slanje",
                                                                  "Manual load of ready-to-send invoices"));
            // Index use in multipleToolTips: 0 send one, 1 send all, 2 status, 3 storno, 4 import,
            // 5 synchronise, 6 view status, 7 delete one, 8 delete all, 9 accept or reject.
            // Changing the source arrays' order changes every tooltip tied to that index.
            IconToolTipMedium.SetToolTip(SendInvoiceButton, multipleToolTips[0]);
            IconToolTipMedium.SetToolTip(SendOneIconButton, multipleToolTips[0]);
            IconToolTipMedium.SetToolTip(SendAllInvoicesButton, multipleToolTips[1]);
            IconToolTipMedium.SetToolTip(SendAllIconButton, multipleToolTips[1]);
            IconToolTipMedium.SetToolTip(ReadyBoxFileBrowserButton,
                                         TextConversion.Translate("Pregled datoteka spremni na slanje",
                                                                  "View files ready to send"));
            // The status tooltip at index 2 is shared by the sales and the purchase buttons, along
            // with their icon variants.
            IconToolTipLong.SetToolTip(GetSalesInvStatusButton, multipleToolTips[2]);
            IconToolTipLong.SetToolTip(GetSalesInvStatusIconButton, multipleToolTips[2]);
            IconToolTipLong.SetToolTip(GetPurchaseInvStatusButton, multipleToolTips[2]);
            IconToolTipLong.SetToolTip(GetPurchaseInvStatusIconButton, multipleToolTips[2]);
            IconToolTipLong.SetToolTip(RenameSalesInvoiceInDbButton,
                                       TextConversion.Translate("[P]reimenovanje lokalnog naziva izabrane fakture u lokalnoj bazi podataka",
                                                                "Renaming the local name of the selected invoice in the local database"));
            IconToolTipLong.SetToolTip(RegainSalesInvoiceNameButton,
                                       TextConversion.Translate("Vraćanje naziva [p]reimenovane fakture na staro ime kako je bila poslata na server Poreske Uprave",
                                                                "Returning the default name of the renamed invoice as it was sent to the server of the Tax Administration"));
            IconToolTipLong.SetToolTip(ViewSalesInvDetailIconButton,
                                       TextConversion.Translate("Detaljan pregled izabranog izlaznog računa",
                                                                "Detailed view of selected sales invoice"));
            IconToolTipLong.SetToolTip(ViewPurchaseInvDetailIconButton,
                                       TextConversion.Translate("Detaljan pregled izabranog ulaznog računa",
                                                                "Detailed view of selected purchase invoice"));
            IconToolTipLong.SetToolTip(GetSalesInvoiceXmlButton,
                                       TextConversion.Translate("Pogled za detaljnu analizu xml datoteke izlazne fakture skinuta sa servera Efakture",
                                                                "Detailed analysis of the sales invoice's xml file downloaded from the Tax Administration's server"));
            IconToolTipLong.SetToolTip(GetPurchaseInvoiceXmlButton,
                                       TextConversion.Translate("Pogled za detaljnu analizu xml datoteke ulazne fakture skinuta sa servera Efakture",
                                                                "Detailed analysis of the purchase invoice's xml file downloaded from the Tax Administration's server"));
            IconToolTipLong.SetToolTip(GetSalesInvoicePdfButton,
                                       TextConversion.Translate("Pogled na pdf datoteku priloga izlazne fakture",
                                                                "View sales invoice's pdf file attachment"));
            IconToolTipLong.SetToolTip(GetPurchaseInvoicePdfButton,
                                       TextConversion.Translate("Pogled na pdf datoteku priloga ulazne fakture",
                                                                "View purchase invoice's pdf file attachment"));
            IconToolTipMedium.SetToolTip(StornoButton, multipleToolTips[3]);
            IconToolTipMedium.SetToolTip(StornoIconButton, multipleToolTips[3]);
            IconToolTipMedium.SetToolTip(AcceptRejectButton,
                                         multipleToolTips[9]);
            IconToolTipMedium.SetToolTip(AcceptRejectIconButton, multipleToolTips[9]);
            IconToolTipMedium.SetToolTip(RemoveSalesInvoiceFromDbButton,
                                         TextConversion.Translate("Brisanje izabrane izlazne fakture iz lokalne baze",
                                                                  "Deleting the selected sales invoice from the local database"));
            IconToolTipMedium.SetToolTip(RemovePurchaseInvoiceFromDbButton,
                                         TextConversion.Translate("Brisanje izabrane ulazne fakture iz lokalne baze",
                                                                  "Deleting the selected purchase invoice from the local database"));
            // Entries 4 to 6 each serve four controls: the text and icon buttons of both the sales
            // and purchase grids.
            IconToolTipLong.SetToolTip(ImportSalesInvButton, multipleToolTips[4]);
            IconToolTipLong.SetToolTip(ImportSalesInvIconButton, multipleToolTips[4]);
            IconToolTipLong.SetToolTip(ImportPurchaseInvButton, multipleToolTips[4]);
            IconToolTipLong.SetToolTip(ImportPurchaseInvIconButton, multipleToolTips[4]);
            IconToolTipLong.SetToolTip(SynchronizeSalesInvButton, multipleToolTips[5]);
            IconToolTipLong.SetToolTip(SynchronizeSalesInvIconButton, multipleToolTips[5]);
            IconToolTipLong.SetToolTip(SynchronizePurchaseInvButton, multipleToolTips[5]);
            IconToolTipLong.SetToolTip(SynchronizePurchaseInvIconButton, multipleToolTips[5]);
            IconToolTipLong.SetToolTip(ViewSalesInvDbStatusButton, multipleToolTips[6]);
            IconToolTipLong.SetToolTip(ViewSalesDbStatusIconButton, multipleToolTips[6]);
            IconToolTipLong.SetToolTip(ViewPurchaseInvDbStatusButton, multipleToolTips[6]);
            IconToolTipLong.SetToolTip(ViewPurchaseDbStatusIconButton, multipleToolTips[6]);
            IconToolTipMedium.SetToolTip(DeleteFailedInvoiceButton, multipleToolTips[7]);
            IconToolTipMedium.SetToolTip(DeleteOneIconButton, multipleToolTips[7]);
            IconToolTipMedium.SetToolTip(DeleteAllFailedInvoicesButton, multipleToolTips[8]);
            IconToolTipMedium.SetToolTip(DeleteAllIconButton, multipleToolTips[8]);
            IconToolTipShort.SetToolTip(ErrorBoxFileBrowserButton, TextConversion.Translate("Pregled datoteka sa greškom", "View incorrect files"));
            IconToolTipShort.SetToolTip(CompanyLogoBox, TextConversion.Translate("ZalvoLix logo", null));
            IconToolTipLong.SetToolTip(WebSiteLabel,
                                       TextConversion.Translate("Kliknite ovde za posetu ZalvoLix internet stranice!",
                                                                "Click here to visit ZalvoLix's website!"));
            IconToolTipLong.SetToolTip(WebShopQrCodePictureBox, TextConversion.Translate("Kliknite ovde za posetu ZalvoLix online prodavnice!",
                                                                "Click here to visit ZalvoLix's webshop!"));
            // Menu:
            OperationsToolStripMenuItem.Text = TextConversion.Translate("Operacije", "Operations");
            // The menu texts follow the same Serbian and English pairing as the controls above.
            RegisteredCompaniesToolStripMenuItem.Text = TextConversion.Translate("Provera registrovanih firmi",
                                                                                 "Check registered companies");
            ChangeApiSerialKeyToolStripMenuItem.Text =
                TextConversion.Translate("Izmena API ključa", "Change API key");
            SystemToolStripMenuItem.Text = TextConversion.Translate("Sistem", "System");
            CheckConnectionToolStripMenuItem.Text = TextConversion.Translate("Provera konekcije", "Check connection");
            SetupTestConnectionToolStripMenuItem.Text =
                TextConversion.Translate("Podešavanje konekcije", "Setup connection");
            AutoStartUpToolStripMenuItem.Text =
                TextConversion.Translate("Automatsko pokretanje sa Vindovs-om", "Autostart with Windows");
            StartHiddenToolStripMenuItem.Text = TextConversion.Translate("Skriveno pokretanje", "Start hidden");
            AutomatizationToolStripMenuItem.Text = TextConversion.Translate("Autopilot", null);
            LanguageToolStripMenuItem.Text = TextConversion.Translate("Jezik", "Language");
            PromptOnExitToolStripMenuItem.Text = TextConversion.Translate("Dijalog pri izlasku", "Prompt on exit");

            DisplayToolStripMenuItem.Text = TextConversion.Translate("Prikaz", "Display");
            MaximizedScreenAtStartToolStripMenuItem.Text =
                TextConversion.Translate("Maksimizirani ekran pri startu", "Maximized screen at start");
            FullScreenToolStripMenuItem.Text = TextConversion.Translate("Ceo ekran", "Full screen");
            LogoChangeToolStripMenuItem.Text = TextConversion.Translate("Vaš logo", "Your logo");
            HideQrCodeToolStripMenuItem.Text = TextConversion.Translate("Skriveni QR kod", "Hidden QR code");
            AnimateLogoToolStripMenuItem.Text = TextConversion.Translate("Animirani logo", "Animated logo");
            DemoVersionToolStripMenuItem.Text = @"Demo " + TextConversion.Translate("verzija", "version");
            RegistrationToolStripMenuItem.Text = TextConversion.Translate("Registracija", "Registration");
            AboutToolStripMenuItem.Text = TextConversion.Translate("O programu", "About");
            DeveloperToolStripMenuItem.Text = TextConversion.Translate("Razvoj", "Developer");
            SampleXmlFilesToolStripMenuItem.Text = TextConversion.Translate("Primeri Xml datoteka", "Xml file samples");
            ExitToolStripMenuItem.Text = TextConversion.Translate("Izlaz", "Exit");
            // Ends the layout suspension started at the top, so the window lays itself out once
            // with all the new texts.
            ResumeLayout();
        }

        /// <summary>
        /// Returns whether callers may go on with network work. When the connection check menu item
        /// is unchecked, it returns true without any network call. Otherwise it returns the result
        /// of NetOperations.ConnectionCheck on NetOperations.InternetTestLink, and on failure it
        /// first logs and warns the user.
        /// </summary>
        public bool TestConnection()
        {
            if (!CheckConnectionToolStripMenuItem.Checked) return true;
            
            bool connective = NetOperations.ConnectionCheck(NetOperations.InternetTestLink, 5000);
            if (!connective)
            {
                LogEntry("Neadekvatna konekcija sa sajtom " + NetOperations.InternetTestLink);
                // The title and body are kept in the shared SeiCommMessage fields, and the dialog
                // or balloon below reads them from there.
                SeiCommMessageTitle = "Internet konekcija";
                SeiCommMessageBody = "Ne može se uspostaviti veza sa sajtom " + NetOperations.InternetTestLink;
                // When the application starts hidden, the warning goes to the tray icon as a
                // balloon shown for 3000 ms instead of a modal MessageBox.
                if (!ConfigurationSettings.StartHidden)
                    MessageBox.Show(SeiCommMessageBody, SeiCommMessageTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                else
                    SeiCommNotifyIcon.ShowBalloonTip(3000, SeiCommMessageTitle, SeiCommMessageBody,
                                                     ToolTipIcon.Warning);
            }

            return connective;
        }

        /// <summary>
        /// Event handler that does the recurring background work of the window. It reloads the
        /// ready or failed invoice list boxes when their GlobalSettings flags are set. It may also
        /// start sending all waiting invoices, and it updates the status clock.
        /// </summary>
        private void ActiveTask(object sender, EventArgs e)
        {
            if (GlobalSettings.InputForProcess) PopulateReadyInvoicesListBox();
            if (GlobalSettings.ErrorWhileProcess) PopulateFailedInvoicesListBox();
            // In autopilot mode the waiting invoices are sent without questions once a new one
            // arrives, and at start.
            if (AutoSendPending && AutomatizationToolStripMenuItem.Checked && !AsyncActive && NetOperations.ApiSerialKey != "")
            {
                // The flag is cleared before SendAllInvoices starts, so one pending flag triggers
                // at most one send. All four conditions must hold: a send is pending, autopilot is
                // checked, no asynchronous job is running, and an API key is set.
                AutoSendPending = false;
                SendAllInvoices();
            }
            if (!AutomatizationToolStripMenuItem.Checked)
                SeicommStatusLabel.Text = DateTime.Now.ToString("dd. MM. yyyy. HH:mm:ss");
        }

        /// <summary>
        /// DataSource is cleared first because a DataGridView refuses to clear its rows
        /// programmatically while it is data-bound. That order lets Rows.Clear succeed.
        /// </summary>
        internal void ClearSeiStatDataGridView()
        {
            SalesInvoicesStatDataGridView.DataSource = null;
            SalesInvoicesStatDataGridView.Rows.Clear();
        }

        /// <summary>
        /// Same unbind-then-clear order as ClearSeiStatDataGridView, for the purchase grid.
        /// </summary>
        internal void ClearPurchaseInvoicesStatDataGridView()
        {
            PurchaseInvoicesStatDataGridView.DataSource = null;
            PurchaseInvoicesStatDataGridView.Rows.Clear();
        }


        /// <summary>
        /// Binds the sales grid to rows whose InvoiceAccess falls inside the picker range, newest
        /// first. The From picker's day becomes "&lt;day&gt; 00:00:00" and the To picker's day
        /// becomes "&lt;day&gt; 23:59:59". The comparisons are strict, so a row stamped at exactly
        /// one of those two moments is left out. The table name is joined into the SQL text, while
        /// the two bounds are passed as parameters.
        /// </summary>
        internal void LoadSeiStatDataGridView()
        {
            string dborderedFromDatetimeString = SiDateTimePickerFrom.Value.ToString(@"yyyy-MM-dd");
            string dborderedToDatetimeString = SiDateTimePickerTo.Value.ToString(@"yyyy-MM-dd");
            SalesInvoicesStatDataGridView.DataSource = DataBaseOperations.GetDataTable(
                @"SELECT * FROM " + GlobalSettings.SalesInvoicesTable + @" WHERE InvoiceAccess > @from AND " +
                "InvoiceAccess < @to " +
                @"ORDER BY InvoiceAccess DESC",
                new Dictionary<string, object>()
                {
                    { "@from", dborderedFromDatetimeString + @" 00:00:00" },
                    { "@to", dborderedToDatetimeString + @" 23:59:59" }
                }, SalesInvoicesTableHeaderNameSrb);
            // Enables synchronising only when the freshly bound grid has rows.
            CheckDbAvailibility();
            RenameTableHeaders(); // note: call method after filling the DataGridView!
            RenameDataStatus(); // note: call method after filling the DataGridView!
            // Binding already raised DataBindingComplete, which coloured the rows by their raw
            // status. Repainting here colours them by the status text that RenameDataStatus has
            // just written.
            RePaintSeiStatDataGridView();
            // Clearing both the selection and the current cell leaves no row selected. The
            // selection handler then sets the single-invoice buttons to their no-selection state.
            SalesInvoicesStatDataGridView.ClearSelection();
            SalesInvoicesStatDataGridView.CurrentCell = null;
        }

        /// <summary>
        /// Purchase counterpart of LoadSeiStatDataGridView. It filters on SentDate between 00:00:00
        /// of the From day and 23:59:59 of the To day, both bounds exclusive, and sorts newest
        /// first. It then runs the same enable, rename, repaint and deselect steps for the purchase
        /// grid.
        /// </summary>
        internal void LoadPurchaseInvoicesStatDataGridView()
        {
            string dborderedFromDatetimeString = PiDateTimePickerFrom.Value.ToString(@"yyyy-MM-dd");
            string dborderedToDatetimeString = PiDateTimePickerTo.Value.ToString(@"yyyy-MM-dd");
            PurchaseInvoicesStatDataGridView.DataSource = DataBaseOperations.GetDataTable(
                @"SELECT * FROM " + GlobalSettings.PurchaseInvoicesTable + " WHERE SentDate > @from AND " +
                "SentDate < @to " +
                @"ORDER BY SentDate DESC",
                new Dictionary<string, object>()
                {
                    { "@from", dborderedFromDatetimeString + @" 00:00:00" },
                    { "@to", dborderedToDatetimeString + @" 23:59:59" }
                }, PurchaseInvoicesTableHeaderNameSrb);
            CheckPurchaseDbAvailibility();
            RenamePurchaseTableHeaders(); // note: call method after filling the DataGridView!
            RenamePurchaseDataStatus(); // note: call method after filling the DataGridView!
            RePaintPurchaseInvoicesStatDataGridView();
            PurchaseInvoicesStatDataGridView.ClearSelection();
            PurchaseInvoicesStatDataGridView.CurrentCell = null;
        }

        /// <summary>
        /// Colours each sales row by its Status text. A status of exactly "Storno" gets a pale row
        /// with light blue text. Text containing "Rejected" or "Mistake" turns red, and text
        /// containing "Approved" turns green. The checks are not exclusive, so a later match
        /// overrides the text colour set by an earlier one. Row colours are only set here, never
        /// reset first.
        /// </summary>
        private void RePaintSeiStatDataGridView()
        {
            foreach (DataGridViewRow row in SalesInvoicesStatDataGridView.Rows)
            {
                // Every row needs a non-null Status value and a non-null first-column value; a
                // null one throws out of this method, because nothing here catches it.
                string localStateInf = row.Cells["Status"].Value.ToString();
                if (localStateInf == "Storno")
                {
                    row.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    row.DefaultCellStyle.ForeColor = Color.LightSkyBlue;
                }

                if (localStateInf.Contains("Rejected") || localStateInf.Contains("Mistake"))
                    row.DefaultCellStyle.ForeColor = Color.Red;

                if (localStateInf.Contains("Approved")) row.DefaultCellStyle.ForeColor = Color.Green;

                // The first column is found by the name in SalesInvoicesTableHeaderNameSrb[0]. A
                // value containing "*" gets a light yellow cell, and every other value gets a
                // white one; for example "INV-7*" is highlighted and "INV-7" is not.
                if (row.Cells[SalesInvoicesTableHeaderNameSrb[0]].Value.ToString().Contains("*"))
                {
                    row.Cells[SalesInvoicesTableHeaderNameSrb[0]].Style.BackColor = Color.LightYellow;
                }
                else
                {
                    row.Cells[SalesInvoicesTableHeaderNameSrb[0]].Style.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Colours each purchase row by its Status text. Every row is first reset to white and
        /// black, then the first matching branch wins. For example, a status containing both "New"
        /// and "Rejected" only gets the yellow background, because "New" is tested first.
        /// </summary>
        private void RePaintPurchaseInvoicesStatDataGridView()
        {
            foreach (DataGridViewRow row in PurchaseInvoicesStatDataGridView.Rows)
            {
                string localStateIn = row.Cells["Status"].Value.ToString();
                row.DefaultCellStyle.BackColor = Color.White;
                row.DefaultCellStyle.ForeColor = Color.Black;
                if (localStateIn.Contains("New"))
                    row.DefaultCellStyle.BackColor = Color.LightYellow;
                else if (localStateIn.Contains("Approved"))
                    row.DefaultCellStyle.ForeColor = Color.Green;
                else if (localStateIn.Contains("Rejected"))
                    row.DefaultCellStyle.ForeColor = Color.Red;
                else if (localStateIn.Contains("Storno") || localStateIn.Contains("Cancelled") ||
                         localStateIn.Contains("Deleted"))
                {
                    row.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    row.DefaultCellStyle.ForeColor = Color.LightSkyBlue;
                }
                else if (localStateIn.Contains("Seen") || localStateIn.Contains("ReNotified"))
                    row.DefaultCellStyle.ForeColor = Color.Gray;
                else if (localStateIn.Contains("SendingInProgress") || localStateIn.Contains("Unknown"))
                    row.DefaultCellStyle.ForeColor = Color.DarkOrange;
            }
        }

        /// <summary>
        /// Any change of selection in the sales grid recomputes which sales actions are available.
        /// </summary>
        private void SalesInvoicesStatDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            CheckControlAvailibility();
        }

        /// <summary>
        /// Same as the sales handler, but for the purchase grid and its buttons.
        /// </summary>
        private void PurchaseInvoicesStatDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            CheckPurchaseControlAvailibility();
        }

        /// <summary>
        /// Colours rows whenever a binding finishes, including bindings not started by
        /// LoadSeiStatDataGridView.
        /// </summary>
        private void SalesInvoicesStatDataGridView_DataBindingComplete(object sender,
                                                                       DataGridViewBindingCompleteEventArgs e)
        {
            RePaintSeiStatDataGridView();
        }

        /// <summary>
        /// Purchase-grid counterpart: recolours rows each time a binding finishes.
        /// </summary>
        private void PurchaseInvoicesStatDataGridView_DataBindingComplete(object sender,
                                                                          DataGridViewBindingCompleteEventArgs e)
        {
            RePaintPurchaseInvoicesStatDataGridView();
        }

        /// <summary>
        /// Ties the synchronise button and its icon to the row count: an empty grid disables both.
        /// </summary>
        private void CheckDbAvailibility()
        {
            int dgRows = SalesInvoicesStatDataGridView.Rows.Count;
            if (dgRows > 0)
            {
                SynchronizeSalesInvButton.Enabled = true;
                SynchronizeIconButton_Enabled(true);
            }
            else
            {
                SynchronizeSalesInvButton.Enabled = false;
                SynchronizeIconButton_Enabled(false);
            }
        }

        /// <summary>
        /// The same rule as CheckDbAvailibility, written as one boolean: more than 0 rows enables
        /// synchronising.
        /// </summary>
        private void CheckPurchaseDbAvailibility()
        {
            int dgRows = PurchaseInvoicesStatDataGridView.Rows.Count;
            SynchronizePurchaseInvButton.Enabled = dgRows > 0;
            SynchronizePurchaseInvIconButton_Enabled(dgRows > 0);
        }

        /// <summary>
        /// Sets the sales action buttons from the number of selected rows. With none selected,
        /// every action is off. With one, every action is on, but storno only if the status is not
        /// exactly "Storno". With several, status checking and removal stay on, while
        /// single-invoice actions and storno are off.
        /// </summary>
        private void CheckControlAvailibility()
        {
            int dGSelectedRows = SalesInvoicesStatDataGridView.SelectedRows.Count;
            if (dGSelectedRows > 0)
            {
                GetSalesInvStatusButton.Enabled = true;
                GetStatusIconButton_Enabled(true);
                RemoveInvoiceFromDbButton_Enabled(true);
                if (dGSelectedRows == 1)
                {
                    RenameInvoiceInDbButton_Enabled(true);
                    RegainInvoiceNameButton_Enabled(true);
                    ViewSalesInvDetailIconButton_Enabled(true);
                    GetInvoiceXmlButton_Enabled(true);
                    GetInvoicePdfButton_Enabled(true);
                    RemoveInvoiceFromDbButton_Enabled(true);
                    // The comparison is on the displayed status text, so it depends on what
                    // RenameDataStatus wrote into the cell.
                    if (SalesInvoicesStatDataGridView.SelectedRows[0].Cells["Status"].Value.ToString() == "Storno")
                    {
                        StornoButton.Enabled = false;
                        StornoIconButton_Enabled(false);
                    }
                    else
                    {
                        StornoButton.Enabled = true;
                        StornoIconButton_Enabled(true);
                    }
                }
                else
                {
                    RenameInvoiceInDbButton_Enabled(false);
                    RegainInvoiceNameButton_Enabled(false);
                    ViewSalesInvDetailIconButton_Enabled(false);
                    GetInvoiceXmlButton_Enabled(false);
                    GetInvoicePdfButton_Enabled(false);

                    StornoButton.Enabled = false;
                    StornoIconButton_Enabled(false);
                }
            }
            else
            {
                GetSalesInvStatusButton.Enabled = false;
                GetStatusIconButton_Enabled(false);
                RenameInvoiceInDbButton_Enabled(false);
                RegainInvoiceNameButton_Enabled(false);
                ViewSalesInvDetailIconButton_Enabled(false);
                GetInvoiceXmlButton_Enabled(false);
                GetInvoicePdfButton_Enabled(false);
                StornoButton.Enabled = false;
                StornoIconButton_Enabled(false);
                RemoveInvoiceFromDbButton_Enabled(false);
            }
        }

        /// <summary>
        /// Sets the purchase action buttons from the selection count, following the sales pattern.
        /// Accept or reject is offered only for a single row whose status contains "New", "Seen" or
        /// "Rejected". For example, an "Approved" row leaves it disabled, and any multi-row
        /// selection disables it.
        /// </summary>
        private void CheckPurchaseControlAvailibility()
        {
            int dGSelectedRows = PurchaseInvoicesStatDataGridView.SelectedRows.Count;
            if (dGSelectedRows > 0)
            {
                GetPurchaseInvStatusButton.Enabled = true;
                GetPurchaseStatusIconButton_Enabled(true);
                RemovePurchaseInvoiceFromDbButton_Enabled(true);
                if (dGSelectedRows == 1)
                {
                    ViewPurchaseInvDetailIconButton_Enabled(true);
                    GetPurchaseInvoiceXmlButton_Enabled(true);
                    GetPurchaseInvoicePdfButton_Enabled(true);
                    RemovePurchaseInvoiceFromDbButton_Enabled(true);
                    string stat = PurchaseInvoicesStatDataGridView.SelectedRows[0].Cells["Status"].Value.ToString();
                    if (stat.Contains("New") || stat.Contains("Seen") || stat.Contains("Rejected"))
                    {
                        AcceptRejectButton.Enabled = true;
                        AcceptRejectIconButton_Enabled(true);
                    }
                    else
                    {
                        AcceptRejectButton.Enabled = false;
                        AcceptRejectIconButton_Enabled(false);
                    }
                }
                else
                {
                    ViewPurchaseInvDetailIconButton_Enabled(false);
                    GetPurchaseInvoiceXmlButton_Enabled(false);
                    GetPurchaseInvoicePdfButton_Enabled(false);
                    AcceptRejectButton.Enabled = false;
                    AcceptRejectIconButton_Enabled(false);
                }
            }
            else
            {
                GetPurchaseInvStatusButton.Enabled = false;
                GetPurchaseStatusIconButton_Enabled(false);
                ViewPurchaseInvDetailIconButton_Enabled(false);
                GetPurchaseInvoiceXmlButton_Enabled(false);
                GetPurchaseInvoicePdfButton_Enabled(false);
                AcceptRejectButton.Enabled = false;
                AcceptRejectIconButton_Enabled(false);
                RemovePurchaseInvoiceFromDbButton_Enabled(false);
            }
        }

        /// <summary>
        /// Event handler that brings the window back through ShowForm.
        /// </summary>
        private void ActivateForm(object sender, EventArgs e)
        {
            ShowForm();
        }

        /// <summary>
        /// Shows the window again and restores the maximised or normal state last recorded by
        /// Seicomm_Resize.
        /// </summary>
        private void ShowForm()
        {
            Show();
            if (MaximizedWindow)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Minimising first raises Resize, which hides the window as well. The notify icon is then
        /// made visible, so it stays the way back to the window.
        /// </summary>
        private void HideForm()
        {
            WindowState = FormWindowState.Minimized;
            Hide();
            SeiCommNotifyIcon.Visible = true;
        }

        #region Resize

        /// <summary>
        /// A minimised window is hidden. In any other state the handler records whether the window
        /// is maximised and picks the date picker format from the width. Because MaximizedWindow is
        /// not touched on minimise, it keeps the state from before minimising, and ShowForm
        /// restores that.
        /// </summary>
        private void Seicomm_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
                Hide();
            else
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    MaximizedWindow = true;
                }
                else
                {
                    MaximizedWindow = false;
                }

                // Above 1200 pixels wide the pickers show a four-digit year. A width of 1000 gives
                // the shorter "d.MM.yy" form.
                if (Width > 1200)
                {
                    SiDateTimePickerFrom.CustomFormat = "d.MM.yyyy";
                    SiDateTimePickerTo.CustomFormat = "d.MM.yyyy";
                }
                else
                {
                    SiDateTimePickerFrom.CustomFormat = "d.MM.yy";
                    SiDateTimePickerTo.CustomFormat = "d.MM.yy";
                }

            }
        }

        /// <summary>
        /// Switches full screen on or off. On: the window stays on top, the border is removed and
        /// the window is maximised. Off: topmost is cleared, the sizable border returns and the
        /// window state goes back to Normal.
        /// </summary>
        private void Seicomm_FullScreen(bool fs)
        {
            if (fs)
            {
                TopMost = true;
                // The border is removed before maximising, so the maximised window covers the
                // whole screen.
                FormBorderStyle = FormBorderStyle.None;
                // This change of WindowState raises Resize, which records MaximizedWindow as true.
                // Leaving full screen sets Normal, which records it as false for ShowForm.
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                TopMost = false;
                FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Normal;
            }
        }

        #endregion
    }
}
