/*
 * Lists, sends and cleans up XML invoice files for the main form, and handles its menu options,
 * most of which save their state through ConfigurationSettings.UpdateSetting. A send runs from
 * SendInvoice through Execute, which waits for the file to be unlocked, converts it to UTF-8,
 * embeds PDF attachments and uploads it, returning either the upload's status code or a nonzero
 * local code. SendInvoice logs each outcome through LogEntry and then moves the file to the
 * completed or error directory, or leaves it in the ready directory for another try.
 * GlobalSettings.InputForProcess and ErrorWhileProcess mark the ready and error lists as stale,
 * and the two Populate methods clear them after rebuilding. AsyncActive is held while a send batch
 * runs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Configuration;
using System.Security.Policy;
using System.Net.Http;
using System.Drawing;
using System.Threading;


namespace Seicomm
{
    public partial class Seicomm : Form
    {
        #region Class methods

        /// <summary>
        /// Rebuilds ReadyBox from the .xml files in SalesReadyDirectory. The four send controls are
        /// enabled only when at least one file is listed and automatic mode is off, so manual
        /// sending is unavailable while automation runs.
        /// </summary>
        internal void PopulateReadyInvoicesListBox()
        {
            ReadyBox.Items.Clear();

            // ReadyInvoicesList is replaced on every call, and the box shows the same names in the
            // same order.
            ReadyInvoicesList = FileOperations.ListAllFileNamesWithSpecialExtension(ConfigurationSettings.SalesReadyDirectory, "xml");

            for (int i = 0; i < ReadyInvoicesList.Count; i++)
            {
                ReadyBox.Items.Add(ReadyInvoicesList.ElementAt(i));
            }

            // Nothing stays selected after a rebuild, so SendInvoice needs a fresh user selection
            // or the select-all done by SendAllInvoices.
            ReadyBox.ClearSelected();

            // Example: three ready files with automation checked still leave every send control
            // disabled.
            if (ReadyBox.Items.Count > 0 && !AutomatizationToolStripMenuItem.Checked)
            {
                SendInvoiceButton.Enabled = true;
                SendAllInvoicesButton.Enabled = true;
                SendOneIconButton_Enabled(true);
                SendAllIconButton_Enabled(true);
            }
            else
            {
                SendInvoiceButton.Enabled = false;
                SendAllInvoicesButton.Enabled = false;
                SendOneIconButton_Enabled(false);
                SendAllIconButton_Enabled(false);
            }
            ReadyBox.Enabled = true;

            // Clearing the flag after the rebuild acknowledges any OnInputChanged event raised
            // before this point. A later event raises it again.
            GlobalSettings.InputForProcess = false;
        }

        /// <summary>
        /// Follows the same pattern for the error directory. The four delete controls are enabled
        /// only when at least one failed .xml file is listed, and automatic mode has no effect
        /// here.
        /// </summary>
        internal void PopulateFailedInvoicesListBox()
        {
            ErrorBox.Items.Clear();

            FailedInvoicesList = FileOperations.ListAllFileNamesWithSpecialExtension(ConfigurationSettings.SalesErrorDirectory, "xml");

            for (int i = 0; i < FailedInvoicesList.Count; i++)
            {
                ErrorBox.Items.Add(FailedInvoicesList.ElementAt(i));
            }

            ErrorBox.ClearSelected();

            if (ErrorBox.Items.Count > 0)
            {
                DeleteFailedInvoiceButton.Enabled = true;
                DeleteOneIconButton_Enabled(true);
                DeleteAllFailedInvoicesButton.Enabled = true;
                DeleteAllIconButton_Enabled(true);
            }
            else
            {
                DeleteFailedInvoiceButton.Enabled = false;
                DeleteOneIconButton_Enabled(false);
                DeleteAllFailedInvoicesButton.Enabled = false;
                DeleteAllIconButton_Enabled(false);
            }

            ErrorBox.Enabled = true;
            // Clearing ErrorWhileProcess marks the error list as current until the next failure
            // raises it.
            GlobalSettings.ErrorWhileProcess = false;
        }

        /// <summary>
        /// Only raises the flags; the list itself is rebuilt by PopulateReadyInvoicesListBox, and a
        /// new file is sent by ActiveTask in autopilot mode.
        /// </summary>
        private void OnInputChanged(object source, FileSystemEventArgs e)
        {
            GlobalSettings.InputForProcess = true;
            // Only Created events arm AutoSendPending. Changes, deletions and renames just mark
            // the ready list stale.
            if (e.ChangeType == WatcherChangeTypes.Created) AutoSendPending = true;
        }

        /// <summary>
        /// Runs one ready file through the pipeline and returns a code. It returns 1 when the file
        /// is missing and 64 when it stays locked, passes on a nonzero code from the UTF-8 or PDF
        /// step, and otherwise returns the upload result. SendInvoice calls it again with
        /// cirDecisionMade true after asking the user about a result of 96.
        /// </summary>
        internal async Task<int> Execute(string XmlFile, bool cirDecisionMade = false)
        {
            // The path is built by plain concatenation, so SalesReadyDirectory must end with a
            // directory separator.
            string XmlFilePath = ConfigurationSettings.SalesReadyDirectory + XmlFile;

            if (!File.Exists(XmlFilePath)) return 1;


            // Trace: each failed IsFileReady check increments trials. For trials 1 to 9 the thread
            // sleeps one second, and on the tenth failed check the method returns 64 without
            // sleeping, so a file locked the whole time is given about nine seconds.
            int trials = 0;
            //Ova petlja će ispitivati zaključanost datoteke svake sekunde 
            //u roku od 10 sekundi. I kako bude, uz povećavanje restarta,
            //da iznosi 10 sekundi, tako bude i sa trajanjem čekanja restarta.
            while (FileOperations.IsFileReady(XmlFilePath) == false)
            {                
                    trials++; //restart će se ponavljati 10 puta, na svakih sekundu
                    SeicommStatusStrip.Text = string.Format("{0} datoteka je zaključana drugim procesom. Broj pokušaja rešenja: {1}", XmlFile, trials);
                    if (!AutomatizationToolStripMenuItem.Checked) Application.DoEvents(); // Ako je automatizacija uključena nema potrebe za stvaranjem posebnog niti za DoEvents
                    if (trials < 10)
                    {
                        // Thread.Sleep blocks the calling thread for each pause, including the UI
                        // thread when this runs from SendInvoice before its first await.
                        System.Threading.Thread.Sleep(1000); //izmedju svakog restarta ima pauza od sekunde
                    }
                    else
                    {
                        // Before giving up, the status strip goes back to the automatic-mode text
                        // or to empty.
                        if (AutomatizationToolStripMenuItem.Checked)
                            SeicommStatusStrip.Text = AutomaticText;
                        else
                            SeicommStatusStrip.Text = "";
                        return 64;
                    }
            }

            // This is reached once the file is free, and it clears any lock-retry message left in
            // the strip.
            SeicommStatusStrip.Text = "";

            //Prvo UTF-8 konverzija.

            int conversionresult = FileOperations.CheckAndConvertXmlUtf8(XmlFilePath);
            // Any nonzero result ends the send here and is returned unchanged, so SendInvoice can
            // map it to a message.
            if (conversionresult != 0) return conversionresult;

            //Sada sledi obrada priloga

            conversionresult = FileOperations.ProcessAndEmbedPdf2Xml(XmlFilePath, cirDecisionMade);
            // The attachment step is handled the same way. A nonzero code such as 96, which
            // SendInvoice treats as a missing register decision, is returned as is.
            if (conversionresult != 0) return conversionresult;

            //Slanje XML datoteke
            string requestId = DateTime.Now.ToString("yyyyMMddHHmmss");
            // SendToCir is read from the shared NetOperations.xmlPostDataScheme, so whatever
            // SendInvoice last assigned there goes with this upload and later ones. requestId is a
            // 14-digit local timestamp to the second, so two uploads started in the same second
            // carry the same id.
            int ResponseCode = await NetOperations.PostUblFile(XmlFilePath, NetOperations.BaseUblFileUploadLink + $"?requestId={requestId}" + $"&sendToCir={NetOperations.xmlPostDataScheme.SendToCir}");
            /*
              200 / REQUEST_IS_SUCCESSFUL
              400 / BAD_REQUEST
              401 / UNAUTHORIZED
              429 / TOO_MANY_REQUESTS
              403 / FORBIDDEN
              500 / INTERNAL_ERROR
              404 / NOT_FOUND
              _ / SOMETHING_WENT_WRONG
            */

            return ResponseCode;
        }
        /// <summary>
        /// The setting is saved as "True" or "False". SendInvoice reads this item's Checked state
        /// to decide whether to test the connection before sending.
        /// </summary>
        private void CheckConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigurationSettings.UpdateSetting("CheckInternetConnection", CheckConnectionToolStripMenuItem.Checked.ToString());
        }

        private void SetupTestConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal to this form and is disposed once it closes.
            using (ConnectionLinkSetup ConnLinkConfig = new ConnectionLinkSetup())
            {
                ConnLinkConfig.ShowDialog(this);
            }
        }

        /// <summary>
        /// After a toggle attempt, successful or not, the check mark is re-read from the stored
        /// startup state, so it shows the real setting rather than the clicked one. On failure the
        /// message adds a hint when the user is not in the administrators group or the process
        /// lacks elevated rights, followed by the exception text.
        /// </summary>
        private void AutoStartUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SystemOperations.ToggleStartUp();
            }
            catch (Exception ex)
            {
                string errtxt = "Greška tokom upisa u registar operativnog sistema (Windows Registry). \r\n";
                if (!SystemOperations.IsCurrentUserInAdminGroup())
                    errtxt += "\r\nProgram je detektovao da niste u grupu administratora. \r\n";
                if (!SystemOperations.IfCurrentAppHasElevatedRights())
                    errtxt += "\r\nProgram tako je detektovao da nemate privilegije administratora. \r\n";
                errtxt += "\r\nDetalji greške: \r\n\r\n" + ex.Message;
                MessageBox.Show(errtxt, "Greška upisa u registar operativnog sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            AutoStartUp_SetCheckBox();
        }

        private void AutoStartUp_SetCheckBox()
        {
            // The stored startup state is the only source for this check mark.
            AutoStartUpToolStripMenuItem.Checked = SystemOperations.GetStartUp();
        }

        private void StartHiddenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigurationSettings.UpdateSetting("StartHidden", StartHiddenToolStripMenuItem.Checked.ToString());
        }

        /// <summary>
        /// Returns the clicked item's position in its parent's drop-down, checks that item and
        /// unchecks every sibling, so the items act as a radio group. Example: clicking the third
        /// item returns 2.
        /// </summary>
        private int GetToolstripDropDownItemIndex(object sender)
        {
            ToolStripMenuItem LaguageMenuItem = sender as ToolStripMenuItem;
            ToolStripMenuItem OwnerMenuItem = LaguageMenuItem.OwnerItem as ToolStripMenuItem;

            int i = LaguageMenuItem != null ? OwnerMenuItem.DropDownItems.IndexOf(LaguageMenuItem) : -1;
            foreach (ToolStripMenuItem mitem in OwnerMenuItem.DropDownItems)
            {
                if (mitem == sender) mitem.Checked = true;
                if (mitem != null && mitem != sender)
                {
                    mitem.Checked = false;
                }
            }
            return i;
        }

        /// <summary>
        /// The position is stored as LanguageIndex and saved, and then FillContent refreshes the
        /// texts. Both the saved value and DefaultMainLogo's LanguageIndex &lt; 2 test therefore
        /// depend on the order of items in this menu.
        /// </summary>
        private void SelectLanguage(object sender)
        {
            int i = GetToolstripDropDownItemIndex(sender);
            ConfigurationSettings.LanguageIndex = i;
            ConfigurationSettings.UpdateSetting("Language", $"{i}");
            FillContent();
        }

        /// <summary>
        /// All three language items route here, and only the sender's position differs between
        /// them.
        /// </summary>
        private void SerbianCyrillicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectLanguage(sender);
        }

        private void SerbianLatinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectLanguage(sender);
        }
        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectLanguage(sender);
        }

        /// <summary>
        /// Switching on shows the automatic text, and the repopulate then disables the manual send
        /// controls. Switching off re-enables them if files are waiting. AutoSendPending follows
        /// the new state, so switching on raises it just as a Created event does in OnInputChanged.
        /// </summary>
        private void AutomatizationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutomatizationToolStripMenuItem.Checked)
                SeicommStatusLabel.Text = AutomaticText;
            ConfigurationSettings.UpdateSetting("Automatization", AutomatizationToolStripMenuItem.Checked.ToString());
            PopulateReadyInvoicesListBox();
            AutoSendPending = AutomatizationToolStripMenuItem.Checked;
        }      

        private void RegisteredCompaniesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckRegisteredCompanies();
        }

        private void ChangeApiSerialKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeApiKey();
        }

        private void ChangeApiKey()
        {
            using (ApiKeyChanger ApiChanger = new ApiKeyChanger())
            {
                // The API key dialog is modal to this form and is disposed once it closes.
                ApiChanger.ShowDialog(this);
            }
        }

        /// <summary>
        /// Both invoice tables are rebuilt after the toggle so that they reflect the new demo
        /// state.
        /// </summary>
        private void DemoVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleDemoMode();
            FormTable();
            FormPurchaseInvoicesTable();            
        }

        private void RegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the registration dialog returns OK.
            if (Registration.ShowDialog() == DialogResult.OK)
            {
                LimitNeverRegistered();

                // If the registration is not prolonged, demo mode is forced on and its menu item
                // is locked so the user cannot switch it off.
                if (!Registration.CheckIfRegistrationIsProlonged())
                {
                    DemoVersionToolStripMenuItem.Checked = true;
                    DemoVersionToolStripMenuItem.Enabled = false;
                }

                // A modify date of today or earlier toggles demo mode and rebuilds both tables,
                // just as the demo menu item does.
                if (Registration.RegistrationModifyDate <= DateTime.Today)
                {
                    ToggleDemoMode();
                    FormTable();
                    FormPurchaseInvoicesTable(); 
                }
            }
        }
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (About AboutDialog = new About())
            {
                AboutDialog.ShowDialog();
            }
        }

        private void SampleXmlFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (XmlFileSamples XmlSamples = new XmlFileSamples())
            {
                // The samples window opens maximized when the main window is set to start
                // maximized.
                if (MaximizedScreenAtStartToolStripMenuItem.Checked)
                    XmlSamples.WindowState = FormWindowState.Maximized;
                XmlSamples.ShowDialog();
            }
        }

        internal void LogEntry(string LogEntryText)
        {
            // The same timestamped text goes to LogBox and to the log file, so both hold identical
            // lines.
            LogEntryText = Operations.GetFormattedDateTime(DateTime.Now) + " | " + LogEntryText;
            LogBox.AppendText(LogEntryText + Environment.NewLine);
            FileOperations.WriteLogFile(LogEntryText);
        }

        private void DefaultMainLogo()
        {
            Random r = new Random();
            // Random.Next(3) yields 0, 1 or 2, which picks one of three colour variants.
            int i = r.Next(3);

            // LanguageIndex 0 and 1 use the first logo set, and every higher index uses the
            // second.
            if (ConfigurationSettings.LanguageIndex < 2)
            {
                switch (i)
                {
                    case 0: MainLogoBox.Image = Properties.Resources.SEF_komander_blue_logo; break;
                    case 1: MainLogoBox.Image = Properties.Resources.SEF_komander_golden_logo; break;
                    case 2: MainLogoBox.Image = Properties.Resources.SEF_komander_purple_logo; break;
                }
            }
            else
            {
                switch (i)
                {
                    case 0: MainLogoBox.Image = Properties.Resources.SEI_commander_blue_logo; break;
                    case 1: MainLogoBox.Image = Properties.Resources.SEI_commander_golden_logo; break;
                    case 2: MainLogoBox.Image = Properties.Resources.SEI_commander_purple_logo; break;
                }
            }

            IconToolTipShort.SetToolTip(MainLogoBox, TextConversion.Translate("SEF komander logo", "SEI Commander logo"));
        }


        /// <summary>
        /// Keeps the menu check in step with CompanyLogoBox.Enabled, which switches the animation.
        /// ToggleLogoAnimation saves the value before calling this.
        /// </summary>
        public void PerformLogoAnimation(bool AnimationStatus)
        {
            AnimateLogoToolStripMenuItem.Checked = AnimationStatus;
            CompanyLogoBox.Enabled = AnimationStatus;
        }

        private void MaximizedScreenAtStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigurationSettings.UpdateSetting("MaximizedScreenAtStart", MaximizedScreenAtStartToolStripMenuItem.Checked.ToString());
        }

        private void FullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Seicomm_FullScreen(FullScreenToolStripMenuItem.Checked);
        }

        private void LogoChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomLogo(true);
        }

        /// <summary>
        /// Optionally lets the user pick an image and copies it into the working directory as
        /// CustomLogo plus its extension, overwriting a file of the same name. It then shows the
        /// first CustomLogo file found, or falls back to DefaultMainLogo when none exists.
        /// </summary>
        private void CustomLogo(bool Change = false)
        {
            string UserLogo = "CustomLogo";

            if (Change)
            {
                OpenFileDialog Ofd = new OpenFileDialog();
                Ofd.Title = TextConversion.Translate("Izmena logoa na Vaš logo", "Changing logo to your own logo");
                Ofd.Filter = "Image Files|*.jpg;*.jpeg;*.png; *.gif; *.bmp";
                Ofd.DefaultExt = "png";
                Ofd.ReadOnlyChecked = true;

                using (Ofd)
                {
                    if (Ofd.ShowDialog() == DialogResult.OK)
                    {
                        string Extension = Path.GetExtension(Ofd.FileName);
                        // The comparison is case-sensitive, so only these lower-case extensions
                        // are copied.
                        if (Extension == ".png" || Extension == ".jpg" || Extension == ".jpeg" || Extension == ".gif" || Extension == ".bmp")
                            File.Copy(Ofd.FileName, UserLogo + Extension, true);
                    }
                }
            }

            string LogoFile = "";
            // The lookup order is png, jpg, jpeg, gif, then bmp, and the first existing file wins.
            // A CustomLogo.jpg is therefore not shown while a CustomLogo.png exists.
            if (File.Exists(UserLogo + ".png"))
                LogoFile = UserLogo + ".png";
            else if (File.Exists(UserLogo + ".jpg"))
                LogoFile = UserLogo + ".jpg";
            else if (File.Exists(UserLogo + ".jpeg"))
                LogoFile = UserLogo + ".jpeg";
            else if (File.Exists(UserLogo + ".gif"))
                LogoFile = UserLogo + ".gif";
            else if (File.Exists(UserLogo + ".bmp"))
                LogoFile = UserLogo + ".bmp";

            if (LogoFile != "")
            {
                // Copying into a new Bitmap and disposing the one loaded from disk releases the
                // file. GDI+ would otherwise keep it open for the image's lifetime, and a later
                // copy could not overwrite it.
                using (var bmpTemp = new Bitmap(LogoFile))
                {
                    MainLogoBox.Image = new Bitmap(bmpTemp);
                }
            }
            else
            {
                DefaultMainLogo();
            }
        }

        public void ToggleLogoAnimation(object sender, EventArgs e)
        {
            // The checked state is saved first, then applied to the logo box.
            bool AnimationStatus = AnimateLogoToolStripMenuItem.Checked;
            ConfigurationSettings.UpdateSetting("AnimateLogo", AnimationStatus.ToString());
            PerformLogoAnimation(AnimationStatus);
        }

        private void HideQrCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Visibility is applied before the setting is saved.
            ToggleQrCodeVisibility();
            ConfigurationSettings.UpdateSetting("HiddenQrCode", HideQrCodeToolStripMenuItem.Checked.ToString());
        }

        private void PromptOnExitMenuItem_Clicked(object sender, EventArgs e)
        {
            // AllowClose still holds its value from before this click, the negation of the
            // previous checked state. If the item has already toggled, that equals its new Checked
            // value, which is what gets saved; then AllowClose is recomputed. Example: previously
            // unchecked gives AllowClose true, "True" is saved, and AllowClose becomes false.
            ConfigurationSettings.UpdateSetting("PromptOnExit", AllowClose.ToString());
            CheckPromptOnExit();
        }

        private void CheckPromptOnExit()
        {
            AllowClose = !PromptOnExitToolStripMenuItem.Checked;
        }

        private void ToggleQrCodeVisibility()
        {
            if (HideQrCodeToolStripMenuItem.Checked)
                WebShopQrCodePictureBox.Visible = false;
            else
                WebShopQrCodePictureBox.Visible = true;
        }

        internal void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        /// <summary>
        /// Copies one or more chosen XML files into the ready directory. It refuses when they come
        /// from that directory itself and asks before overwriting a file of the same name.
        /// </summary>
        private void ReadyIconButton_Click(object sender, EventArgs e)
        {
            string defaultdir;
            // Falls back to the user's documents folder when the saved folder is empty or no
            // longer exists.
            if (!Directory.Exists(ConfigurationSettings.OwnXmlInvoicesInitDirectory) || ConfigurationSettings.OwnXmlInvoicesInitDirectory == "")
                defaultdir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            else
                defaultdir = ConfigurationSettings.OwnXmlInvoicesInitDirectory;
            OpenFileDialog fileDialog = new OpenFileDialog()
            {
                Title = TextConversion.Translate("Unos gotovih faktura", "Import ready invoices"),
                InitialDirectory = defaultdir,
                Filter = "XML Files (*.xml)|*.xml",
                DefaultExt = "xml",
                Multiselect = true,
                ReadOnlyChecked = true
            };

            try
            {
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    string[] files = fileDialog.FileNames;

                    string destinationDir = Path.GetFullPath(AppContext.BaseDirectory + ConfigurationSettings.SalesReadyDirectory);
                    // A multiselect dialog returns files from one folder, so the first file's
                    // folder stands for all of them.
                    string sourceDir = Path.GetFullPath(Path.GetDirectoryName(files[0]));

                    // destinationDir keeps its trailing separator for the concatenation below and
                    // is trimmed only for this comparison. Example: a destination of C:\App\Ready\
                    // is compared as C:\App\Ready.
                    if (String.Equals(sourceDir, destinationDir.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show(TextConversion.Translate("Ne može se kopirati iz direktorija u sebe.",
                            "Directory cannot be copied into itself."),
                            TextConversion.Translate("Kopiranje nedozvoljen", "Copying forbidden"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }

                    // The folder is saved both to the settings file and to the in-memory value, so
                    // the next dialog opens there.
                    if (sourceDir != defaultdir)
                    {
                        ConfigurationSettings.UpdateSetting("OwnXmlInvoicesInitDirectory", sourceDir);
                        ConfigurationSettings.OwnXmlInvoicesInitDirectory = sourceDir;
                    }

                    for (int i = 0; i < files.Length; i++)
                    {
                        string destFilePath = destinationDir + Path.GetFileName(files[i]);
                        // Answering No skips only this file, and the remaining files are still
                        // copied.
                        if (File.Exists(destFilePath))
                        {
                            if (MessageBox.Show(TextConversion.Translate("Datoteka", "File") + " " + destFilePath + " " + TextConversion.Translate("već postoji u direktorijumu. \r\nDa li želite da prepišete datoteku?",
                                    "already exists in the directory. \r\nDo you wish to overwrite the file?"),
                                    TextConversion.Translate("Postojeća datoteka", "Existing file") + " " + destFilePath,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                File.Delete(destFilePath);
                            }
                            else
                                continue;
                        }
                        File.Copy(files[i], destFilePath);
                    }
                }
            }

            finally
            {
                if (fileDialog != null)
                    fileDialog.Dispose();
            }
        }

        private void SendInvoiceButton_Click(object sender, EventArgs e)
        {
            SendInvoice();
        }

        private void SendOneIconButton_Click(object sender, EventArgs e)
        {
            // The Hand cursor marks the icon as enabled. With any other cursor the click does
            // nothing.
            if(SendOneIconButton.Cursor == Cursors.Hand) 
                SendInvoice();
        }

        private void SendAllInvoicesButton_Click(object sender, EventArgs e)
        {
            SendAllInvoices();
        }

        private void SendAllIconButton_Click(object sender, EventArgs e)
        {
            // The Hand cursor gates this icon the same way as the single-send icon.
            if (SendAllIconButton.Cursor == Cursors.Hand) 
            SendAllInvoices();
        }

        /// <summary>
        /// Rebuilds the ready list first so the selection covers the files now on disk, then
        /// selects every item and hands over to SendInvoice. It does nothing when the directory
        /// holds no .xml file.
        /// </summary>
        private void SendAllInvoices()
        {
            PopulateReadyInvoicesListBox();
            int AllReadyInvoices = ReadyBox.Items.Count;
            if (AllReadyInvoices < 1) return;

            for (int j = 0; j < AllReadyInvoices; j++)
            {
                ReadyBox.SetSelected(j, true);
            }
            SendInvoice();
        }

        /// <summary>
        /// Sends each selected ready file in turn through Execute and logs the outcome. It moves
        /// the file to the completed directory on 200 and to the error directory on most failures,
        /// or leaves it in place for a retry. The send button, disabled here, is re-enabled only by
        /// a later PopulateReadyInvoicesListBox.
        /// </summary>
        private async void SendInvoice()
        {
            // Returns without a message when server work is blocked, or when connection checking
            // is on and the test fails.
            if (ServerOperationsAreHindered()) return;
            if (CheckConnectionToolStripMenuItem.Checked)
                if (!TestConnection()) return;            

            int SelectedReadyInvoices = ReadyBox.SelectedIndices.Count;
            if (SelectedReadyInvoices < 1)
            {
                MessageBox.Show(TextConversion.Translate("Ni jedna faktura za slanje nije selektovana.", "No invoice has been selected for sending."),
                    TextConversion.Translate("Nema selekcije", "No selection"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            SendInvoiceButton.Enabled = false;
            AsyncActive = true;

            StartProgress(TextConversion.Translate("Slanje u toku ", "Sending in progress"));

            // Copying the selected names into an array first keeps the loop independent of
            // ReadyBox, whose items can be cleared and refilled while the awaits yield.
            string[] SelectedToProcess = ReadyBox.SelectedItems.OfType<string>().ToArray();

            for (int fileNum = 0; fileNum < SelectedToProcess.Length; fileNum++)
            {
                string FileToProcess = SelectedToProcess[fileNum];
                int ExecResult = await Execute(FileToProcess);

                // The register question is asked only in manual mode. In automatic mode a 96 is
                // logged and the file stays in the ready directory.
                if (!AutomatizationToolStripMenuItem.Checked)
                {
                    if (ExecResult == 96)
                    {
                        DialogResult sendToCirDecision = MessageBox.Show(TextConversion.Translate("Da li fakturu", "Does invoice") + " " + FileToProcess + " " + TextConversion.Translate("treba da šaljete \r\nu Centralni Registar Faktura (CRF)?", 
                                                                                                                                                        "needs to be sent \r\nto the Central Invoice Register (CIR)?"),
                                                                            TextConversion.Translate("Slanje u CRF", "Sending to CIR"),
                                                                            MessageBoxButtons.YesNoCancel,
                                                                            MessageBoxIcon.Question);

                        // Cancel keeps the code at 96, so the file is logged and left in place.
                        // Yes or No is stored in the shared xmlPostDataScheme, where it stays for
                        // later files, and the file is executed again with cirDecisionMade true.
                        if (sendToCirDecision != DialogResult.Cancel)
                        {
                            NetOperations.xmlPostDataScheme.SendToCir = sendToCirDecision == DialogResult.Yes? "Yes" : "No";
                            ExecResult = await Execute(FileToProcess, true);
                        }   
                    }
                }


                // On 200 the file is logged as sent, moved to the completed directory and the
                // statistics grid is reloaded. A failed move is logged separately.
                if (ExecResult == 200)
                {
                    LogEntry(FileToProcess + " " + TextConversion.Translate("datoteka uspešno poslata Poreskoj Upravi.", 
                                                                            "file has been successfully sent to the Tax Administration."));

                    if (!FileOperations.SafeMoveFile(ConfigurationSettings.SalesReadyDirectory + FileToProcess,
                             ConfigurationSettings.SalesCompletedDirectory + FileToProcess))
                        LogEntry("Greška tokom premeštanja datoteke " + FileToProcess);
                    
                    LoadSeiStatDataGridView();
                }
                else
                {
                    string ErrorMessage;
                    // Codes below 200 come from the local steps and map to fixed Serbian messages.
                    // A code of 0 gives an empty message, and any unlisted code gives a generic
                    // one.
                    if (ExecResult < 200)
                    {
                        //Greška lokalna
                        switch (ExecResult)
                        {
                            case NetOperations.ServerBusy: ErrorMessage = "Server Efaktura Poreske Uprave izgleda prezauzet. Slanje datoteke " + FileToProcess + " mora se obaviti malo kasnije."; break;
                            case 2: ErrorMessage = "Prilog u " + FileToProcess + " datoteci je neispravan ili u fajlu definisan navedeni path do Pdf datoteke je duži od 255 karaktera."; break;
                            case 4: ErrorMessage = "U " + FileToProcess + " fajlu definisana PDF datoteka nije pronađena"; break;
                            case 16: ErrorMessage = "Utf-8 konverzija xml datoteke " + FileToProcess + " neuspešna."; break;
                            case 32: ErrorMessage = "Nepostojeći ili duplikat ID fakture u datoteci " + FileToProcess + "."; break;
                            case 40: ErrorMessage = "Neodgovarajući datum izdavanja fakture u datoteci " + FileToProcess + "."; break;
                            case 64: ErrorMessage = FileToProcess + " datoteka je zaključana drugim procesom."; break;
                            case 96: ErrorMessage = "Nije definisano da li fakturu " + FileToProcess + " treba slati u CRF."; break;
                            case 128: ErrorMessage = "Neočekivana greška tokom rada sa datotekom " + FileToProcess; break;
                            case 8: ErrorMessage = FileToProcess + " datoteka ili enkoding nije validan."; break;
                            case 1: ErrorMessage = FileToProcess + " datoteka nije pronađena."; break;
                            case 0: ErrorMessage = ""; break;
                            default: ErrorMessage = "Neidentifikovana greška tokom rada sa datotekom " + FileToProcess; break;
                        }
                    }
                    else
                    {//Greška opšte serverske komunikacije
                        // Any code from 200 upward reaching here is treated as a server status.
                        // Example: 401 builds the prefix, " 401 ", UNAUTHORIZED with its
                        // translated gloss, and then the file name.
                        ErrorMessage = TextConversion.Translate("Serverska greška", "Server error") + string.Format(" {0} ", ExecResult);
                        switch (ExecResult)
                        {                            
                            case 400: ErrorMessage += "BAD REQUEST" + TextConversion.Translate(" (loš zahtev)", "");break;
                            case 401: ErrorMessage += "UNAUTHORIZED" + TextConversion.Translate(" (neovlašćen pristup)", ""); break;
                            case 429: ErrorMessage += "TOO MANY REQUESTS" + TextConversion.Translate(" (previše zahteva)", ""); break;
                            case 403: ErrorMessage += "FORBIDDEN" + TextConversion.Translate(" (zabranjen pristup)", ""); break;
                            case 500: ErrorMessage += "INTERNAL ERROR" + TextConversion.Translate(" (unutrašnja greška)", ""); break;
                            case 404: ErrorMessage += "NOT FOUND" + TextConversion.Translate(" (nije pronađen)", ""); break;
                            default: ErrorMessage += "SOMETHING WENT WRONG" + TextConversion.Translate(" (nepoznata serverska greška)", ""); break;
                        }
                        ErrorMessage += " " + TextConversion.Translate("tokom rada sa datotekom", "while working with file") + " " + FileToProcess +".";
                    }

                    // The message is logged before any move, so it appears even when the file
                    // stays in the ready directory.
                    LogEntry(ErrorMessage);

                    //Ako fajl nije pročitan ili zaključan ili server otkazao ili nije selektovana mogućnost slanja u CRF
                    //onda se fajl ne premesta u error folder
                    if (ExecResult != 1 && ExecResult != 64 && ExecResult != NetOperations.ServerBusy && ExecResult != 96)
                        if (!FileOperations.SafeMoveFile(ConfigurationSettings.SalesReadyDirectory + FileToProcess,
                                 ConfigurationSettings.SalesErrorDirectory + FileToProcess))
                            LogEntry("Greška tokom premeštanja datoteke " + FileToProcess); 
                    // ErrorWhileProcess is raised for every failure, whether the file was moved or
                    // not, which marks the error list stale.
                    GlobalSettings.ErrorWhileProcess = true;
                }

                //Izbegava se problem unošenja dve potpuno identične fakture u seiStat bazu serverske aplikacije
                if (fileNum + 1 < SelectedToProcess.Length)
                    if (ExecResult > 199) await Task.Delay(1000);

                //Apdejt ProgresBar-a
                // The percentage uses integer division. With 3 selected files the bar shows 33,
                // 66 and 100.
                SeiCommProgressBar.Value = 100 * (fileNum + 1) / SelectedReadyInvoices;
            }

            // After the loop the progress display ends, AsyncActive is released and both list
            // flags are raised, so both lists are marked stale.
            EndProgress();
            AsyncActive = false;
            GlobalSettings.InputForProcess = true;
            GlobalSettings.ErrorWhileProcess = true;
        }

        /// <summary>
        /// Deletes the selected failed files after a confirmation for each file, and ignores the
        /// click unless the delete icon shows the Hand cursor. The selected indices stay valid
        /// through the loop because ErrorBox is rebuilt only after it.
        /// </summary>
        private void DeleteFailedInvoiceButton_Click(object sender, EventArgs e)
        {
            
            if (DeleteOneIconButton.Cursor != Cursors.Hand) return;

            int SelectedFailedInvoices = ErrorBox.SelectedIndices.Count;

            if (SelectedFailedInvoices < 1)
            {
                MessageBox.Show(TextConversion.Translate("Ni jedna datoteka za brisanje nije izabrana.", "No file selected for deletion."), 
                    TextConversion.Translate("Nema selekcije", "No selection"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // The delete button stays disabled until PopulateFailedInvoicesListBox at the end
            // re-enables it, which happens only if files remain.
            DeleteFailedInvoiceButton.Enabled = false;
            StartProgress(TextConversion.Translate("Brisanje u toku ", "Deletion in progress "));

            int deletecount = 0;

            for (int i = 0; i < SelectedFailedInvoices; i++)
            {
                int SelectedIndex = ErrorBox.SelectedIndices[i];
                string SelectedItemText = ErrorBox.GetItemText(ErrorBox.Items[SelectedIndex]);

                string fileToDelete = ConfigurationSettings.SalesErrorDirectory + SelectedItemText;

                // A listed file that no longer exists on disk is skipped without a message.
                if (File.Exists(fileToDelete))
                {
                    if (MessageBox.Show(TextConversion.Translate("Datoteka", "File") + " " + SelectedItemText + " " + TextConversion.Translate("koja sadržava podatke fakture  \r\nnije uvedena u bazu Poreske Uprave zbog greške \r\nčije detalje verovatno možete videti u Istoriji. \r\n\r\nDa li ste sigurni da želite izbrisati datoteku ", 
                                                                                                                                                    "containing the invoice data \r\nwas not put into the database of the Tax Administration due to an error. \r\nThe details of this error you can probably see in the History. \r\n\r\nAre you sure you want to delete the file") + " " + SelectedItemText + "? \r\n\r\n"+
                       TextConversion.Translate("Mada brisanje u dugom roku je nužno, opravdano je samo onda ako imate kopiju originala.", 
                                                "Although deleting is necessary in the long run, deleting is only justified if you have a copy of the original."),
                                                TextConversion.Translate("Brisanje datoteke", "Deleting file") + " " + SelectedItemText,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A failed delete is logged. The file remains and reappears when the list
                        // is rebuilt.
                        try
                        {
                            File.Delete(fileToDelete);
                            LogEntry(TextConversion.Translate("Neadekvatna datoteka", "Inadequate file") + " " + SelectedItemText + " " + TextConversion.Translate("izbrisana.", "deleted."));
                        }
                        catch (Exception ex) { LogEntry(TextConversion.Translate("Greška tokom brisanja datoteke", "Error while deleting file") + " " + SelectedItemText + ": " + ex.Message); };
                    }
                }
                // deletecount grows for every selected item, whether deleted, declined or already
                // gone, so the bar always reaches 100. Example: 4 selected items give 25, 50, 75
                // and 100.
                deletecount++;
                // Implementisan Progress bar
                SeiCommProgressBar.Value = 100 * deletecount / SelectedFailedInvoices;

            }
            PopulateFailedInvoicesListBox();
            EndProgress();
        }

        /// <summary>
        /// One confirmation covers every .xml file in the error directory. The files are read from
        /// disk rather than from ErrorBox, so files not yet listed are deleted as well.
        /// </summary>
        private void DeleteAllFailedInvoicesButton_Click(object sender, EventArgs e)
        {
            if (DeleteAllIconButton.Cursor != Cursors.Hand) return;

            if (MessageBox.Show(TextConversion.Translate("Datoteke koje sadržavaju podatke faktura \r\nnisu uvedena u bazu Poreske Uprave zbog greške \r\nčije detalje verovatno možete videti u Istoriji. \r\nOvim potezom možete jednostavno izbrisati sve datoteke sa greškom. \r\n\r\nDa li ste sigurni da želite izbrisati svaku datoteku sa greškom? \r\n\r\n" +
                "Mada brisanje u dugom roku je nužno, opravdano je samo onda ako imate kopiju originala.", 
                "Files containing invoice data \r\nhave not been put into the database of the Tax Administration due to an error. \r\nThe error details you can probably see in the log History. \r\nHere you can simply delete all files with error. \r\n\r\nAre you sure you want to delete every corrupted file? \r\n\r\n" +
                "While deletion is necessary in the long run, it is only justified if you have a copy of the original."),
                TextConversion.Translate("Brisanje svih datoteka sa greškom", "Deleting all files with error"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {                   
                    // The catch also covers a failure to read the directory, in which case nothing
                    // is deleted.
                    string[] files = Directory.GetFiles(ConfigurationSettings.SalesErrorDirectory, "*.xml");

                    foreach (string s in files)
                    {
                        // The log line follows the delete. If a delete throws, the loop stops
                        // there and the catch logs it, leaving the remaining files in place.
                        File.Delete(s);
                        LogEntry(TextConversion.Translate("Neadekvatna datoteka", "Inadequate file") + " " +  Path.GetFileName(s) + " " + TextConversion.Translate("izbrisana (masovno brisanje).", "deleted (mass deletion)."));
                    }
                }
                catch (Exception ex) { LogEntry(TextConversion.Translate("Greška tokom brisanja datoteka", "Error while deleting files") + ": " + ex.Message); };

                // The list is rebuilt after the attempt whether or not any delete failed, so
                // undeleted files show again.
                PopulateFailedInvoicesListBox();
            }
        }
    }
}
