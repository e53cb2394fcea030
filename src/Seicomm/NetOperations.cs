using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Seicomm
{
    /// <summary>
    /// Client of the Tax Administration's e-invoicing web service (SEF). Authentication is the
    /// ApiKey request header. No member throws: failures come back as codes, 200 meaning success,
    /// otherwise the HTTP status, 192 when an upload meets an overloaded or silent server, and
    /// NoAnswer (0) when no HTTP answer came at all (host unreachable, timeout).
    /// </summary>
    internal static class NetOperations
    {
        private const int NoAnswer = 0;
        internal const int ServerBusy = 192;
        private const string ApiPath = "/api/publicApi/";

        internal class XmlPostData
        {
            internal string ID = "", IssueDate = "", AccCustomerPartyID = "", BuyerName = "", TotalAmount = "", DocumentNumber = "",
                Currency = "", DueDate = "", BuyerRegistrationNumber = "", BuyerVatRegistrationNumber = "", SendToCir = "No";
        }

        internal class XmlGetData
        {
            internal string ID = "", PurchaseInvoiceId = "", SendingDate = "", BuyerName = "", TotalAmount = "", DocumentNumber = "",
                Currency = "", DueDate = "", BuyerRegistrationNumber = "", BuyerVatRegistrationNumber = "";
        }

        internal class SalesInvoiceIdList { internal List<int> SalesInvoiceIds = new List<int>(); }
        internal class PurchaseInvoiceInfo { internal string Status = ""; }
        internal class DecisionResult { internal bool Success; internal string Message = ""; }

        // Filled by FileOperations.PostXmlData before an upload; PostUblFile writes the sales row from it.
        internal static XmlPostData xmlPostDataScheme = new XmlPostData();
        // Filled by FileOperations.GetInvoiceDataFromDownloadedXml.
        internal static XmlGetData xmlGetDataScheme = new XmlGetData();
        internal static SalesInvoiceIdList InvoiceIds = new SalesInvoiceIdList();
        internal static PurchaseInvoiceInfo GetPurchaseInvoiceInfo = new PurchaseInvoiceInfo();
        internal static DecisionResult AcceptRejectResult = new DecisionResult();

        internal static string ApiSerialKey = "";
        internal static string BaseUblFileUploadLink = "";
        internal static string InternetTestLink = Setting("InternetTestLink");
        private static string BaseUrl = "";

        private static readonly string[] SalesColumns = { "LocalInternalId", "BuyerName", "BuyerRegistrationNumber", "BuyerVatRegistrationNumber",
            "TotalAmount", "Currency", "DocumentNumber", "DueDate", "InvoiceId", "SalesInvoiceId", "PurchaseInvoiceId", "Status", "InvoiceAccess", "InvoiceToSeiPass" };

        private static readonly string[] PurchaseColumns = { "InvoiceId", "GlobUniqId", "DocumentNumber", "DocumentType", "CirInvoiceId", "Status",
            "SupplierName", "SupplierRegistrationNumber", "SupplierVatRegistrationNumber", "Amount", "SumWithoutVat", "VatAmount", "RoundingAmount",
            "Currency", "DeliveryDate", "PrepaymentDate", "DueDate", "DateOfReduction", "SentDate", "Comment", "CirStatus", "Version",
            "LastModifiedUtc", "CirSettledAmount", "VatNumberFactoringCompany", "FactoringContractNumber", "CancelComment", "StornoComment" };

        private static readonly HttpClient Http = CreateClient();

        static NetOperations()
        {
            ToggleEinvoiceApiVariables(false);
        }

        private static HttpClient CreateClient()
        {
            var client = new HttpClient { Timeout = TimeSpan.FromSeconds(100) };
            client.DefaultRequestHeaders.ExpectContinue = false;
            return client;
        }

        /// <summary>
        /// Switches base URL and API key between the live and the demo service, both read from the
        /// appSettings (EinvoiceApiBaseUrl/EinvoiceApiKey, DemoEinvoiceApiBaseUrl/DemoEinvoiceApiKey).
        /// </summary>
        internal static void ToggleEinvoiceApiVariables(bool demo)
        {
            string prefix = demo ? "Demo" : "";
            BaseUrl = Setting(prefix + "EinvoiceApiBaseUrl").Trim().TrimEnd('/');
            ApiSerialKey = Setting(prefix + "EinvoiceApiKey").Trim();
            BaseUblFileUploadLink = BaseUrl + ApiPath + "sales-invoice/ubl/upload";
        }

        private static string Setting(string key)
        {
            try
            {
                return ConfigurationSettings.Read(key) ?? "";
            }
            catch
            {
                return ""; // an unreadable config file leaves the setting empty
            }
        }

        #region Synchronous checks (UI thread)

        internal static bool ConnectionCheck(string url, int timeoutMs)
        {
            // Any HTTP answer, even an error status, proves the connection.
            return Probe(url, "GET", timeoutMs) > NoAnswer;
        }

        internal static bool RemoteFileExists(string url)
        {
            int status = Probe(url, "HEAD", 5000);
            return status >= 200 && status < 400;
        }

        private static int Probe(string url, string method, int timeoutMs)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.Timeout = timeoutMs;
                request.ReadWriteTimeout = timeoutMs;
                using (var response = (HttpWebResponse)request.GetResponse())
                    return (int)response.StatusCode;
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                using (var response = (HttpWebResponse)ex.Response)
                    return (int)response.StatusCode;
            }
            catch
            {
                return NoAnswer;
            }
        }

        #endregion

        #region Sales invoices

        /// <summary>
        /// Uploads the UBL file to url (BaseUblFileUploadLink plus its query). On 200 the sales row
        /// is written from xmlPostDataScheme and the ids the service gave.
        /// </summary>
        internal static async Task<int> PostUblFile(string xmlPath, string url)
        {
            Answer answer;
            try
            {
                var content = new MultipartFormDataContent();
                var file = new ByteArrayContent(File.ReadAllBytes(xmlPath));
                file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/xml");
                content.Add(file, "ublFile", Path.GetFileName(xmlPath));
                answer = await Send(HttpMethod.Post, url, content).ConfigureAwait(false);
            }
            catch
            {
                return 1; // the file could not be read
            }
            if (answer.Status == NoAnswer || answer.Status == 429 || answer.Status == 503 || answer.Status == 504)
                return ServerBusy;
            if (answer.Status != 200)
                return answer.Status;

            JObject ids = answer.Json as JObject;
            string now = DbNow();
            var x = xmlPostDataScheme;
            InsertSalesRow(x.ID, x.BuyerName, x.BuyerRegistrationNumber, x.BuyerVatRegistrationNumber, x.TotalAmount, x.Currency, x.DocumentNumber,
                x.DueDate, Text(ids, "InvoiceId"), Text(ids, "SalesInvoiceId"), Text(ids, "PurchaseInvoiceId"), "Sent", now, now);
            return 200;
        }

        /// <summary>Reads the status of one sales invoice and writes it into its row.</summary>
        internal static async Task<int> GetSalesInvoiceData(string salesInvoiceId)
        {
            Answer answer = await Send(HttpMethod.Get, Api("sales-invoice?invoiceId=" + Uri.EscapeDataString(salesInvoiceId ?? ""))).ConfigureAwait(false);
            if (answer.Status == 200)
                UpdateSalesStatus(salesInvoiceId, Text(answer.Json, "Status"));
            return answer.Status;
        }

        /// <summary>Cancels a sales invoice; stornoNumber "null" (or empty) means none.</summary>
        internal static async Task<int> StornoSalesInvoice(string salesInvoiceId, string comment, string stornoNumber)
        {
            var body = new JObject
            {
                ["InvoiceId"] = IdToken(salesInvoiceId),
                ["StornoNumber"] = string.IsNullOrEmpty(stornoNumber) || stornoNumber == "null" ? null : stornoNumber,
                ["StornoComment"] = comment
            };
            Answer answer = await Send(HttpMethod.Post, Api("sales-invoice/storno"), JsonBody(body)).ConfigureAwait(false);
            if (answer.Status == 200)
                UpdateSalesStatus(salesInvoiceId, Text(answer.Json, "Status") ?? "Storno");
            return answer.Status;
        }

        /// <summary>query is "?dateFrom=yyyy-MM-dd&amp;dateTo=yyyy-MM-dd"; status "" means every status.</summary>
        internal static async Task<int> RequestAllSalesInvoiceIds(string query, string status)
        {
            InvoiceIds.SalesInvoiceIds.Clear();
            string path = "sales-invoice/ids" + query + (string.IsNullOrEmpty(status) ? "" : "&status=" + Uri.EscapeDataString(status));
            Answer answer = await Send(HttpMethod.Post, Api(path), new StringContent("")).ConfigureAwait(false);
            if (answer.Status != 200)
                return answer.Status;
            try
            {
                InvoiceIds.SalesInvoiceIds.AddRange(((JObject)answer.Json)["SalesInvoiceIds"].ToObject<List<int>>());
                return 200;
            }
            catch
            {
                return 500; // the answer was not the expected list
            }
        }

        /// <summary>
        /// Downloads a sales invoice known to the service but missing locally and inserts its row.
        /// </summary>
        internal static async Task<int> DbImportLocallyNonExistingSalesInvoiceData(string salesInvoiceId)
        {
            int result = await GetXmlFromServer(salesInvoiceId, false).ConfigureAwait(false);
            if (result != 200)
                return result;
            Answer answer = await Send(HttpMethod.Get, Api("sales-invoice?invoiceId=" + Uri.EscapeDataString(salesInvoiceId))).ConfigureAwait(false);
            if (answer.Status != 200)
                return answer.Status;
            try
            {
                FileOperations.GetInvoiceDataFromDownloadedXml(ConfigurationSettings.SalesXmlDownloadDirectory + salesInvoiceId + ".xml");
            }
            catch
            {
                return 500; // the downloaded XML is not an invoice envelope
            }
            var x = xmlGetDataScheme;
            string sent = DbDate(x.SendingDate);
            bool inserted = InsertSalesRow(x.ID, x.BuyerName, x.BuyerRegistrationNumber, x.BuyerVatRegistrationNumber, x.TotalAmount, x.Currency, x.DocumentNumber,
                x.DueDate, Text(answer.Json, "InvoiceId"), salesInvoiceId, x.PurchaseInvoiceId, Text(answer.Json, "Status"), sent, sent);
            return inserted ? 200 : 500;
        }

        /// <summary>Inserts a sales row; the values come in the order of SalesColumns.</summary>
        private static bool InsertSalesRow(params object[] values)
        {
            var parameters = new Dictionary<string, object>();
            for (int i = 0; i < SalesColumns.Length; i++)
                parameters["@" + SalesColumns[i]] = values[i];
            string columns = string.Join(", ", SalesColumns);
            return DataBaseOperations.Query("INSERT INTO " + GlobalSettings.SalesInvoicesTable + " (" + columns + ") VALUES (@" + columns.Replace(", ", ", @") + ")", parameters);
        }

        private static void UpdateSalesStatus(string salesInvoiceId, string status)
        {
            DataBaseOperations.Query("UPDATE " + GlobalSettings.SalesInvoicesTable + " SET Status = @Status WHERE SalesInvoiceId = @SalesInvoiceId",
                new Dictionary<string, object> { { "@Status", status ?? "" }, { "@SalesInvoiceId", salesInvoiceId } });
        }

        #endregion

        #region Purchase invoices

        /// <summary>Reads one purchase invoice, fills GetPurchaseInvoiceInfo and writes its row (inserted when missing).</summary>
        internal static async Task<int> GetPurchaseInvoiceData(string invoiceId)
        {
            GetPurchaseInvoiceInfo.Status = "";
            Answer answer = await Send(HttpMethod.Get, Api("purchase-invoice?invoiceId=" + Uri.EscapeDataString(invoiceId ?? ""))).ConfigureAwait(false);
            if (answer.Status != 200)
                return answer.Status;
            var invoice = answer.Json as JObject;
            if (invoice == null)
                return 500;
            GetPurchaseInvoiceInfo.Status = Text(invoice, "Status") ?? "";
            return SavePurchaseRow(invoice, true) ? 200 : 500;
        }

        /// <summary>Accepts or rejects a purchase invoice; AcceptRejectResult holds the service's answer.</summary>
        internal static async Task<int> AcceptRejectPurchaseInvoice(string invoiceId, bool accepted, string comment)
        {
            AcceptRejectResult = new DecisionResult();
            var body = new JObject { ["InvoiceId"] = IdToken(invoiceId), ["Accepted"] = accepted, ["Comment"] = comment ?? "" };
            Answer answer = await Send(HttpMethod.Post, Api("purchase-invoice/acceptRejectPurchaseInvoice"), JsonBody(body)).ConfigureAwait(false);
            AcceptRejectResult.Success = answer.Status == 200 && Text(answer.Json, "Success") != "False";
            AcceptRejectResult.Message = Text(answer.Json, "Message") ?? "";
            if (AcceptRejectResult.Success)
                await GetPurchaseInvoiceData(invoiceId).ConfigureAwait(false);
            return answer.Status;
        }

        /// <summary>
        /// Inserts the purchase invoices sent between the two dates ("yyyy-MM-dd") that have no
        /// local row yet; insertedCount tells how many.
        /// </summary>
        internal static async Task<(int statusCode, int insertedCount)> ImportPurchaseInvoiceOverview(string from, string to, string status)
        {
            string query = "purchase-invoice/overview?dateFrom=" + Uri.EscapeDataString(from ?? "") + "&dateTo=" + Uri.EscapeDataString(to ?? "") +
                           (string.IsNullOrEmpty(status) ? "" : "&status=" + Uri.EscapeDataString(status));
            Answer answer = await Send(HttpMethod.Get, Api(query)).ConfigureAwait(false);
            if (answer.Status != 200)
                return (answer.Status, 0);
            var list = (answer.Json as JObject)?["PurchaseInvoices"] as JArray;
            if (list == null)
                return (500, 0);
            int inserted = 0;
            foreach (JObject invoice in list.OfType<JObject>())
            {
                if (!DataBaseOperations.Check(GlobalSettings.PurchaseInvoicesTable, "InvoiceId", Text(invoice, "InvoiceId")) && SavePurchaseRow(invoice, false))
                    inserted++;
            }
            return (200, inserted);
        }

        private static bool SavePurchaseRow(JObject invoice, bool replace)
        {
            var parameters = new Dictionary<string, object>();
            foreach (string column in PurchaseColumns)
            {
                JToken token = invoice.GetValue(column, StringComparison.OrdinalIgnoreCase);
                object value = (token as JValue)?.Value;
                parameters["@" + column] = column == "SentDate" ? DbDate(value as string) : value;
            }
            parameters["@LastSynced"] = DbNow();
            string columns = string.Join(", ", PurchaseColumns) + ", LastSynced";
            return DataBaseOperations.Query((replace ? "INSERT OR REPLACE INTO " : "INSERT INTO ") + GlobalSettings.PurchaseInvoicesTable +
                " (" + columns + ") VALUES (@" + columns.Replace(", ", ", @") + ")", parameters);
        }

        #endregion

        #region Files

        /// <summary>On 200 the invoice envelope is at (Purchase|Sales)XmlDownloadDirectory + id + ".xml".</summary>
        internal static async Task<int> GetXmlFromServer(string invoiceId, bool isPurchase)
        {
            string kind = isPurchase ? "purchase-invoice" : "sales-invoice";
            Answer answer = await Send(HttpMethod.Get, Api(kind + "/xml?invoiceId=" + Uri.EscapeDataString(invoiceId ?? "")), null, false).ConfigureAwait(false);
            if (answer.Status != 200)
                return answer.Status;
            string directory = isPurchase ? ConfigurationSettings.PurchaseXmlDownloadDirectory : ConfigurationSettings.SalesXmlDownloadDirectory;
            return SaveFile(directory, invoiceId + ".xml", answer.Bytes) ? 200 : 500;
        }

        /// <summary>
        /// On 200 the PDF is at (targetDirectory or (Purchase|Sales)PdfDirectory) + id + ".pdf". While the
        /// service answers 202 (still rendering) it asks again, attempts times in all, delayMs apart.
        /// </summary>
        internal static async Task<int> GetInvoicePdfFromServer(string invoiceId, bool isPurchase, string targetDirectory = null, int attempts = 3, int delayMs = 3000)
        {
            string kind = isPurchase ? "purchase-invoice" : "sales-invoice";
            Answer answer = new Answer();
            for (int attempt = 1; attempt <= Math.Max(1, attempts); attempt++)
            {
                if (attempt > 1)
                    await Task.Delay(delayMs).ConfigureAwait(false);
                answer = await Send(HttpMethod.Get, Api(kind + "/pdf?invoiceId=" + Uri.EscapeDataString(invoiceId ?? "")), null, false).ConfigureAwait(false);
                if (answer.Status != 202)
                    break;
            }
            if (answer.Status != 200)
                return answer.Status;
            string directory = targetDirectory ?? (isPurchase ? ConfigurationSettings.PurchasePdfDirectory : ConfigurationSettings.SalesPdfDirectory);
            return SaveFile(directory, invoiceId + ".pdf", answer.Bytes) ? 200 : 500;
        }

        /// <summary>
        /// On 200 the company list (JSON) is at ConfigurationSettings.JsonRegistered, written anew so
        /// that its creation time is the download time.
        /// </summary>
        internal static async Task<int> GetAllCompanies()
        {
            Answer answer = await Send(HttpMethod.Get, Api("getAllCompanies"), null, false).ConfigureAwait(false);
            if (answer.Status != 200)
                return answer.Status;
            try
            {
                string path = ConfigurationSettings.JsonRegistered;
                if (Path.GetDirectoryName(path) != "")
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (File.Exists(path))
                    File.Delete(path);
                File.WriteAllBytes(path, answer.Bytes);
                try { File.SetCreationTime(path, DateTime.Now); } catch { } // Windows may keep the old creation time of a name just deleted
                return 200;
            }
            catch
            {
                return 500;
            }
        }

        private static bool SaveFile(string directory, string fileName, byte[] bytes)
        {
            try
            {
                if (!string.IsNullOrEmpty(directory))
                    Directory.CreateDirectory(directory);
                File.WriteAllBytes(directory + fileName, bytes);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region HTTP

        private struct Answer
        {
            internal int Status;
            internal byte[] Bytes;
            internal JToken Json;
        }

        private static string Api(string pathAndQuery)
        {
            return BaseUrl + ApiPath + pathAndQuery;
        }

        private static HttpContent JsonBody(JObject body)
        {
            return new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json");
        }

        /// <summary>An invoice id goes out as a number when it is one.</summary>
        private static JToken IdToken(string id)
        {
            return int.TryParse(id, NumberStyles.None, CultureInfo.InvariantCulture, out int number) ? new JValue(number) : new JValue(id);
        }

        /// <summary>
        /// Sends one request with the ApiKey header. Status NoAnswer when no HTTP answer came. Json is
        /// parsed (dates left as text) when parseJson is set and the body is JSON, else null.
        /// </summary>
        private static async Task<Answer> Send(HttpMethod method, string url, HttpContent content = null, bool parseJson = true)
        {
            var answer = new Answer { Status = NoAnswer, Bytes = new byte[0] };
            try
            {
                using (var request = new HttpRequestMessage(method, url) { Content = content })
                {
                    request.Headers.TryAddWithoutValidation("ApiKey", ApiSerialKey ?? "");
                    using (HttpResponseMessage response = await Http.SendAsync(request).ConfigureAwait(false))
                    {
                        answer.Bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                        answer.Status = (int)response.StatusCode;
                    }
                }
            }
            catch
            {
                // Unreachable host, refused connection, timeout (TaskCanceledException), bad URL.
                return answer;
            }
            if (parseJson || answer.Status != 200)
            {
                try
                {
                    using (var reader = new JsonTextReader(new StringReader(Encoding.UTF8.GetString(answer.Bytes))) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Double })
                        answer.Json = JToken.ReadFrom(reader);
                }
                catch
                {
                    answer.Json = null; // not JSON (an HTML error page, say)
                }
            }
            return answer;
        }

        private static string Text(JToken json, string name)
        {
            JToken token = (json as JObject)?.GetValue(name, StringComparison.OrdinalIgnoreCase);
            return token == null || token.Type == JTokenType.Null ? null : token.ToString();
        }

        private static string DbNow()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>ISO date-time text of the service ("2024-03-01T10:15:00[.fff][Z]") as "yyyy-MM-dd HH:mm:ss".</summary>
        private static string DbDate(string iso)
        {
            if (string.IsNullOrEmpty(iso))
                return iso;
            if (DateTime.TryParse(iso, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return iso.Replace('T', ' ');
        }

        #endregion
    }
}
