/*
 * Guards and switches the main form's state. It blocks server operations when no API key is set or
 * a background task is running, and swaps between the sales and purchase invoice panels, reloading
 * their grids. It also vets closing the window. ServerOperationsAreHindered and ConfirmExit both
 * read the shared AsyncActive flag, so a running async operation both stops new server work and
 * cancels closing. ConfirmExit also reads AllowClose to skip the confirmation prompt and
 * ForcedClose to skip the shutdown log entry. On an allowed close it detaches the input watcher
 * and clears the tray icon before the form disposes its components.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Seicomm
{
    public partial class Seicomm : Form
    {
        #region StartApp

        /// <summary>
        /// Returns true when a server call must not start, after telling the user why. The API key
        /// check comes first, so with an empty key and a busy task only the key message appears.
        /// Callers are expected to stop when this returns true.
        /// </summary>
        internal bool ServerOperationsAreHindered()
        {
            if (NetOperations.ApiSerialKey == "")
            {
                MessageBox.Show(TextConversion.Translate("Ne posedujete API ključ. Bez API ključa serverske operacije neće funkcionisati. \r\n\r\nTražite odgovarajući API ključ sa servera Poreske Uprave, pa posle unosite ga iz menija: ", "You do not have an API key. Without an API key, server operations will not function. \r\n\r\nLook for the appropriate API key by visiting the Tax Administration's server, then enter it from the menu:")
                                + "\r\n\r\n" + OperationsToolStripMenuItem.Text + " > " + ChangeApiSerialKeyToolStripMenuItem.Text,
                    TextConversion.Translate("Radnja u pozadini", "Running background operation"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (AsyncActive)
            {
                MessageBox.Show(TextConversion.Translate("Asinhrona operacija još radi u pozadini. \r\nMolim Vas pokušajte kasnije.", "An asynchronous operation is still working in the background. \r\nPlease try again later."),
                    TextConversion.Translate("Radnja u pozadini", "Running background operation"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else return false;
        }


        #region RadioButtonFunctions
        private void SalesInvoicesBtn_Click(object sender, EventArgs e)
        {
            ActivateSalesInvoces();
        }
 
        private void PurchaseInvoicesBtn_Click(object sender, EventArgs e)
        {
            ActivatePurchaseInvoices();
        }

        /// <summary>
        /// Hides the purchase panel and shows the sales panel together with the ready, error and
        /// info boxes. It then reloads the sales statistics grid, so switching tabs also refreshes
        /// its data.
        /// </summary>
        private void ActivateSalesInvoces()
        {
            PurchaseInvoicesLayoutPanel.Hide();
            ReadyBox.Show();
            ErrorBox.Show();
            SendBoxInfoMessage.Show();
            ConversionBoxInfoMessage.Show();
            SalesInvoicesLayoutPanel.Show();
            // Mono's table layout gives hidden controls a cell too, so the shown panel goes first.
            MainTableLayoutPanel.Controls.SetChildIndex(SalesInvoicesLayoutPanel, 0);
            LoadSeiStatDataGridView();
        }

        /// <summary>
        /// Mirror of ActivateSalesInvoces. The ready, error and info boxes are hidden here because
        /// they are shown only in the sales view.
        /// </summary>
        private void ActivatePurchaseInvoices()
        {
            SalesInvoicesLayoutPanel.Hide();
            ReadyBox.Hide();
            ErrorBox.Hide();
            SendBoxInfoMessage.Hide();
            ConversionBoxInfoMessage.Hide();
            PurchaseInvoicesLayoutPanel.Show();
            // Moved to index 0 for the same layout reason as the sales panel.
            MainTableLayoutPanel.Controls.SetChildIndex(PurchaseInvoicesLayoutPanel, 0);
            LoadPurchaseInvoicesStatDataGridView();
        }
        #endregion RadioButtonFunctions
        #endregion StartApp

        #region ExitApp

        /// <summary>
        /// Setting e.Cancel keeps the form open. The checks run in order: a busy background task,
        /// then any other open form (a count above 1 means this form plus another), then the user
        /// prompt unless AllowClose is set.
        /// </summary>
        internal void ConfirmExit(object sender, FormClosingEventArgs e)
        {
            if (AsyncActive)
            {
                e.Cancel = true;
                MessageBox.Show(TextConversion.Translate("Zatvaranje aplikacije nije preporučen dok operacija radi u pozadini.", "Closing the application is not recommended as long as an operation is working in the background."),
                    TextConversion.Translate("Zatvaranje aplikacije", "Closing application"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Application.OpenForms.Count > 1)
            {
                e.Cancel = true;
                MessageBox.Show(TextConversion.Translate("Trenutno u aplikaciji otvoreni su dodatni prozori. Završite operacije u njima, i zatvorite ih pre izlaska iz programa.",
                    "Additional windows are currently open in the application. Complete operations in them, and close them before exiting the program."),
                    TextConversion.Translate("Dodatni otvoreni prozori", "Additional open windows"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (AllowClose == false)
                {
                    DialogResult allowClosing = MessageBox.Show(TextConversion.Translate("Da li ste sigurni da želite napustiti aplikaciju? \r\nAko program SEF komunikator ne funkcioniše, vaši elektronski računi neće biti poslati Poreskoj Upravi.",
                        "Are you sure you want to quit the application? \r\nIf the SEI communicator program will stop running, your electronic invoices will not be sent to the Tax Administration."),
                        TextConversion.Translate("Konfirmacija izlaza", "Exit confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    // Any answer other than Yes keeps the app running and skips all the cleanup
                    // below.
                    if (allowClosing != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Unsubscribing before Dispose means no file change event reaches OnInputChanged
                // while the form is shutting down.
                InputWatcher.Changed -= new FileSystemEventHandler(OnInputChanged);
                InputWatcher.Dispose();
                // Hiding the notify icon and clearing its image removes it from the tray when the
                // app exits.
                SeiCommNotifyIcon.Visible = false;
                SeiCommNotifyIcon.Icon = null;

                // The shutdown log entry is written only for a normal close; a forced close skips
                // it.
                if (!ForcedClose) LogEntry(TextConversion.Translate("ZalvoLix SEF komander ugašen...", "ZalvoLix SEI Commander switched off..."));
            }
        }
        #endregion ExitApp

        /// <summary>
        /// Designer-style disposal: the components container is released only on explicit disposal,
        /// then the base class frees the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
