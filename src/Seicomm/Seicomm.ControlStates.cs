/*
 * Part of the main form that wires up its buttons, pickers, dialogs and icon states. Purchase
 * invoices are removed from the local database one selected row at a time, and their downloaded
 * Xml/Pdf files can be removed too. Each icon button has an `_Enabled` pair of images, and its
 * `Cursor` serves as its on/off flag: the setter switches the image and sets `Cursors.Hand` or
 * `Cursors.Default`, and click handlers act only on `Cursors.Hand`. `ToggleDemoMode` switches the
 * table names, the registration file paths and the API variables. Every database query built from
 * `GlobalSettings` table names follows that switch.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Data.SQLite;
using System.Drawing;
using System.Xml;
using File = System.IO.File;


namespace Seicomm
{
    public partial class Seicomm : Form
    {
        private void RemovePurchaseInvoiceFromDbButton_Click(Object sender, EventArgs e)   // "TAB ULAZNE FAKTURE" bitmap dugme "Ukloni ulaznu fakturu iz lokalne baze"
        {
            // When `ServerOperationsAreHindered` reports true, the handler stops before touching
            // the grid or the database.
            if (ServerOperationsAreHindered())
                return;

            // A hand cursor is the button's enabled state, as set by
            // `RemovePurchaseInvoiceFromDbButton_Enabled`. With a default cursor the click is
            // ignored, even though the control itself still raises the event.
            if (RemovePurchaseInvoiceFromDbButton.Cursor != Cursors.Hand)
                return;

            // The count is read once and drives both the wording of the prompt and the loop below.
            int selectionCount = PurchaseInvoicesStatDataGridView.SelectedRows.Count;

            // With nothing selected, the user is told so and the handler ends. No database or file
            // work is done.
            if (selectionCount < 1)
            {
                MessageBox.Show(
                    TextConversion.Translate(
                    "Niste izabrali ni jednu ulaznu fakturu \r\n" +
                    "za brisanje iz lokalne baze.",
                    "You have selected no purchase invoice(s) \r\n" +
                    "to delete from the local database."),
                    TextConversion.Translate(
                    "Nema selekcije", "No selection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // The question has one wording for a single invoice and another for several. Either
            // way it points out that only the local copy is removed, not the server-side status.
            string question = selectionCount == 1
                ? (TextConversion.Translate(
                    "Brisanje ulazne fakture iz lokalne baze se ne odnosi na njeno stanje na serveru. \r\n\r\n" +
                    "Da li želite da brišete ulaznu fakturu iz lokalne baze?",
                    "Deleting a purchase invoice from the local database does not affect its status on the server. \r\n\r\n" +
                    "Would you like to delete the purchase invoice from the local database?"))
                : (TextConversion.Translate(
                    "Brisanje ulaznih faktura iz lokalne baze se ne odnosi na njihovo stanje na serveru. \r\n\r\n" +
                    "Da li želite da brišete SVE izabrane ulazne fakture iz lokalne baze?",
                    "Deleting purchase invoices from the local database does not affect their status on the server. \r\n" +
                    "Do you want to delete ALL selected purchase invoices from the local database?"));


            // Answering No cancels the whole operation before any row is touched.
            if (MessageBox.Show(question, TextConversion.Translate(
                "Brisanje ulazne fakture", "Deleting purchase invoice"), 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The `&&` short-circuits, so the file question appears only when
            // `AnySelectedPurchaseFilesExist` finds files for the selection. `Button2` makes No
            // the default, so pressing Enter keeps the archived files.
            bool deleteFilesToo = AnySelectedPurchaseFilesExist(PurchaseInvoicesStatDataGridView.SelectedRows) && MessageBox.Show
                (TextConversion.Translate("Da li želite obrisati i lokalno preuzete Xml/Pdf datoteke ovih faktura? \r\n\r\n" +
                "NAPOMENA: Prema zakonu, elektronske fakture i njihovi prilozi moraju biti arhivirani propisani vremenski period. " +
                "Birajte 'Da' samo ako ove datoteke čuvate arhivirane na drugom mestu.",
                "Do you also want to delete the locally downloaded Xml/Pdf files for these invoices? \r\n\r\n" +
                "NOTE: By law, electronic invoices and their attachments must be archived for the prescribed retention period. " +
                "Choose 'Yes' only if you keep these files archived elsewhere."),
                TextConversion.Translate("Brisanje priloženih datoteka", "Deleting attached files"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

            // The wait cursor covers the loop of synchronous database and file calls. It is set
            // back to default after the loop.
            Cursor.Current = Cursors.WaitCursor;

            // Marks every log entry of a multi-row delete with a mass-deletion suffix. For
            // example, 3 selected rows give true, and 1 row gives false with no suffix.
            bool massDeletion = selectionCount > 1;

            // The rows are read by index from `SelectedRows` while the grid is still unchanged.
            // The grid is reloaded only after the loop ends.
            for (int i = 0; i < selectionCount; i++)
            {
                // The id and document number come from the cells at the column index constants.
                // The id is the key for the delete and for the file names.
                string invoiceId = PurchaseInvoicesStatDataGridView.SelectedRows[i].Cells[PurchaseInvoiceIdColumnIndex].Value.ToString();
                string invoiceNumber = PurchaseInvoicesStatDataGridView.SelectedRows[i].Cells[PurchaseDocumentNumberColumnIndex].Value.ToString();

                // Each row is deleted in its own call, and that call catches its own exceptions. A
                // failure on one invoice is logged and shown, and the loop moves on to the next
                // row.
                DeleteLocalPurchaseDbEntry(invoiceId, invoiceNumber, massDeletion, deleteFilesToo);
            }

            Cursor.Current = Cursors.Default;

            // Reloading the grid makes the removed rows disappear and drops the old selection.
            LoadPurchaseInvoicesStatDataGridView();
        }

        /// <summary>
        /// Deletes one purchase invoice row by `InvoiceId` from the table named in
        /// `GlobalSettings.PurchaseInvoicesTable`, which `ToggleDemoMode` switches between the demo
        /// and normal tables. It then deletes the invoice's files if asked. The id goes in as a
        /// query parameter, and the table name is concatenated. All database, file and logging
        /// steps share one try block, and any exception is logged and shown in a message box rather
        /// than thrown.
        /// </summary>
        private void DeleteLocalPurchaseDbEntry(string InvoiceId, string DocumentNumber, bool MassDeletion = false, bool DeleteFiles = false)
        {
            // `Comment` stays empty for single deletions and is appended to every log line and
            // error message.
            string Comment = "";
            if (MassDeletion)
                Comment = " (" + TextConversion.Translate("masovno brisanje", "mass deletion") + ")";
            try
            {
                // The row is deleted before any file. If a file deletion then throws, the row is
                // already gone and only the error is reported.
                DataBaseOperations.Query("DELETE FROM " + GlobalSettings.PurchaseInvoicesTable + " WHERE InvoiceId = @InvoiceId",
                    new Dictionary<string, object> { { "@InvoiceId", InvoiceId } });
                // The log line names both the document number and the id, so a deleted row can
                // still be traced after it leaves the grid.
                LogEntry($"{TextConversion.Translate("Ulazna faktura", "Purchase invoice")} " +
                    $"{DocumentNumber} ({InvoiceId}) {TextConversion.Translate("obrisana iz lokalne baze.", "deleted from the local base.")}{Comment}");

                if (DeleteFiles)
                {
                    // Paths are built by plain concatenation, so the directory settings must end
                    // with a separator. For example, directory `dir\` and id `77` give
                    // `dir\77.xml`. Without the trailing separator the name would be `dir77.xml`,
                    // which would not be found.
                    string xmlFileName = ConfigurationSettings.PurchaseXmlDownloadDirectory + InvoiceId + ".xml";
                    string pdfFileName = ConfigurationSettings.PurchasePdfDirectory + InvoiceId + ".pdf";
                    // This flag tracks whether at least one of the two files existed, so a second
                    // log line is written only when something was actually removed.
                    bool filesWereDeleted = false;

                    // Each file is checked before deleting, so a missing Xml or Pdf is skipped
                    // silently and the other is still handled.
                    if (File.Exists(xmlFileName))
                    {
                        File.Delete(xmlFileName);
                        filesWereDeleted = true;
                    }
                    if (File.Exists(pdfFileName))
                    {
                        File.Delete(pdfFileName);
                        filesWereDeleted = true;
                    }
                    if (filesWereDeleted)
                        LogEntry($"{TextConversion.Translate("Lokalno preuzete Xml/Pdf datoteke fakture", "Locally downloaded Xml/Pdf files for invoice")} " +
                            $"{DocumentNumber} ({InvoiceId}) {TextConversion.Translate("takođe izbrisane.", "have also been deleted.")}");
                }
            }
            catch (Exception exep)
            {
                // The error message carries the document number, the optional mass-deletion note
                // and the exception text. It is both written to the log and shown to the user.
                string msge = $"{TextConversion.Translate("Greška u procesu brisanja ulazne fakture", "Error during deletion process of purchase invoice")} " +
                    $"{DocumentNumber} {TextConversion.Translate("iz lokalne baze", "from the local base")} {Comment}: \r\n{exep.Message}";
                LogEntry(msge);
                MessageBox.Show(msge);
            }
        }

        /// <summary>
        /// Reloads the sales invoice grid from the local database, but only while the icon is
        /// enabled, that is, while its cursor is the hand.
        /// </summary>
        private void ViewSalesInvDbStatusButton_Click(object sender, EventArgs e)     // "TAB IZLAZNE FAKTURE" bitmap dugme "Lokalna baza izlaznih faktura"
        {
            if (ViewSalesDbStatusIconButton.Cursor != Cursors.Hand)
                return;
            LoadSeiStatDataGridView();
        }

        /// <summary>
        /// Same cursor gate as the sales button. Here it reloads the purchase invoice grid.
        /// </summary>
        private void ViewPurchaseInvDbStatusButton_Click(object sender, EventArgs e)     // "TAB ULAZNE FAKTURE" dugme "Ulazne fakture"
        {
            if (ViewPurchaseDbStatusIconButton.Cursor != Cursors.Hand)
                return;
            LoadPurchaseInvoicesStatDataGridView();
        }


        /// <summary>
        /// The From date becomes the lowest date allowed in To, and the To handler sets the
        /// matching ceiling on From. Together they keep the range from ever inverting. Both the
        /// sales sync button and its icon are switched off on every change.
        /// </summary>
        private void SiDateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            SiDateTimePickerTo.MinDate = SiDateTimePickerFrom.Value;
            SynchronizeSalesInvButton.Enabled = false;  // "TAB IZLAZNE FAKTURE" Novi zahtev za sinhronizaciju po datumu slanja status izlaznih faktura
            SynchronizeIconButton_Enabled(false);  // "TAB IZLAZNE FAKTURE" Ikona za sinhronizaciju po datumu
        }

        private void SiDateTimePickerTo_ValueChanged(object sender, EventArgs e)
        {
            // The To date becomes the highest date allowed in From. For example, setting To to the
            // 10th makes the 11th unselectable in From.
            SiDateTimePickerFrom.MaxDate = SiDateTimePickerTo.Value;
            SynchronizeSalesInvButton.Enabled = false;  // "TAB IZLAZNE FAKTURE" Novi zahtev za sinhronizaciju po datumu slanja status izlaznih faktura
            SynchronizeIconButton_Enabled(false);  // "TAB IZLAZNE FAKTURE" Ikona za sinhronizaciju po datumu
        }


        /// <summary>
        /// This mirrors the sales pickers for purchase invoices. From limits To, and the purchase
        /// sync button and icon are turned off.
        /// </summary>
        private void PiDateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            PiDateTimePickerTo.MinDate = PiDateTimePickerFrom.Value;
            SynchronizePurchaseInvButton.Enabled = false;  // "TAB ULAZNE FAKTURE" Novi zahtev za sinhronizaciju po datumu slanja status ulaznih faktura
            SynchronizePurchaseInvIconButton_Enabled(false);  // "TAB ULAZNE FAKTURE" Ikona za sinhronizaciju po datumu
        }

        private void PiDateTimePickerTo_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the purchase To date caps From and turns off the purchase sync button
            // and icon.
            PiDateTimePickerFrom.MaxDate = PiDateTimePickerTo.Value;
            SynchronizePurchaseInvButton.Enabled = false;  // "TAB ULAZNE FAKTURE" Novi zahtev za sinhronizaciju po datumu slanja status ulaznih faktura
            SynchronizePurchaseInvIconButton_Enabled(false);  // "TAB ULAZNE FAKTURE" Ikona za sinhronizaciju po datumu
        }

        // TAB 6 //
        private void ReadyBoxFileBrowserButton_Click(Object sender, EventArgs e)     // Otvaranje izabranog fajla iz spiska
        {
            // The dialog is disposed when the using block ends. It only lets the user pick an Xml
            // file and open it with the default program.
            using (OpenFileDialog ReadyFilesOpenFileDialog = new OpenFileDialog())
            {
                ReadyFilesOpenFileDialog.Title = TextConversion.Translate("Pregled neposlatih faktura", "View unsent invoices");
                // The folder setting is relative to the program's folder, as in the list and the drop.
                ReadyFilesOpenFileDialog.InitialDirectory = Path.Combine(Application.StartupPath, ConfigurationSettings.SalesReadyDirectory);
                ReadyFilesOpenFileDialog.Filter = "XML Files (*.xml)|*.xml";
                ReadyFilesOpenFileDialog.DefaultExt = "xml";

                ReadyFilesOpenFileDialog.ReadOnlyChecked = true;

                // Cancelling the dialog skips the open step, but the ready list below is still
                // refreshed.
                if (ReadyFilesOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The comparison is case-sensitive, so a file picked with an upper-case `.XML`
                    // extension is not opened.
                    if (Path.GetExtension(ReadyFilesOpenFileDialog.FileName) == ".xml")
                        Operations.OpenWithDefaultProgram(ReadyFilesOpenFileDialog.FileName);
                }
                // The list is rebuilt after every dialog close, so it reflects the folder's state
                // once the dialog has shut.
                PopulateReadyInvoicesListBox();
            }

        }

        /// <summary>
        /// This is the error-folder counterpart of the ready-folder browser. It uses the same
        /// filter and the same extension check, then refreshes the failed-invoices list.
        /// </summary>
        private void ErrorBoxFileBrowserButton_Click(Object sender, EventArgs e)     // Otvaranje izabranog fajla iz spiska  sa greskom
        {
            using (OpenFileDialog ErrorFilesOpenFileDialog = new OpenFileDialog())
            {
                ErrorFilesOpenFileDialog.Title = "Pregled fakture sa greškom";
                // The error folder setting is joined to `Application.StartupPath` in the same way
                // as the ready folder.
                ErrorFilesOpenFileDialog.InitialDirectory = Path.Combine(Application.StartupPath, ConfigurationSettings.SalesErrorDirectory);
                ErrorFilesOpenFileDialog.Filter = "XML Files (*.xml)|*.xml";
                ErrorFilesOpenFileDialog.DefaultExt = "xml";

                ErrorFilesOpenFileDialog.ReadOnlyChecked = false;

                if (ErrorFilesOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (Path.GetExtension(ErrorFilesOpenFileDialog.FileName) == ".xml")
                        Operations.OpenWithDefaultProgram(ErrorFilesOpenFileDialog.FileName);
                }
                // The failed list is refreshed whether or not a file was opened.
                PopulateFailedInvoicesListBox();
            }

        }

        /// <summary>
        /// Shows the registered-companies window as a modal dialog owned by this form. It passes
        /// along the connection-check menu state and the maximized-start preference.
        /// </summary>
        internal void CheckRegisteredCompanies()
        {
            // The using block disposes the form when the modal dialog closes.
            using (RegisteredCompanies RegisteredCompaniesForm = new RegisteredCompanies())
            {
                // `TestCon` copies the Checked state of the connection-check menu item at the
                // moment the dialog opens. Later menu changes do not reach an open dialog.
                RegisteredCompaniesForm.TestCon = CheckConnectionToolStripMenuItem.Checked;

                if (MaximizedScreenAtStartToolStripMenuItem.Checked)
                    RegisteredCompaniesForm.WindowState = FormWindowState.Maximized;
                RegisteredCompaniesForm.ShowDialog(this);
            }

        }

        /// <summary>
        /// Opens the log viewer modally and maximizes it when the maximized-start option is
        /// checked. The using block disposes the form after `ShowDialog` returns.
        /// </summary>
        private void LogHistoryButton_Click(Object sender, EventArgs e)     // Otvaranje forme za pregled log istorije
        {
            using (Form LogAnalyzerForm = new LogAnalyzer())
            {
                if (MaximizedScreenAtStartToolStripMenuItem.Checked)
                    LogAnalyzerForm.WindowState = FormWindowState.Maximized;
                LogAnalyzerForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Only a left click restores the window, and only while the form is hidden. Other buttons
        /// and clicks on a visible form do nothing here.
        /// </summary>
        private void SeiCommNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                if (!this.Visible)
                    ShowForm();
        }

        /// <summary>
        /// Hover feedback for the link label. The text goes black while the pointer is over it, and
        /// the leave handler restores the blue.
        /// </summary>
        public void WebSiteLabel_MouseEnter(object sender, EventArgs e)
        {
            WebSiteLabel.ForeColor = Color.Black;
        }

        public void WebSiteLabel_MouseLeave(object sender, EventArgs e)
        {
            // The blue set here, RGB 31/127/255, is the resting color the label returns to after
            // hover.
            WebSiteLabel.ForeColor = Color.FromArgb(31, 127, 255);
        }

        public void WebSiteLabel_Click(object sender, EventArgs e)
        {
            // The URL opens in the default browser; where none opens it, the click does nothing.
            Operations.OpenWithDefaultProgram("https://vendor.example/");
        }

        public void WebShopQrCodePictureBox_Click(object sender, EventArgs e)
        {
            // A click on the QR picture opens its link through the same default-program helper
            // used by the website label.
            Operations.OpenWithDefaultProgram("https://vendor.example/data/webshop.php?action=featured");
        }

        /// <summary>
        /// Begins a progress display. It stops the `TimeInterval` timer so its ticks do not run
        /// during the operation, shows the operation name, and resets the bar to its minimum. Every
        /// call should be paired with `EndProgress`, or the timer stays stopped.
        /// </summary>
        private void StartProgress(string ProgressName)
        {
            TimeInterval.Stop();
            SeicommStatusLabel.Text = ProgressName;
            // The bar is reset to `Minimum` on each start, so a new operation never begins with
            // the previous one's value.
            SeiCommProgressBar.Value = SeiCommProgressBar.Minimum;
            SeiCommProgressBar.Visible = true;
        }

        /// <summary>
        /// Hides the bar and restarts `TimeInterval`. The status label keeps the last progress name
        /// until something else overwrites it.
        /// </summary>
        private void EndProgress()
        {
            SeiCommProgressBar.Visible = false;
            TimeInterval.Start();
        }

        // DESNI KLIK NA SIKONU SA STATUSA OPCIJE //
        private void ReadyIconButton_Enabled(bool status = true)
        {
            // Every `_Enabled` method below follows one pattern. True shows the saturated image
            // with a hand cursor, and false shows the low-saturation image with the default
            // cursor. This one defaults to true, so a call with no argument enables the icon.
            if (status)
            {
                ReadyIconButton.BackgroundImage = global::Seicomm.Properties.Resources.move_waiting_up_alternative_128px;
                ReadyIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                ReadyIconButton.BackgroundImage = global::Seicomm.Properties.Resources.move_waiting_up_alternative_lowsat_128px;
                ReadyIconButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// The default is false, so calling `SendOneIconButton_Enabled()` with no argument disables
        /// the icon.
        /// </summary>
        private void SendOneIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                SendOneIconButton.BackgroundImage = global::Seicomm.Properties.Resources.map_direction_navigation_corner_top_right_blue_icon_128px;
                SendOneIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                SendOneIconButton.BackgroundImage = global::Seicomm.Properties.Resources.map_direction_navigation_corner_top_right_blue_icon_lowsat_128px;
                SendOneIconButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// The layered send-all image is swapped for its low-saturation version when disabled. The
        /// default argument is false.
        /// </summary>
        private void SendAllIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                SendAllIconButton.BackgroundImage = global::Seicomm.Properties.Resources.map_direction_navigation_corner_top_right_blue_icon_3layers_128px;
                SendAllIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                SendAllIconButton.BackgroundImage = global::Seicomm.Properties.Resources.map_direction_navigation_corner_top_right_blue_icon_3layers_lowsat_128px;
                SendAllIconButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Sets the sales status icon. The purchase variant below uses the same two images on a
        /// different button.
        /// </summary>
        private void GetStatusIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                GetSalesInvStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.invoice_svgrepo_com_blue_128px;
                GetSalesInvStatusIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                GetSalesInvStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.invoice_svgrepo_com_blue_lowsat_128px;
                GetSalesInvStatusIconButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Purchase-tab counterpart of the sales status icon. It has the same images, cursor rule
        /// and default of false.
        /// </summary>
        private void GetPurchaseStatusIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                GetPurchaseInvStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.invoice_svgrepo_com_blue_128px;
                GetPurchaseInvStatusIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                GetPurchaseInvStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.invoice_svgrepo_com_blue_lowsat_128px;
                GetPurchaseInvStatusIconButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The rename icon's enabled state is read from its cursor, as on the other icons. A
        /// no-argument call disables it.
        /// </summary>
        private void RenameInvoiceInDbButton_Enabled(bool status = false)
        {
            if (status)
            {
                RenameSalesInvoiceInDbButton.BackgroundImage = global::Seicomm.Properties.Resources.pencil_writing_blue_circle_20625;
                RenameSalesInvoiceInDbButton.Cursor = Cursors.Hand;
            }
            else
            {
                RenameSalesInvoiceInDbButton.BackgroundImage = global::Seicomm.Properties.Resources.pencil_writing_blue_circle_20625_lowsaturation;
                RenameSalesInvoiceInDbButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The purchase rename icon shares the pencil images with the sales one but has its own
        /// button and cursor.
        /// </summary>
        private void RenamePurchaseInvoiceInDbButton_Enabled(bool status = false)
        {
            if (status)
            {
                RenamePurchaseInvoiceInDbButton.BackgroundImage = global::Seicomm.Properties.Resources.pencil_writing_blue_circle_20625;
                RenamePurchaseInvoiceInDbButton.Cursor = Cursors.Hand;
            }
            else
            {
                RenamePurchaseInvoiceInDbButton.BackgroundImage = global::Seicomm.Properties.Resources.pencil_writing_blue_circle_20625_lowsaturation;
                RenamePurchaseInvoiceInDbButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the sales name-recovery button between its two search images and cursors.
        /// </summary>
        private void RegainInvoiceNameButton_Enabled(bool status = false)
        {
            if (status)
            {
                RegainSalesInvoiceNameButton.BackgroundImage = global::Seicomm.Properties.Resources.search_svgrepo_com_blue_128px;
                RegainSalesInvoiceNameButton.Cursor = Cursors.Hand;
            }
            else
            {
                RegainSalesInvoiceNameButton.BackgroundImage = global::Seicomm.Properties.Resources.search_svgrepo_com_blue_lowsat_128px;
                RegainSalesInvoiceNameButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The purchase name-recovery button uses the same search images as the sales one.
        /// </summary>
        private void RegainPurchaseInvoiceNameButton_Enabled(bool status = false)
        {
            if (status)
            {
                RegainPurchaseInvoiceNameButton.BackgroundImage = global::Seicomm.Properties.Resources.search_svgrepo_com_blue_128px;
                RegainPurchaseInvoiceNameButton.Cursor = Cursors.Hand;
            }
            else
            {
                RegainPurchaseInvoiceNameButton.BackgroundImage = global::Seicomm.Properties.Resources.search_svgrepo_com_blue_lowsat_128px;
                RegainPurchaseInvoiceNameButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// These detail icons use 64-pixel images, unlike most of the 128-pixel icons in this file.
        /// </summary>
        private void ViewSalesInvDetailIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                ViewSalesInvDetailIconButton.BackgroundImage = global::Seicomm.Properties.Resources.view_icon_64px;
                ViewSalesInvDetailIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                ViewSalesInvDetailIconButton.BackgroundImage = global::Seicomm.Properties.Resources.view_icon_64px_lowsat;
                ViewSalesInvDetailIconButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The purchase detail icon mirrors the sales detail icon with the same two images.
        /// </summary>
        private void ViewPurchaseInvDetailIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                ViewPurchaseInvDetailIconButton.BackgroundImage = global::Seicomm.Properties.Resources.view_icon_64px;
                ViewPurchaseInvDetailIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                ViewPurchaseInvDetailIconButton.BackgroundImage = global::Seicomm.Properties.Resources.view_icon_64px_lowsat;
                ViewPurchaseInvDetailIconButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// The storno icon has its own pair of images. The default argument is false.
        /// </summary>
        private void StornoIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                StornoIconButton.BackgroundImage = global::Seicomm.Properties.Resources.AbbrStorNoButton;
                StornoIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                StornoIconButton.BackgroundImage = global::Seicomm.Properties.Resources.AbbrStorNoButton_lowsat;
                StornoIconButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// True selects `Accept_Reject_Icon_128px` with a hand cursor. False selects
        /// `Accept_Reject_Icon_blue_128px` with the default cursor.
        /// </summary>
        private void AcceptRejectIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                AcceptRejectIconButton.BackgroundImage = global::Seicomm.Properties.Resources.Accept_Reject_Icon_128px;
                AcceptRejectIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                AcceptRejectIconButton.BackgroundImage = global::Seicomm.Properties.Resources.Accept_Reject_Icon_blue_128px;
                AcceptRejectIconButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the sales remove icon. Its cursor is what the sales removal click would test, as
        /// the purchase handler above tests its own.
        /// </summary>
        private void RemoveInvoiceFromDbButton_Enabled(bool status = false)
        {
            if (status)
            {
                RemoveSalesInvoiceFromDbButton.BackgroundImage = global::Seicomm.Properties.Resources.Cancel_icon_icons_com_73703_cropped_blue_128px;
                RemoveSalesInvoiceFromDbButton.Cursor = Cursors.Hand;
            }
            else
            {
                RemoveSalesInvoiceFromDbButton.BackgroundImage = global::Seicomm.Properties.Resources.Cancel_icon_icons_com_73703_cropped_blue_lowsat_128px;
                RemoveSalesInvoiceFromDbButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the cursor that `RemovePurchaseInvoiceFromDbButton_Click` checks. The click does
        /// nothing unless this was last called with true.
        /// </summary>
        private void RemovePurchaseInvoiceFromDbButton_Enabled(bool status = false)
        {
            if (status)
            {
                RemovePurchaseInvoiceFromDbButton.BackgroundImage = global::Seicomm.Properties.Resources.Cancel_icon_icons_com_73703_cropped_blue_128px;
                RemovePurchaseInvoiceFromDbButton.Cursor = Cursors.Hand;
            }
            else
            {
                RemovePurchaseInvoiceFromDbButton.BackgroundImage = global::Seicomm.Properties.Resources.Cancel_icon_icons_com_73703_cropped_blue_lowsat_128px;
                RemovePurchaseInvoiceFromDbButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Switches the sales Xml download icon. The purchase Xml icon below uses the same two
        /// images.
        /// </summary>
        private void GetInvoiceXmlButton_Enabled(bool status = false)
        {
            if (status)
            {
                GetSalesInvoiceXmlButton.BackgroundImage = global::Seicomm.Properties.Resources.xml_icon_modbrn_lblue_128px;
                GetSalesInvoiceXmlButton.Cursor = Cursors.Hand;
            }
            else
            {
                GetSalesInvoiceXmlButton.BackgroundImage = global::Seicomm.Properties.Resources.xml_icon_modbrn_lblue_lowsat_128px;
                GetSalesInvoiceXmlButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Purchase Xml icon. It has the same images and rule as the sales one, with false as the
        /// default.
        /// </summary>
        private void GetPurchaseInvoiceXmlButton_Enabled(bool status = false)
        {
            if (status)
            {
                GetPurchaseInvoiceXmlButton.BackgroundImage = global::Seicomm.Properties.Resources.xml_icon_modbrn_lblue_128px;
                GetPurchaseInvoiceXmlButton.Cursor = Cursors.Hand;
            }
            else
            {
                GetPurchaseInvoiceXmlButton.BackgroundImage = global::Seicomm.Properties.Resources.xml_icon_modbrn_lblue_lowsat_128px;
                GetPurchaseInvoiceXmlButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Sales Pdf icon. False, the default, shows the low-saturation Pdf image.
        /// </summary>
        private void GetInvoicePdfButton_Enabled(bool status = false)
        {
            if (status)
            {
                GetSalesInvoicePdfButton.BackgroundImage = global::Seicomm.Properties.Resources.pdf_icon_128px;
                GetSalesInvoicePdfButton.Cursor = Cursors.Hand;
            }
            else
            {
                GetSalesInvoicePdfButton.BackgroundImage = global::Seicomm.Properties.Resources.pdf_icon_lowsat_128px;
                GetSalesInvoicePdfButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The purchase Pdf icon shares the sales Pdf images.
        /// </summary>
        private void GetPurchaseInvoicePdfButton_Enabled(bool status = false)
        {
            if (status)
            {
                GetPurchaseInvoicePdfButton.BackgroundImage = global::Seicomm.Properties.Resources.pdf_icon_128px;
                GetPurchaseInvoicePdfButton.Cursor = Cursors.Hand;
            }
            else
            {
                GetPurchaseInvoicePdfButton.BackgroundImage = global::Seicomm.Properties.Resources.pdf_icon_lowsat_128px;
                GetPurchaseInvoicePdfButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The date-picker handlers call this with false after a date change. The default here is
        /// true, so a call with no argument enables the icon.
        /// </summary>
        private void SynchronizeIconButton_Enabled(bool status = true)
        {
            if (status)
            {
                SynchronizeSalesInvIconButton.BackgroundImage = global::Seicomm.Properties.Resources.Paomedia_Small_N_Flat_Sign_sync_128;
                SynchronizeSalesInvIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                SynchronizeSalesInvIconButton.BackgroundImage = global::Seicomm.Properties.Resources.Paomedia_Small_N_Flat_Sign_sync_128_lowsat;
                SynchronizeSalesInvIconButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The purchase date pickers disable this icon on change. A no-argument call enables it.
        /// </summary>
        private void SynchronizePurchaseInvIconButton_Enabled(bool status = true)
        {
            if (status)
            {
                SynchronizePurchaseInvIconButton.BackgroundImage = global::Seicomm.Properties.Resources.Paomedia_Small_N_Flat_Sign_sync_128;
                SynchronizePurchaseInvIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                SynchronizePurchaseInvIconButton.BackgroundImage = global::Seicomm.Properties.Resources.Paomedia_Small_N_Flat_Sign_sync_128_lowsat;
                SynchronizePurchaseInvIconButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the cursor that `ViewSalesInvDbStatusButton_Click` checks before reloading the
        /// sales grid. The default is true.
        /// </summary>
        private void ViewDbStatusIconButton_Enabled(bool status = true)
        {
            if (status)
            {
                ViewSalesDbStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.iconfinder_4417104_database_icon_128px;
                ViewSalesDbStatusIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                ViewSalesDbStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.iconfinder_4417104_database_icon_lowsat_128px;
                ViewSalesDbStatusIconButton.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the cursor that `ViewPurchaseInvDbStatusButton_Click` checks before reloading the
        /// purchase grid. The default is true.
        /// </summary>
        private void ViewPurchaseDbStatusIconButton_Enabled(bool status = true)
        {
            if (status)
            {
                ViewPurchaseDbStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.iconfinder_4417104_database_icon_128px;
                ViewPurchaseDbStatusIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                ViewPurchaseDbStatusIconButton.BackgroundImage = global::Seicomm.Properties.Resources.iconfinder_4417104_database_icon_lowsat_128px;
                ViewPurchaseDbStatusIconButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Uses the empty-bin image pair for deleting a single item.
        /// </summary>
        private void DeleteOneIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                DeleteOneIconButton.BackgroundImage = global::Seicomm.Properties.Resources._33897_empty_recycle_bin_trash_icon_blue128px;
                DeleteOneIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                DeleteOneIconButton.BackgroundImage = global::Seicomm.Properties.Resources._33897_empty_recycle_bin_trash_icon_blue_lowsat_128px;
                DeleteOneIconButton.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Uses the full-bin image pair for the delete-all icon. The default argument is false.
        /// </summary>
        private void DeleteAllIconButton_Enabled(bool status = false)
        {
            if (status)
            {
                DeleteAllIconButton.BackgroundImage = global::Seicomm.Properties.Resources._33898_full_recycle_bin_trash_icon_blue128px;
                DeleteAllIconButton.Cursor = Cursors.Hand;
            }
            else
            {
                DeleteAllIconButton.BackgroundImage = global::Seicomm.Properties.Resources._33898_full_recycle_bin_trash_icon_blue_lowsat_128px;
                DeleteAllIconButton.Cursor = Cursors.Default;
            }
        }



        // KRAJ DESNI KLIK MENIJA //
        private void ToggleDemoMode() // "Demo verzija programa" opcija izbora okruzenja
        {
            // The menu item's Checked state picks the label prefix and both table names. Any query
            // built from `GlobalSettings.SalesInvoicesTable` or `PurchaseInvoicesTable`, such as
            // the delete above, then works on the demo or normal table.
            GlobalSettings.demoIndicator = DemoVersionToolStripMenuItem.Checked ? "DEMO " : "";
            GlobalSettings.SalesInvoicesTable = DemoVersionToolStripMenuItem.Checked ? "DemoSalesInvoices" : "SalesInvoices";
            GlobalSettings.PurchaseInvoicesTable = DemoVersionToolStripMenuItem.Checked ? "DemoPurchaseInvoices" : "PurchaseInvoices";
            DemoLabel.Text = GlobalSettings.demoIndicator;

            if (DemoVersionToolStripMenuItem.Checked)
            {
                // The demo file names insert `Demo` between the sub-directory and the file name.
                // For example, sub-directory `cfg\` and file `Registered.json` give
                // `cfg\DemoRegistered.json`.
                ConfigurationSettings.JsonRegistered = ConfigurationSettings.JsonRegisteredSubDir + "Demo" + ConfigurationSettings.JsonRegisteredFile;
                ConfigurationSettings.CsvRegistered = ConfigurationSettings.CsvRegisteredSubDir + "Demo" + ConfigurationSettings.CsvRegisteredFile;
                MessageBox.Show(
                    TextConversion.Translate(
                        "Program momentalno radi u DEMO okruženju. \r\n\r\nPristup je limitiran na test bazu.",
                        "The program is now running in DEMO environment. \r\n\r\nAccess is limited to the test base."),
                        TextConversion.Translate("Demo okruženje", "Demo environment"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Outside demo mode the paths are just the sub-directory plus the file name, which
                // undoes the demo prefix.
                ConfigurationSettings.JsonRegistered = ConfigurationSettings.JsonRegisteredSubDir + ConfigurationSettings.JsonRegisteredFile;
                ConfigurationSettings.CsvRegistered = ConfigurationSettings.CsvRegisteredSubDir + ConfigurationSettings.CsvRegisteredFile;
            }
            
            // The API variables are switched after the local settings, and the key check below
            // reads the value this call leaves behind.
            NetOperations.ToggleEinvoiceApiVariables(DemoVersionToolStripMenuItem.Checked);

            // When `ApiSerialKey` is an empty string after the switch, `ChangeApiKey` is called
            // for the environment just chosen.
            if (NetOperations.ApiSerialKey == "")
            {
                ChangeApiKey();
            }

        }

        // KORISNIK BEZ VALIDNE REGISTRACIJE //
        private void LimitNeverRegistered() // Ne dozvoljava korisniku nikakve opcije sa zakljucavanjem akreditivima koji su svakako nevazeci
        {
            // A registered user gets the saved logo and QR preferences back, all appearance items
            // enabled, and demo mode unchecked but free to toggle. An unregistered user has logo
            // animation forced on, the QR code forced visible, those items locked, and demo mode
            // checked and locked.
            if (Registration.IsRegistered)
            {
                AnimateLogoToolStripMenuItem.Checked = ConfigurationSettings.AnimateLogo;
                HideQrCodeToolStripMenuItem.Checked = ConfigurationSettings.HiddenQrCode;

                LogoChangeToolStripMenuItem.Enabled = true;
                AnimateLogoToolStripMenuItem.Enabled = true;
                HideQrCodeToolStripMenuItem.Enabled = true;

                DemoVersionToolStripMenuItem.Checked = false;
                DemoVersionToolStripMenuItem.Enabled = true;
            }
            else
            {
                AnimateLogoToolStripMenuItem.Checked = true;
                HideQrCodeToolStripMenuItem.Checked = false;

                LogoChangeToolStripMenuItem.Enabled = false;
                AnimateLogoToolStripMenuItem.Enabled = false;
                HideQrCodeToolStripMenuItem.Enabled = false;

                // Demo is both checked and disabled here, so an unregistered user cannot leave the
                // demo setting through the menu.
                DemoVersionToolStripMenuItem.Checked = true;
                DemoVersionToolStripMenuItem.Enabled = false;
            }
            PerformLogoAnimation(AnimateLogoToolStripMenuItem.Enabled);
            // This runs after the Checked states above are set, so the QR code picks up the forced
            // or restored menu state.
            ToggleQrCodeVisibility();
        }



        /// <summary>
        /// Copies each dropped file into the ready folder under its own file name. Each existing
        /// name is skipped with a warning, and the remaining files are still copied. This is a
        /// copy, so the dragged originals stay where they were.
        /// </summary>
        private void ReadyBox_DragDrop(object sender, DragEventArgs e)   // SALES TAB 6 - prenos fajlova u folder spremno u pripremi
        {
            string[] dropFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string path in dropFiles)
            {
                // The folder setting and the file name are concatenated directly, so the setting
                // needs a trailing separator. A drop of `C:\x\inv.xml` with `Ready\` as the
                // setting targets `Ready\inv.xml`.
                string destinationFile = ConfigurationSettings.SalesReadyDirectory + Path.GetFileName(path);
                if (!File.Exists(destinationFile))
                    File.Copy(path, destinationFile);
                else
                    MessageBox.Show("Datoteka već postoji.", "Datoteka već postoji",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Only file drops get the Copy effect. Other data leaves the effect at None, so the ready
        /// box does not accept the drop.
        /// </summary>
        private void ReadyBox_DragEnter(object sender, DragEventArgs e)  // SALES TAB 6 - ulaz u box za rad sa spremnim fajlovima
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }
    }
}
