namespace Seicomm
{
    /// <summary>
    /// State shared by every window of the program for the life of the process.
    /// </summary>
    internal static class GlobalSettings
    {
        /// <summary>
        /// Names of the language menu items, in the order of ConfigurationSettings.LanguageIndex.
        /// </summary>
        internal static readonly string[] Language = { "Српски", "Srpski", "English" };

        internal static bool InputForProcess;
        internal static bool ErrorWhileProcess;

        /// <summary>
        /// Set by the demo switch of the main window; every query reads the tables named here.
        /// </summary>
        internal static string SalesInvoicesTable = "SalesInvoices";
        internal static string PurchaseInvoicesTable = "PurchaseInvoices";
        internal static string demoIndicator = "";
    }
}
