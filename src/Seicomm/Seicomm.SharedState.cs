/*
 * Static state shared by every instance of the main Seicomm form: a flag that starts false, two
 * string lists that start empty, and the column headers for the sales and purchase invoice tables
 * in Serbian and English. Each header pair is parallel: entry i in the Serbian array and entry i
 * in the English array name the same column. The sales pair holds 14 entries each and the purchase
 * pair 29 each. Reordering or adding a header in one language without the other shifts every later
 * column out of step.
 */
using System;
using System.Windows.Forms;

namespace Seicomm
{
    public partial class Seicomm : Form
    {
        /// <summary>
        /// Starts false. Being static, its value is shared by all form instances.
        /// </summary>
        internal static bool AsyncActive = false;
        /// <summary>
        /// These lists start empty and are not readonly, so both their contents and the list
        /// references can be changed from anywhere in the assembly.
        /// </summary>
        internal static System.Collections.Generic.List<string> ReadyInvoicesList = new System.Collections.Generic.List<string>();
        internal static System.Collections.Generic.List<string> FailedInvoicesList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// For example, index 4 is "Iznos" here and "Amount" in the English array below.
        /// </summary>
        public static readonly string[] SalesInvoicesTableHeaderNameSrb = new[] { "Lokalna šifra", "Klijent", "MBR kupca", "PIB kupca", "Iznos", "Valuta", "Broj dokumenta", "Datum dospeća", "ID fakture", "ID izlazni", "ID ulazni", "Status", "Pristup", "Poslato" };
        public static readonly string[] SalesInvoicesTableHeaderNameEng = new[] { "Local code", "Client", "Buyer reg. no.", "Buyer VAT no.", "Amount", "Currency", "Document number", "Due date", "Invoice ID", "Sales ID", "Purchase ID", "Status", "Access", "Sent on" };
        /// <summary>
        /// These purchase headers are 29 entries long, index-aligned with the English array; for
        /// example, index 4 is "ID CRF" here and "CIR ID" there.
        /// </summary>
        internal static readonly string[] PurchaseInvoicesTableHeaderNameSrb = new[] { "ID fakture", "Global ID", "Broj dokumenta", "Tip dokumenta", "ID CRF", "Status", "Dobavljač", "MBR dobavljača", "PIB dobavljača", "Iznos", "Osnovica", "PDV", "Zaokruženje", "Valuta", "Datum prometa", "Datum pretplate", "Datum dospeća", "Datum umanjenja", "Datum slanja", "Komentar", "CRF status", "Verzija", "Poslednja izmena (UTC)", "CRF izmireni iznos", "PIB faktoring kuće", "Broj ugovora faktoringa", "Komentar otkazivanja", "Komentar storniranja", "Posledja sinhronizacija" };
        internal static readonly string[] PurchaseInvoicesTableHeaderNameEng = new[] { "Invoice ID", "Global ID", "Document number", "Document type", "CIR ID", "Status", "Supplier", "Supplier reg. no.", "Supplier VAT no.", "Amount", "Amount w/o VAT", "VAT amount", "Rounding", "Currency", "Transaction date", "Prepayment date", "Due date", "Reduction date", "Sent date", "Comment", "CIR status", "Version", "Last modified (UTC)", "CIR settled amount", "Factoring co. VAT no.", "Factoring contract no.", "Cancel comment", "Storno comment", "Last synced"};
    }
}
