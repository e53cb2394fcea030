/*
 * Modal storno dialog for one sales invoice, whose id the caller sets through InvoiceIdToStorno
 * before showing it. The form starts fully transparent. On Load it translates its captions, then
 * on Shown it either closes at once or fills in the id and becomes visible. Storno returns
 * DialogResult.OK only when a reason was typed, and the caller can then read the reason and number
 * boxes, which are internal. Cancel returns DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace Seicomm
{
    public partial class Storno : Form
    {
        /// <summary>
        /// Must be set before the dialog is shown; a null value makes the form close on Shown
        /// without ever becoming visible.
        /// </summary>
        internal string InvoiceIdToStorno { get; set; }
        public Storno()
        {
            InitializeComponent();
            // Keeps the window invisible until Storno_Shown has checked that an id is present, so
            // a dialog without an id is never seen.
            Opacity = 0;
        }

        private void Storno_Load(object sender, EventArgs e)
        {
            // Each call passes the Serbian designer text and an English alternative, and
            // TextConversion picks which one to display.
            Text = TextConversion.Translate(Text, "Invoice storno");
            Title.Text = TextConversion.Translate(Title.Text, "Invoice storno");
            Description.Text = TextConversion.Translate(Description.Text, "To Storno (cancel) an invoice, it is mandatory to state the reason for the cancellation.");
            SalesInvoiceIdLabel.Text = TextConversion.Translate(SalesInvoiceIdLabel.Text, "Sales Invoice Id");
            StornoReasonLabel.Text = TextConversion.Translate(StornoReasonLabel.Text, "Reason of Storno");
            StornoNumberLabel.Text = TextConversion.Translate(StornoNumberLabel.Text, "Storno number");
            StornoButton.Text = TextConversion.Translate(StornoButton.Text, "Storno");
            CancelStornoButton.Text = TextConversion.Translate(CancelStornoButton.Text, "Cancel");
        }       

        private void Storno_Shown(object sender, EventArgs e)
        {
            // Closing here leaves DialogResult unset to OK, so the caller cannot mistake a dialog
            // without an id for a confirmed storno.
            if (InvoiceIdToStorno == null)
            {
                Close();
            }
            else
            {
                SalesInvoiceIdTextBox.Text = InvoiceIdToStorno;
                // Opacity runs from 0 to 1, so any value of 1 or above shows the form fully
                // opaque.
                Opacity = 100;
            }
        }

        private void StornoButton_Click(object sender, EventArgs e)
        {
            // Only an exactly empty reason is rejected; a reason of just spaces passes, and the
            // storno number is not checked at all.
            if (StornoReasonTextBox.Text == "")
            {
                MessageBox.Show(TextConversion.Translate("Popunjavanje polja za razlog storniranja je obavezna.", "Filling in the field for the 'Reason of Storno' (cancellation) is mandatory."), TextConversion.Translate("Obavezno polje", "Mandatory field"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                StornoReasonTextBox.Focus();
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void CancelStornoButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
