using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using EInvoiceStub;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Seicomm.Tests
{
    /// <summary>
    /// Starts the stand-in of the e-invoicing service on a free loopback port, points the demo
    /// settings at it and restores a fresh database, once for all NetOperations tests.
    /// </summary>
    public sealed class StubFixture : IDisposable
    {
        // Keys and PIBs of stubs/companies.json.
        public const string Seller = "alfa-stub-key-0001", Buyer = "beta-stub-key-0002", PublicBuyer = "dz-stub-key-0003";
        public const string BuyerPib = "112456789", PublicBuyerPib = "100234567";

        public readonly StubServer Server = new StubServer(0).Start();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "netops-" + Guid.NewGuid().ToString("N"));
        private int counter;

        public StubFixture()
        {
            Directory.CreateDirectory(Folder);
            ConfigurationSettings.UpdateSetting("DemoEinvoiceApiBaseUrl", Server.BaseUrl);
            ConfigurationSettings.UpdateSetting("DemoEinvoiceApiKey", Seller);
            NetOperations.ToggleEinvoiceApiVariables(true);
            NetOperations.InternetTestLink = Server.BaseUrl + "/";
            string db = DataBaseOperations.DbFilepath();
            File.Delete(db);
            Assert.True(DataBaseOperations.RestoreDb(db));
        }

        public void Dispose()
        {
            Server.Dispose();
            ConfigurationSettings.UpdateSetting("DemoEinvoiceApiBaseUrl", "https://demoefaktura.mfin.gov.rs");
            ConfigurationSettings.UpdateSetting("DemoEinvoiceApiKey", "");
            Directory.Delete(Folder, true);
        }

        public string NewNumber()
        {
            return "NT" + DateTime.Now.ToString("HHmmssfff") + "-" + ++counter;
        }

        /// <summary>A UBL 2.1 invoice file; attachment is the text of cbc:EmbeddedDocumentBinaryObject.</summary>
        public string Ubl(string number, string buyerPib = BuyerPib, DateTime? issued = null, string buyerPartyId = null, string attachment = null)
        {
            XNamespace inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
            XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
            XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            var doc = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement(inv + "Invoice",
                new XAttribute(XNamespace.Xmlns + "cac", cac), new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                new XElement(cbc + "ID", number),
                new XElement(cbc + "IssueDate", (issued ?? DateTime.Today).ToString("yyyy-MM-dd")),
                new XElement(cbc + "DueDate", DateTime.Today.AddDays(15).ToString("yyyy-MM-dd")),
                new XElement(cbc + "InvoiceTypeCode", "380"),
                new XElement(cbc + "DocumentCurrencyCode", "RSD"),
                attachment == null ? null : new XElement(cac + "AdditionalDocumentReference", new XElement(cbc + "ID", "PDF"),
                    new XElement(cac + "Attachment", new XElement(cbc + "EmbeddedDocumentBinaryObject",
                        new XAttribute("mimeCode", "application/pdf"), new XAttribute("filename", "invoice.pdf"), attachment))),
                new XElement(cac + "AccountingCustomerParty", new XElement(cac + "Party",
                    new XElement(cac + "PartyIdentification", new XElement(cbc + "ID", buyerPartyId ?? "9948:" + buyerPib)),
                    new XElement(cac + "PartyTaxScheme", new XElement(cbc + "CompanyID", "RS" + buyerPib), new XElement(cac + "TaxScheme", new XElement(cbc + "ID", "VAT"))),
                    new XElement(cac + "PartyLegalEntity", new XElement(cbc + "RegistrationName", "Kupac " + buyerPib), new XElement(cbc + "CompanyID", "21567890")))),
                new XElement(cac + "TaxTotal", new XElement(cbc + "TaxAmount", new XAttribute("currencyID", "RSD"), "200.00")),
                new XElement(cac + "LegalMonetaryTotal",
                    new XElement(cbc + "TaxExclusiveAmount", new XAttribute("currencyID", "RSD"), "1000.00"),
                    new XElement(cbc + "PayableAmount", new XAttribute("currencyID", "RSD"), "1200.00"))));
            string path = Path.Combine(Folder, Guid.NewGuid().ToString("N") + ".xml");
            doc.Save(path);
            return path;
        }

        /// <summary>Sends a new invoice as Seicomm.Execute does; returns its sales row.</summary>
        public async Task<DataRow> Upload(string buyerPib = BuyerPib, string attachment = null)
        {
            NetOperations.ApiSerialKey = Seller;
            string number = NewNumber();
            string path = Ubl(number, buyerPib, attachment: attachment);
            Assert.Equal(0, FileOperations.ProcessAndEmbedPdf2Xml(path, true));
            string url = NetOperations.BaseUblFileUploadLink + "?requestId=" + DateTime.Now.ToString("yyyyMMddHHmmss") + "&sendToCir=" + NetOperations.xmlPostDataScheme.SendToCir;
            Assert.Equal(200, await NetOperations.PostUblFile(path, url));
            return SalesRow("LocalInternalId", number);
        }

        public static DataRow SalesRow(string column, string value)
        {
            DataTable table = DataBaseOperations.GetDataTable("SELECT * FROM " + GlobalSettings.SalesInvoicesTable + " WHERE " + column + " = @v",
                new Dictionary<string, object> { { "@v", value } });
            return table.Rows.Count == 1 ? table.Rows[0] : null;
        }

        public static DataRow PurchaseRow(string invoiceId)
        {
            DataTable table = DataBaseOperations.GetDataTable("SELECT * FROM " + GlobalSettings.PurchaseInvoicesTable + " WHERE InvoiceId = @v",
                new Dictionary<string, object> { { "@v", invoiceId } });
            return table.Rows.Count == 1 ? table.Rows[0] : null;
        }
    }

    public class NetOperationsTests : IClassFixture<StubFixture>
    {
        private readonly StubFixture stub;
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        public NetOperationsTests(StubFixture fixture)
        {
            stub = fixture;
            NetOperations.ToggleEinvoiceApiVariables(true);
            NetOperations.ApiSerialKey = StubFixture.Seller;
        }

        [Fact]
        public async Task UploadWritesTheSalesRow()
        {
            DataRow row = await stub.Upload();
            Assert.NotNull(row);
            Assert.Equal("Sent", row["Status"]);
            Assert.Equal("RS" + StubFixture.BuyerPib, row["BuyerVatRegistrationNumber"]);
            Assert.Equal("1200.00", row["TotalAmount"]);
            Assert.True(int.Parse((string)row["SalesInvoiceId"]) > 0 && int.Parse((string)row["PurchaseInvoiceId"]) > 0);
            Assert.StartsWith(Today + " ", (string)row["InvoiceAccess"]);
            Assert.Equal(19, ((string)row["InvoiceToSeiPass"]).Length);
        }

        [Fact]
        public async Task StatusFollowsTheBuyersDecision()
        {
            DataRow row = await stub.Upload();
            NetOperations.ApiSerialKey = StubFixture.Buyer;
            Assert.Equal(200, await NetOperations.AcceptRejectPurchaseInvoice((string)row["PurchaseInvoiceId"], true, ""));
            NetOperations.ApiSerialKey = StubFixture.Seller;
            Assert.Equal(200, await NetOperations.GetSalesInvoiceData((string)row["SalesInvoiceId"]));
            Assert.Equal("Approved", StubFixture.SalesRow("SalesInvoiceId", (string)row["SalesInvoiceId"])["Status"]);
        }

        [Fact]
        public async Task StornoMarksTheRow()
        {
            string id = (string)(await stub.Upload())["SalesInvoiceId"];
            Assert.Equal(200, await NetOperations.StornoSalesInvoice(id, "Pogrešan iznos", "null"));
            Assert.Equal("Storno", StubFixture.SalesRow("SalesInvoiceId", id)["Status"]);
            Assert.Equal(400, await NetOperations.StornoSalesInvoice(id, "Again", "S-2"));
        }

        [Fact]
        public async Task SalesIdsAndImportOfAMissingInvoice()
        {
            DataRow row = await stub.Upload();
            string id = (string)row["SalesInvoiceId"];
            DataBaseOperations.Query("DELETE FROM " + GlobalSettings.SalesInvoicesTable + " WHERE SalesInvoiceId = @id", new Dictionary<string, object> { { "@id", id } });

            Assert.Equal(200, await NetOperations.RequestAllSalesInvoiceIds("?" + Operations.GetDateSpan(DateTime.Today, DateTime.Today), ""));
            Assert.Contains(int.Parse(id), NetOperations.InvoiceIds.SalesInvoiceIds);
            Assert.Equal(200, await NetOperations.DbImportLocallyNonExistingSalesInvoiceData(id));

            DataRow imported = StubFixture.SalesRow("SalesInvoiceId", id);
            foreach (string column in new[] { "LocalInternalId", "DocumentNumber", "InvoiceId", "PurchaseInvoiceId", "Status", "TotalAmount", "BuyerName", "DueDate" })
                Assert.Equal(row[column], imported[column]);
            Assert.StartsWith(Today + " ", (string)imported["InvoiceToSeiPass"]);

            // A bare UBL invoice, without the service's envelope, is read too.
            string number = stub.NewNumber();
            FileOperations.GetInvoiceDataFromDownloadedXml(stub.Ubl(number));
            Assert.Equal(number, NetOperations.xmlGetDataScheme.DocumentNumber);
        }

        [Fact]
        public async Task PurchaseOverviewInsertsOnlyNewRows()
        {
            await stub.Upload(StubFixture.PublicBuyerPib);
            string purchaseId = (string)(await stub.Upload(StubFixture.PublicBuyerPib))["PurchaseInvoiceId"];
            NetOperations.ApiSerialKey = StubFixture.PublicBuyer;

            Assert.Equal((200, 2), await NetOperations.ImportPurchaseInvoiceOverview(Today, Today, ""));
            Assert.Equal((200, 0), await NetOperations.ImportPurchaseInvoiceOverview(Today, Today, ""));
            DataRow row = StubFixture.PurchaseRow(purchaseId);
            Assert.Equal("New", row["Status"]);
            Assert.Equal(1200.0, row["Amount"]);
            Assert.Equal("Alfa Trgovina d.o.o.", row["SupplierName"]);
            Assert.StartsWith(Today + " ", (string)row["SentDate"]);
            Assert.StartsWith(Today + " ", (string)row["LastSynced"]);
        }

        [Fact]
        public async Task AcceptAndRejectWriteThePurchaseRow()
        {
            string rejected = (string)(await stub.Upload())["PurchaseInvoiceId"];
            string accepted = (string)(await stub.Upload())["PurchaseInvoiceId"];
            NetOperations.ApiSerialKey = StubFixture.Buyer;

            Assert.Equal(400, await NetOperations.AcceptRejectPurchaseInvoice(rejected, false, ""));
            Assert.False(NetOperations.AcceptRejectResult.Success);
            Assert.Equal("Comment is required when rejecting an invoice.", NetOperations.AcceptRejectResult.Message);

            Assert.Equal(200, await NetOperations.AcceptRejectPurchaseInvoice(rejected, false, "Pogrešna cena"));
            Assert.True(NetOperations.AcceptRejectResult.Success);
            Assert.Equal("Rejected", StubFixture.PurchaseRow(rejected)["Status"]);
            Assert.Equal("Pogrešna cena", StubFixture.PurchaseRow(rejected)["Comment"]);

            Assert.Equal(200, await NetOperations.AcceptRejectPurchaseInvoice(accepted, true, ""));
            Assert.Equal("Approved", StubFixture.PurchaseRow(accepted)["Status"]);
        }

        [Fact]
        public async Task XmlAndPdfLandWhereCallersOpenThem()
        {
            byte[] pdf = InvoiceStorePdf();
            string pdfPath = Path.Combine(stub.Folder, "attached.pdf");
            File.WriteAllBytes(pdfPath, pdf);
            DataRow row = await stub.Upload(attachment: pdfPath);
            string salesId = (string)row["SalesInvoiceId"], purchaseId = (string)row["PurchaseInvoiceId"];

            Assert.Equal(200, await NetOperations.GetXmlFromServer(salesId, false));
            Assert.Equal(row["LocalInternalId"], FileOperations.GetInvoiceInternalIdFromXml(ConfigurationSettings.SalesXmlDownloadDirectory + salesId + ".xml"));
            Assert.Equal(200, await NetOperations.GetInvoicePdfFromServer(salesId, false));
            Assert.Equal(pdf, File.ReadAllBytes(ConfigurationSettings.SalesPdfDirectory + salesId + ".pdf"));

            NetOperations.ApiSerialKey = StubFixture.Buyer;
            Assert.Equal(200, await NetOperations.GetInvoicePdfFromServer(purchaseId, true, null, 1, 0));
            Assert.Equal(pdf, File.ReadAllBytes(ConfigurationSettings.PurchasePdfDirectory + purchaseId + ".pdf"));
            Assert.Equal(200, await NetOperations.GetXmlFromServer(purchaseId, true));
            Assert.Equal(pdf, FileOperations.ExtractPdfFromXmlContent(XDocument.Load(ConfigurationSettings.PurchaseXmlDownloadDirectory + purchaseId + ".xml")));
            Assert.Equal(200, await NetOperations.GetPurchaseInvoiceData(purchaseId));
            Assert.Equal("Seen", NetOperations.GetPurchaseInvoiceInfo.Status);
        }

        private static byte[] InvoiceStorePdf()
        {
            return System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj\n<< /Type /Catalog >>\nendobj\ntrailer\n<< /Root 1 0 R >>\n%%EOF\n");
        }

        [Fact]
        public async Task CompanyListIsWrittenAnew()
        {
            Assert.Equal(200, await NetOperations.GetAllCompanies());
            var companies = JArray.Parse(File.ReadAllText(ConfigurationSettings.JsonRegistered));
            Assert.Equal(5, companies.Count);
            Assert.Contains(companies, c => (string)c["Name"] == "Dom zdravlja Primer" && (string)c["BugetCompanyNumber"] == "10520");
            Assert.All(companies, c => Assert.Null(c["ApiKey"]));
        }

        [Fact]
        public async Task WrongKeyGives401AndNoRow()
        {
            string number = stub.NewNumber();
            string path = stub.Ubl(number);
            Assert.Equal(0, FileOperations.ProcessAndEmbedPdf2Xml(path));
            NetOperations.ApiSerialKey = "no-such-key";
            Assert.Equal(401, await NetOperations.PostUblFile(path, NetOperations.BaseUblFileUploadLink + "?requestId=1&sendToCir=No"));
            Assert.Null(StubFixture.SalesRow("LocalInternalId", number));
            Assert.Equal(401, await NetOperations.GetAllCompanies());
        }

        [Fact]
        public async Task UnreachableServiceGivesCodesNotExceptions()
        {
            Assert.True(NetOperations.ConnectionCheck(NetOperations.InternetTestLink, 5000));
            Assert.True(NetOperations.RemoteFileExists(NetOperations.InternetTestLink));
            ConfigurationSettings.UpdateSetting("DemoEinvoiceApiBaseUrl", "http://127.0.0.1:1");
            try
            {
                NetOperations.ToggleEinvoiceApiVariables(true);
                Assert.False(NetOperations.ConnectionCheck("http://127.0.0.1:1/", 2000));
                Assert.False(NetOperations.RemoteFileExists("http://127.0.0.1:1/x.xml"));
                string path = stub.Ubl(stub.NewNumber());
                Assert.Equal(192, await NetOperations.PostUblFile(path, NetOperations.BaseUblFileUploadLink + "?requestId=1&sendToCir=No"));
                Assert.Equal(0, await NetOperations.GetSalesInvoiceData("5001"));
                Assert.Equal(0, await NetOperations.StornoSalesInvoice("5001", "x", "null"));
                Assert.Equal(0, await NetOperations.RequestAllSalesInvoiceIds("?" + Operations.GetDateSpan(DateTime.Today, DateTime.Today), ""));
                Assert.Equal(0, await NetOperations.DbImportLocallyNonExistingSalesInvoiceData("5001"));
                Assert.Equal((0, 0), await NetOperations.ImportPurchaseInvoiceOverview(Today, Today, ""));
                Assert.Equal(0, await NetOperations.GetPurchaseInvoiceData("9001"));
                Assert.Equal(0, await NetOperations.AcceptRejectPurchaseInvoice("9001", true, ""));
                Assert.False(NetOperations.AcceptRejectResult.Success);
                Assert.Equal(0, await NetOperations.GetXmlFromServer("5001", false));
                Assert.Equal(0, await NetOperations.GetInvoicePdfFromServer("5001", false, null, 1, 0));
                Assert.Equal(0, await NetOperations.GetAllCompanies());
            }
            finally
            {
                ConfigurationSettings.UpdateSetting("DemoEinvoiceApiBaseUrl", stub.Server.BaseUrl);
            }
        }

        [Fact]
        public void ProcessAndEmbedPdf2XmlCodes()
        {
            Assert.Equal(32, FileOperations.ProcessAndEmbedPdf2Xml(stub.Ubl("")));
            Assert.Equal(40, FileOperations.ProcessAndEmbedPdf2Xml(stub.Ubl(stub.NewNumber(), issued: DateTime.Today.AddDays(-1))));
            Assert.Equal(4, FileOperations.ProcessAndEmbedPdf2Xml(stub.Ubl(stub.NewNumber(), attachment: Path.Combine(stub.Folder, "missing.pdf"))));
            Assert.Equal(96, FileOperations.ProcessAndEmbedPdf2Xml(stub.Ubl(stub.NewNumber(), StubFixture.PublicBuyerPib, buyerPartyId: "JBKJS:10520")));

            string pdfPath = Path.Combine(stub.Folder, "embed.pdf");
            File.WriteAllBytes(pdfPath, InvoiceStorePdf());
            string xml = stub.Ubl(stub.NewNumber(), attachment: pdfPath);
            Assert.Equal(0, FileOperations.ProcessAndEmbedPdf2Xml(xml));
            XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            string embedded = XDocument.Load(xml).Descendants(cbc + "EmbeddedDocumentBinaryObject").Single().Value;
            Assert.Equal(InvoiceStorePdf(), Convert.FromBase64String(embedded));
            Assert.Equal("No", NetOperations.xmlPostDataScheme.SendToCir);

            // A missing attachment is not hidden by a good one after it.
            string both = stub.Ubl(stub.NewNumber(), attachment: Path.Combine(stub.Folder, "missing.pdf"));
            XDocument two = XDocument.Load(both);
            XElement reference = two.Root.Element(XName.Get("AdditionalDocumentReference", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"));
            reference.AddAfterSelf(new XElement(reference));
            two.Descendants(cbc + "EmbeddedDocumentBinaryObject").Last().Value = pdfPath;
            two.Save(both);
            Assert.Equal(4, FileOperations.ProcessAndEmbedPdf2Xml(both));
        }

        [Fact]
        public void RestoreDbGivesTheFourTables()
        {
            string folder = Path.Combine(Path.GetTempPath(), "restore-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string db = Path.Combine(folder, "SeiComm.sqlite");
                Assert.True(DataBaseOperations.RestoreDb(db));
                var tables = new List<string>();
                using (var conn = new SQLiteConnection("Data Source=" + db))
                using (var cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name", conn))
                {
                    conn.Open();
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read()) tables.Add(reader.GetString(0));
                }
                Assert.Equal(new[] { "DemoPurchaseInvoices", "DemoSalesInvoices", "PurchaseInvoices", "SalesInvoices" }, tables);
            }
            finally
            {
                SQLiteConnection.ClearAllPools();
                Directory.Delete(folder, true);
            }
        }
    }
}
