/*
 * Main window of a desktop program that sends prepared sales invoice XML files, tracks their
 * server status and handles purchase invoices through a tray-resident form. The constructor builds
 * the tray menu and starts a one-second timer. Load sizes the window, applies the language, makes
 * the program folder current, checks the invoice folders and exits if another copy is running.
 * Shown then checks admin rights and the local database, applies registration and saved settings,
 * fills both grids, turns on the file watcher and, in automatic mode, syncs sales invoices from
 * the last sync end to today. The two CellFormatting handlers reformat date cells by fixed column
 * indexes, which must stay in step with the column order the grids are loaded with.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.Linq;
using System.Configuration;
using Newtonsoft.Json;
using System.Globalization;
using System.Net.Http;
using System.Drawing;

namespace Seicomm
{
    public partial class Seicomm : Form
    {
        /// <summary>
        /// Because System.Windows.Forms is the only Timer namespace imported, this is the WinForms
        /// timer, so ActiveTask runs on the UI thread once per second. It starts ticking from the
        /// constructor, before Load and Shown have finished.
        /// </summary>
        private readonly Timer TimeInterval = new Timer { Interval = 1000 };
        /// <summary>
        /// Set together with AllowClose when Shown aborts startup because admin rights or the local
        /// database are missing.
        /// </summary>
        private bool ForcedClose = false;
        /// <summary>
        /// Watches the sales "ready" folder for XML files. Load sets its path and filters, but
        /// Shown attaches the handlers and enables events only after the grids exist.
        /// </summary>
        internal FileSystemWatcher InputWatcher = new FileSystemWatcher();
        /// <summary>
        /// Set to true just before each Application.Exit call in this file.
        /// </summary>
        private bool AllowClose;
        /// <summary>
        /// Set only at the very end of Shown from the automation menu check, after any startup
        /// synchronization has already run.
        /// </summary>
        private bool AutoSendPending;
        /// <summary>
        /// Copied from the saved setting in Shown before ShowForm runs, and mirrored into the
        /// maximized-at-start menu check.
        /// </summary>
        public bool MaximizedWindow;
        public string SeiCommMessageTitle;
        public string SeiCommMessageBody;
        internal DateTime LastSyncStartDate;
        internal DateTime LastSyncEndDate;
        /// <summary>
        /// Evaluated once when the form is constructed, which is before Load calls
        /// GetLanguageIndex. Being readonly, it is never translated again afterwards.
        /// </summary>
        public readonly string AutomaticText = TextConversion.Translate("Automatska obrada", "Аutopilot mode");
        /// <summary>
        /// The three tooltips differ only in timing: they stay visible for 2.5, 3.75 and 5 seconds.
        /// Only the long one also waits 500 ms before showing or reshowing.
        /// </summary>
        private ToolTip IconToolTipShort = new ToolTip { AutoPopDelay = 2500, ShowAlways = true };
        private ToolTip IconToolTipMedium = new ToolTip { AutoPopDelay = 3750, ShowAlways = true };
        private ToolTip IconToolTipLong = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };

        /// <summary>
        /// Ten slots, one for each entry in the two language arrays below.
        /// </summary>
        public string[] multipleToolTips = new string[10];

        /// <summary>
        /// Serbian (Latin) tooltip texts, matched by index with the English array. The order is:
        /// send selected, send all, status, storno, import, synchronize, view database, delete
        /// selected failed, delete all failed, and accept/reject.
        /// </summary>
        public string[] multipleSrToolTipsArray = new string[]
        {
            "Manualno slanje izabranih izlaznih faktura",
            "Manualno slanje svih pripremljenih izlaznih faktura",
            "Trenutni status izabranih faktura na serveru Poreske Uprave",
            "Storniranje izabrane izlazne fakture",
            "Import, odnosno preuzimanje podataka sa servera, bez izmene statusa već preuzetih",
            "Sinhronizacija status podataka iz lokalne baze sa status podacima servera za iznad navedeni period",
            "Prikaz podataka iz lokalne baze podataka za iznad navedeni period",
            "Manualno brisanje izabranih izlaznih faktura sa greškom",
            "Manualno brisanje svih izlaznih faktura sa greškom",
            "Odgovor na izabranu ulaznu fakturu: prihvatanje ili odbijanje"
        };

        /// <summary>
        /// English texts at the same indexes as the Serbian array, so one index selects the same
        /// tooltip in either language.
        /// </summary>
        public string[] multipleEnToolTipsArray = new string[]
        {
            "Manual sending of selected sales invoices",
            "Manual sending of all sales invoices",
            "The current status of the selected invoices on the server of the Tax Administration",
            "Reversal (Storno) of the selected sales invoice",
            "Import data by downloading from the server, without changing the status of already downloaded data",
            "Synchronization of the status data from the local database with the status data of the server for the above period",
            "Display of data from the local database for the chosen period above",
            "Manual deletion of selected incorrect sales invoices",
            "Manual deletion of all incorrect sales invoices",
            "Response for the selected purchase invoice: approval or rejection"
        };

        /// <summary>
        /// Holds the licence state. Its fields are filled only when Shown calls GetRegisterData, so
        /// IsRegistered cannot be relied on before that call.
        /// </summary>
        private Register Registration = new Register();

        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel SalesInvoicesLayoutPanel;
        private DataGridView SalesInvoicesStatDataGridView;
        private Label SalesInvStatusInfoMessage;
        private Button DeleteFailedInvoiceButton;
        private Button SendInvoiceButton;
        private Button ViewSalesDbStatusIconButton;
        private MenuStrip SeicommMenuStrip;
        private ToolStripMenuItem OperationsToolStripMenuItem;
        private ToolStripMenuItem SystemToolStripMenuItem;
        private ToolStripMenuItem ExitToolStripMenuItem;
        private NotifyIcon SeiCommNotifyIcon;
        private ToolStripMenuItem StartHiddenToolStripMenuItem;
        private ToolStripMenuItem PromptOnExitToolStripMenuItem;
        private ToolStripMenuItem ChangeApiSerialKeyToolStripMenuItem;
        private Button ReadyBoxFileBrowserButton;
        private Button ErrorBoxFileBrowserButton;
        private DateTimePicker SiDateTimePickerFrom;
        private DateTimePicker SiDateTimePickerTo;
        private ToolStripMenuItem DisplayToolStripMenuItem;
        private ToolStripMenuItem MaximizedScreenAtStartToolStripMenuItem;
        private ToolStripMenuItem FullScreenToolStripMenuItem;
        private ToolStripMenuItem AnimateLogoToolStripMenuItem;
        private ToolStripMenuItem HideQrCodeToolStripMenuItem;
        private Button GetSalesInvStatusButton;
        private Button StornoButton;
        private Button SynchronizeSalesInvIconButton;
        internal StatusStrip SeicommStatusStrip;
        internal ToolStripProgressBar SeiCommProgressBar;
        internal ToolStripStatusLabel SeicommStatusLabel;
        private Button ImportSalesInvIconButton;
        private Button RenameSalesInvoiceInDbButton;
        private ToolStripMenuItem RegisteredCompaniesToolStripMenuItem;
        private Button SendAllInvoicesButton;
        private Button DeleteAllFailedInvoicesButton;
        private Button SendOneIconButton;
        private Button SendAllIconButton;
        private Button DeleteOneIconButton;
        private Button DeleteAllIconButton;
        private Button ReadyIconButton;
        private Button GetSalesInvStatusIconButton;
        private Button StornoIconButton;
        private Button RegainSalesInvoiceNameButton;
        private Button GetSalesInvoiceXmlButton;
        private Button RemoveSalesInvoiceFromDbButton;
        private Button ImportSalesInvButton;
        private Button SynchronizeSalesInvButton;
        private Button CheckSalesInvChangesButton;
        private Button ViewSalesInvDbStatusButton;
        private ToolStripMenuItem AutoStartUpToolStripMenuItem;
        private ToolStripMenuItem ProgramToolStripMenuItem;
        private ToolStripMenuItem RegistrationToolStripMenuItem;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripMenuItem CheckConnectionToolStripMenuItem;
        private ToolStripMenuItem SetupTestConnectionToolStripMenuItem;
        private ToolStripMenuItem AutomatizationToolStripMenuItem;
        private ToolStripMenuItem LanguageToolStripMenuItem;
        private ToolStripMenuItem SerbianCyrillicToolStripMenuItem;
        private ToolStripMenuItem SerbianLatinToolStripMenuItem;
        private ToolStripMenuItem EnglishToolStripMenuItem;
        private ToolStripMenuItem DemoVersionToolStripMenuItem;
        private Label DemoLabel;
        private ToolStripMenuItem LogoChangeToolStripMenuItem;
        private ToolStripMenuItem DeveloperToolStripMenuItem;
        private ToolStripMenuItem SampleXmlFilesToolStripMenuItem;
        private TableLayoutPanel MainTableLayoutPanel;
        private Button PurchaseInvoicesBtn;
        private Button SalesInvoicesBtn;
        private Label DescriptionLine2;
        private Label DescriptionLine1;
        private Label Title;
        private PictureBox CompanyLogoBox;
        private PictureBox MainLogoBox;
        private TextBox LogBox;
        private PictureBox WebShopQrCodePictureBox;
        private Label CompanyLabel;
        private Button LogHistoryButton;
        private Label LogBoxInformativeLabel;
        private Label WebSiteLabel;
        private Button GetSalesInvoicePdfButton;
        private TableLayoutPanel PurchaseInvoicesLayoutPanel;
        private Button ViewPurchaseInvDetailIconButton;
        private DataGridView PurchaseInvoicesStatDataGridView;
        private Label label1;
        private Label label2;
        private Label PurchaseInvStatusInfoMessage;
        private DateTimePicker PiDateTimePickerFrom;
        private DateTimePicker PiDateTimePickerTo;
        private Button button8;
        private Button button1;
        private Button ViewPurchaseInvDbStatusButton;
        private Button SynchronizePurchaseInvButton;
        private Button ImportPurchaseInvButton;
        private Button AcceptRejectButton;
        private Button CheckPurchaseInvChangesButton;
        private Button GetPurchaseInvStatusButton;
        private Button button7;
        private Button button2;
        private Button button5;
        private Button button12;
        private Button button11;
        private Button ViewPurchaseDbStatusIconButton;
        private Button SynchronizePurchaseInvIconButton;
        private Button ImportPurchaseInvIconButton;
        private Button RemovePurchaseInvoiceFromDbButton;
        private Button AcceptRejectIconButton;
        private Button GetPurchaseInvoicePdfButton;
        private Button GetPurchaseInvoiceXmlButton;
        private Button RegainPurchaseInvoiceNameButton;
        private Button RenamePurchaseInvoiceInDbButton;
        private Button GetPurchaseInvStatusIconButton;
        private Button button4;
        private Button button10;
        private Button button9;
        private Button button13;
        private ListBox ErrorBox;
        private ListBox ReadyBox;
        private Label SendBoxInfoMessage;
        private Label ConversionBoxInfoMessage;
        private Button ViewSalesInvDetailIconButton;

        /// <summary>
        /// Opacity 0 keeps the form invisible while Load and Shown do their checks. Shown raises it
        /// again at its end, or earlier when it has to show a message.
        /// </summary>
        public Seicomm()
        {
            InitializeComponent();

            Opacity = 0;

            //Notification area / tray icon
            SeiCommNotifyIcon.Text = "ZalvoLix SEF komunikator";
            // The tray menu has two entries. "Prikaz" brings the form back through ActivateForm,
            // and "Izlaz" uses the same handler as the Exit menu item.
            SeiCommNotifyIcon.ContextMenuStrip = new ContextMenuStrip();
            SeiCommNotifyIcon.ContextMenuStrip.Items.Add("Prikaz", Properties.Resources.view_6450, ActivateForm);
            SeiCommNotifyIcon.ContextMenuStrip.Items.Add("Izlaz", Properties.Resources.exit_logout_2857, ExitToolStripMenuItem_Click);

            // The handler is attached before Start, so the first tick, about one second later,
            // already reaches ActiveTask.
            TimeInterval.Tick += new EventHandler(ActiveTask);
            TimeInterval.Start();
        }


        /// <summary>
        /// Prepares the window, language, folders and watcher before the form is first shown.
        /// Registration, database checks and data loading are left to Shown.
        /// </summary>
        private void Seicomm_Load(object sender, EventArgs e)
        {
            // The size is computed before maximizing, so the restored window keeps the 70% size.
            // Setting WindowState here as well as in Shown follows the note below.
            AdaptScreenSize();
            // Set before the window is shown as well: under Mono a window maximized only in Shown stays normal.
            if (ConfigurationSettings.MaximizedScreenAtStart) WindowState = FormWindowState.Maximized;

            // The language index must be read before DropDownItems is indexed with it. The loop
            // assumes the language menu has at least as many items as GlobalSettings.Language has
            // entries.
            ConfigurationSettings.GetLanguageIndex();
            for (int i = 0; i < GlobalSettings.Language.Length; i++)
            {
                 LanguageToolStripMenuItem.DropDownItems[i].Text = GlobalSettings.Language[i];
            }

            ((ToolStripMenuItem)LanguageToolStripMenuItem.DropDownItems[ConfigurationSettings.LanguageIndex]).Checked = true;


            // Makes the executable's folder the current directory, so any relative paths used
            // afterwards, including those for the invoice directories, resolve there no matter how
            // the program was launched.
            FileInfo seicommPath = new FileInfo(Application.ExecutablePath);
            Directory.SetCurrentDirectory(seicommPath.DirectoryName);

            ConfigurationSettings.EnsureInvoiceDirectoriesExist();

            // The flag is true when at least one *.xml file is waiting in the ready folder. The
            // next line sets the error flag the same way for the error folder.
            GlobalSettings.InputForProcess = Directory.GetFiles(ConfigurationSettings.SalesReadyDirectory, "*.xml").Length == 0 ? false : true;

            GlobalSettings.ErrorWhileProcess = Directory.GetFiles(ConfigurationSettings.SalesErrorDirectory, "*.xml").Length == 0 ? false : true;

            // Any failure while listing processes is swallowed, so startup goes on as if this were
            // the only copy.
            try
            {
                // Processes are matched by the entry assembly's file name without extension. This
                // copy counts itself, so a count above 1 means another copy is running. The return
                // after Exit skips the watcher setup below.
                if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Count() > 1)
                {
                    MessageBox.Show(TextConversion.Translate("Program je već učitan i radi u memoriji.", "The program is already loaded in memory and running."), TextConversion.Translate("Program već fukcioniše", "Program is already running."), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    AllowClose = true;
                    Application.Exit();
                    return;
                }
            }
            catch
            {
                // do nothing
            }

            // Only configured here. EnableRaisingEvents is left false until Shown has built the
            // grids and attached the handlers.
            InputWatcher.Path = ConfigurationSettings.SalesReadyDirectory;

            InputWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.LastAccess;
            InputWatcher.Filter = "*.xml";

            // Both formatting handlers are attached in Load, before FormTable and
            // FormPurchaseInvoicesTable fill the grids in Shown.
            SalesInvoicesStatDataGridView.CellFormatting += SalesInvoicesStatDataGridView_CellFormatting;
            PurchaseInvoicesStatDataGridView .CellFormatting += PurchaseInvoicesStatDataGridView_CellFormatting;
        }


        /// <summary>
        /// Runs the startup checks, restores settings into the UI, loads data and starts
        /// monitoring. Any failed check exits before the later steps run.
        /// </summary>
        private void Seicomm_Shown(object sender, EventArgs e)
        {
            // A copy running from the Program Files folder without elevation is closed straight
            // away. Both close flags are set before Exit.
            if (SystemOperations.WithinProgramFilesFolder(Application.StartupPath))
            {
                if (!SystemOperations.IfCurrentAppHasElevatedRights())
                {
                    MessageBox.Show(TextConversion.Translate("Program se nalazi u mapi Programskih datoteka i startovan je bez administrativnih prava, zato neće funkcionisati kako je predviđeno. \r\nRestartujte ga sa administrativnim pravima ili premestite sadržaj u drugu mapu. \r\n\r\nAplikacija će se zatvoriti.", "This program is located in the Program Files folder and running without elevated administrator rights, therefore will not function as intended. \r\nEither restart it with administrative rights or move its contents into a different folder. \r\n\r\nThe application will be closed."), TextConversion.Translate("Administratorska prava su potrebna", "Admin rights needed"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    AllowClose = true;
                    ForcedClose = true;
                    Application.Exit();
                    return;
                }
            }

            // When the database file is missing, a restore is tried first. Startup continues only
            // if RestoreDb reports success.
            string dbFilepath = DataBaseOperations.DbFilepath();
            if (!File.Exists(dbFilepath))
            {
                if (DataBaseOperations.RestoreDb(dbFilepath))
                {
                    MessageBox.Show(TextConversion.Translate("Aplikacija nije mogla da pronađe lokalnu bazu podataka, jer je možda izbrisana voljno ili slučajno. \r\n\r\nOriginalna prazna baza podataka je vraćena.", "The application could not find the local database, since it might have been deleted willingly or by accident. \r\n\r\nThe original empty database has been restored."), TextConversion.Translate("Originalna baza podataka vraćena", "Original database restored"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The form is made visible and pending messages are processed so the window is
                    // painted before the modal error box. The restore-success branch above does
                    // not do this.
                    Opacity = 100;
                    Application.DoEvents();

                    MessageBox.Show(TextConversion.Translate("Program ne može da nađe lokalnu bazu podataka, zato ne može ispravno funkcionisati. \r\nDatoteka baze podataka je možda izbrisana. \r\n\r\nAplikacija će se zatvoriti.", "The program cannot find the local database, therefore it cannot function correctly. \r\nThe database file might have been deleted. \r\n\r\nThe application will be closed."), TextConversion.Translate("Nedostaje lokalna baza podataka", "The local database is missing"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    AllowClose = true;
                    ForcedClose = true;
                    Application.Exit();
                    return;
                }
            }

            // Registration data must be loaded here, before LimitNeverRegistered and before
            // IsRegistered picks the custom or default logo.
            Registration.GetRegisterData();

            LimitNeverRegistered();

            if (Registration.IsRegistered)
                CustomLogo(false);
            else
                DefaultMainLogo();

            // An expired registration or one that is not prolonged both force demo mode: the demo
            // menu item is checked and locked. Only expiry also shows a message.
            if (Registration.IsRegistered)
            {
                if (!Registration.CheckRegistrationExpiration())
                {
                    DemoVersionToolStripMenuItem.Checked = true;
                    DemoVersionToolStripMenuItem.Enabled = false;
                    Opacity = 100;
                    MessageBox.Show(TextConversion.Translate("Registracija programa je istekla. \r\nDok ne obnovite registraciju, program će funkcionisati u Demo okruženju.", "The registration of the program has expired. \r\nIt will function in Demo mode only as long as you do not renew its registration."), TextConversion.Translate("Registracija istekla", "Registration expired"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (!Registration.CheckIfRegistrationIsProlonged())
                {
                    DemoVersionToolStripMenuItem.Checked = true;
                    DemoVersionToolStripMenuItem.Enabled = false;
                }
            }

            // Runs after the demo menu item's final state has been decided above, so demo mode
            // reflects both registration checks.
            ToggleDemoMode();

            LogEntry(TextConversion.Translate("ZalvoLix SEF komander startovan...", "ZalvoLix SEI Commander got started..."));

            // Popup to lower tray notification area
            SeiCommNotifyIcon.Visible = true;

            // Content is filled before ShowForm, and the saved settings below only set menu checks
            // and visibility after the form is displayed.
            FillContent();

            MaximizedWindow = ConfigurationSettings.MaximizedScreenAtStart;
            ShowForm();

            AutomatizationToolStripMenuItem.Checked = ConfigurationSettings.Automatization;
            CheckConnectionToolStripMenuItem.Checked = ConfigurationSettings.CheckInternetConnection;

            StartHiddenToolStripMenuItem.Checked = ConfigurationSettings.StartHidden;
            HideQrCodeToolStripMenuItem.Checked = ConfigurationSettings.HiddenQrCode;
            MaximizedScreenAtStartToolStripMenuItem.Checked = MaximizedWindow;

            PromptOnExitToolStripMenuItem.Checked = ConfigurationSettings.PromptOnExit;

            AutoStartUp_SetCheckBox();

            PerformLogoAnimation(ConfigurationSettings.AnimateLogo);

            ToggleQrCodeVisibility();

            CheckPromptOnExit();

            // Both date pickers of each pair share the same bounds: the end date cannot pass today
            // and the start date cannot be earlier than 1980-01-01.
            SiDateTimePickerTo.Value = DateTime.Today;
            SiDateTimePickerFrom.MinDate = new DateTime(1980, 1, 1);
            SiDateTimePickerTo.MaxDate = DateTime.Today;

            PiDateTimePickerTo.Value = DateTime.Today;
            PiDateTimePickerFrom.MinDate = new DateTime(1980, 1, 1);
            PiDateTimePickerTo.MaxDate = DateTime.Today;

            // A missing or badly formatted stored date throws here and is ignored. The field then
            // keeps its default DateTime value, which lies before 1980 and so is caught by the
            // checks that follow.
            try
            {
                LastSyncStartDate = DateTime.ParseExact(ConfigurationSettings.strLastSyncStartDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                LastSyncEndDate = DateTime.ParseExact(ConfigurationSettings.strLastSyncEndDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch
            {
            }

            // A stored end date that is unusable (earlier than the picker minimum) falls back to
            // 20 days before today.
            if (LastSyncEndDate < SiDateTimePickerFrom.MinDate)
                LastSyncEndDate = DateTime.Today.AddDays(-20);

            // An end date in the future leaves the start picker at its current value.
            if (LastSyncEndDate <= DateTime.Today)
                SiDateTimePickerFrom.Value = LastSyncEndDate;

            // If the stored start is empty or unusable, it is aligned to the end date. Otherwise
            // the start picker is overwritten with today minus 7 days, replacing the value set
            // just above.
            if (ConfigurationSettings.strLastSyncStartDate == "" || LastSyncStartDate < SiDateTimePickerFrom.MinDate)
                LastSyncStartDate = LastSyncEndDate;
            else
                SiDateTimePickerFrom.Value = DateTime.Today.AddDays(-7);

            // Purchase invoices default to a 14-day window ending today.
            PiDateTimePickerFrom.Value = PiDateTimePickerTo.Value.AddDays(-14);

            // Both grids are filled before the watcher is enabled, so a file event cannot reach
            // grids that are not populated yet.
            FormTable();

            FormPurchaseInvoicesTable();

            // All three event kinds share one handler. Events start only when EnableRaisingEvents
            // is set after the handlers are attached.
            InputWatcher.Changed += OnInputChanged;
            InputWatcher.Created += OnInputChanged;
            InputWatcher.Deleted += OnInputChanged;

            InputWatcher.EnableRaisingEvents = true;

            // The list boxes are filled after the watcher is enabled, so files that arrive during
            // startup still trigger the handler.
            PopulateReadyInvoicesListBox();
            PopulateFailedInvoicesListBox();

            ViewSalesInvDbStatusButton.Enabled = true;
            ViewDbStatusIconButton_Enabled(true);
            ViewPurchaseDbStatusIconButton_Enabled(true);

            // A hidden start leaves only the tray icon, with an information balloon shown for 3000
            // ms.
            if (ConfigurationSettings.StartHidden)
            {
                HideForm();
                SeiCommNotifyIcon.ShowBalloonTip(3000, "Informacija", "Aplikacija ZalvoLix SEF komunikator radi u pozadini...", ToolTipIcon.Info);
            }


            CheckControlAvailibility();
            CheckPurchaseControlAvailibility();

            // Automatic sync at startup needs all of the following: a working connection,
            // automation turned on, both stored sync dates non-empty, and a last end date before
            // today. The pickers are set to the same range that is synced.
            if (TestConnection())
            {
                if (AutomatizationToolStripMenuItem.Checked)
                    if (ConfigurationSettings.strLastSyncStartDate != "" && ConfigurationSettings.strLastSyncEndDate != "")
                        if (LastSyncEndDate < DateTime.Today)
                        {
                            SiDateTimePickerFrom.Value = LastSyncEndDate;
                            SiDateTimePickerTo.Value = DateTime.Today;
                            SynchronizeSalesInvoices(LastSyncEndDate, DateTime.Today);
                        }
            }

            AutoSendPending = AutomatizationToolStripMenuItem.Checked;
            Opacity = 100;
        }


        /// <summary>
        /// Sizes the form to 70% of the primary screen's working area, but never below MinimumSize,
        /// and centres it. For example, a 1920x1040 working area at the origin gives 1344x728, with
        /// Left (1920-1344)/2 = 288 and Top (1040-728)/2 = 156.
        /// </summary>
        internal void AdaptScreenSize()
        {
            System.Drawing.Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;

            int availableWidth = (int)(workingArea.Width * 0.7);
            int availableHeight = (int)(workingArea.Height * 0.7);

            Width = availableWidth;
            Height = availableHeight;

            if (Width < MinimumSize.Width) Width = MinimumSize.Width;
            if (Height < MinimumSize.Height) Height = MinimumSize.Height;

            Left = workingArea.Left + ((workingArea.Width - Width) / 2);
            Top = workingArea.Top + ((workingArea.Height - Height) / 2);
        }

        /// <summary>
        /// These indexes must match the column order that LoadSeiStatDataGridView produces.
        /// FormTable and the formatting handler both rely on them.
        /// </summary>
        private const int SalesDueDateColumnIndex = 7;
        private const int SalesInvoiceIdColumnIndex = 9;
        private const int SalesLastAccessColumnIndex = 12;
        private const int SalesSentColumnIndex = 13;

        /// <summary>
        /// Only the due date and sent columns get a day.month.year format, and the last access
        /// column also gets the time. Any other column, or a value that does not parse with
        /// invariant culture, keeps its original text because FormattingApplied stays false.
        /// </summary>
        private void SalesInvoicesStatDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == null)
                return;

            string format;

            switch (e.ColumnIndex)
            {
                case SalesDueDateColumnIndex:
                case SalesSentColumnIndex:
                    format = "dd.MM.yyyy";
                    break;
                case SalesLastAccessColumnIndex:
                    format = "dd.MM.yyyy HH:mm:ss";
                    break;
                default:
                    return;
            }

            if (DateTime.TryParse(e.Value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
            {
                e.Value = dateTime.ToString(format);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Positions in the purchase invoice grid. They must match the column order the purchase
        /// grid is loaded with.
        /// </summary>
        private const int PurchaseInvoiceIdColumnIndex = 0;
        private const int PurchaseDocumentNumberColumnIndex = 2;
        private const int PurchaseDeliveryDateColumnIndex = 14;
        private const int PurchasePrepaymentDateColumnIndex = 15;
        private const int PurchaseDueDateColumnIndex = 16;
        private const int PurchaseDateOfReductionColumnIndex = 17;
        private const int PurchaseSentDateColumnIndex = 18;
        private const int PurchaseLastModifiedUtcColumnIndex = 22;
        private const int PurchaseLastSyncColumnIndex = 28;

        /// <summary>
        /// Works the same way as the sales handler. The four delivery, prepayment, due and
        /// reduction columns are shown as date only, while the sent, last modified and last sync
        /// columns also show the time.
        /// </summary>
        private void PurchaseInvoicesStatDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == null)
                return;

            string format;

            switch (e.ColumnIndex)
            {
                case PurchaseDeliveryDateColumnIndex:
                case PurchasePrepaymentDateColumnIndex:
                case PurchaseDueDateColumnIndex:
                case PurchaseDateOfReductionColumnIndex:
                    format = "dd.MM.yyyy";
                    break;
                case PurchaseSentDateColumnIndex:
                case PurchaseLastModifiedUtcColumnIndex:
                case PurchaseLastSyncColumnIndex:
                    format = "dd.MM.yyyy HH:mm:ss";
                    break;
                default:
                    return;
            }

            if (DateTime.TryParse(e.Value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
            {
                e.Value = dateTime.ToString(format);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Reloads the sales grid, then sets each column's visibility and sizing by index. At least
        /// 14 columns (0 to 13) are expected. Columns 8 and 10 are hidden, column 1 fills the
        /// remaining width with a 120-pixel minimum, and every other column sizes to its displayed
        /// cells.
        /// </summary>
        private void FormTable()
        {
            ClearSeiStatDataGridView();
            LoadSeiStatDataGridView();

            try
            {
                SalesInvoicesStatDataGridView.Columns[0].Visible = true;
                SalesInvoicesStatDataGridView.Columns[1].Visible = true;
                SalesInvoicesStatDataGridView.Columns[2].Visible = true;
                SalesInvoicesStatDataGridView.Columns[3].Visible = true;
                SalesInvoicesStatDataGridView.Columns[4].Visible = true;
                SalesInvoicesStatDataGridView.Columns[5].Visible = true;
                SalesInvoicesStatDataGridView.Columns[6].Visible = true;
                SalesInvoicesStatDataGridView.Columns[SalesDueDateColumnIndex].Visible = true; //date column

                SalesInvoicesStatDataGridView.Columns[8].Visible = false;
                SalesInvoicesStatDataGridView.Columns[SalesInvoiceIdColumnIndex].Visible = true;

                SalesInvoicesStatDataGridView.Columns[10].Visible = false;
                SalesInvoicesStatDataGridView.Columns[11].Visible = true;
                SalesInvoicesStatDataGridView.Columns[SalesLastAccessColumnIndex].Visible = true;
                SalesInvoicesStatDataGridView.Columns[SalesSentColumnIndex].Visible = true;


                SalesInvoicesStatDataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                SalesInvoicesStatDataGridView.Columns[1].MinimumWidth = 120;
                SalesInvoicesStatDataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                SalesInvoicesStatDataGridView.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                SalesInvoicesStatDataGridView.Columns[SalesDueDateColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells; //date column

                SalesInvoicesStatDataGridView.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[SalesInvoiceIdColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                SalesInvoicesStatDataGridView.Columns[10].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[11].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[SalesLastAccessColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                SalesInvoicesStatDataGridView.Columns[SalesSentColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
            catch (Exception ex)
            {
                // An exception such as an index beyond the loaded columns is reported here.
                // Settings applied before the failing line stay in effect.
                MessageBox.Show(TextConversion.Translate("Greška tokom formiranja tabele", "Error while forming table") + ": \r\n" + ex.Message, TextConversion.Translate("Greška", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
