/*
 * Runs a window that lists companies registered in the invoice system, read from a local JSON
 * file, and lets the user search them or fetch a fresh copy from the server. The form starts
 * transparent with its controls hidden, reveals them on Shown, and then Preload decides whether to
 * offer a download (file missing or older than a month) before FormTable reads the file into the
 * static list and binds it to the grid. CustomSelection is the one place that binds data and
 * filters it, and both the full listing and searches go through it. GetRegisteredData wraps the
 * server call, shows the loading panel and raises AsyncOnClose while the call is awaited, which
 * blocks both a second download and closing the form.
 */
using System.Linq;

namespace Seicomm
{
    public partial class RegisteredCompanies : System.Windows.Forms.Form
    {
        /// <summary>
        /// True only while GetAllCompanies is being awaited; static, so it is shared by every
        /// instance of this form.
        /// </summary>
        internal static bool AsyncOnClose;
        /// <summary>
        /// Deserialized contents of the JSON file; stays null until FormTable has read a file, and
        /// CustomSelection shows nothing while it is null.
        /// </summary>
        public static System.Collections.Generic.List<RegisteredCompany> allRegistered = null;
        /// <summary>
        /// Parallel to the English array: entry i is the header text for grid column i, picked by
        /// TextConversion.Translate.
        /// </summary>
        public readonly string[] RegisteredTableHeaderNameSrb = { "JBKJS", "Register", "PIB", "Naziv" };
        public readonly string[] RegisteredTableHeaderNameEng = { "JBKJS", "Register", "TIN (PIB)", "Name" };

        public static string AllRegisteredJson;
        /// <summary>
        /// Set from the file's existence in Preload and from download results; FormTable uses it to
        /// decide whether to load the file and whether search is enabled.
        /// </summary>
        public static bool IsRegisteredCompaniesDataPresent = false;

        /// <summary>
        /// When true, GetRegisteredData checks the internet connection before downloading; it
        /// defaults to false.
        /// </summary>
        internal bool TestCon;

        /// <summary>
        /// Copied once at construction and inserted into the prompt texts in front of the system
        /// and server names.
        /// </summary>
        public string demoIndicator = GlobalSettings.demoIndicator;

        public RegisteredCompanies()
        {
            InitializeComponent();
            // The form starts fully transparent so it is not seen while Load hides the controls;
            // Shown and Preload raise the opacity again.
            Opacity = 0;
        }

        private void RegisteredCompanies_Load(object sender, System.EventArgs e)
        {
            Title.Visible = false;
            DownloadButton.Visible = false;
            SearchBox.Visible = false;
            SearchButton.Visible = false;
            CloseButton.Visible = false;
        }

        /// <summary>
        /// Shown runs after Load, so the controls hidden there become visible only once the form is
        /// on screen.
        /// </summary>
        private void RegisteredCompanies_Shown(object sender, System.EventArgs e)
        {
            Title.Visible = true;
            CloseButton.Visible = true;
            DownloadButton.Visible = true;
            SearchBox.Visible = true;
            SearchButton.Visible = true;
            ResultsNumberLabel.Visible = true;

            FillContent();
            // Preload is async void and is not awaited: it runs synchronously up to its first
            // await, including any modal prompt, so the next line runs once a download starts or
            // Preload has finished.
            Preload();
            Opacity = 100;
        }

        /// <summary>
        /// Offers a download when no file exists or it is more than a month old, then builds the
        /// table either way.
        /// </summary>
        private async void Preload()
        {
            IsRegisteredCompaniesDataPresent = System.IO.File.Exists(ConfigurationSettings.JsonRegistered);
            if (!IsRegisteredCompaniesDataPresent)
            {
                // The form must be visible before the modal prompt appears over it.
                Opacity = 100;
                if (System.Windows.Forms.MessageBox.Show(TextConversion.Translate("Lista registrovanih kompanija u " + demoIndicator + "SEF-u je još prazna na vašem računaru. \r\n\r\nDa li želite da popunite listu preuzimanjem podataka sa " + demoIndicator + "servera Poreske Uprave?", "The list of registered companies in " + demoIndicator + "SEI is still empty on your computer.  \r\n\r\nDo you wish to populate the list by downloading data from the " + demoIndicator + "server of Tax Administration of the Republic of Serbia?"), TextConversion.Translate("Preuzimanje liste registrovanih jedinica u " + demoIndicator + "SEF-u", "Downloading the list of registered units in " + demoIndicator + "SEI"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    int Result = await GetRegisteredData();
                    if (Result == 200)
                        IsRegisteredCompaniesDataPresent = true;
                    else
                        DownloadErrorMessage("no preuzimanje", Result);
                }
            }
            else
            {
                System.DateTime RegisteredListLastDate = System.IO.File.GetCreationTime(ConfigurationSettings.JsonRegistered);
                // The cutoff is midnight one calendar month back, so a file created 40 days ago
                // triggers the prompt and one created 20 days ago does not.
                if (RegisteredListLastDate < System.DateTime.Today.AddMonths(-1))
                {
                    Opacity = 100;
                    if (System.Windows.Forms.MessageBox.Show("Lista registrovanih kompanija na SEF-u je skinuta još dana " + Operations.GetSerbianFormattedDate(RegisteredListLastDate) + ". \r\n\r\nDa li želite da obnovite listu preuzimanjem podataka sa servera Poreske Uprave? \r\n", "Obnova liste registrovanih jedinica na SEF-u", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        int Result = await GetRegisteredData();
                        // A failed renewal leaves the flag true, so the older file is still loaded
                        // below.
                        if (Result != 200)
                            DownloadErrorMessage("na obnova", Result);
                    }
                }
            }

            FormTable();
        }

        /// <summary>
        /// Reloads the list from disk every time, replacing the static list, then rebinds the grid
        /// and sets search availability to match the flag.
        /// </summary>
        private void FormTable()
        {
            if (IsRegisteredCompaniesDataPresent)
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                AllRegisteredJson = System.IO.File.ReadAllText(ConfigurationSettings.JsonRegistered);
                allRegistered = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<RegisteredCompany>>(AllRegisteredJson);

                // The grid is unbound before the new list is bound through DisplayAllRegistered.
                ClearRegisteredTable();
                DisplayAllRegistered();
                try
                {
                    // These index the columns produced by binding; an out-of-range index throws
                    // and is reported by the catch below instead of stopping the form.
                    RegCompaniesDataGridView.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                    RegCompaniesDataGridView.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                    RegCompaniesDataGridView.Columns[2].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                    RegCompaniesDataGridView.Columns[3].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

                    RenameTableHeaders();
                }
                catch (System.Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(TextConversion.Translate("Greška tokom formiranja tabele", "Error while forming table") + ": \r\n" + e.Message, TextConversion.Translate("Greška", "Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            // Runs even when no data is present, which keeps search disabled until a file has been
            // loaded.
            SearchBox.Enabled = IsRegisteredCompaniesDataPresent;
            SearchButton.Enabled = IsRegisteredCompaniesDataPresent;
        }

        private void RenameTableHeaders()
        {
            // Headers are only renamed once the grid has at least the four bound columns.
            if (RegCompaniesDataGridView.Columns.Count < 4)
                return;
            try
            {
                // With more than four columns the arrays run out at index 4, and the exception is
                // swallowed, so only the first four headers are renamed.
                for (int i = 0; i < RegCompaniesDataGridView.Columns.Count; i++)
                {
                    RegCompaniesDataGridView.Columns[i].HeaderText = TextConversion.Translate(RegisteredTableHeaderNameSrb[i], RegisteredTableHeaderNameEng[i]);
                }
            }
            catch { }
        }

        private void ClearRegisteredTable()
        {
            // A data-bound DataGridView throws when its Rows are cleared, so the data source is
            // detached first.
            RegCompaniesDataGridView.DataSource = null;
            RegCompaniesDataGridView.Rows.Clear();
        }

        private void DisplayAllRegistered()
        {
            CustomSelection();
        }

        /// <summary>
        /// Binds either the whole list or the matches for Condition, then reorders the columns and
        /// updates the result count; OrderBy is only checked for null here.
        /// </summary>
        private void CustomSelection(string Condition = null, string OrderBy = null)
        {
            if (allRegistered == null) return;

            // An empty or null condition binds the full list directly.
            if ((Condition == null || Condition == "") && OrderBy == null)
            {
                RegCompaniesDataGridView.DataSource = allRegistered;
            }
            else
            {
                // Name matches by case-insensitive substring, while the three codes must match
                // exactly: "ab" finds a company named "ABC", but "12" does not find the PIB "123".
                // The projection fixes the column order to the same four fields the header arrays
                // name.
                var matches = allRegistered.Where(c => c.Name.ToLower().Contains(Condition.ToLower()) || c.VatRegistrationCode == Condition || c.RegistrationCode == Condition || c.BugetCompanyNumber == Condition).Select(c => new { c.BugetCompanyNumber, c.RegistrationCode, c.VatRegistrationCode, c.Name }).ToList();
                // With no matches only a message is shown, and the grid keeps whatever it was
                // bound to before.
                if (!matches.Any())
                    System.Windows.Forms.MessageBox.Show(TextConversion.Translate("Pretraga nije donela rezultat.", "The search query did not yield any result."), TextConversion.Translate("Nema rezultata", "No result(s)"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                else
                    RegCompaniesDataGridView.DataSource = matches;
            }

            // Reverses the display order so the name column is shown first and the column bound
            // from index 0 is shown last, without changing column indexes.
            RegCompaniesDataGridView.Columns[3].DisplayIndex = 0;
            RegCompaniesDataGridView.Columns[2].DisplayIndex = 1;
            RegCompaniesDataGridView.Columns[1].DisplayIndex = 2;
            RegCompaniesDataGridView.Columns[0].DisplayIndex = 3;
            // A new data source brings new columns, so their headers are translated again.
            RenameTableHeaders();

            // Binding selects the first row, so the selection is cleared to show nothing as
            // picked.
            RegCompaniesDataGridView.ClearSelection();
            ResultsNumberLabel.Text = string.Format("Broj rezultata: {0}", RegCompaniesDataGridView.Rows.Count);
        }

        /// <summary>
        /// Applies translated texts to the window, buttons and tooltips; it runs before any data is
        /// bound, so the result count and header renaming see an empty grid here.
        /// </summary>
        private void FillContent()
        {
            Text = TextConversion.Translate("Registrovane poslovne jedinice u SEF-u", "Registered business units in SEI");
            Title.Text = TextConversion.Translate("Registrovane poslovne jedinice u Sistemu Elektronskih Faktura (SEF)", "Registered business units in the Electronic Invoice System (SEI)");
            DownloadButton.Text = TextConversion.Translate("Preuzimanje", "Download");
            SearchButton.Text = TextConversion.Translate("Pretraga", "Search");
            CloseButton.Text = TextConversion.Translate("Zatvori", "Close");

            ShowNumberOfResults();
            LastDownloadFileEventDate();
            RenameTableHeaders();

            HelpToolTip.SetToolTip(DownloadButton, TextConversion.Translate("Preuzimanje sa servera najsveže baze podataka registrovanih poslovnih jedinica u Sistemu Elektronskih Faktura (SEF).", "Download from the server the latest database of all registered business units in the System of Electronic Invoices (SEI) of the Republic of Serbia."));
            HelpToolTip.SetToolTip(SearchBox, TextConversion.Translate("Polje za parametre pretrage. Parametri mogu biti naziv, PIB, registracioni broj ili JBKJS.", "Search parameter field. Parameters can be either name, tax identification number (PIB), registration number or unique number of public funds users (JBKJS)."));
            HelpToolTip.SetToolTip(SearchButton, TextConversion.Translate("Dugme za pretraživanje sa navedenim parametrom iz polja pretrage.", "The button for searching in accordance with the specified parameters from the search field."));
            HelpToolTip.SetToolTip(CloseButton, TextConversion.Translate("Zatvaranje i izlaz iz aplikacije.", "Closing and exiting the application."));
        }

        private async void DownloadButton_Click(object sender, System.EventArgs e)
        {
            // A download already in progress blocks a second one.
            if (AsyncOnClose)
            {
                System.Windows.Forms.MessageBox.Show(TextConversion.Translate("Vaš računar već radi na preuzimanju podataka sa servera Efakture Poreske Uprave.", "Your computer is already working on downloading data from the Tax Administration's server."), TextConversion.Translate("Preuzimanje u toku", "Download in progress"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // For a missing file this returns a fixed time far in the past, so the "today" test
            // fails and only the flag can bring up the confirmation.
            System.DateTime FileDownloadTime = System.IO.File.GetCreationTime(ConfigurationSettings.JsonRegistered);
            // Asks for confirmation when data is already loaded or the file was created today;
            // answering No leaves everything unchanged.
            if (IsRegisteredCompaniesDataPresent || FileDownloadTime.Date == System.DateTime.Today)
                if (System.Windows.Forms.MessageBox.Show(TextConversion.Translate("Dana", "On") + " " + Operations.GetSerbianFormattedDate(FileDownloadTime) + " " + TextConversion.Translate("u", "at") + " " + FileDownloadTime.ToString("H:mm") + " " + TextConversion.Translate("časova ste preuzeli listu registrovanih u " + demoIndicator + "SEF-u. \r\nDa li sigurno želite da obnovite listu preuzimanjem podataka sa " + demoIndicator + "servera Poreske Uprave?", "you have downloaded the list of registered units in " + demoIndicator + "SEI. \r\nDo you wish to renew the list by downloading fresh data from the " + demoIndicator + "server of Tax Administration?"), TextConversion.Translate("Obnova liste registrovanih jedinica u " + demoIndicator + "SEF-u", "Renewal of list of business units in " + demoIndicator + "SEI"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;

            // Disabled for the duration of the await so the button cannot be pressed again
            // mid-download.
            DownloadButton.Enabled = false;

            int Result = await GetRegisteredData();
            if (Result != 200)
            {
                // The flag is cleared but the table is not rebuilt, so the grid keeps its previous
                // rows.
                IsRegisteredCompaniesDataPresent = false;
                DownloadErrorMessage("an pokušaj preuzimanja", Result);
            }
            else
            {
                IsRegisteredCompaniesDataPresent = true;
                FormTable();
            }

            // Refreshes the date label from the file after either outcome.
            LastDownloadFileEventDate();
            DownloadButton.Enabled = true;
        }

        private void SearchBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                DoSearch();
            }
        }

        private void SearchButton_Click(object sender, System.EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// Shows the file's creation time as the last download date, and hides the label when there
        /// is no file.
        /// </summary>
        private void LastDownloadFileEventDate()
        {
            if (System.IO.File.Exists(ConfigurationSettings.JsonRegistered))
            {
                LastDownloadDateLabel.Text = TextConversion.Translate("Poslednje preuzimanje", "Last download") + ": " + Operations.GetSerbianFormattedDate(System.IO.File.GetCreationTime(ConfigurationSettings.JsonRegistered));
                LastDownloadDateLabel.Visible = true;
            }
            else
                LastDownloadDateLabel.Visible = false;
        }

        private void ShowNumberOfResults()
        {
            int NumberOfResults = RegCompaniesDataGridView.Rows.Count;
            ResultsNumberLabel.Text = string.Format("{0}: {1}", TextConversion.Translate("Broj rezultata", "Number of results"), NumberOfResults);
        }

        /// <summary>
        /// Searches first, then either explains the search rules when the box was empty (the full
        /// list has just been shown) or clears the box after a non-empty search.
        /// </summary>
        private void DoSearch()
        {
            CustomSelection(SearchBox.Text);

            if (SearchBox.Text == "")
            {
                System.Windows.Forms.MessageBox.Show(TextConversion.Translate("Ostavivši polje prazno prelistaće vam sve privredne jedinice registrovane u SEF-u. \r\n\r\nAko želite naći konkretnu kompaniju ili poslovnu jedinicu, upišite \r\n- deo njenog naziva \r\n- ili tačan PIB \r\n- ili tačan Registracioni broj \r\n- ili tačan JBKJS. \r\n\r\nTokom unosa naziva uzmite u obzir i činjenicu da u sistemu \r\nnaziv preduzetnika je upisan po njihovom izboru: \r\nlatinicom ili ćirilicom. ", "Leaving the field empty will give you all registered business units in SEI as result. \r\n\r\nIn case you wish to find a specific company or business unit, enter \r\n- part of its name \r\n- or its correct TIN (PIB) \r\n- or its exact number of registration \r\n- or its correct JBKJS. \r\n\r\nWhen entering a name, please take into account the fact \r\nthat each entrepreneur's name is present in the system according to their choice: \r\neither written in Latin or Cyrillic letters. "), TextConversion.Translate("Uputstvo za pretragu", "Search instructions"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
                SearchBox.Text = "";
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The fragment is spliced into the Serbian text right after "Neuspeš", e.g. "no
        /// preuzimanje" gives "Neuspešno preuzimanje"; the English text ignores it and shows only
        /// the code.
        /// </summary>
        private void DownloadErrorMessage(string ErrorMessagePart, int ErrorCode)
        {
            System.Windows.Forms.MessageBox.Show(TextConversion.Translate($"Neuspeš{ErrorMessagePart} liste registrovanih sa servera. \r\nGreška: {ErrorCode}", $"Downloading the list of registered business units was unsuccessful. \r\nResponse: {ErrorCode}"), TextConversion.Translate("Neuspešno preuzimanje liste", "Unsuccessful list download"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns the status code from the server call, which callers treat as success when it is
        /// 200, or 128 when the connection test fails; the loading panel is shown for the whole
        /// call.
        /// </summary>
        private async System.Threading.Tasks.Task<int> GetRegisteredData()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Without TestCon this label stays empty and LoadingText keeps its earlier text.
            ConnectionLabel.Text = "";
            int Result = 0;
            if (TestCon)
            {
                if (!NetOperations.ConnectionCheck(NetOperations.InternetTestLink, 5000))
                {
                    LoadingText.Text = TextConversion.Translate("Pokušaj preuzimanja podataka sa servera...", "Attempting to retrieve server data...");
                    ConnectionLabel.Text = TextConversion.Translate("Problem sa konekcijom...", "Connection problem...");
                    ConnectionLabel.ForeColor = System.Drawing.Color.Red;
                    // 128 marks the connection failure and makes the server call below be skipped.
                    Result = 128;
                }
                else
                {
                    LoadingText.Text = TextConversion.Translate("Preuzimanje podataka sa servera u toku...", "Downloading server data in progress...");
                    ConnectionLabel.Text = TextConversion.Translate("Konekcija uspostavljena...", "Connection established...");
                    ConnectionLabel.ForeColor = System.Drawing.Color.Green;
                }
            }

            LoadingPanel.Visible = true;
            if (Result != 128)
            {
                UseWaitCursor = true;
                // Set just before the await and cleared after it, so FormClosing and
                // DownloadButton_Click refuse to act while the request is pending.
                AsyncOnClose = true;

                Result = await NetOperations.GetAllCompanies();
                AsyncOnClose = false;
                UseWaitCursor = false;
            }
            else // error ConnectionCheck
            {
                // Keeps the panel with the connection message up for three seconds.
                await System.Threading.Tasks.Task.Delay(3000);
            }
            // Hidden on both paths once the call or the three-second pause has finished.
            LoadingPanel.Visible = false;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return Result;
        }

        /// <summary>
        /// Cancels closing, whether from the Close button or the window frame, while a download is
        /// pending, so the awaited call can finish with the form still open.
        /// </summary>
        private void RegisteredCompanies_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (AsyncOnClose)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show(TextConversion.Translate("Zatvaranje prozora nije preporučen dok operacija radi u pozadini.", "Closing the window is not recommended as long as an operation is working in the background."), TextConversion.Translate("Zatvaranje prozora", "Closing window"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }
    }
}
