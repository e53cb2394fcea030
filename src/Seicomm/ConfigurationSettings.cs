using System;
using System.Configuration;
using System.IO;

namespace Seicomm
{
    /// <summary>
    /// The program's settings, kept in the appSettings of the executable's config file (App.config).
    /// </summary>
    internal static class ConfigurationSettings
    {
        internal static int LanguageIndex = GetLanguageIndex();

        internal static bool PromptOnExit => ReadBool("PromptOnExit");
        internal static bool StartHidden => ReadBool("StartHidden");
        internal static bool AnimateLogo => ReadBool("AnimateLogo");
        internal static bool HiddenQrCode => ReadBool("HiddenQrCode");
        internal static bool MaximizedScreenAtStart => ReadBool("MaximizedScreenAtStart");
        internal static bool Automatization => ReadBool("Automatization");
        internal static bool CheckInternetConnection => ReadBool("CheckInternetConnection");

        /// <summary>
        /// Last synchronized period, "yyyy-MM-dd"; empty when none.
        /// </summary>
        internal static string strLastSyncStartDate = Read("LastSyncStartDate");
        internal static string strLastSyncEndDate = Read("LastSyncEndDate");
        internal static string OwnXmlInvoicesInitDirectory = Read("OwnXmlInvoicesInitDirectory");

        // Folders relative to the program's folder, written with '\' in the config file. All but
        // LogDirectory end with a separator, since callers append file names directly.
        internal static readonly string SalesReadyDirectory = Folder("SalesReadyDirectory");
        internal static readonly string SalesErrorDirectory = Folder("SalesErrorDirectory");
        internal static readonly string SalesCompletedDirectory = Folder("SalesCompletedDirectory");
        internal static readonly string SalesXmlDownloadDirectory = Folder("SalesXmlDownloadDirectory");
        internal static readonly string SalesPdfDirectory = Folder("SalesPdfDirectory");
        internal static readonly string PurchaseXmlDownloadDirectory = Folder("PurchaseXmlDownloadDirectory");
        internal static readonly string PurchasePdfDirectory = Folder("PurchasePdfDirectory");
        internal static readonly string XmlSamplesDirectory = Folder("XmlSamplesDirectory");
        internal static readonly string LogDirectory = Folder("LogDirectory");

        internal static readonly string JsonRegisteredSubDir = Folder("JsonRegisteredSubDir");
        internal static readonly string JsonRegisteredFile = Read("JsonRegisteredFile");
        internal static readonly string CsvRegisteredSubDir = Folder("CsvRegisteredSubDir");
        internal static readonly string CsvRegisteredFile = Read("CsvRegisteredFile");
        /// <summary>
        /// Set by the demo switch, which puts live and demo lists into separate files.
        /// </summary>
        internal static string JsonRegistered = JsonRegisteredSubDir + JsonRegisteredFile;
        internal static string CsvRegistered = CsvRegisteredSubDir + CsvRegisteredFile;

        /// <summary>
        /// Reads the file itself, since ConfigurationManager.RefreshSection does not reload
        /// appSettings under Mono.
        /// </summary>
        internal static string Read(string key)
        {
            return OpenConfig().AppSettings.Settings[key]?.Value ?? "";
        }

        private static Configuration OpenConfig()
        {
            var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
        }

        private static string Folder(string key)
        {
            return Read(key).Replace('\\', Path.DirectorySeparatorChar);
        }

        private static bool ReadBool(string key)
        {
            return bool.TryParse(Read(key), out bool value) && value;
        }

        /// <summary>
        /// Writes one appSettings value into the config file and reloads the section. A fresh
        /// Configuration is opened each time, since FileOperations.RegisterConfig rewrites the same file.
        /// </summary>
        internal static void UpdateSetting(string key, string value)
        {
            Configuration config = OpenConfig();
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            RefreshConfigSection("appSettings");
        }

        internal static void RefreshConfigSection(string sectionName)
        {
            ConfigurationManager.RefreshSection(sectionName);
        }

        internal static string InitializeConnectionString()
        {
            return ConfigurationManager.ConnectionStrings["SeiComm"].ConnectionString;
        }

        /// <summary>
        /// Reads the language index of the menu order, limited to the three languages.
        /// </summary>
        internal static int GetLanguageIndex()
        {
            int.TryParse(Read("Language"), out int index);
            LanguageIndex = Math.Max(0, Math.Min(index, GlobalSettings.Language.Length - 1));
            return LanguageIndex;
        }

        internal static void EnsureInvoiceDirectoriesExist()
        {
            foreach (string directory in new[] { SalesReadyDirectory, SalesErrorDirectory, SalesCompletedDirectory, SalesXmlDownloadDirectory, SalesPdfDirectory, PurchaseXmlDownloadDirectory, PurchasePdfDirectory, LogDirectory, JsonRegisteredSubDir, CsvRegisteredSubDir })
            {
                if (directory != "")
                    Directory.CreateDirectory(directory);
            }
        }
    }
}
