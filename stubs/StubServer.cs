// Stand-in for the tax administration's e-invoicing web service, for running and testing here.
// This file holds the HTTP side (System.Net.HttpListener): routing, the ApiKey check, multipart upload.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EInvoiceStub
{
    public sealed class StubServer : IDisposable
    {
        private const string Api = "/api/publicapi/";
        private readonly HttpListener listener = new HttpListener();
        private readonly InvoiceStore store;

        public int Port { get; }
        public string BaseUrl { get { return "http://127.0.0.1:" + Port; } }

        /// <summary>port 0 picks a free loopback port; companiesPath null means companies.json in the application's folder.</summary>
        public StubServer(int port = 0, string companiesPath = null)
        {
            store = new InvoiceStore(companiesPath ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "companies.json"));
            Port = port != 0 ? port : FreePort();
            listener.Prefixes.Add(BaseUrl + "/");
        }

        public System.Collections.Generic.IReadOnlyList<Company> Companies { get { return store.Companies; } }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public StubServer Start()
        {
            listener.Start();
            Task.Run(Loop);
            return this;
        }

        public void Stop()
        {
            if (listener.IsListening) listener.Stop();
        }

        public void Dispose() { Stop(); listener.Close(); }

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch { return; }
                var _ = Task.Run(() => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            byte[] body;
            string type = "application/json";
            try
            {
                lock (store) body = Route(ctx.Request, ref type);
            }
            catch (Exception e)
            {
                status = (e as StubError)?.Status ?? 500;
                body = Json(new { Success = false, e.Message });
            }
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = type;
                if (ctx.Request.HttpMethod == "HEAD")
                    ctx.Response.ContentLength64 = 0;
                else
                {
                    ctx.Response.ContentLength64 = body.Length;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                ctx.Response.Close();
            }
            catch { }
        }

        private static byte[] Json(object o) { return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o)); }

        private byte[] Route(HttpListenerRequest req, ref string type)
        {
            string path = req.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            string method = req.HttpMethod;
            if (!path.StartsWith(Api))
            {
                if (path != "") throw new StubError(404, "Not found.");
                type = "text/plain; charset=utf-8";
                return Encoding.UTF8.GetBytes("Stand-in for the e-invoicing web service: running.");
            }
            Company me = store.ByKey(req.Headers["ApiKey"]);
            if (me == null) throw new StubError(401, "Unauthorized: missing or unknown ApiKey.");
            string route = method + " " + path.Substring(Api.Length);
            var q = req.QueryString;
            switch (route)
            {
                case "POST sales-invoice/ubl/upload":
                {
                    var inv = store.Upload(me, UblPart(req), q["sendToCir"]);
                    return Json(new { inv.InvoiceId, inv.PurchaseInvoiceId, inv.SalesInvoiceId });
                }
                case "GET sales-invoice":
                    return Json(InvoiceStore.SalesJson(store.Sale(me, Id(q["invoiceId"]))));
                case "POST sales-invoice/ids":
                    return Json(new { SalesInvoiceIds = store.SalesIds(me, Day(q["dateFrom"]), Day(q["dateTo"]), q["status"]) });
                case "POST sales-invoice/storno":
                {
                    JObject b = Body(req);
                    var inv = store.Sale(me, Id(Field(b, "InvoiceId")));
                    store.Storno(inv, Field(b, "StornoNumber"), Field(b, "StornoComment"));
                    return Json(InvoiceStore.SalesJson(inv));
                }
                case "GET sales-invoice/xml":
                    type = "application/xml";
                    return Xml(store.Envelope(store.Sale(me, Id(q["invoiceId"]))));
                case "GET sales-invoice/pdf":
                    type = "application/pdf";
                    return store.Sale(me, Id(q["invoiceId"])).Pdf;
                case "GET purchase-invoice":
                    return Json(InvoiceStore.PurchaseJson(store.Purchase(me, Id(q["invoiceId"]))));
                case "GET purchase-invoice/xml":
                {
                    var inv = store.Purchase(me, Id(q["invoiceId"]));
                    store.MarkSeen(inv);
                    type = "application/xml";
                    return Xml(store.Envelope(inv));
                }
                case "GET purchase-invoice/pdf":
                {
                    var inv = store.Purchase(me, Id(q["invoiceId"]));
                    store.MarkSeen(inv);
                    type = "application/pdf";
                    return inv.Pdf;
                }
                case "GET purchase-invoice/overview":
                    return Json(new { PurchaseInvoices = store.Purchases(me, Day(q["dateFrom"]), Day(q["dateTo"]), q["status"]).Select(InvoiceStore.PurchaseJson) });
                case "POST purchase-invoice/acceptrejectpurchaseinvoice":
                {
                    JObject b = Body(req);
                    string accepted = Field(b, "Accepted");
                    if (accepted != "True" && accepted != "False") throw new StubError(400, "Accepted must be true or false.");
                    store.Decide(store.Purchase(me, Id(Field(b, "InvoiceId"))), accepted == "True", Field(b, "Comment"));
                    return Json(new { Success = true, Message = (string)null });
                }
                case "GET getallcompanies":
                    return Json(store.Companies.Select(c => new { c.BugetCompanyNumber, c.RegistrationCode, c.VatRegistrationCode, c.Name }));
            }
            throw new StubError(404, "Unknown endpoint " + route + ".");
        }

        private static byte[] Xml(XDocument doc)
        {
            var ms = new MemoryStream();
            using (var w = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                doc.Save(w);
            return ms.ToArray();
        }

        private static int Id(string s)
        {
            int id;
            if (!int.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out id)) throw new StubError(400, "invoiceId must be a number.");
            return id;
        }

        private static DateTime Day(string s)
        {
            DateTime d;
            if (!DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                throw new StubError(400, "dateFrom and dateTo must be yyyy-MM-dd.");
            return d;
        }

        private static JObject Body(HttpListenerRequest req)
        {
            try
            {
                using (var r = new StreamReader(req.InputStream, Encoding.UTF8))
                    return JObject.Parse(r.ReadToEnd());
            }
            catch (Exception) { throw new StubError(400, "The body is not a JSON object."); }
        }

        /// <summary>A field of a JSON body, its name matched case-insensitively; booleans come back as "True"/"False".</summary>
        private static string Field(JObject o, string name)
        {
            JToken t = o.GetValue(name, StringComparison.OrdinalIgnoreCase);
            return t == null || t.Type == JTokenType.Null ? null : t.Type == JTokenType.Boolean ? ((bool)t ? "True" : "False") : t.ToString();
        }

        /// <summary>The content of the multipart/form-data part named "ublFile".</summary>
        private static byte[] UblPart(HttpListenerRequest req)
        {
            string ct = req.ContentType ?? "";
            int bi = ct.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (!ct.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase) || bi < 0)
                throw new StubError(400, "Expected multipart/form-data with a part named ublFile.");
            string boundary = "--" + ct.Substring(bi + 9).Split(';')[0].Trim().Trim('"');
            var ms = new MemoryStream();
            req.InputStream.CopyTo(ms);
            Encoding latin1 = Encoding.GetEncoding(28591); // one char per byte, so offsets stay byte offsets
            string all = latin1.GetString(ms.ToArray());
            foreach (string part in all.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headEnd < 0) continue;
                string head = part.Substring(0, headEnd);
                if (!System.Text.RegularExpressions.Regex.IsMatch(head, "name=\"?ublFile\"?(;|\\s|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) continue;
                string content = part.Substring(headEnd + 4);
                if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
                return latin1.GetBytes(content);
            }
            throw new StubError(400, "No part named ublFile.");
        }
    }
}
