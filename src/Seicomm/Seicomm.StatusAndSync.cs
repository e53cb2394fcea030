/*
 * Handles the main form's invoice-server actions: status downloads for selected sales and purchase
 * invoices, storno of one sales invoice, accept/reject of one purchase invoice, read-only detail
 * views, and bulk synchronization of every row in either status grid. Each server action first
 * passes ServerOperationsAreHindered and, for most buttons, a check that the icon button's Cursor
 * is Hand. It then raises AsyncActive, drives the shared SeiCommProgressBar through StartProgress
 * and EndProgress, and calls a NetOperations method per invoice, treating only status 200 as
 * success. Outcomes go to LogEntry, and the affected grid is reloaded afterwards so it shows what
 * the server returned. Sales synchronization also widens and persists the
 * LastSyncStartDate/LastSyncEndDate range through ConfigurationSettings.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Seicomm
{
    public partial class Seicomm : Form
    {
        // Invoice status check for Sales invoices

        private async void GetSalesInvStatusButton_Click(object sender, EventArgs e)
        {
            // Everything runs inside try because an async void handler has no caller to receive an
            // exception; the catch resets cursor, progress bar and AsyncActive so the form is not
            // left looking busy.
            try
            {
                // When ServerOperationsAreHindered reports true the click ends here, before any
                // selection is looked at.
                if (ServerOperationsAreHindered())
                {
                    return;
                }

                // The icon's Cursor serves as the enabled flag for this action: any cursor other
                // than Hand makes the click a silent no-op.
                if (GetSalesInvStatusIconButton.Cursor != Cursors.Hand)
                {
                    return;
                }

                // The selection count is read once and reused as the progress denominator, so the
                // check below also keeps that division away from zero.
                int selectedRows = SalesInvoicesStatDataGridView.SelectedRows.Count;
                if (selectedRows < 1)
                {
                    MessageBox.Show(
                        TextConversion.Translate(
                            "Niste izabrali ni jednu fakturu \r\nza proveru statusa na serveru Poreske Uprave.",
                            "You have not selected any invoice for status check at the Tax Administration's server."),
                        TextConversion.Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                // AsyncActive stays true until either the normal path or the catch clears it,
                // covering every awaited server call in the loop.
                AsyncActive = true;
                StartProgress(TextConversion.Translate("Preuzimanje u toku ", "Download in progress "));
                int rowInProgress = 0;
                Cursor.Current = Cursors.WaitCursor;
                // Rows are processed in SelectedRows order, one request at a time; each await
                // returns control to the UI thread, so the progress bar repaints between invoices.
                foreach (DataGridViewRow row in SalesInvoicesStatDataGridView.SelectedRows)
                {
                    // The cell at SalesInvoiceIdColumnIndex must hold a value; an empty cell
                    // throws here, which jumps to the catch and skips the remaining selected rows.
                    string SalesInvId = row.Cells[SalesInvoiceIdColumnIndex].Value.ToString();
                    int GetInvoiceDataResult = await
                        NetOperations.GetSalesInvoiceData(SalesInvId);
                    // Only status 200 counts as success; any other code is logged with the invoice
                    // id and the loop goes on to the next row.
                    if (GetInvoiceDataResult == 200)
                    {
                        LogEntry(TextConversion.Translate("Preuzimanje podataka izl. fakture", "Downloading data of Sales Invoice") + " " + SalesInvId + " " + TextConversion.Translate("sa servera uspešan.", "has been successful."));
                    }
                    else
                    {
                        LogEntry(TextConversion.Translate("Greška", "Error") + $" {GetInvoiceDataResult} " +
                                 TextConversion.Translate("tokom preuzimanja izl. fakture", "during downloading Sales Invoice") + " " + SalesInvId + ".");
                    }

                    rowInProgress++;
                    // Integer division, so the bar moves in whole steps and the last row always
                    // lands on 100. With three rows it shows 33, 66, 100.
                    SeiCommProgressBar.Value = 100 * rowInProgress / selectedRows;
                    // With more than three invoices the loop pauses half a second after each
                    // request, so a four-row batch takes at least two seconds; smaller selections
                    // run without pauses.
                    if (selectedRows > 3) await Task.Delay(500);

                }

                Cursor.Current = Cursors.Default;
                EndProgress();
                AsyncActive = false;

                // Reloading after the loop lets the grid show the data just downloaded; the catch
                // path does not reload.
                LoadSeiStatDataGridView();
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                EndProgress();
                AsyncActive = false;
                LogEntry(TextConversion.Translate("Neočekivana greška tokom provere statusa", "Unexpected error during status check") + ": " + exc.Message);
            }
        }

        // Invoice status check for Purchase invoices

        private async void GetPurchaseInvStatusButton_Click(object sender, EventArgs e)
        {
            // Mirrors the sales status check, but works on the purchase grid and calls
            // GetPurchaseInvoiceData; the try wraps the whole async void body for the same reason.
            try
            {
                if (ServerOperationsAreHindered())
                {
                    return;
                }

                if (GetPurchaseInvStatusIconButton.Cursor != Cursors.Hand)
                {
                    return;
                }

                int selectedRows = PurchaseInvoicesStatDataGridView.SelectedRows.Count;
                if (selectedRows < 1)
                {
                    MessageBox.Show(
                        TextConversion.Translate(
                            "Niste izabrali ni jednu fakturu \r\nza proveru statusa na serveru Poreske Uprave.",
                            "You have not selected any invoice for status check at the Tax Administration's server."),
                        TextConversion.Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                AsyncActive = true;
                StartProgress(TextConversion.Translate("Preuzimanje u toku ", "Download in progress "));
                int rowInProgress = 0;
                Cursor.Current = Cursors.WaitCursor;
                foreach (DataGridViewRow row in PurchaseInvoicesStatDataGridView.SelectedRows)
                {
                    // The id comes from PurchaseInvoiceIdColumnIndex; a failed download is logged
                    // with its code and does not stop the batch.
                    string PurchInvId = row.Cells[PurchaseInvoiceIdColumnIndex].Value.ToString();
                    int Result = await
                        NetOperations.GetPurchaseInvoiceData(PurchInvId);
                    if (Result == 200)
                    {
                        LogEntry(TextConversion.Translate("Preuzimanje podataka ul. fakture", "Downloading data of Purchase Invoice") + " " + PurchInvId + " " + TextConversion.Translate("sa servera uspešan.", "has been successful."));
                    }
                    else
                    {
                        LogEntry(TextConversion.Translate("Greška", "Error") + $" {Result} " + TextConversion.Translate("tokom preuzimanja ul. fakture", "during downloading Purchase Invoice") + " " + PurchInvId + ".");
                    }

                    rowInProgress++;
                    // Same whole-step scaling as the sales check: five rows show 20, 40, 60, 80,
                    // 100.
                    SeiCommProgressBar.Value = 100 * rowInProgress / selectedRows;
                    if (selectedRows > 3) await Task.Delay(500);
                }

                Cursor.Current = Cursors.Default;
                EndProgress();
                AsyncActive = false;
                // The reload runs only on the normal path, after the busy state has been cleared.
                LoadPurchaseInvoicesStatDataGridView();
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                EndProgress();
                AsyncActive = false;
                LogEntry(TextConversion.Translate("Neočekivana greška tokom provere statusa", "Unexpected error during status check") + ": " + exc.Message);
            }
        }

        // Storno

        private async void StornoButton_Click(object sender, EventArgs e)
        {
            // Storno passes a chain of guards, each returning before any state changes: hindered
            // server, inactive icon, no selection, more than one selection, and an invoice already
            // marked Storno.
            if (ServerOperationsAreHindered())
            {
                return;
            }

            if (StornoIconButton.Cursor != Cursors.Hand)
            {
                return;
            }

            int selectedRows = SalesInvoicesStatDataGridView.SelectedRows.Count;
            if (selectedRows < 1)
            {
                MessageBox.Show(TextConversion.Translate("Niste izabrali ni jednu fakturu \r\nza storniranje.",
                    "You have not selected any invoice for storno."),
                    TextConversion.Translate("Nema selekcije", "No selection"), MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // Only one invoice may be cancelled per click; a multi-row selection is refused with a
            // warning instead of being trimmed to one row.
            if (selectedRows > 1)
            {
                MessageBox.Show(TextConversion.Translate(
                    "Zbog sigurnosnih razloga izaberite odjednom samo jednu fakturu za storniranje.",
                    "For security reasons, please pick only one invoice for storno."),
                    TextConversion.Translate("Previše selekcija", "Too many choices"), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The Status cell is read by column name and compared exactly with "Storno"; any other
            // text, including different letter case, lets the invoice through to the dialog.
            if (SalesInvoicesStatDataGridView.SelectedRows[0].Cells["Status"].Value.ToString() == "Storno")
            {
                MessageBox.Show(TextConversion.Translate(
                    "Izabrana faktura je već stornirana.", "The selected invoice has already gone through storno process."),
                    TextConversion.Translate("Faktura već stornirana", "Invoice storno already done"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string InvoiceId = SalesInvoicesStatDataGridView.SelectedRows[0].Cells[SalesInvoiceIdColumnIndex].Value.ToString();
            // AsyncActive is raised before the dialog opens and cleared only after the using
            // block, so it stays set while the user fills in the storno dialog as well as during
            // the server call.
            AsyncActive = true;
            using (Storno stornoToInvoice = new Storno())
            {
                // The dialog gets the invoice id before ShowDialog; its text boxes are read after
                // it closes, which works because the form is disposed only when the using block
                // ends.
                stornoToInvoice.InvoiceIdToStorno = InvoiceId;
                if (stornoToInvoice.ShowDialog(this) == DialogResult.OK)
                {
                    string StNum = stornoToInvoice.StornoNumberTextBox.Text;
                    // An empty storno number is sent as the literal text "null", never as an empty
                    // string; a typed number passes through unchanged.
                    if (StNum == "") StNum = "null";

                    Cursor.Current = Cursors.WaitCursor;
                    int StornoResult =
                        await NetOperations.StornoSalesInvoice(InvoiceId, stornoToInvoice.StornoReasonTextBox.Text,
                            StNum);
                    Cursor.Current = Cursors.Default;
                    if (StornoResult == 200)
                    {
                        LogEntry(TextConversion.Translate("Storniranje izl. fakture", "Storno on Sales Invoice") + " " + InvoiceId + " " + TextConversion.Translate("uspešan.", "successful."));
                    }
                    else
                    {
                        LogEntry(TextConversion.Translate("Greška", "Error") + $" {StornoResult} " +
                                 TextConversion.Translate("tokom storniranja izl. fakture", "while doing storno on Sales Invoice") + " " + InvoiceId + ".");
                    }

                    // The grid is reloaded whether the storno succeeded or not, but only when the
                    // dialog returned OK; cancelling leaves the grid as it was.
                    LoadSeiStatDataGridView();
                }
            }

            AsyncActive = false;

        }

        // Acceptance (Accept/Reject) of Purchase invoices

        private async void AcceptRejectButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
            {
                return;
            }

            if (AcceptRejectIconButton.Cursor != Cursors.Hand)
            {
                return;
            }

            // Exactly one selected row is required; zero or several rows return silently, with no
            // message box.
            if (PurchaseInvoicesStatDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            var row = PurchaseInvoicesStatDataGridView.SelectedRows[0];
            string invoiceId = row.Cells[PurchaseInvoiceIdColumnIndex].Value.ToString();

            // Open the decision dialog with all purchase invoice data
            var values = new string[row.Cells.Count];
            // Values receives every cell of the row as text, with null cells turned into empty
            // strings, alongside the named properties set below.
            for (int i = 0; i < row.Cells.Count; i++)
                values[i] = row.Cells[i].Value?.ToString() ?? "";

            using (PurchaseInvoiceDecision decision = new PurchaseInvoiceDecision())
            {
                // AllowDecision true lets the dialog offer the accept/reject choice; the purchase
                // detail view opens the same dialog with it set to false.
                decision.AllowDecision = true;
                decision.Values = values;
                decision.InvoiceId = invoiceId;
                // Named constants cover some columns, while the rest are read by fixed positions 1
                // to 27, so these assignments depend on the purchase grid keeping this column
                // order.
                decision.GlobUniqId = row.Cells[1].Value.ToString();
                decision.DocumentNumber = row.Cells[PurchaseDocumentNumberColumnIndex].Value.ToString();
                decision.DocumentType = row.Cells[3].Value.ToString();
                decision.CirInvoiceId = row.Cells[4].Value.ToString();
                decision.Status = row.Cells[5].Value.ToString();
                decision.SupplierName = row.Cells[6].Value.ToString();
                decision.SupplierRegistrationNumber = row.Cells[7].Value.ToString();
                decision.SupplierVatRegistrationNumber = row.Cells[8].Value.ToString();
                decision.Amount = row.Cells[9].Value.ToString();
                decision.SumWithoutVat = row.Cells[10].Value.ToString();
                decision.VatAmount = row.Cells[11].Value.ToString();
                decision.RoundingAmount = row.Cells[12].Value.ToString();
                decision.Currency = row.Cells[13].Value.ToString();
                decision.DeliveryDate = row.Cells[PurchaseDeliveryDateColumnIndex].Value.ToString();
                decision.PrepaymentDate = row.Cells[PurchasePrepaymentDateColumnIndex].Value.ToString();
                decision.DueDate = row.Cells[PurchaseDueDateColumnIndex].Value.ToString();
                decision.DateOfReduction = row.Cells[PurchaseDateOfReductionColumnIndex].Value.ToString();
                decision.SentDate = row.Cells[PurchaseSentDateColumnIndex].Value.ToString();
                decision.Comment = row.Cells[19].Value.ToString();
                decision.CirStatus = row.Cells[20].Value.ToString();
                decision.Version = row.Cells[21].Value.ToString();
                decision.LastModifiedUtc = row.Cells[PurchaseLastModifiedUtcColumnIndex].Value.ToString();
                decision.CirSettledAmount = row.Cells[23].Value.ToString();
                decision.VatNumberFactoringCompany = row.Cells[24].Value.ToString();
                decision.FactoringContractNumber = row.Cells[25].Value.ToString();
                decision.CancelComment = row.Cells[26].Value.ToString();
                decision.StornoComment = row.Cells[27].Value.ToString();
                decision.LastSynced = row.Cells[PurchaseLastSyncColumnIndex].Value.ToString();

                DialogResult result = decision.ShowDialog(this);

                // Yes means accept and No means reject; any other result, such as closing the
                // dialog, returns from inside the using block and so also skips the grid reload at
                // the end.
                if (result != DialogResult.Yes && result != DialogResult.No)
                {
                    return;
                }

                bool accepted = (result == DialogResult.Yes);
                string comment = decision.DecisionComment;

                // Here AsyncActive covers only the server call, not the time the dialog was open.
                AsyncActive = true;
                Cursor.Current = Cursors.WaitCursor;
                int statusCode = await NetOperations.AcceptRejectPurchaseInvoice(invoiceId, accepted, comment);
                Cursor.Current = Cursors.Default;
                AsyncActive = false;

                // Success needs both status 200 and the Success flag that
                // NetOperations.AcceptRejectResult holds after the call; a 200 with Success false
                // is reported as an error.
                if (statusCode == 200 && NetOperations.AcceptRejectResult.Success)
                {
                    LogEntry(TextConversion.Translate("Faktura", "Invoice") + " " + invoiceId + " " + 
                        (accepted ? TextConversion.Translate("prihvaćena.", "accepted.") : TextConversion.Translate("odbijena.", "rejected.")));
                }
                else
                {
                    // The server's message, if any, is appended to the log and shown in the error
                    // box; when it is empty, the box falls back to a generic translated text.
                    string serverMessage = NetOperations.AcceptRejectResult?.Message ?? "";
                    LogEntry(TextConversion.Translate("Greška", "Error") + $" {statusCode} " + TextConversion.Translate("tokom obrade odluke za fakturu", "while processing the decision for invoice") + " " + invoiceId + ". " + serverMessage);
                    MessageBox.Show(serverMessage != "" ? serverMessage : TextConversion.Translate("Greška tokom obrade odluke.", "Error while processing the decision."),
                        TextConversion.Translate("Greška", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Reached after any Yes or No decision, whichever way the server answered.
            LoadPurchaseInvoicesStatDataGridView();
        }

        /// <summary>
        /// Opens the sales invoice detail dialog read-only for exactly one selected row; it makes
        /// no server call and changes no busy state, and zero or several selected rows do nothing.
        /// </summary>
        private void ViewSalesInvDetailButton_Click(object sender, EventArgs e)
        {
            if (SalesInvoicesStatDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            DataGridViewRow row = SalesInvoicesStatDataGridView.SelectedRows[0];
            string[] values = new string[row.Cells.Count];
            for (int i = 0; i < row.Cells.Count; i++)
            {
                values[i] = row.Cells[i].Value?.ToString() ?? "";
            }

            using (SalesInvoiceDetails detail = new SalesInvoiceDetails())
            {
                detail.Values = values;
                // Columns 0 to 13 are read by position, with constants for the due date, id, last
                // access and sent columns, so the dialog's fields follow the sales grid's column
                // order.
                detail.LocalInternalId = row.Cells[0].Value.ToString();
                detail.BuyerName = row.Cells[1].Value.ToString();
                detail.BuyerRegistrationNumber = row.Cells[2].Value.ToString();
                detail.BuyerVatRegistrationNumber = row.Cells[3].Value.ToString();
                detail.TotalAmount = row.Cells[4].Value.ToString();
                detail.Currency = row.Cells[5].Value.ToString();
                detail.DocumentNumber = row.Cells[6].Value.ToString();
                detail.DueDate = row.Cells[SalesDueDateColumnIndex].Value.ToString();
                detail.InvoiceId = row.Cells[8].Value.ToString();
                detail.SalesInvoiceId = row.Cells[SalesInvoiceIdColumnIndex].Value.ToString();
                detail.PurchaseInvoiceId = row.Cells[10].Value.ToString();
                detail.Status = row.Cells[11].Value.ToString();
                detail.InvoiceAccess = row.Cells[SalesLastAccessColumnIndex].Value.ToString();
                detail.InvoiceToSeiPass = row.Cells[SalesSentColumnIndex].Value.ToString();
                detail.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens PurchaseInvoiceDecision as a viewer for one selected purchase row, filling it just
        /// as the accept/reject handler does but with AllowDecision false, so a change to the
        /// column mapping has to be made in both places.
        /// </summary>
        private void ViewPurchaseInvDetailButton_Click(object sender, EventArgs e)
        {
            if (PurchaseInvoicesStatDataGridView.SelectedRows.Count != 1)
            {
                return;
            }

            var row = PurchaseInvoicesStatDataGridView.SelectedRows[0];
            var values = new string[row.Cells.Count];
            for (int i = 0; i < row.Cells.Count; i++)
                values[i] = row.Cells[i].Value?.ToString() ?? "";

            using (PurchaseInvoiceDecision detail = new PurchaseInvoiceDecision())
            {
                detail.AllowDecision = false;
                detail.Values = values;
                detail.InvoiceId = row.Cells[PurchaseInvoiceIdColumnIndex].Value.ToString();
                detail.GlobUniqId = row.Cells[1].Value.ToString();
                detail.DocumentNumber = row.Cells[PurchaseDocumentNumberColumnIndex].Value.ToString();
                detail.DocumentType = row.Cells[3].Value.ToString();
                detail.CirInvoiceId = row.Cells[4].Value.ToString();
                detail.Status = row.Cells[5].Value.ToString();
                detail.SupplierName = row.Cells[6].Value.ToString();
                detail.SupplierRegistrationNumber = row.Cells[7].Value.ToString();
                detail.SupplierVatRegistrationNumber = row.Cells[8].Value.ToString();
                detail.Amount = row.Cells[9].Value.ToString();
                detail.SumWithoutVat = row.Cells[10].Value.ToString();
                detail.VatAmount = row.Cells[11].Value.ToString();
                detail.RoundingAmount = row.Cells[12].Value.ToString();
                detail.Currency = row.Cells[13].Value.ToString();
                detail.DeliveryDate = row.Cells[PurchaseDeliveryDateColumnIndex].Value.ToString();
                detail.PrepaymentDate = row.Cells[PurchasePrepaymentDateColumnIndex].Value.ToString();
                detail.DueDate = row.Cells[PurchaseDueDateColumnIndex].Value.ToString();
                detail.DateOfReduction = row.Cells[PurchaseDateOfReductionColumnIndex].Value.ToString();
                detail.SentDate = row.Cells[PurchaseSentDateColumnIndex].Value.ToString();
                detail.Comment = row.Cells[19].Value.ToString();
                detail.CirStatus = row.Cells[20].Value.ToString();
                detail.Version = row.Cells[21].Value.ToString();
                detail.LastModifiedUtc = row.Cells[PurchaseLastModifiedUtcColumnIndex].Value.ToString();
                detail.CirSettledAmount = row.Cells[23].Value.ToString();
                detail.VatNumberFactoringCompany = row.Cells[24].Value.ToString();
                detail.FactoringContractNumber = row.Cells[25].Value.ToString();
                detail.CancelComment = row.Cells[26].Value.ToString();
                detail.StornoComment = row.Cells[27].Value.ToString();
                detail.LastSynced = row.Cells[PurchaseLastSyncColumnIndex].Value.ToString();
                detail.ShowDialog(this);
            }
        }

        // SalesInvoices Synchronization

        private void SynchronizeSalesInvButton_Click(object sender, EventArgs e)
        {
            if (ServerOperationsAreHindered())
            {
                return;
            }

            if (SynchronizeSalesInvIconButton.Cursor != Cursors.Hand)
            {
                return;
            }

            // When the stored sync range already ends today, the user is asked whether to run
            // again and only Yes continues; a range ending on any other date skips the question.
            if (LastSyncEndDate == DateTime.Today)
            {
                if (MessageBox.Show(
                    TextConversion.Translate("Prema internim podacima dosadašnja sinhronizacija obuhvata period od","According to internal data, the current synchronization covers the period from")
                    + " " + Operations.GetSerbianFormattedDate(LastSyncStartDate) + " " + TextConversion.Translate("do","to") + " " + Operations.GetSerbianFormattedDate(LastSyncEndDate) + ". \r\n" +
                    TextConversion.Translate("Ako smatrate da u međuvremenu neki podaci su se promenili na serveru Efakture Poreske Uprave, možete obnoviti sinhronizaciju. \r\n\r\nDa li želite obnoviti sinhronizaciju?", "If you believe that some data change occurred in the meantime on the Tax Administration's server, you can resume the synchronization. \r\n\r\nDo you want to renew syncing?"),
                    TextConversion.Translate("Današnja sinhronizacija", "Up-to-date synchronization"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            // The pickers' values are passed as the requested range; SynchronizeSalesInvoices may
            // move the start date later before using it.
            SynchronizeSalesInvoices(SiDateTimePickerFrom.Value, SiDateTimePickerTo.Value);
        }

        // PurchaseInvoices Synchronization

        private void SynchronizePurchaseInvButton_Click(object sender, EventArgs e)
        {
            // This button goes straight to synchronization after the hindrance check, with no
            // icon-cursor test and no already-synced question.
            if (ServerOperationsAreHindered())
            {
                return;
            }
            SynchronizePurchaseInvoices(PiDateTimePickerFrom.Value, PiDateTimePickerTo.Value);
        }

        // SalesInvoices Synchronization Action

        private async void SynchronizeSalesInvoices(DateTime SyncFromDate, DateTime SyncToDate)
        {
            // Days is the whole-day part of the span: at equal times of day, 1 Jan to 15 Mar in a
            // non-leap year gives 73.
            int differenceInDays = (SyncToDate - SyncFromDate).Days;
            // The period texts are formatted here, before any narrowing below, so the prompts and
            // the success log show the range as requested, with month names from the current
            // culture.
            string PeriodStart = SyncFromDate.ToString("d. MMM yyyy");
            string PeriodEnd = SyncToDate.ToString("d. MMM yyyy");
            // The range counts as longer than a month when the end minus one calendar month still
            // lies after the start: 1 Feb to 15 Mar qualifies because 15 Feb is later than 1 Feb,
            // while 15 Feb to 15 Mar does not.
            if (SyncToDate.AddMonths(-1) > SyncFromDate)
            {
                // In automatic mode there is no prompt and no narrowing, so the full requested
                // range is used.
                if (!AutomatizationToolStripMenuItem.Checked)
                {
                    if (MessageBox.Show(
                        TextConversion.Translate("Sinhronizacija faktura između servera Poreske Uprave i lokalne baze može biti obiman proces. \r\nPrema trenutnom podešavanju sinhronizacija se primenjuje na fakture u periodu od", "Synchronizing invoices between the Tax Administration server's and the local database can be an extensive process. \r\nAccording to the current setting, synchronization was applied to invoices within the period from") + " " + PeriodStart +
                        " " + TextConversion.Translate("do", "to") + " " + PeriodEnd + ", \r\n" +
                        TextConversion.Translate("tj. više od mesečnog perioda, tako obuhvata", "i.e. more than a monthly period, so it covers") + $" {differenceInDays} " +
                        TextConversion.Translate("dana. \r\nProces može relativno dugo potrajati. \r\n\r\nDa li ste sigurni da želite nastaviti proceduru?", "days. \r\nThe process can take a relatively long time. \r\n\r\nAre you sure you want to continue the procedure?"),
                        TextConversion.Translate("Period više od mesec dana", "Period more than a month"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes) return;
                    // After the user confirms, the start moves to exactly one month before the end
                    // (15 Mar gives 15 Feb); this narrowed date is what the stored range is
                    // widened with below.
                    SyncFromDate = SyncToDate.AddMonths(-1);
                }
            }
            // The loop works on whatever rows this reload puts in the grid; SyncFromDate and
            // SyncToDate are used only for messages and the stored range.
            LoadSeiStatDataGridView();
            int AllDataRows = SalesInvoicesStatDataGridView.Rows.Count;
            // An empty grid ends the run before any state changes; the explanatory box appears
            // only outside automatic mode.
            if (AllDataRows < 1)
            {
                if (!AutomatizationToolStripMenuItem.Checked)
                    MessageBox.Show(TextConversion.Translate("Prema podacima lokalne baze nemate poslate fakture u datom vremenskom periodu od", "According to the local database, you have not sent any invoices in the given time period from") + " " + PeriodStart + " " + TextConversion.Translate("do", "to") + " " + PeriodEnd + ". \r\n" +
                        TextConversion.Translate("Ako smatrate da su na serveru koristite prvo Import funkciju.", "In case you believe that they are on the server, use the Import function first."),
                        TextConversion.Translate("Nema fakture u datom periodu", "No invoices in the given period") + " (" + PeriodStart + " - " + PeriodEnd + ")",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                return;
            }

            // The icon button is disabled for the whole run, so it cannot raise another click that
            // would start a second loop over the same grid.
            SynchronizeSalesInvIconButton.Enabled = false;
            AsyncActive = true;
            StartProgress(TextConversion.Translate("Sinhronizacija podataka ", "Synchronizing data "));
            Cursor.Current = Cursors.WaitCursor;
            int rowInProgress = 0;
            // SyncSuccess starts true and turns false on any non-200 row or on an exception; one
            // failure is enough to keep the stored range unchanged, while the remaining rows still
            // run.
            bool SyncSuccess = true;
            try
            {
                foreach (DataGridViewRow row in SalesInvoicesStatDataGridView.Rows)
                {
                    string SalesInvId = row.Cells[SalesInvoiceIdColumnIndex].Value.ToString();
                    int GetInvoiceDataResult = await
                        NetOperations.GetSalesInvoiceData(SalesInvId);
                    if (GetInvoiceDataResult != 200)
                    {
                        LogEntry(TextConversion.Translate("Greška", "Error") + $" {GetInvoiceDataResult} " + TextConversion.Translate("tokom sinhronizacije izl. fakture", "during synchronization of Sales Invoice") + " " + SalesInvId + ".");
                        SyncSuccess = false;
                    }

                    rowInProgress++;
                    // Same whole-step progress calculation as the status checks, based on the row
                    // count read before the loop.
                    SeiCommProgressBar.Value = 100 * rowInProgress / AllDataRows;
                    if (AllDataRows > 3) await Task.Delay(500);
                }
            }
            catch (Exception exc)
            {
                // A grid reloaded during the loop ends it; the stored range stays unchanged.
                LogEntry(TextConversion.Translate("Neočekivana greška tokom sinhronizacije izlaznih faktura", "Unexpected error during sales invoice synchronization") + ": " + exc.Message);
                SyncSuccess = false;
            }

            if (SyncSuccess)
            {
                // The stored range only grows. The start moves when the new start is not later,
                // and the end moves when the new end is later. With a stored 1 Mar to 31 Mar and a
                // run over 15 Feb to 20 Mar, the start becomes 15 Feb and the end stays 31 Mar.
                if (LastSyncStartDate >= SyncFromDate)
                {
                    LastSyncStartDate = SyncFromDate;
                    // Both the in-memory string and the persisted setting use yyyy-MM-dd,
                    // independent of the display format used in the messages.
                    ConfigurationSettings.strLastSyncStartDate = LastSyncStartDate.ToString("yyyy-MM-dd");
                    ConfigurationSettings.UpdateSetting("LastSyncStartDate", ConfigurationSettings.strLastSyncStartDate);
                }

                if (LastSyncEndDate < SyncToDate)
                {
                    LastSyncEndDate = SyncToDate;
                    ConfigurationSettings.strLastSyncEndDate = LastSyncEndDate.ToString("yyyy-MM-dd");
                    ConfigurationSettings.UpdateSetting("LastSyncEndDate", ConfigurationSettings.strLastSyncEndDate);
                }

                LogEntry(TextConversion.Translate("Sinhronizacija izlaznih računa u periodu od", "Synchronization within period from") + " " + PeriodStart + " " + TextConversion.Translate("do", "to") + " " + PeriodEnd + " " + TextConversion.Translate("uspešna.", "successful."));
            }

            // This cleanup runs after success and failure alike, since the catch above absorbs the
            // exception; the final reload shows the fetched data, and the button is re-enabled
            // last.
            Cursor.Current = Cursors.Default;
            EndProgress();
            AsyncActive = false;
            LoadSeiStatDataGridView();
            SynchronizeSalesInvIconButton.Enabled = true;
        }

        // PurchaseInvoices Synchronization Action

        private async void SynchronizePurchaseInvoices(DateTime SyncFromDate, DateTime SyncToDate)
        {
            // Follows the sales synchronization with four differences: the long-range prompt and
            // the empty-grid box appear even in automatic mode, the start date is never narrowed,
            // failed rows do not block the completion message, and no sync range is stored.
            int differenceInDays = (SyncToDate - SyncFromDate).Days;
            string PeriodStart = SyncFromDate.ToString("d. MMM yyyy");
            string PeriodEnd = SyncToDate.ToString("d. MMM yyyy");
            if (SyncToDate.AddMonths(-1) > SyncFromDate)
            {
                if (MessageBox.Show(
                    TextConversion.Translate("Sinhronizacija ulaznih faktura između servera Poreske Uprave i lokalne baze može biti obiman proces. \r\nPrema trenutnom podešavanju sinhronizacija se primenjuje na fakture u periodu od", "Synchronizing purchase invoices between the Tax Administration server and the local database can be an extensive process. \r\nAccording to the current setting, synchronization was applied to invoices within the period from") + " " + PeriodStart +
                    " " + TextConversion.Translate("do", "to") + " " + PeriodEnd + ", \r\n" +
                    TextConversion.Translate("tj. više od mesečnog perioda, tako obuhvata", "i.e. more than a monthly period, so it covers") + $" {differenceInDays} " +
                    TextConversion.Translate("dana. \r\nProces može relativno dugo potrajati. \r\n\r\nDa li ste sigurni da želite nastaviti proceduru?", "days. \r\nThe process can take a relatively long time. \r\n\r\nAre you sure you want to continue the procedure?"),
                    TextConversion.Translate("Period više od mesec dana", "Period more than a month"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes) return;
            }
            // As with sales, the loop covers the rows this reload loads, not anything selected by
            // the dates passed in.
            LoadPurchaseInvoicesStatDataGridView();
            int AllDataRows = PurchaseInvoicesStatDataGridView.Rows.Count;
            if (AllDataRows < 1)
            {
                MessageBox.Show(TextConversion.Translate("Prema podacima lokalne baze nemate ulazne fakture u datom vremenskom periodu od", "According to the local database, you have no purchase invoices in the given time period from") + " " + PeriodStart + " " + TextConversion.Translate("do", "to") + " " + PeriodEnd + ". \r\n" +
                    TextConversion.Translate("Ako smatrate da su na serveru koristite prvo Import funkciju.", "If you believe they are on the server, use the Import function first."),
                    TextConversion.Translate("Nema faktura u datom periodu", "No invoices in the given period") + " (" + PeriodStart + " - " + PeriodEnd + ")", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            AsyncActive = true;
            StartProgress(TextConversion.Translate("Sinhronizacija ulaznih faktura ", "Synchronizing purchase invoices "));
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int rowInProgress = 0;
                foreach (DataGridViewRow row in PurchaseInvoicesStatDataGridView.Rows)
                {
                    string InvoiceId = row.Cells[PurchaseInvoiceIdColumnIndex].Value.ToString();
                    int Result = await
                        NetOperations.GetPurchaseInvoiceData(InvoiceId);
                    if (Result != 200)
                    {
                        LogEntry(TextConversion.Translate("Greška", "Error") + $" {Result} " + TextConversion.Translate("tokom sinhronizacije ul. fakture", "during synchronization of Purchase Invoice") + " " + InvoiceId + ".");
                    }

                    rowInProgress++;
                    SeiCommProgressBar.Value = 100 * rowInProgress / AllDataRows;
                    if (AllDataRows > 3) await Task.Delay(500);
                }

                // Logged as completed once the loop finishes, even when some rows returned a
                // non-200 code; only an exception skips it.
                LogEntry(TextConversion.Translate("Sinhronizacija ulaznih faktura u periodu od", "Synchronization of purchase invoices within period from") + " " + PeriodStart + " " + TextConversion.Translate("do", "to") + " " + PeriodEnd + " " + TextConversion.Translate("završena.", "completed."));
            }
            catch (Exception exc)
            {
                LogEntry(TextConversion.Translate("Neočekivana greška tokom sinhronizacije ulaznih faktura", "Unexpected error during purchase invoice synchronization") + ": " + exc.Message);
            }
            finally
            {
                // The finally block resets cursor, progress and AsyncActive and reloads the grid
                // on every path out of the try.
                Cursor.Current = Cursors.Default;
                EndProgress();
                AsyncActive = false;
                LoadPurchaseInvoicesStatDataGridView();
            }
        }
    }
}
