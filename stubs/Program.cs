// Stand-in for the tax administration's e-invoicing web service, for running and testing here.
// Usage: EInvoiceStub.exe [--port N] [--companies path]   (defaults: 7070, companies.json beside the exe)
using System;
using System.Threading;

namespace EInvoiceStub
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 7070;
            string companies = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--companies") companies = args[i + 1];
                else { Console.Error.WriteLine("Usage: EInvoiceStub.exe [--port N] [--companies path]"); return 2; }
            }
            using (var server = new StubServer(port, companies).Start())
            {
                Console.WriteLine("E-invoicing service stand-in listening on " + server.BaseUrl + "/");
                foreach (var c in server.Companies)
                    if (!string.IsNullOrEmpty(c.ApiKey)) Console.WriteLine("  " + c.Name + " (PIB " + c.VatRegistrationCode + "): ApiKey " + c.ApiKey);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
