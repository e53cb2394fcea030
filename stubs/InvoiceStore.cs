// Stand-in for the tax administration's e-invoicing web service, for running and testing here.
// This file holds the in-memory state: companies, uploaded UBL invoices, their ids and statuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace EInvoiceStub
{
    public class Company
    {
        public string BugetCompanyNumber { get; set; }
        public string RegistrationCode { get; set; }
        public string VatRegistrationCode { get; set; }
        public string Name { get; set; }
        public string ApiKey { get; set; }
    }

    internal class StoredInvoice
    {
        public int InvoiceId, SalesInvoiceId, PurchaseInvoiceId, Version;
        public Company Seller, Buyer;
        public XElement Ubl;
        public byte[] Pdf;
        public string GlobUniqId, DocumentNumber, DocumentType, Currency, DeliveryDate, DueDate;
        public decimal Amount, SumWithoutVat, VatAmount, RoundingAmount;
        public DateTime Sent, LastModifiedUtc;
        public string SalesStatus = "Sent", PurchaseStatus = "New";
        public string Comment, CirStatus, CirInvoiceId, StornoComment, StornoNumber;
        public string VatNumberFactoringCompany, FactoringContractNumber, CancelComment, PrepaymentDate, DateOfReduction; // never set here
        public decimal CirSettledAmount;

        public void Touch() { Version++; LastModifiedUtc = DateTime.UtcNow; }
    }

    internal class StubError : Exception
    {
        public int Status;
        public StubError(int status, string message) : base(message) { Status = status; }
    }

    internal class InvoiceStore
    {
        internal static readonly XNamespace Inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        internal static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        internal static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        internal static readonly XNamespace Env = "urn:eFaktura:MinFinrs:envelop:schema";

        public readonly List<Company> Companies;
        private readonly List<StoredInvoice> invoices = new List<StoredInvoice>();
        private int nextInvoiceId = 1001, nextSalesId = 5001, nextPurchaseId = 9001;

        public InvoiceStore(string companiesPath)
        {
            Companies = JsonConvert.DeserializeObject<List<Company>>(File.ReadAllText(companiesPath)) ?? new List<Company>();
        }

        public Company ByKey(string key)
        {
            if (string.IsNullOrEmpty(key)) return null;
            return Companies.FirstOrDefault(c => !string.IsNullOrEmpty(c.ApiKey) && c.ApiKey == key);
        }

        public StoredInvoice Upload(Company seller, byte[] body, string sendToCir)
        {
            if (sendToCir != "Yes" && sendToCir != "No")
                throw new StubError(400, "sendToCir must be Yes or No.");
            XElement ubl;
            try { ubl = XDocument.Load(new MemoryStream(body)).Root; }
            catch (Exception ex) { throw new StubError(400, "The file is not valid XML: " + ex.Message); }
            if (ubl == null || ubl.Name != Inv + "Invoice")
                throw new StubError(400, "The root element is not a UBL 2.1 Invoice.");
            string number = (string)ubl.Element(Cbc + "ID");
            if (string.IsNullOrWhiteSpace(number))
                throw new StubError(400, "The invoice has no cbc:ID.");
            if (invoices.Any(i => i.Seller == seller && i.DocumentNumber == number && i.SalesStatus != "Storno"))
                throw new StubError(400, "Invoice number " + number + " already exists.");

            XElement customer = ubl.Element(Cac + "AccountingCustomerParty");
            string pib = (string)customer?.Descendants(Cac + "PartyTaxScheme").Elements(Cbc + "CompanyID").FirstOrDefault()
                         ?? (string)customer?.Descendants(Cbc + "EndpointID").FirstOrDefault() ?? "";
            pib = pib.Trim();
            if (pib.StartsWith("RS")) pib = pib.Substring(2);

            XElement totals = ubl.Element(Cac + "LegalMonetaryTotal");
            string typeCode = (string)ubl.Element(Cbc + "InvoiceTypeCode");
            var inv = new StoredInvoice
            {
                InvoiceId = nextInvoiceId++,
                SalesInvoiceId = nextSalesId++,
                PurchaseInvoiceId = nextPurchaseId++,
                Seller = seller,
                Buyer = Companies.FirstOrDefault(c => c.VatRegistrationCode == pib),
                Ubl = ubl,
                GlobUniqId = Guid.NewGuid().ToString(),
                DocumentNumber = number,
                DocumentType = typeCode == "381" ? "CreditNote" : typeCode == "383" ? "DebitNote" : typeCode == "386" ? "AdvanceInvoice" : "Invoice",
                Currency = (string)ubl.Element(Cbc + "DocumentCurrencyCode") ?? "",
                DeliveryDate = (string)ubl.Descendants(Cbc + "ActualDeliveryDate").FirstOrDefault() ?? (string)ubl.Element(Cbc + "IssueDate"),
                DueDate = (string)ubl.Element(Cbc + "DueDate"),
                Amount = Num(totals?.Element(Cbc + "PayableAmount")),
                SumWithoutVat = Num(totals?.Element(Cbc + "TaxExclusiveAmount")),
                RoundingAmount = Num(totals?.Element(Cbc + "PayableRoundingAmount")),
                VatAmount = Num(ubl.Element(Cac + "TaxTotal")?.Element(Cbc + "TaxAmount")),
                Sent = DateTime.Now,
            };
            if (sendToCir == "Yes")
            {
                inv.CirStatus = "Open";
                inv.CirInvoiceId = "CIR-" + inv.InvoiceId;
            }
            inv.Pdf = AttachedPdf(ubl) ?? MakePdf("Invoice " + number + " - " + seller.Name);
            inv.Touch();
            invoices.Add(inv);
            return inv;
        }

        private static decimal Num(XElement e)
        {
            decimal d;
            return e != null && decimal.TryParse(e.Value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        private static byte[] AttachedPdf(XElement ubl)
        {
            foreach (XElement e in ubl.Descendants(Cbc + "EmbeddedDocumentBinaryObject"))
            {
                if ((string)e.Attribute("mimeCode") != "application/pdf") continue;
                try
                {
                    byte[] b = Convert.FromBase64String(e.Value.Trim());
                    if (b.Length > 4 && Encoding.ASCII.GetString(b, 0, 4) == "%PDF") return b;
                }
                catch (FormatException) { }
            }
            return null;
        }

        /// <summary>A minimal valid one-page PDF that names the invoice (the stand-in for the service's renderer).</summary>
        internal static byte[] MakePdf(string text)
        {
            var safe = new StringBuilder();
            foreach (char ch in text)
                safe.Append(ch > 126 || ch < 32 ? '?' : ch == '(' || ch == ')' || ch == '\\' ? '\\' + ch.ToString() : ch.ToString());
            string content = "BT /F1 14 Tf 72 770 Td (" + safe + ") Tj ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        public StoredInvoice Sale(Company seller, int salesId)
        {
            return invoices.FirstOrDefault(i => i.SalesInvoiceId == salesId && i.Seller == seller)
                   ?? throw new StubError(404, "Sales invoice " + salesId + " not found.");
        }

        public StoredInvoice Purchase(Company buyer, int purchaseId)
        {
            return invoices.FirstOrDefault(i => i.PurchaseInvoiceId == purchaseId && i.Buyer == buyer)
                   ?? throw new StubError(404, "Purchase invoice " + purchaseId + " not found.");
        }

        public List<int> SalesIds(Company seller, DateTime from, DateTime to, string status)
        {
            return invoices.Where(i => i.Seller == seller && In(i, from, to) && (string.IsNullOrEmpty(status) || i.SalesStatus == status))
                           .Select(i => i.SalesInvoiceId).ToList();
        }

        public List<StoredInvoice> Purchases(Company buyer, DateTime from, DateTime to, string status)
        {
            return invoices.Where(i => i.Buyer == buyer && In(i, from, to) && (string.IsNullOrEmpty(status) || i.PurchaseStatus == status)).ToList();
        }

        private static bool In(StoredInvoice i, DateTime from, DateTime to) { return i.Sent.Date >= from && i.Sent.Date <= to; }

        public void MarkSeen(StoredInvoice inv)
        {
            if (inv.PurchaseStatus != "New") return;
            inv.PurchaseStatus = "Seen";
            inv.Touch();
        }

        public void Storno(StoredInvoice inv, string number, string comment)
        {
            if (string.IsNullOrWhiteSpace(comment))
                throw new StubError(400, "A storno needs a comment.");
            if (inv.SalesStatus == "Storno" || inv.SalesStatus == "Cancelled")
                throw new StubError(400, "Invoice is already " + inv.SalesStatus + ".");
            inv.SalesStatus = inv.PurchaseStatus = "Storno";
            inv.StornoComment = comment;
            inv.StornoNumber = number;
            if (inv.CirStatus != null) inv.CirStatus = "Cancelled";
            inv.Touch();
        }

        public void Decide(StoredInvoice inv, bool accepted, string comment)
        {
            if (!accepted && string.IsNullOrWhiteSpace(comment))
                throw new StubError(400, "Comment is required when rejecting an invoice.");
            if (inv.PurchaseStatus != "New" && inv.PurchaseStatus != "Seen" && inv.PurchaseStatus != "Rejected")
                throw new StubError(400, "Invoice in status " + inv.PurchaseStatus + " can not be accepted or rejected.");
            inv.PurchaseStatus = inv.SalesStatus = accepted ? "Approved" : "Rejected";
            inv.Comment = comment;
            inv.Touch();
        }

        public XDocument Envelope(StoredInvoice inv)
        {
            return new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement(Env + "DocumentEnvelope", new XAttribute(XNamespace.Xmlns + "env", Env),
                    new XElement(Env + "DocumentHeader",
                        new XElement(Env + "SalesInvoiceId", inv.SalesInvoiceId),
                        new XElement(Env + "PurchaseInvoiceId", inv.PurchaseInvoiceId),
                        new XElement(Env + "DocumentId", inv.GlobUniqId),
                        new XElement(Env + "CreationDate", inv.Sent.ToString("yyyy-MM-dd")),
                        new XElement(Env + "SendingDate", inv.Sent.ToString("yyyy-MM-ddTHH:mm:ss")),
                        new XElement(Env + "DocumentPdf", new XAttribute("mimeCode", "application/pdf"), Convert.ToBase64String(inv.Pdf))),
                    new XElement(Env + "DocumentBody", inv.Ubl)));
        }

        public static object SalesJson(StoredInvoice i)
        {
            return new
            {
                i.InvoiceId, i.SalesInvoiceId, i.PurchaseInvoiceId, i.GlobUniqId, Status = i.SalesStatus, i.Comment,
                i.CirStatus, i.CirInvoiceId, i.Version, LastModifiedUtc = Iso(i.LastModifiedUtc), i.CirSettledAmount,
                i.VatNumberFactoringCompany, i.FactoringContractNumber, i.CancelComment, i.StornoComment,
            };
        }

        public static object PurchaseJson(StoredInvoice i)
        {
            return new
            {
                InvoiceId = i.PurchaseInvoiceId, i.GlobUniqId, i.DocumentNumber, i.DocumentType, i.CirInvoiceId, Status = i.PurchaseStatus,
                SupplierName = i.Seller.Name, SupplierRegistrationNumber = i.Seller.RegistrationCode,
                SupplierVatRegistrationNumber = i.Seller.VatRegistrationCode, i.Amount, i.SumWithoutVat, i.VatAmount, i.RoundingAmount,
                i.Currency, i.DeliveryDate, i.PrepaymentDate, i.DueDate, i.DateOfReduction, SentDate = Iso(i.Sent),
                i.Comment, i.CirStatus, i.Version, LastModifiedUtc = Iso(i.LastModifiedUtc), i.CirSettledAmount,
                i.VatNumberFactoringCompany, i.FactoringContractNumber, i.CancelComment, i.StornoComment,
            };
        }

        private static string Iso(DateTime d) { return d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
    }
}
