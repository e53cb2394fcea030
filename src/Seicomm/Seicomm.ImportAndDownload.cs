/*
 * Event handlers on the main form that move invoice data between the Tax Administration server,
 * the local database and the local download folders. Import handlers ask the server for invoices
 * in a chosen date range and add to the database only the ones that are not stored yet.
 * Per-invoice handlers take exactly one row selected in a grid, then download its XML or PDF, open
 * an XML analyzer dialog, or change its local name. Delete handlers remove rows from the database
 * and, if the user agrees, the matching downloaded files. Most handlers start with
 * ServerOperationsAreHindered and set the shared AsyncActive flag while server work is running.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using static Seicomm.TextConversion;
using static Seicomm.Operations;
using static Seicomm.GlobalSettings;
using static Seicomm.ConfigurationSettings;
using System.Xml;

#endregion

namespace Seicomm
{
    public partial class Seicomm : Form
    {
        #region Invoice operations

        /// <summary>
        /// Imports sales invoices that are on the server but missing locally, for the range set by
        /// the two sales date pickers. It first fetches every invoice id in the range, then
        /// compares them one by one with the local table, and imports only the ids that are not
        /// found.
        /// </summary>
        private async void ImportSalesInvButton_Click(object sender, System.EventArgs e)
        {
            // This guard comes first, so no date check, dialog or server call happens while server
            // work is blocked.
            if (ServerOperationsAreHindered())
                return;
            int differenceInDays = (SiDateTimePickerTo.Value - SiDateTimePickerFrom.Value).Days;
            // The comparison is strict, so a range of exactly one calendar month passes, because
            // To minus one month equals From. One more day is rejected. differenceInDays is used
            // only in the warning text.
            if (SiDateTimePickerTo.Value.AddMonths(-1) > SiDateTimePickerFrom.Value)
            {
                MessageBox.Show($"{Translate("Vaš izbor vremenskog perioda za unos faktura iznosi", "Your choice of time period for entering invoices is")} {differenceInDays} {Translate("dana, tj. više od mesec dana. \r\n\r\nZbog velikog obima procesa PU je podešavala server \r\nda prihvati samo raspon jednak ili manji od mesec dana. \r\nUradite izmenu pa pokušajte ponovo.", "days, i.e. more than a month. \r\n\r\nDue to the large volume of the processes, TA configured its server \r\nto accept only a range (time interval) equal to or less than a month. \r\nPlease change your setting and try again.")}", Translate("Period više od mesec dana", "Period more than a month"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The flag stays raised for the whole id request and import loop. It is lowered near
            // the end of the handler, on both the success path and the error path.
            AsyncActive = true;
            // The date span goes in as a query string that starts with "?". A result of 200 means
            // NetOperations.InvoiceIds.SalesInvoiceIds has been filled with the ids the server
            // returned.
            int Result = await NetOperations.RequestAllSalesInvoiceIds("?" + GetDateSpan(SiDateTimePickerFrom.Value, SiDateTimePickerTo.Value), "");
            if (Result == 200)
            {
                int numberOfIds = NetOperations.InvoiceIds.SalesInvoiceIds.Count();
                if (numberOfIds > 0)
                {
                    bool NewEntry = false;
                    StartProgress(Translate("Upoređenje lokalnih i serverskih podataka ", "Comparing local and server data "));
                    // Each server id is looked up in the local table. Only misses trigger a server
                    // import, so running this twice over the same range imports nothing the second
                    // time.
                    for (int i = 0; i < numberOfIds; i++)
                    {
                        string SalInvId = NetOperations.InvoiceIds.SalesInvoiceIds[i].ToString();
                        // If SalesInvoicesTable is null, an empty table name is passed instead of
                        // null.
                        bool RecordExists = DataBaseOperations.Check(SalesInvoicesTable ?? "", "SalesInvoiceId", SalInvId);
                        if (!RecordExists)
                        {
                            NewEntry = true;
                            SeicommStatusLabel.Text = Translate("Ažuriranje u toku ", "Update in progress ");
                            // Each missing invoice is imported on its own with a separate awaited
                            // request. A failure is only logged, and the loop goes on to the next
                            // id.
                            int OpResult = await NetOperations.DbImportLocallyNonExistingSalesInvoiceData(SalInvId);
                            if (OpResult == 200)
                            {
                                LogEntry(Translate("Izl. faktura", "Sales Invoice") + " " + SalInvId + " " + Translate("dodata sa servera u lokalnu bazu. ", "added to the local base from the server."));
                            }
                            else
                            {
                                LogEntry(Translate("Greška br.", "Error No.") + $" {OpResult} " + Translate("tokom upisa izl. fakture", "during entering Sales Invoice") + " " + SalInvId + " " + Translate("u lokalnu bazu. ", "into the local base. "));
                            }
                            // The pause applies only to invoices that were imported. With 10
                            // missing invoices it adds at least 5 seconds, and ids that are
                            // already present add no delay.
                            await Task.Delay(500);//Inclusion of interval for processing , without it process cannot catch breath and freezes 
                        }
                        // Multiplying before dividing keeps the integer division from rounding
                        // down to 0. For 3 ids the bar goes 33, 66 and then exactly 100 on the
                        // last pass.
                        SeiCommProgressBar.Value = (100 * (i + 1)) / numberOfIds;
                    }
                    EndProgress();
                    // NewEntry is still false only if every id the server returned was already in
                    // the local table. In that case the user is told that the database is up to
                    // date.
                    if (!NewEntry)
                        MessageBox.Show(Translate("U bazi su prisutni sve fakture pronađeni na serveru Poreske Uprave u datom vremenskom periodu. \r\n\r\nAko želite proveriti stanje faktura koristite opcije Status ili Sinhronozaciju. \r\nImport opcija se koristi samo za unos poslatih, ali lokalno neprisutnih faktura u lokalnu bazu sa servera. ", "All invoices found on the server of the Tax Administration within the given time period are present in the local database. \r\n\r\nIf you want to check the status of invoices, use the Status or Synchronization options. \r\nThe Import option is used only for getting and entering into the local database those invoices, which have been already sent to the server (earlier or by different way), but are not present locally."), Translate("Baza je ažurna", "The database is up to date"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show(Translate("Nijedna izlazna faktura nije nađena u datom vremenskom periodu na serveru Poreske Uprave.", "No Sales Invoice was found on the server within the given time period."), Translate("Nema online podatka izlaznih faktura", "No online data of Sales Invoice(s)"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The shared id list is emptied so the next request does not build on stale ids.
                // This only runs when the request returned 200.
                NetOperations.InvoiceIds.SalesInvoiceIds.Clear();
            }
            else
            {
                // A status other than 200 is only logged. No import is tried and the id list is
                // left as it is.
                LogEntry(Translate("Greška broj", "Error number.") + $" {Result} " + Translate("stigla sa servera kao rezultat Import pokušaja.", "got from the server as the Import attempt's result."));
            }
            AsyncActive = false;
            // The sales grid is reloaded on both the success path and the error path, so imported
            // rows appear at once.
            LoadSeiStatDataGridView();  
        }

        /// <summary>
        /// Imports purchase invoices for the range set by the purchase date pickers. It makes a
        /// single overview call that reports a status code and how many rows it inserted locally.
        /// </summary>
        private async void ImportPurchaseInvButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;

            int differenceInDays = (PiDateTimePickerTo.Value - PiDateTimePickerFrom.Value).Days;
            // Same month rule as the sales import: a range of exactly one month is allowed, and
            // anything longer is refused before any server call.
            if (PiDateTimePickerTo.Value.AddMonths(-1) > PiDateTimePickerFrom.Value)
            {
                MessageBox.Show($"{Translate("Vaš izbor vremenskog perioda za unos faktura iznosi", "Your choice of time period for entering invoices is")} {differenceInDays} {Translate("dana, tj. više od mesec dana. \r\n\r\nZbog velikog obima procesa PU je podešavala server \r\nda prihvati samo raspon jednak ili manji od mesec dana. \r\nUradite izmenu pa pokušajte ponovo.", "days, i.e. more than a month. \r\n\r\nDue to the large volume of the processes, TA configured its server \r\nto accept only a range (time interval) equal to or less than a month. \r\nPlease change your setting and try again.")}", Translate("Period više od mesec dana", "Period more than a month"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            AsyncActive = true;
            StartProgress(Translate("Uvoz nabavnih faktura u toku ", "Importing purchase invoices "));

            // The wait cursor is set inside the try block, so the finally block below always
            // resets it.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The server call receives the dates as yyyy-MM-dd strings, so the time part of
                // the pickers is dropped.
                string DateFrom = PiDateTimePickerFrom.Value.ToString("yyyy-MM-dd");
                string DateTo = PiDateTimePickerTo.Value.ToString("yyyy-MM-dd");

                // insertedCount is the number of invoices that were actually added. Zero with
                // status 200 means everything in the range was already stored.
                var (statusCode, insertedCount) = await NetOperations.ImportPurchaseInvoiceOverview(DateFrom, DateTo, "");

                if (statusCode == 200)
                {
                    // New rows are only logged, while the up-to-date case shows a message box.
                    if (insertedCount > 0)
                        LogEntry($"{insertedCount} {Translate("nova ulazna faktura(e) dodata sa servera u lokalnu bazu.", "new purchase invoice(s) added to the local base from the server.")}");
                    else
                        MessageBox.Show(Translate("U bazi su prisutne sve ulazne fakture pronađene na serveru Poreske Uprave u datom vremenskom periodu.", "All purchase invoices found on the server within the given time period are already present in the local database."), Translate("Baza je ažurna", "The database is up to date"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    LogEntry($"{Translate("Greška broj", "Error number")} {statusCode} {Translate("stigla sa servera kao rezultat uvoza ulaznih faktura.", "received from the server as the result of the purchase invoice import attempt.")}");
                }
            }
            catch (Exception ex)
            {
                LogEntry($"{Translate("Neočekivana greška tokom uvoza ulaznih faktura", "Unexpected error during purchase invoice import")}: {ex.Message}");
            }
            finally
            {
                // The cursor, progress bar and AsyncActive flag are reset and the purchase grid is
                // reloaded on every path, including an exception caught above.
                Cursor.Current = Cursors.Default;
                EndProgress();
                AsyncActive = false;
                LoadPurchaseInvoicesStatDataGridView();
            }
        }

        /// <summary>
        /// Gives one selected sales invoice a new local name. Only the LocalInternalId column of
        /// its row is changed, matched by SalesInvoiceId, and nothing is sent to the server.
        /// </summary>
        private void RenameSalesInvoiceInDbButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;
            // The button's cursor works as an enabled indicator: a click does nothing unless the
            // cursor is currently the hand.
            if (RenameSalesInvoiceInDbButton.Cursor != Cursors.Hand)
                return;

            // Exactly one selected row is needed. Zero or several rows show a message and change
            // nothing.
            int dataGridRowsSelected = SalesInvoicesStatDataGridView.SelectedRows.Count;
            if (dataGridRowsSelected < 1)
            {
                MessageBox.Show(Translate("Niste izabrali ni jednu fakturu \r\nza reimenovanje.", "No invoice was selected for local renaming."), Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (dataGridRowsSelected > 1)
            {
                MessageBox.Show(Translate("Izaberite odjednom samo jednu fakturu za reimenovanje.", "Please select only one single invoice for local renaming."), Translate("Previše selekcija", "Too many choices"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The rename dialog is disposed when the using block ends, whether the user
                // confirms or cancels.
                using (var RenameLocalInvoiceNameForm = new RenameInternalInvoiceName())
                {
                    // Cells are found by header name. Entry 0 of SalesInvoicesTableHeaderNameSrb
                    // is the local name column, and the entry at SalesInvoiceIdColumnIndex is the
                    // server id column.
                    string oldName = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoicesTableHeaderNameSrb[0]].Value.ToString();
                    string salesInvoiceId = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoicesTableHeaderNameSrb[SalesInvoiceIdColumnIndex]].Value.ToString();
                    RenameLocalInvoiceNameForm.OldName.Text = oldName;
                    // Nothing is written unless the dialog returns OK, and the text is taken as
                    // entered.
                    if (RenameLocalInvoiceNameForm.ShowDialog(this) == DialogResult.OK)
                    {
                        string newName = RenameLocalInvoiceNameForm.NewNameTextBox.Text;
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            // The values go in as parameters, and the row is matched by the server
                            // id rather than the old name.
                            DataBaseOperations.Query("UPDATE " + SalesInvoicesTable + " SET LocalInternalId = @LocalInternalId WHERE SalesInvoiceId = @SalesInvoiceId", new Dictionary<string, object> { { "@LocalInternalId", newName }, { "@SalesInvoiceId", salesInvoiceId } });
                            LogEntry(Translate("Faktura", "Invoice") + " " + oldName + " " + Translate("[p]reimenovan na","has been renamed to") + " " + newName + ".");
                        }
                        catch (Exception ex)
                        {
                            string ErrorEntry = Translate("Greška u procesu upisa u bazu posle [p]reimenovanja fakture", "Database entry error after renaming invoice")+" " + oldName + " "+ Translate("na", "to") + " " + newName + ": \r\n" + ex.Message;
                            LogEntry(ErrorEntry);
                            MessageBox.Show(ErrorEntry);
                        }
                        // The cursor is reset and the grid reloaded after either success or a
                        // logged error.
                        Cursor.Current = Cursors.Default;
                        LoadSeiStatDataGridView();
                    }
                }
            }
        }

        private void RenamePurchaseInvoiceInDbButton_Click(object sender, EventArgs e)
        {
            // Not to be implemented, since there is no public known need for it. 
        }

        /// <summary>
        /// Restores the local name of one sales invoice from the internal id stored in its XML on
        /// the server. The XML is downloaded, read, compared with the current name, and then the
        /// file is deleted.
        /// </summary>
        private async void RegainSalesInvoiceNameButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;
            if (RegainSalesInvoiceNameButton.Cursor != Cursors.Hand)
                return;

            int dataGridRowsSelected = SalesInvoicesStatDataGridView.SelectedRows.Count;
            if (dataGridRowsSelected < 1)
            {
                MessageBox.Show(Translate("Niste izabrali ni jednu fakturu \r\nza povratak originalnog imena sa servera.", "You have not selected any invoice \r\nto return its original name from the server."), Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dataGridRowsSelected > 1)
            {
                MessageBox.Show(Translate("Izaberite odjednom samo jednu fakturu za povratak njegovog originalnog imena.", "Please select only one invoice at a time for returning its original name."), Translate("Previše selekcija", "Too many choices"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The server id selects what to download, and the current local name is kept for the
            // comparison and the log.
            string chosenInvoice = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoicesTableHeaderNameSrb[SalesInvoiceIdColumnIndex]].Value.ToString();
            string InvoiceCurrentLocalName = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoicesTableHeaderNameSrb[0]].Value.ToString();

            AsyncActive = true;
            // The flag is raised only around the download, not around the file read and database
            // update that follow.
            int Result = await NetOperations.GetXmlFromServer(chosenInvoice, false);
            AsyncActive = false;

            if (Result == 200)
            {
                // The path is built by appending the id to the configured directory. It is the
                // path this handler reads after the download succeeds.
                string XmlFilePath = ConfigurationSettings.SalesXmlDownloadDirectory + chosenInvoice + ".xml";
                string OriginalId = FileOperations.GetInvoiceInternalIdFromXml(XmlFilePath);

                // The database and grid are touched only when the names differ. If they match, the
                // user is only told that nothing changed.
                if (InvoiceCurrentLocalName != OriginalId)
                {
                    DataBaseOperations.Query("UPDATE " + SalesInvoicesTable + " SET LocalInternalId = @LocalInternalId WHERE SalesInvoiceId = @SalesInvoiceId", new Dictionary<string, object> { { "@LocalInternalId", OriginalId }, { "@SalesInvoiceId", chosenInvoice } });
                    // The grid cell is updated in place and repainted instead of reloading the
                    // whole grid, so the current selection stays as it is.
                    SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoicesTableHeaderNameSrb[0]].Value = OriginalId;
                    LogEntry(Translate("Ime fakture", "Invoice name") + " " + InvoiceCurrentLocalName + " " + Translate("u lokalnoj bazi je promenjen na ime", "within local database has been changed to name") + " " + OriginalId + " " + Translate("sa fakture pronađen na serveru Poreske Uprave.", "found on the server of the Tax Administration."));
                    RePaintSeiStatDataGridView();
                }
                else
                {
                    MessageBox.Show(Translate("Lokalno ime korespondira sa imenom na serveru.", "The local name corresponds to the name on the server."), Translate("Id fakture je nepromenjen", "Invoice local Id unchanged."), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The downloaded XML is deleted after the comparison, whether or not the name
                // changed.
                File.Delete(XmlFilePath);
            }
            else
            {
                // A status other than 200 is shown to the user. No file is read and the database
                // is left as it is.
                MessageBox.Show(Translate("Odgovor sa servera:", "Server reponse:") + " ERROR " + Result.ToString(), Translate("Odgovor sa servera", "Server response."), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void RegainPurchaseInvoiceNameButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the XML analyzer dialog for one selected sales invoice. The timer is paused and
        /// the status label is set until the dialog closes.
        /// </summary>
        private async void GetSalesInvoiceXmlButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;
            if (GetSalesInvoiceXmlButton.Cursor != Cursors.Hand)
                return;

            int dataGridRowsSelected = SalesInvoicesStatDataGridView.SelectedRows.Count;
            if (dataGridRowsSelected < 1)
            {
                MessageBox.Show(Translate("Niste izabrali ni jednu fakturu \r\nza analizu njene xml strukture.", "You have selected no invoice for analyzing its xml structure."), Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dataGridRowsSelected > 1)
            {
                MessageBox.Show(Translate("Izaberite odjednom samo jednu fakturu \r\nza analizu njene Xml stukture.", "Select only one invoice at a time \r\nfor analyzing its Xml structure."), Translate("Previše selekcija", "Too many choices"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The periodic timer is stopped here and started again only after the dialog is
            // closed.
            TimeInterval.Stop();

            SeicommStatusLabel.Text = Translate("Učitavanje xml datoteke...", "Loading xml file...");
            AsyncActive = true;
            
            using (XmlFileAnalyzer XmlAnalyzerForm = new XmlFileAnalyzer())
            {
                // The dialog starts fully transparent. It is shown after the one-second delay
                // below.
                XmlAnalyzerForm.Opacity = 0d;
                // The analyzer is told whether the connection-check menu option is on.
                XmlAnalyzerForm.TestCon = CheckConnectionToolStripMenuItem.Checked;
                XmlAnalyzerForm.chosenInvoice = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoicesTableHeaderNameSrb[SalesInvoiceIdColumnIndex]].Value.ToString();
                // The label shows the local name with the server id in parentheses, for example
                // "INV-12 (345)".
                XmlAnalyzerForm.InvoiceLabel.Text = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoicesTableHeaderNameSrb[0]].Value.ToString() + " (" + XmlAnalyzerForm.chosenInvoice + ")";
                if (MaximizedScreenAtStartToolStripMenuItem.Checked)
                    XmlAnalyzerForm.WindowState = FormWindowState.Maximized;
                await Task.Delay(1000);
                // ShowDialog blocks until the analyzer closes, so the cleanup below runs only
                // after the user is done.
                XmlAnalyzerForm.ShowDialog(this);
            }
            AsyncActive = false;
            SeicommStatusLabel.Text = "";
            TimeInterval.Start();
        }

        /// <summary>
        /// Purchase version of the XML analyzer. After the dialog closes, it refreshes that
        /// invoice's data from the server and reloads the purchase grid.
        /// </summary>
        private async void GetPurchaseInvoiceXmlButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;
            if (GetPurchaseInvoiceXmlButton.Cursor != Cursors.Hand)
                return;

            int dataGridRowsSelected = PurchaseInvoicesStatDataGridView.SelectedRows.Count;
            if (dataGridRowsSelected < 1)
            {
                MessageBox.Show(Translate("Niste izabrali ni jednu ulaznu fakturu \r\nza analizu njene xml strukture.", "You have selected no purchase invoice for analyzing its xml structure."), Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dataGridRowsSelected > 1)
            {
                MessageBox.Show(Translate("Izaberite odjednom samo jednu fakturu \r\nza analizu njene Xml stukture.", "Select only one invoice at a time \r\nfor analyzing its Xml structure."), Translate("Previše selekcija", "Too many choices"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            TimeInterval.Stop();

            SeicommStatusLabel.Text = Translate("Učitavanje xml datoteke...", "Loading xml file...");
            AsyncActive = true;

            using (XmlFileAnalyzer XmlAnalyzerForm = new XmlFileAnalyzer())
            {
                XmlAnalyzerForm.Opacity = 0d;
                // This flag tells the analyzer to treat the id as a purchase invoice.
                XmlAnalyzerForm.IsPurchaseInvoice = true;
                XmlAnalyzerForm.TestCon = CheckConnectionToolStripMenuItem.Checked;
                XmlAnalyzerForm.chosenInvoice = PurchaseInvoicesStatDataGridView.SelectedRows[0].Cells[PurchaseInvoicesTableHeaderNameSrb[PurchaseInvoiceIdColumnIndex]].Value.ToString();
                // Purchase rows are labelled with their document number column instead of header
                // entry 0 as in the sales grid.
                XmlAnalyzerForm.InvoiceLabel.Text = PurchaseInvoicesStatDataGridView.SelectedRows[0].Cells[PurchaseInvoicesTableHeaderNameSrb[PurchaseDocumentNumberColumnIndex]].Value.ToString() + " (" + XmlAnalyzerForm.chosenInvoice + ")";
                if (MaximizedScreenAtStartToolStripMenuItem.Checked)
                    XmlAnalyzerForm.WindowState = FormWindowState.Maximized;
                await Task.Delay(1000);
                XmlAnalyzerForm.ShowDialog(this);
                // This runs after ShowDialog returns, so the stored purchase record is refreshed
                // once the user has seen the XML.
                await NetOperations.GetPurchaseInvoiceData(XmlAnalyzerForm.chosenInvoice);
                LoadPurchaseInvoicesStatDataGridView();
            }
            AsyncActive = false;
            SeicommStatusLabel.Text = "";
            TimeInterval.Start();
        }

        #endregion

        #region PDF Preview

        /// <summary>
        /// Shows the PDF of one selected sales invoice. A PDF that is already saved on disk is
        /// opened directly, and otherwise it is requested from the server and opened after a 200
        /// response.
        /// </summary>
        private async void GetSalesInvoicePdfButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;
            if (GetSalesInvoicePdfButton.Cursor != Cursors.Hand)
                return;

            int dataGridRowsSelected = SalesInvoicesStatDataGridView.SelectedRows.Count;
            // Zero and several selected rows both get the same message, so only a single row goes
            // ahead.
            if (dataGridRowsSelected != 1)
            {
                MessageBox.Show(Translate("Izaberite jednu fakturu za prikaz Pdf-a.", "Select exactly one invoice to view its PDF."), Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Here the id cell is read by column index, and the same id names the cached PDF file.
            string invoiceId = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoiceIdColumnIndex].Value.ToString();
            string existingPath = ConfigurationSettings.SalesPdfDirectory + invoiceId + ".pdf";

            try
            {
                // If a PDF already exists locally, open it directly
                if (File.Exists(existingPath))
                {
                    OpenWithDefaultProgram(existingPath);
                    return;
                }

                // PDF doesn't exist locally; fetch from server
                AsyncActive = true;
                Cursor.Current = Cursors.WaitCursor;

                // The false argument selects the sales side, while the purchase handler passes
                // true in the same position.
                int result = await NetOperations.GetInvoicePdfFromServer(invoiceId, false, null, 3, 3000);

                Cursor.Current = Cursors.Default;
                AsyncActive = false;

                if (result == 200)
                {
                    // This opens the same path that was checked above, so a successful download is
                    // expected to be written there.
                    OpenWithDefaultProgram(existingPath);
                }
                else if (result == 202)
                {
                    // Server accepted request and is still generating PDF
                    MessageBox.Show(Translate("Pdf se još generiše na serveru. " + "Pokušajte ponovo za par sekundi.", "The PDF is still being generated on the server. " + "Please try again in a few seconds."), Translate("Generisanje u toku", "Generation in progress"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Any other non-200 (e.g. 500) is an error
                    LogEntry(Translate("Greška","Error")+$" {result} "+Translate("tokom preuzimanja Pdf-a za fakturu", "while downloading PDF for invoice")+" " + invoiceId + ".");
                }
            }
            catch (Exception ex)
            {
                // The cursor and flag are reset here as well, because an exception during the
                // await skips the resets after it.
                Cursor.Current = Cursors.Default;
                AsyncActive = false;
                LogEntry(Translate("Neočekivana greška tokom preuzimanja Pdf-a", "Unexpected error during PDF download")+": " + ex.Message);
            }
        }

        /// <summary>
        /// Purchase version of the PDF viewer. After a successful download, it also refreshes the
        /// invoice's stored data and reloads the purchase grid.
        /// </summary>
        private async void GetPurchaseInvoicePdfButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;
            if (GetPurchaseInvoicePdfButton.Cursor != Cursors.Hand)
                return;

            int dataGridRowsSelected = PurchaseInvoicesStatDataGridView.SelectedRows.Count;
            if (dataGridRowsSelected != 1)
            {
                MessageBox.Show(Translate("Izaberite jednu fakturu za prikaz Pdf-a.", "Select exactly one invoice to view its PDF."), Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string invoiceId = PurchaseInvoicesStatDataGridView.SelectedRows[0].Cells[PurchaseInvoiceIdColumnIndex].Value.ToString();
            string existingPath = ConfigurationSettings.PurchasePdfDirectory + invoiceId + ".pdf";

            try
            {
                if (File.Exists(existingPath))
                {
                    OpenWithDefaultProgram(existingPath);
                    return;
                }

                AsyncActive = true;
                Cursor.Current = Cursors.WaitCursor;

                // The true argument marks this as a purchase invoice request.
                int result = await NetOperations.GetInvoicePdfFromServer(invoiceId, true, null, 3, 3000);

                Cursor.Current = Cursors.Default;
                AsyncActive = false;

                if (result == 200)
                {
                    OpenWithDefaultProgram(existingPath);
                    // The purchase record is refreshed only after a fresh download. A cached PDF
                    // returns earlier without this refresh.
                    await NetOperations.GetPurchaseInvoiceData(invoiceId);
                    LoadPurchaseInvoicesStatDataGridView();
                }
                else if (result == 202)
                {
                    MessageBox.Show(Translate("Pdf se još generiše na serveru. " + "Pokušajte ponovo za par sekundi.", "The PDF is still being generated on the server. " + "Please try again in a few seconds."), Translate("Generisanje u toku", "Generation in progress"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    LogEntry(Translate("Greška","Error")+$" {result} "+Translate("tokom preuzimanja Pdf-a za fakturu", "while downloading PDF for invoice")+" " + invoiceId + ".");
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AsyncActive = false;
                LogEntry(Translate("Neočekivana greška tokom preuzimanja Pdf-a", "Unexpected error during PDF download")+": " + ex.Message);
            }
        }

        #endregion

        #region Remove invoice

        /// <summary>
        /// Returns true as soon as any selected sales row has a downloaded XML or PDF on disk, and
        /// false for an empty selection. The result decides whether the delete flow asks about
        /// files.
        /// </summary>
        private bool AnySelectedSalesFilesExist(DataGridViewSelectedRowCollection rows)
        {
            foreach (DataGridViewRow r in rows)
            {
                string key = r.Cells[SalesInvoiceIdColumnIndex].Value.ToString();
                // The loop stops at the first file found, so later rows are not checked.
                if (File.Exists(ConfigurationSettings.SalesXmlDownloadDirectory + key + ".xml")) return true;
                if (File.Exists(ConfigurationSettings.SalesPdfDirectory + key + ".pdf")) return true;
            }
            return false;
        }

        /// <summary>
        /// Purchase counterpart of the check above. It uses the purchase id column and the purchase
        /// XML and PDF directories.
        /// </summary>
        private bool AnySelectedPurchaseFilesExist(DataGridViewSelectedRowCollection rows)
        {
            foreach (DataGridViewRow r in rows)
            {
                string key = r.Cells[PurchaseInvoiceIdColumnIndex].Value.ToString();
                if (File.Exists(ConfigurationSettings.PurchaseXmlDownloadDirectory + key + ".xml")) return true;
                if (File.Exists(ConfigurationSettings.PurchasePdfDirectory + key + ".pdf")) return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the selected sales invoices from the local database after a Yes/No confirmation.
        /// It asks a second question about deleting their files only when at least one file exists.
        /// </summary>
        private void RemoveSalesInvoiceFromDbButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
                return;
            if (RemoveSalesInvoiceFromDbButton.Cursor != Cursors.Hand)
                return;

            int dataGridRowsSelected = SalesInvoicesStatDataGridView.SelectedRows.Count;
            if (dataGridRowsSelected < 1)
            {
                MessageBox.Show(Translate("Niste izabrali ni jednu fakturu \r\nza brisanje iz lokalne baze.", "You have selected no invoice(s) \r\nto delete from the local database."), Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The wording depends on the count. Both versions state that the server copy is
                // not affected.
                string question = (dataGridRowsSelected == 1) ? Translate("Brisanje fakture iz lokalne baze se ne odnosi na njeno stanje na serveru. \r\n\r\nDa li želite da brišete fakturu iz lokalne baze?", "Deleting an invoice from the local database does not affect its status on the server. \r\n\r\nWould you like to delete the invoice from the local database?") : Translate("Brisanje faktura iz lokalne baze se ne odnosi na njihovo stanje na serveru. \r\n\r\nDa li želite da brišete SVE izabrane fakture iz lokalne baze?", "Deleting invoices from the local database does not affect their status on the server. \r\nDo you want to delete ALL selected invoices from the local database?");
                DialogResult answer = MessageBox.Show(question, Translate("Brisanje fakture", "Deleting invoice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.No)
                    return;

                // This is checked across all selected rows, so a single existing file is enough
                // for the file question to cover the whole selection.
                bool anyFilesExist = AnySelectedSalesFilesExist(SalesInvoicesStatDataGridView.SelectedRows);
                bool DeleteFiles;
                if (anyFilesExist)
                {
                    var filesAnswer = MessageBox.Show(
                   Translate("Da li želite obrisati i lokalno preuzete Xml/Pdf datoteke ovih faktura? \r\n\r\nNAPOMENA: Prema zakonu, elektronske fakture i njihovi prilozi moraju biti arhivirani propisani vremenski period. Birajte 'Da' samo ako ove datoteke čuvate arhivirane na drugom mestu.", "Do you also want to delete the locally downloaded Xml/Pdf files for these invoices? \r\n\r\nNOTE: By law, electronic invoices and their attachments must be archived for the prescribed retention period. Choose 'Yes' only if you keep these files archived elsewhere."),
                   Translate("Brisanje priloženih datoteka", "Deleting attached files"),
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Warning,
                   MessageBoxDefaultButton.Button2); // default = No
                    // The file question defaults to No, so only an explicit Yes deletes files.
                    DeleteFiles = (filesAnswer == DialogResult.Yes);
                }
                else
                {
                    DeleteFiles = false; // nothing to delete
                }


                Cursor.Current = Cursors.WaitCursor;
                // With more than one row, every log line gets a mass-deletion note.
                bool massDeletion = (dataGridRowsSelected > 1);
                // The grid is reloaded only after the loop, so SelectedRows stays the same while
                // rows are being deleted.
                for (int i = 0; i < dataGridRowsSelected; i++)
                {

                    string LocalInternalInvoiceId = SalesInvoicesStatDataGridView.SelectedRows[i].Cells[SalesInvoicesTableHeaderNameSrb[0]].Value.ToString();
                    string SalInvId = SalesInvoicesStatDataGridView.SelectedRows[i].Cells[SalesInvoiceIdColumnIndex].Value.ToString();
                    // Each row is handled with its own error handling, so one failure shows a
                    // message and the loop goes on to the next row.
                    DeleteLocalDbEntry(LocalInternalInvoiceId, SalInvId, massDeletion, DeleteFiles);
                    
                }
                Cursor.Current = Cursors.Default;
                LoadSeiStatDataGridView();
            }
        }

        /// <summary>
        /// Deletes a sales invoice row by its local name and can also delete its downloaded XML and
        /// PDF, which are named by the server id. Any exception is logged and also shown in a
        /// message box.
        /// </summary>
        private void DeleteLocalDbEntry(string LocalInternalId, string SalesInvoiceId, bool MassDeletion = false, bool DeleteFiles = false)
        {
            // The note is built once so the success log and the error log end the same way.
            string Comment = "";
            if (MassDeletion)
                Comment = " (" + Translate("masovno brisanje", "mass deletion") + ")";
            try
            {
                // The file step below runs only if this delete does not throw. An exception here
                // skips file deletion.
                DataBaseOperations.Query("DELETE FROM " + SalesInvoicesTable + " WHERE LocalInternalId = @LocalInternalId", new Dictionary<string, object> { { "@LocalInternalId", LocalInternalId } });
                LogEntry(Translate("Faktura", "Invoice") + " " + LocalInternalId + " " + Translate("obrisana iz lokalne baze.", "deleted from the local base.") + Comment);
                // If a file delete throws after the row is gone, the catch still reports it as a
                // deletion error for this invoice.
                if (DeleteFiles)
                {
                    string xmlPath = ConfigurationSettings.SalesXmlDownloadDirectory + SalesInvoiceId + ".xml";
                    string pdfPath = ConfigurationSettings.SalesPdfDirectory + SalesInvoiceId + ".pdf";
                    // The extra log line is written only if at least one of the two files was
                    // actually removed.
                    bool deletedAny = false;

                    if (File.Exists(xmlPath))
                    {
                        File.Delete(xmlPath);
                        deletedAny = true;
                    }
                    if (File.Exists(pdfPath))
                    {
                        File.Delete(pdfPath);
                        deletedAny = true;
                    }

                    if (deletedAny)
                        LogEntry(Translate("Lokalno preuzete Xml/Pdf datoteke fakture", "Locally downloaded Xml/Pdf files for invoice") +" " + LocalInternalId + " "+ Translate("takođe izbrisane.", "have also been deleted."));
                }
            }
            catch (Exception ex)
            {
                // The same text goes to the log and to a message box, and it includes the
                // mass-deletion note when there is one.
                string ErrorEntry = Translate("Greška u procesu brisanja fakture", "Error during deletion process of invoice") + " " + LocalInternalId + " " + Translate("iz lokalne baze", "from the local base") +" "+ Comment + ": \r\n" + ex.Message;
                LogEntry(ErrorEntry);
                MessageBox.Show(ErrorEntry);
            }
        }

        #endregion


    }
}
