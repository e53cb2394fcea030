/*
 * Provides static file and XML helpers for invoice handling: listing and writing files, bringing
 * XML files to UTF-8, unpacking base64 zip data, copying UBL invoice fields into the shared
 * NetOperations.xmlPostDataScheme and xmlGetDataScheme objects, embedding and extracting base64
 * PDF content, logging, and editing the application config. ProcessAndEmbedPdf2Xml is the main
 * path. It loads an invoice before sending and calls PostXmlData to fill the post scheme. It then
 * checks the ID, duplicates and issue date, swaps file paths in EmbeddedDocumentBinaryObject
 * elements for base64 PDF data, and returns a numeric status code. The scheme objects and FileList
 * are overwritten on each call, so callers must read them before the next matching call.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Schema;

namespace Seicomm
{
    class FileOperations
    {
        /// <summary>
        /// Shared by every call to ListAllFileNamesWithSpecialExtension. Callers receive this same
        /// list object, so a later call clears and refills the list they already hold.
        /// </summary>
        private static List<string> FileList = new List<string>();
        internal static string StrictlyFileNameOnly(string FullPath)
        {
            // returns only strict file name without path and without extension
            return Path.GetFileNameWithoutExtension(Path.GetFileName(FullPath));
        }

        /// <summary>
        /// When NewFile is true, any existing file is deleted first, so the result holds only Text.
        /// When it is false, Text is appended to what is already there. AppendAllText creates the
        /// file if it is missing.
        /// </summary>
        internal static void TextToFile(string Text, string FullPath, bool NewFile = true)
        {
            if (NewFile)
                if (File.Exists(FullPath))
                    File.Delete(FullPath);
            File.AppendAllText(FullPath, Text);
        }
        internal static List<string> ListAllFileNamesWithSpecialExtension(string FolderPath, string FileExtension = "xml")
        {
            // lists all files in folder matching extension
            FileList.Clear();
            // Only the top folder is searched. With the standard Windows matching, a three-letter
            // extension pattern such as *.xml also matches longer extensions that begin with it,
            // for example .xmlx.
            string[] Files = Directory.GetFiles(FolderPath, "*." + FileExtension, SearchOption.TopDirectoryOnly);
            foreach (string FilePath in Files)
            {
                // Only the bare file name is kept, so callers must combine it with FolderPath
                // again to open the file.
                FileList.Add(Path.GetFileName(FilePath));
            }
            return FileList;
        }

        /// <summary>
        /// Returns 0 when the file is already UTF-8 or was converted, 1 when the file is missing, 8
        /// when the declaration gives no encoding, and 16 when conversion failed. Exceptions from
        /// Load on malformed XML are not caught here and reach the caller.
        /// </summary>
        internal static int CheckAndConvertXmlUtf8(string XmlFilePath)
        {
            if (!File.Exists(XmlFilePath))
                return 1;

            int ErrorCode = 0;
            string XmlFileEncoding = "";

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(XmlFilePath);
            XmlFileEncoding = GetXmlEncoding(xmlDoc);
            // An empty string means an XML declaration exists but has no encoding attribute. In
            // that case no conversion is tried.
            if (XmlFileEncoding == "")
            {
                ErrorCode = 8; // cancels further encoding version checks
            }
            else if (XmlFileEncoding != "utf-8")
                if (!ConvertXmlToUtf8(XmlFilePath, XmlFileEncoding))
                    ErrorCode = 16;
            return ErrorCode;
        }

        #region PDF
        /// <summary>
        /// Decodes the base64 text into a zip archive held in memory and extracts every file entry
        /// below the folder of unzipPath. The file-name part of unzipPath is ignored, so
        /// "out\x.pdf" extracts into "out\". Returns false on any exception; entries written before
        /// a failure stay on disk.
        /// </summary>
        public static bool UnzipFromMemory(string ZippedFileAsBase64String, string unzipPath)
        {
            try
            {
                string folderPath = Path.GetDirectoryName(unzipPath);
                // An unzipPath with no folder part resolves to the current working directory.
                string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
                if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    baseFolder += Path.DirectorySeparatorChar;
                byte[] compressedBytes = Convert.FromBase64String(ZippedFileAsBase64String);

                using (var memoryStream = new MemoryStream(compressedBytes))
                {
                    using (System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(memoryStream))
                    {
                        foreach (var entry in archive.Entries)
                        {
                            string destinationPath = Path.GetFullPath(Path.Combine(baseFolder, entry.FullName));
                            // An entry name containing ".." segments can resolve outside
                            // baseFolder. Such an entry makes the whole call return false, and any
                            // entries extracted before it remain.
                            if (!destinationPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                                return false; // entry would be written outside the target folder
                            if (entry.Name == "")
                                continue; // a folder entry
                            Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                            // ExtractToFile is called without overwrite, so an existing file at
                            // the destination throws. The catch then turns that into false.
                            entry.ExtractToFile(destinationPath);
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false; // unzipping has failed
            }
        }

        #endregion

        #region Embed PDF (only PosPorezniDokument)
        /// <summary>
        /// XML namespaces used to match element names: UBL extension, aggregate and basic
        /// components, schema instance, the Invoice root, and the envelope schema that wraps
        /// downloaded documents.
        /// </summary>
        static readonly XNamespace cec = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        static readonly XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace xsd = "http://www.w3.org/2001/XMLSchema";
        static readonly XNamespace sbt = "http://mfin.gov.rs/srbdt/srbdtext";
        static readonly XNamespace top = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        static readonly XNamespace env = "urn:eFaktura:MinFinrs:envelop:schema";

        /// <summary>
        /// Return codes: 0 means ready to send; 1 means the file is missing; 2 or 4 come from
        /// embedding; 32 means an empty or already-registered ID; 40 means a missing, unparsable or
        /// not-today issue date; 96 means a user decision is needed about sending to the central
        /// archive; 128 means an unexpected exception, which is logged.
        /// </summary>
        internal static int ProcessAndEmbedPdf2Xml(string XmlFilePath, bool cirDecisionMade = false)
        {
            // this method aims to automatically embed a PDF into an XML before sending it to the SEF

            int ret = 0;

            if (!File.Exists(XmlFilePath))
                return 1;            

            // UBL 2.1 for SEF ver 2024.07.01
            // <EmbeddedDocumentBinaryObject mimeCode="application/pdf" filename="placeholder.pdf">JVBERi0.....RU9GCg==</EmbeddedDocumentBinaryObject>

            try
            {
            XDocument doc = XDocument.Load(XmlFilePath);
            // This fills NetOperations.xmlPostDataScheme, which every check below reads, so it
            // must run before them.
            PostXmlData(doc);
            if (string.IsNullOrEmpty(NetOperations.xmlPostDataScheme.ID))
                return 32; // Prazan ID dokumenta > Odbijen

            // Looks up the ID in the LocalInternalId column of the sales invoices table. A match
            // means the invoice was already recorded, and the call ends with code 32.
            if(DataBaseOperations.Check(GlobalSettings.SalesInvoicesTable, "LocalInternalId", NetOperations.xmlPostDataScheme.ID))
                return 32; // If this doc. already exists > Odbijen

            if (string.IsNullOrEmpty(NetOperations.xmlPostDataScheme.IssueDate))
                return 40; // Prazan datum dokumenta > Odbijen 

            try
            {
                // The date must be exactly four-digit year, two-digit month and two-digit day. A
                // value without leading zeros fails ParseExact and also gives 40.
                if (DateTime.ParseExact(NetOperations.xmlPostDataScheme.IssueDate, "yyyy-MM-dd", CultureInfo.InvariantCulture) != DateTime.Today)
                    return 40; // razlicit datum dokumenta od danasnjeg > Odbijen
            }
            catch
            {
                return 40;
            }

            // Traverse all embedded document elements
            IEnumerable<XElement> descendants = from element in doc.Descendants() where element.Name == cbc + "EmbeddedDocumentBinaryObject" select element;
            // Each element is treated as already-embedded data, an over-long value (code 2), an
            // existing file path (embedded), or a missing path (code 4). Later codes overwrite
            // earlier ones, so a too-long value followed by a missing path ends with 4.
            foreach (XElement element in descendants)
            {
                string txt = element.Value;
                // Values that start with these seven characters are taken as base64 PDF content
                // already in place and are left unchanged.
                if (string.Equals(Operations.LeftStr(txt, 7), "JVBERi0")) // PDF0
                    continue; // Exception that we allow for PDF files to be directly embedded

                // Values longer than 255 characters are not treated as file paths and are not
                // embedded.
                if (txt.Length > 255)
                {
                    ret = 2;
                    continue;
                }
                if (File.Exists(txt))
                {
                    if (ret == 128)
                        break; // stop the loop because of exception, do not touch the doc
                    // The file path is replaced by the file's base64 content. The document is
                    // saved after each replacement, so embeds done before a later failing element
                    // are kept in the file.
                    element.Value = PDF2Binary(txt);
                    doc.Save(XmlFilePath);
                }
                else
                    ret = 4;
            }

            if (ret == 0)
            {
                // A customer party ID without the text "JBKJS" gets SendToCir set to "No" with
                // status 0. With that text, SendToCir is left as it is when cirDecisionMade is
                // true; otherwise it is set to "No" and 96 tells the caller to ask the user.
                if (!NetOperations.xmlPostDataScheme.AccCustomerPartyID.Contains("JBKJS"))
                    NetOperations.xmlPostDataScheme.SendToCir = "No"; // skips the client choice and defaults to "No" automatically
                else
                if (!NetOperations.xmlPostDataScheme.AccCustomerPartyID.Contains("JBKJS"))
                    NetOperations.xmlPostDataScheme.SendToCir = "No"; // skips the client choice and defaults to "No" automatically
                else
                {
                    // Find out whether to send this invoice to the CIR = Centralni arhivski repozitorijum.
                    if (cirDecisionMade)
                    {
                        // Status based decision already made !
                    }
                    else
                    {
                        NetOperations.xmlPostDataScheme.SendToCir = "No"; // inform the client App that a decision must be made by the user (BACK-end)
                        ret = 96;
                    }
                }                
            }

            } 
            catch (Exception ex)
            {
                ret = 128;
                WriteLogFile("Neočekivana greška: " + ex.Message);
            }

            return ret;
        }
        #endregion

        #region XML / UBL scheme operations

        /// <summary>
        /// Loads the file and returns the text of the first cbc:ID element found anywhere in
        /// document order.
        /// </summary>
        public static string GetInvoiceInternalIdFromXml(string XmlFilePath)
        {
            XDocument doc = XDocument.Load(XmlFilePath);
            return GetInvoiceInternalId(doc);
        }

        /// <summary>
        /// Finds the Invoice element regardless of whether the SEF API returned the
        /// raw UBL Invoice XML (Root = urn:...Invoice-2:Invoice) or the eFaktura envelope
        /// wrapper (Root = urn:eFaktura:MinFinrs:envelop:schema:DocumentEnvelope, with
        /// Invoice nested under env:DocumentBody).
        /// </summary>
        private static XElement FindInvoiceElement(XDocument xmlDoc)
        {
            if (xmlDoc.Root != null && xmlDoc.Root.Name == top + "Invoice")
                return xmlDoc.Root;
            // Falls back to the envelope shape, Root then env:DocumentBody then Invoice. The
            // null-conditional chain returns null when neither shape matches, and callers then
            // store empty strings.
            return xmlDoc.Root?.Element(env + "DocumentBody")?.Element(top + "Invoice");
        }

        /// <summary>
        /// Fills NetOperations.xmlGetDataScheme from a downloaded document. Each field missing from
        /// the XML becomes an empty string instead of keeping the value from an earlier call.
        /// </summary>
        public static void GetInvoiceDataFromDownloadedXml(string XmlFilePath)
        {
            XDocument doc = XDocument.Load(XmlFilePath);
            // ID comes from the first cbc:ID in the whole document, while DocumentNumber below
            // comes only from the direct child of the Invoice element. The two can differ when
            // another cbc:ID comes first.
            NetOperations.xmlGetDataScheme.ID = GetInvoiceInternalId(doc);
            
            // PurchaseInvoiceId and SendingDate are envelope elements, so a bare Invoice file
            // yields empty strings for both.
            var PurchaseInvoiceId = from element in doc.Descendants() where element.Name == env + "PurchaseInvoiceId" select element;
            NetOperations.xmlGetDataScheme.PurchaseInvoiceId = PurchaseInvoiceId.FirstOrDefault()?.Value ?? "";

            var SendingDate = from element in doc.Descendants() where element.Name == env + "SendingDate" select element;
            NetOperations.xmlGetDataScheme.SendingDate = SendingDate.FirstOrDefault()?.Value ?? "";

            var BuyerName = (from element in doc.Descendants() where element.Name == cac + "AccountingCustomerParty" from nm in element.Descendants() where nm.Name == cac + "PartyLegalEntity" from nm2 in nm.Descendants() where nm2.Name == cbc + "RegistrationName" select nm2).FirstOrDefault();
            NetOperations.xmlGetDataScheme.BuyerName = BuyerName != null ? BuyerName.Value : "";

            var TotalAmount = (from element in doc.Descendants() where element.Name == cac + "LegalMonetaryTotal" from nm in element.Descendants() where nm.Name == cbc + "PayableAmount" select nm).FirstOrDefault();
            NetOperations.xmlGetDataScheme.TotalAmount = TotalAmount != null ? TotalAmount.Value : "";

            // Find the Invoice element regardless of wrapper (bare Invoice XML vs eFaktura envelope)
            XElement InvoiceResult = FindInvoiceElement(doc);

            // Get the Invoice ID (DocumentNumber)
            XElement DocumentNumberElement = InvoiceResult?.Element(cbc + "ID");
            NetOperations.xmlGetDataScheme.DocumentNumber = DocumentNumberElement != null ? DocumentNumberElement.Value : "";

            // Get Currency
            var CurrencyElement = doc.Descendants().Where(x => x.Name == cbc + "DocumentCurrencyCode").FirstOrDefault();
            NetOperations.xmlGetDataScheme.Currency = CurrencyElement != null ? CurrencyElement.Value : "";

            // Get DueDate
            XElement DueDateElement = InvoiceResult?.Element(cbc + "DueDate");
            NetOperations.xmlGetDataScheme.DueDate = DueDateElement != null ? DueDateElement.Value : "";

            // Get Buyer Registration Number
            var BuyerRegistrationElement = doc.Descendants().Where(x => x.Name == cac + "AccountingCustomerParty").Descendants().Where(y => y.Name == cac + "PartyLegalEntity").Descendants().Where(y => y.Name == cbc + "CompanyID").FirstOrDefault();
            NetOperations.xmlGetDataScheme.BuyerRegistrationNumber = BuyerRegistrationElement != null ? BuyerRegistrationElement.Value : "";

            // Get Buyer VAT Registration Number (from PartyTaxScheme)
            var BuyerVatElement = doc.Descendants().Where(x => x.Name == cac + "AccountingCustomerParty").Descendants().Where(y => y.Name == cac + "PartyTaxScheme").Descendants().Where(y => y.Name == cbc + "CompanyID").FirstOrDefault();
            NetOperations.xmlGetDataScheme.BuyerVatRegistrationNumber = BuyerVatElement != null ? BuyerVatElement.Value : "";

        }

        public static string GetInvoiceInternalId(XDocument XmlDoc)
        {
            var IdResult = from element in XmlDoc.Descendants() where element.Name == cbc + "ID" select element;
            return IdResult.FirstOrDefault().Value;
        }

        public static void PostXmlData(XDocument XmlDoc)
        {
            var IdResult = from element in XmlDoc.Descendants() where element.Name == cbc + "ID" select element;
            // ID and IssueDate take the first matching element in document order. An element with
            // empty text leads ProcessAndEmbedPdf2Xml to return 32 or 40.
            NetOperations.xmlPostDataScheme.ID = IdResult.FirstOrDefault().Value;

            var IssueDate = from element in XmlDoc.Descendants() where element.Name == cbc + "IssueDate" select element;
            NetOperations.xmlPostDataScheme.IssueDate = IssueDate.FirstOrDefault().Value;

            // The buyer identifier comes from cbc:ID under
            // AccountingCustomerParty/PartyIdentification. ProcessAndEmbedPdf2Xml checks this
            // value for "JBKJS" to decide on the archive step.
            var AccCustomerPartyID = (from element in XmlDoc.Descendants() where element.Name == cac + "AccountingCustomerParty" from nm in element.Descendants() where nm.Name == cac + "PartyIdentification" from nm2 in nm.Descendants() where nm2.Name == cbc + "ID" select nm2).FirstOrDefault();
            if(AccCustomerPartyID != null)
                NetOperations.xmlPostDataScheme.AccCustomerPartyID = AccCustomerPartyID.Value;
            else
                NetOperations.xmlPostDataScheme.AccCustomerPartyID = "";

            var BuyerName = (from element in XmlDoc.Descendants() where element.Name == cac + "AccountingCustomerParty" from nm in element.Descendants() where nm.Name == cac + "PartyLegalEntity" from nm2 in nm.Descendants() where nm2.Name == cbc + "RegistrationName" select nm2).FirstOrDefault();
            NetOperations.xmlPostDataScheme.BuyerName = BuyerName != null ? BuyerName.Value : "";

            var TotalAmount = (from element in XmlDoc.Descendants() where element.Name == cac + "LegalMonetaryTotal" from nm in element.Descendants() where nm.Name == cbc + "PayableAmount" select nm).FirstOrDefault();
            NetOperations.xmlPostDataScheme.TotalAmount = TotalAmount != null ? TotalAmount.Value : "";

            // Find the Invoice element regardless of wrapper (bare Invoice vs eFaktura envelope)
            XElement InvoiceResult = FindInvoiceElement(XmlDoc);

            // Get the Invoice ID (DocumentNumber)
            XElement DocumentNumberElement = InvoiceResult?.Element(cbc + "ID");
            NetOperations.xmlPostDataScheme.DocumentNumber = DocumentNumberElement != null ? DocumentNumberElement.Value : "";

            // Get Currency
            var CurrencyElement = XmlDoc.Descendants().Where(x => x.Name == cbc + "DocumentCurrencyCode").FirstOrDefault();
            NetOperations.xmlPostDataScheme.Currency = CurrencyElement != null ? CurrencyElement.Value : "";

            // Get DueDate
            XElement DueDateElement = InvoiceResult?.Element(cbc + "DueDate");
            NetOperations.xmlPostDataScheme.DueDate = DueDateElement != null ? DueDateElement.Value : "";

            // Get Buyer Registration Number
            var BuyerRegistrationElement = XmlDoc.Descendants().Where(x => x.Name == cac + "AccountingCustomerParty").Descendants().Where(y => y.Name == cac + "PartyLegalEntity").Descendants().Where(y => y.Name == cbc + "CompanyID").FirstOrDefault();
            NetOperations.xmlPostDataScheme.BuyerRegistrationNumber = BuyerRegistrationElement != null ? BuyerRegistrationElement.Value : "";

            // Get Buyer VAT Registration Number (from PartyTaxScheme)
            var BuyerVatElement = XmlDoc.Descendants().Where(x => x.Name == cac + "AccountingCustomerParty").Descendants().Where(y => y.Name == cac + "PartyTaxScheme").Descendants().Where(y => y.Name == cbc + "CompanyID").FirstOrDefault();
            NetOperations.xmlPostDataScheme.BuyerVatRegistrationNumber = BuyerVatElement != null ? BuyerVatElement.Value : "";
        }

        #endregion


        #region LOG file

        public static void WriteLogFile(string LogEntry)
        {
            // One log file per calendar month, named with the year and month as six digits.
            string LogPath = Path.Combine(ConfigurationSettings.LogDirectory, "SeiLogFile" + DateTime.Today.ToString("yyyyMM") + ".txt");
            // The bilingual header is prepended only when this month's file does not yet exist, so
            // it appears once at the top of each monthly file.
            if (!File.Exists(LogPath))
                LogEntry = TextConversion.Translate("ZalvoLix SEF komunikator mesečni log fajl", "ZalvoLix SEI commander monthly log file") + Environment.NewLine +
                    TextConversion.Translate("Kreiran: ", "Created on: ") + Operations.GetFormattedDateTime(System.DateTime.Now) + Environment.NewLine + "-----------------------------" + Environment.NewLine +
                    LogEntry;
            // When demo mode is on, the marker is added after every entry. For a new file it
            // follows the header and entry block together.
            string DemoAddition = GlobalSettings.demoIndicator != "" ? " (Demo mode)" : "";
            File.AppendAllText(LogPath, LogEntry + DemoAddition + Environment.NewLine);
        }
        #endregion


        #region CONFIG

        internal static string GetXmlEncoding(XmlDocument xml)
        {
            // When there is no XML declaration, UTF-8 is assumed and no conversion follows. A
            // declaration without an encoding attribute yields an empty string.
            if (xml.FirstChild.NodeType == XmlNodeType.XmlDeclaration)
            {
                // encoding version is at the beginning of XML document
                return (xml.FirstChild as XmlDeclaration).Encoding;
            }
            else
                return "utf-8"; // missing Encoding Version definition, meaning it is UTF-8 per schema
        }

        /// <summary>
        /// Rewrites the file in place as UTF-8 without a byte-order mark. Returns false when the
        /// encoding name is unknown or the text does not parse, and leaves the file untouched in
        /// that case.
        /// </summary>
        internal static bool ConvertXmlToUtf8(string path, string encoding)
        {
            try
            {
                var utf8Encoding = new UTF8Encoding(false);
                Encoding srcEncoding = Encoding.GetEncoding(encoding);
                string originalFile = File.ReadAllText(path, srcEncoding);
                XDocument doc = XDocument.Parse(originalFile);
                // XDocument.ToString leaves out the declaration, so a UTF-8 one is written by hand
                // in front of it. The old declaration naming the source encoding is dropped this
                // way.
                File.WriteAllText(path, @"<?xml version=""1.0"" encoding=""utf-8""?>" + doc.ToString(), utf8Encoding);
                return true;
            }
            catch
            {
                return false; // exception - not an existing encoding / invalid xml
            }
        }

        #endregion

        #region PDF

        /// <summary>
        /// Extracts PDF bytes from an XML content string and saves as .pdf.
        /// Returns the saved PDF path, or null if no embedded PDF found.
        /// </summary>
        internal static string GetOrExtractPdfFromXmlString(string xmlContent, string invoiceId, string targetDirectory = null)
        {
            // An existing PDF named after the invoice id is returned at once without parsing the
            // XML. A stale file therefore wins over new content.
            string targetDir = targetDirectory ?? ConfigurationSettings.SalesPdfDirectory;
            string potentialPdfPath = Path.Combine(targetDir, invoiceId + ".pdf");

            if (File.Exists(potentialPdfPath))
                return potentialPdfPath;

            byte[] pdfBytes = ExtractPdfFromXmlString(xmlContent);
            if (pdfBytes == null)
                return null;

            return SavePdfBytes(pdfBytes, invoiceId, targetDir);
        }

        /// <summary>
        /// Extracts raw PDF bytes from an already-loaded XDocument.
        /// </summary>
        internal static byte[] ExtractPdfFromXmlContent(XDocument xmlDoc)
        {
            // Only the first env:DocumentPdf element is used. It exists in envelope documents, so
            // a bare Invoice yields null.
            XElement documentPdfElement = xmlDoc.Descendants().Where(x => x.Name == env + "DocumentPdf").FirstOrDefault();
            if (documentPdfElement == null || string.IsNullOrWhiteSpace(documentPdfElement.Value))
                return null;
            try
            {
                // Text that is not valid base64 makes FromBase64String throw, and the catch turns
                // that into null.
                return Convert.FromBase64String(documentPdfElement.Value);
            }
            catch
            {
                return null;
            }
        }

        internal static byte[] ExtractPdfFromXmlFile(string xmlFilePath)
        {
            if (!File.Exists(xmlFilePath))
                return null;
            // A missing file gives null, but unlike ExtractPdfFromXmlString, parse errors from
            // Load are not caught and reach the caller.
            return ExtractPdfFromXmlContent(XDocument.Load(xmlFilePath));
        }

        /// <summary>
        /// Parses an XML content string and extracts the raw PDF bytes.
        /// </summary>
        internal static byte[] ExtractPdfFromXmlString(string xmlContent)
        {
            if (string.IsNullOrWhiteSpace(xmlContent))
                return null;

            try
            {
                return ExtractPdfFromXmlContent(XDocument.Parse(xmlContent));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Saves raw PDF bytes to a .pdf file in the specified (or configured) directory.
        /// </summary>
        internal static string SavePdfBytes(byte[] pdfBytes, string invoiceId, string targetDirectory = null)
        {
            // Null or empty input writes nothing and returns null, matching the null result of the
            // extract methods.
            if (pdfBytes == null || pdfBytes.Length == 0)
                return null;

            string targetDir = targetDirectory ?? ConfigurationSettings.SalesPdfDirectory;

            if (!Directory.Exists(targetDir))
                Directory.CreateDirectory(targetDir);

            // An existing file with the same invoice id is overwritten.
            string pdfFilePath = Path.Combine(targetDir, invoiceId + ".pdf");
            File.WriteAllBytes(pdfFilePath, pdfBytes);

            return pdfFilePath;
        }
        #endregion


        /// <summary>
        /// Returns false when the source is missing or any step throws. The target is deleted
        /// before the move, so if the move then fails, the old target is already gone.
        /// </summary>
        public static bool SafeMoveFile(string FilePathFrom, string FilePathTo)
        {
            if (!File.Exists(FilePathFrom))
                return false;
            try
            {
                // Replace the target file if it already exists
                if (File.Exists(FilePathTo))
                    File.Delete(FilePathTo);
                File.Move(FilePathFrom, FilePathTo);
            }
            catch
            {

                return false;
            }
            return true;
        }
        public static bool IsFileReady(String filename)
        {
            try
            {
                // Opening with FileShare.None fails while another process still has the file open,
                // which the catch reports as not ready. An empty file also counts as not ready.
                using (FileStream inputStream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    return inputStream.Length > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the base64 content of the file when the path exists. Otherwise it returns the
        /// input unchanged, so text that is already base64 passes through.
        /// </summary>
        public static string PDF2Binary(string PDFfilePathName)
        {
            //
            // Source input could also be a string e.g. "JVBERi0x.....A="
            //
            string Binary;
            if (File.Exists(PDFfilePathName))
            {
                Byte[] bytes = File.ReadAllBytes(PDFfilePathName);
                Binary = Convert.ToBase64String(bytes);
            }
            else
            {
                Binary = PDFfilePathName;
            }
            return Binary;
        }

        /// <summary>
        /// Writes the owner and registration key into the value attributes of the registrationData
        /// entries in the running application's config file. A missing entry makes SelectSingleNode
        /// return null and the assignment throw.
        /// </summary>
        public static void RegisterConfig(string Owner, string RegKey)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            xmlDoc.SelectSingleNode("//registrationData/add[@key='owner']").Attributes["value"].Value = Owner;
            xmlDoc.SelectSingleNode("//registrationData/add[@key='regkey']").Attributes["value"].Value = RegKey;
            xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // The section is refreshed after saving so that later reads see the new values instead
            // of the cached ones.
            ConfigurationSettings.RefreshConfigSection("registrationData");
        }

    }
}
