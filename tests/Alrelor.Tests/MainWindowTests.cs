using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Seicomm.Tests
{
    /// <summary>
    /// Each job of the main window, started where the user starts it, in demo mode against the
    /// stand-in of the e-invoicing service.
    /// </summary>
    public class MainWindowTests : IClassFixture<MainWindow>
    {
        private const string SalesGrid = "SalesInvoicesStatDataGridView", PurchaseGrid = "PurchaseInvoicesStatDataGridView";
        private readonly MainWindow app;

        public MainWindowTests(MainWindow window)
        {
            app = window;
            app.Ui(() => NetOperations.ApiSerialKey = StubFixture.Seller);
        }

        private static string SalesId(string number)
        {
            return (string)MainWindow.SalesRow(number)["SalesInvoiceId"];
        }

        [Fact]
        public void StartsUnregisteredInDemoModeWithARestoredDatabase()
        {
            Assert.True(File.Exists(MainWindow.Folder("SeiComm.sqlite")));
            Assert.Contains(app.Boxes, b => b.StartsWith("Originalna baza podataka vraćena"));
            Assert.Equal("DemoSalesInvoices", GlobalSettings.SalesInvoicesTable);
            Assert.Equal("DEMO ", app.Get<Label>("DemoLabel").Text);
            foreach (string item in new[] { "DemoVersionToolStripMenuItem", "LogoChangeToolStripMenuItem", "AnimateLogoToolStripMenuItem", "HideQrCodeToolStripMenuItem" })
                Assert.False(app.Ui(() => app.Get<ToolStripMenuItem>(item).Enabled), item);
            Assert.True(app.Ui(() => app.Get<PictureBox>("WebShopQrCodePictureBox").Visible));
        }

        [Fact]
        public void DroppedInvoiceIsSentMovedAndShown()
        {
            string number = app.Stub.NewNumber();
            string file = app.DropInvoice(number);
            Assert.True(File.Exists(MainWindow.Folder(ConfigurationSettings.SalesReadyDirectory + file)));
            app.SendAll();
            Assert.Equal("Sent", MainWindow.SalesRow(number)["Status"]);
            Assert.True(File.Exists(MainWindow.Folder(ConfigurationSettings.SalesCompletedDirectory + file)));
            Assert.Contains(number, app.Ui(() => app.Get<DataGridView>(SalesGrid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList()));
        }

        [Fact]
        public void PublicSectorInvoiceAsksAboutTheCir()
        {
            string number = app.Stub.NewNumber();
            app.DropInvoice(number, StubFixture.PublicBuyerPib, buyerPartyId: "JBKJS:10520");
            app.AnswerBox("Yes");
            app.SendAll();
            Assert.Contains("Slanje u CRF", app.Boxes);
            Assert.Equal("Sent", MainWindow.SalesRow(number)["Status"]);
        }

        [Fact]
        public void DuplicateInvoiceIdGoesToTheErrorFolderWithoutReachingTheService()
        {
            string number = app.SendInvoice();
            Assert.Equal(200, NetOperations.RequestAllSalesInvoiceIds("?" + Operations.GetDateSpan(DateTime.Today, DateTime.Today), "").Result);
            int sent = NetOperations.InvoiceIds.SalesInvoiceIds.Count;

            string again = app.DropInvoice(number);
            app.SendAll();
            Assert.True(File.Exists(MainWindow.Folder(ConfigurationSettings.SalesErrorDirectory + again)));
            Assert.Contains(app.Ui(() => app.Get<TextBox>("LogBox").Text).Split('\n'), l => l.Contains("duplikat ID fakture u datoteci " + again));
            Assert.Equal(200, NetOperations.RequestAllSalesInvoiceIds("?" + Operations.GetDateSpan(DateTime.Today, DateTime.Today), "").Result);
            Assert.Equal(sent, NetOperations.InvoiceIds.SalesInvoiceIds.Count);
        }

        [Fact]
        public void FailedFileIsListedAndDeleted()
        {
            string file = app.DropInvoice(app.Stub.NewNumber(), issued: DateTime.Today.AddDays(-1));
            app.SendAll();
            var errors = app.Get<ListBox>("ErrorBox");
            app.WaitFor(() => errors.Items.Contains(file), "the failed file in the list");
            app.Ui(() => errors.SetSelected(errors.Items.IndexOf(file), true));
            app.Click("DeleteFailedInvoiceButton_Click");
            app.WaitFor(() => !errors.Items.Contains(file), "the failed file to go");
            Assert.False(File.Exists(MainWindow.Folder(ConfigurationSettings.SalesErrorDirectory + file)));
        }

        [Fact]
        public async Task StatusOfTheSelectedRowFollowsTheBuyer()
        {
            string number = app.SendInvoice();
            NetOperations.ApiSerialKey = StubFixture.Buyer;
            await NetOperations.AcceptRejectPurchaseInvoice((string)MainWindow.SalesRow(number)["PurchaseInvoiceId"], true, "");
            app.Ui(() => NetOperations.ApiSerialKey = StubFixture.Seller);

            app.SelectSales(number);
            app.Click("GetSalesInvStatusButton_Click");
            app.WaitFor(() => (string)MainWindow.SalesRow(number)["Status"] == "Approved", "the new status");
            app.Idle();
            app.Select(SalesGrid, 0, number);
            Assert.Equal("Approved (Prihvaćena)", app.Ui(() => app.Get<DataGridView>(SalesGrid).SelectedRows[0].Cells["Status"].Value));
        }

        [Fact]
        public void SynchronizationStoresThePeriod()
        {
            app.SendInvoice();
            app.Click("SynchronizeSalesInvButton_Click");
            app.WaitFor(() => ConfigurationSettings.Read("LastSyncEndDate") == DateTime.Today.ToString("yyyy-MM-dd"), "the stored sync end", 60000);
            app.Idle();
            Assert.Equal(DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd"), ConfigurationSettings.Read("LastSyncStartDate"));

            // The sales view shown again during a longer sync reloads the grid that it goes through.
            while (app.Ui(() => app.Get<DataGridView>(SalesGrid).Rows.Count) < 4)
                app.SendInvoice();
            app.Click("SynchronizeSalesInvButton_Click");
            app.WaitFor(() => Seicomm.AsyncActive, "the sync to start");
            app.Click("SalesInvoicesBtn_Click");
            app.Idle();
            Assert.True(app.Ui(() => app.Get<Button>("SynchronizeSalesInvIconButton").Enabled));
        }

        [Fact]
        public void StornoNeedsAReasonAndMarksTheRow()
        {
            string number = app.SendInvoice();
            app.SelectSales(number);
            app.Answer<Storno>(storno =>
            {
                storno.StornoReasonTextBox.Text = "Pogrešan iznos";
                MainWindow.Press(storno, "StornoButton");
                return true;
            });
            app.Click("StornoButton_Click");
            app.WaitFor(() => (string)MainWindow.SalesRow(number)["Status"] == "Storno", "the storno");
            app.Idle();
        }

        [Fact]
        public void ImportBringsBackAMissingSalesInvoice()
        {
            string number = app.SendInvoice();
            string id = SalesId(number);
            DataBaseOperations.Query("DELETE FROM " + GlobalSettings.SalesInvoicesTable + " WHERE SalesInvoiceId = @id", new System.Collections.Generic.Dictionary<string, object> { { "@id", id } });
            app.Click("ImportSalesInvButton_Click");
            app.WaitFor(() => MainWindow.SalesRow(number) != null, "the imported row");
            app.Idle();
            Assert.Equal(id, SalesId(number));
        }

        [Fact]
        public void DetailsDownloadThePdf()
        {
            string number = app.SendInvoice();
            string pdf = MainWindow.Folder(ConfigurationSettings.SalesPdfDirectory + SalesId(number) + ".pdf");
            app.SelectSales(number);
            bool clicked = false;
            app.Answer<SalesInvoiceDetails>(details =>
            {
                if (!clicked)
                    MainWindow.Press(details, "PdfBtn");
                clicked = true;
                if (File.Exists(pdf) && MainWindow.Get<Button>(details, "PdfBtn").Enabled)
                    details.Close();
                return File.Exists(pdf);
            });
            app.Click("ViewSalesInvDetailButton_Click");
            app.Idle();
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        }

        [Fact]
        public void XmlViewerLoadsExtractsThePdfAndDeletes()
        {
            string number = app.SendInvoice();
            string id = SalesId(number);
            string xml = MainWindow.Folder(ConfigurationSettings.SalesXmlDownloadDirectory + id + ".xml");
            // After a failed connection test the download can be tried again.
            string link = NetOperations.InternetTestLink;
            app.Ui(() => NetOperations.InternetTestLink = "http://127.0.0.1:1/");
            app.Answer<XmlFileAnalyzer>(viewer =>
            {
                if (MainWindow.Get<Label>(viewer, "ConnectionLabel").ForeColor != System.Drawing.Color.Red || !MainWindow.Get<Button>(viewer, "RefreshButton").Enabled)
                    return false;
                NetOperations.InternetTestLink = link;
                viewer.Close();
                return true;
            });
            app.SelectSales(number);
            app.Click("GetSalesInvoiceXmlButton_Click");
            app.Idle();

            int step = 0;
            app.Answer<XmlFileAnalyzer>(viewer =>
            {
                if (step == 0 && MainWindow.Get<TextBox>(viewer, "XmlFileViewBox").Text.Contains(number))
                {
                    step = 1;
                    MainWindow.Press(viewer, "PdfButton");
                }
                else if (step == 1 && File.Exists(MainWindow.Folder(ConfigurationSettings.SalesPdfDirectory + id + ".pdf")))
                {
                    step = 2;
                    MainWindow.Press(viewer, "DeleteButton");
                }
                else if (step == 2 && !File.Exists(xml))
                    viewer.Close();
                return step == 2 && !File.Exists(xml);
            });
            app.SelectSales(number);
            app.Click("GetSalesInvoiceXmlButton_Click");
            app.Idle();
            Assert.Equal(2, step);
        }

        [Fact]
        public void PdfButtonDownloadsThePdf()
        {
            string number = app.SendInvoice();
            app.SelectSales(number);
            app.Click("GetSalesInvoicePdfButton_Click");
            app.WaitFor(() => File.Exists(MainWindow.Folder(ConfigurationSettings.SalesPdfDirectory + SalesId(number) + ".pdf")), "the PDF");
            app.Idle();
        }

        [Fact]
        public void RenamedLocalNameIsRegainedFromTheService()
        {
            string number = app.SendInvoice();
            string id = SalesId(number);
            app.SelectSales(number);
            app.Answer<RenameInternalInvoiceName>(rename =>
            {
                Assert.Equal(number, rename.OldName.Text);
                rename.NewNameTextBox.Text = number + "*";
                MainWindow.Press(rename, "RenameButton");
                return true;
            });
            app.Click("RenameSalesInvoiceInDbButton_Click");
            app.WaitFor(() => MainWindow.SalesRow(number + "*") != null, "the new name");
            app.Idle();

            app.SelectSales(number + "*");
            app.Click("RegainSalesInvoiceNameButton_Click");
            app.WaitFor(() => MainWindow.SalesRow(number) != null, "the regained name");
            app.Idle();
            Assert.Equal(id, SalesId(number));
        }

        [Fact]
        public void RemovedInvoiceLeavesTheLocalDatabase()
        {
            string number = app.SendInvoice();
            app.SelectSales(number);
            app.Click("RemoveSalesInvoiceFromDbButton_Click");
            app.WaitFor(() => MainWindow.SalesRow(number) == null, "the row to go");
            app.Idle();
        }

        [Fact]
        public void PurchaseInvoicesAreImportedSeenAndDecided()
        {
            string rejected = (string)MainWindow.SalesRow(app.SendInvoice())["PurchaseInvoiceId"];
            string accepted = (string)MainWindow.SalesRow(app.SendInvoice())["PurchaseInvoiceId"];
            app.Ui(() => NetOperations.ApiSerialKey = StubFixture.Buyer);
            app.Click("PurchaseInvoicesBtn_Click");
            app.Click("ImportPurchaseInvButton_Click");
            app.WaitFor(() => StubFixture.PurchaseRow(accepted) != null, "the imported purchase invoices");
            app.Idle();

            // The purchase view button follows its own icon, not the sales one.
            var salesIcon = typeof(Seicomm).GetMethod("ViewDbStatusIconButton_Enabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            app.Ui(() =>
            {
                salesIcon.Invoke(app.Form, new object[] { false });
                MainWindow.Get<DataGridView>(app.Form, PurchaseGrid).DataSource = null;
            });
            app.Click("ViewPurchaseInvDbStatusButton_Click");
            app.Idle();
            app.Ui(() => salesIcon.Invoke(app.Form, new object[] { true }));
            Assert.True(app.Ui(() => app.Get<DataGridView>(PurchaseGrid).Rows.Count) >= 2);

            app.Select(PurchaseGrid, 0, accepted);
            app.Click("GetPurchaseInvoicePdfButton_Click");
            app.WaitFor(() => (string)StubFixture.PurchaseRow(accepted)["Status"] == "Seen", "the invoice seen");
            app.Idle();
            Assert.True(File.Exists(MainWindow.Folder(ConfigurationSettings.PurchasePdfDirectory + accepted + ".pdf")));

            foreach (var (id, button, comment) in new[] { (rejected, "RejectInvoiceButton", ""), (rejected, "RejectInvoiceButton", "Pogrešna cena"), (accepted, "AcceptInvoiceButton", "") })
            {
                app.Select(PurchaseGrid, 0, id);
                app.Answer<PurchaseInvoiceDecision>(decision =>
                {
                    MainWindow.Get<TextBox>(decision, "CommentTextBox").Text = comment;
                    MainWindow.Press(decision, button);
                    return true;
                });
                app.Click("AcceptRejectButton_Click");
                app.Idle();
                if (comment == "" && id == rejected)
                    Assert.Contains(app.Boxes, b => b.Contains("Comment is required when rejecting an invoice."));
            }
            Assert.Equal("Rejected", StubFixture.PurchaseRow(rejected)["Status"]);
            Assert.Equal("Pogrešna cena", StubFixture.PurchaseRow(rejected)["Comment"]);
            Assert.Equal("Approved", StubFixture.PurchaseRow(accepted)["Status"]);

            app.Answer<PurchaseInvoiceDecision>(detail => !MainWindow.Get<Button>(detail, "AcceptInvoiceButton").Visible);
            app.Select(PurchaseGrid, 0, accepted);
            app.Click("ViewPurchaseInvDetailButton_Click");
            app.Idle();
            app.Ui(() => NetOperations.ApiSerialKey = StubFixture.Seller);
            app.Click("SalesInvoicesBtn_Click");
        }

        [Fact]
        public void RegisteredCompaniesAreDownloadedAndSearched()
        {
            File.Delete(MainWindow.Folder(ConfigurationSettings.JsonRegistered));
            int found = 0;
            app.Answer<RegisteredCompanies>(companies =>
            {
                if (companies.RegCompaniesDataGridView.Rows.Count == 5)
                {
                    MainWindow.Get<TextBox>(companies, "SearchBox").Text = "Beta";
                    MainWindow.Press(companies, "SearchButton");
                }
                else if (companies.RegCompaniesDataGridView.Rows.Count == 1)
                {
                    found = 1;
                    companies.Close();
                }
                return found == 1;
            });
            app.ClickMenu("RegisteredCompaniesToolStripMenuItem");
            app.Idle();
            Assert.Contains(app.Boxes, b => b.Contains("DEMO SEF"));
        }

        [Fact]
        public void ApiKeyTestLinkAndConnectionCheck()
        {
            app.Answer<ApiKeyChanger>(changer =>
            {
                MainWindow.Get<TextBox>(changer, "ApiKeyTextBox").Text = StubFixture.Seller;
                MainWindow.Press(changer, "SaveApiChangeButton");
                return true;
            });
            app.ClickMenu("ChangeApiSerialKeyToolStripMenuItem");
            app.Idle();
            Assert.Equal(StubFixture.Seller, ConfigurationSettings.Read("DemoEinvoiceApiKey"));

            // Outside demo mode the dialog saves the live key.
            string liveKey = ConfigurationSettings.Read("EinvoiceApiKey");
            app.Ui(() =>
            {
                GlobalSettings.demoIndicator = "";
                using (var changer = new ApiKeyChanger())
                {
                    changer.Show();
                    MainWindow.Get<TextBox>(changer, "ApiKeyTextBox").Text = " live-key ";
                    MainWindow.Get<Button>(changer, "SaveApiChangeButton").PerformClick();
                }
                GlobalSettings.demoIndicator = "DEMO ";
            });
            Assert.Equal("live-key", ConfigurationSettings.Read("EinvoiceApiKey"));
            ConfigurationSettings.UpdateSetting("EinvoiceApiKey", liveKey);
            app.Ui(() => NetOperations.ApiSerialKey = StubFixture.Seller);

            string link = NetOperations.InternetTestLink;
            foreach (string newLink in new[] { "http://127.0.0.1:1/", link })
            {
                app.Answer<ConnectionLinkSetup>(setup =>
                {
                    MainWindow.Get<TextBox>(setup, "LinkTextBox").Text = newLink;
                    MainWindow.Press(setup, "SaveLinkButton");
                    return true;
                });
                app.ClickMenu("SetupTestConnectionToolStripMenuItem");
                app.Idle();
                Assert.Equal(newLink, ConfigurationSettings.Read("InternetTestLink"));
                Assert.Equal(newLink == link, app.Ui(() => app.Form.TestConnection()));
            }
            Assert.Contains(app.Boxes, b => b.Contains("Ne može se uspostaviti veza sa sajtom http://127.0.0.1:1/"));

            app.ClickMenu("CheckConnectionToolStripMenuItem");
            Assert.Equal("False", ConfigurationSettings.Read("CheckInternetConnection"));
            app.ClickMenu("CheckConnectionToolStripMenuItem");
            Assert.Equal("True", ConfigurationSettings.Read("CheckInternetConnection"));
        }

        [Fact]
        public void LanguagesSwitchTheTexts()
        {
            foreach (var (item, title) in new[] { ("SerbianCyrillicToolStripMenuItem", "СЕФ Командер"), ("EnglishToolStripMenuItem", "SEI Commander"), ("SerbianLatinToolStripMenuItem", "SEF Komander") })
            {
                app.ClickMenu(item);
                Assert.Equal(title, app.Get<Label>("Title").Text);
                Assert.Equal(ConfigurationSettings.LanguageIndex.ToString(), ConfigurationSettings.Read("Language"));
            }
        }

        [Fact]
        public void LanguageSwitchRenamesTheShownStatuses()
        {
            string number = app.SendInvoice();
            app.SelectSales(number);
            foreach (var (item, status) in new[] { ("SerbianLatinToolStripMenuItem", "Sent (Poslata)"), ("EnglishToolStripMenuItem", "Sent"), ("SerbianCyrillicToolStripMenuItem", "Sent (Послата)"), ("SerbianLatinToolStripMenuItem", "Sent (Poslata)") })
            {
                app.ClickMenu(item);
                Assert.Equal(status, app.Ui(() => app.Get<DataGridView>(SalesGrid).SelectedRows[0].Cells["Status"].Value));
            }
        }

        [Fact]
        public void SystemAndDisplayOptions()
        {
            foreach (var (item, setting) in new[] { ("StartHiddenToolStripMenuItem", "StartHidden"), ("MaximizedScreenAtStartToolStripMenuItem", "MaximizedScreenAtStart"), ("PromptOnExitToolStripMenuItem", "PromptOnExit") })
            {
                string before = ConfigurationSettings.Read(setting);
                app.ClickMenu(item);
                Assert.NotEqual(before, ConfigurationSettings.Read(setting));
                app.ClickMenu(item);
                Assert.Equal(before, ConfigurationSettings.Read(setting));
            }

            bool autoStart = app.Ui(() => app.Get<ToolStripMenuItem>("AutoStartUpToolStripMenuItem").Checked);
            app.ClickMenu("AutoStartUpToolStripMenuItem");
            Assert.Equal(!autoStart, SystemOperations.GetStartUp());
            app.ClickMenu("AutoStartUpToolStripMenuItem");
            Assert.Equal(autoStart, SystemOperations.GetStartUp());

            app.ClickMenu("FullScreenToolStripMenuItem");
            Assert.Equal(FormBorderStyle.None, app.Ui(() => app.Form.FormBorderStyle));
            app.ClickMenu("FullScreenToolStripMenuItem");
            Assert.Equal(FormBorderStyle.Sizable, app.Ui(() => app.Form.FormBorderStyle));

            app.Ui(() => app.Form.Hide());
            app.Click("SeiCommNotifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            app.WaitFor(() => app.Form.Visible, "the window back from the tray");
        }

        [Fact]
        public void WebSiteLabelAndReadyListAreJoinedToTheirHandlers()
        {
            var label = app.Get<Label>("WebSiteLabel");
            app.Ui(() => typeof(Control).GetMethod("OnMouseEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty }));
            Assert.Equal(System.Drawing.Color.Black, app.Ui(() => label.ForeColor));

            var drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "x.xml" }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            app.Ui(() => typeof(Control).GetMethod("OnDragEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(app.Get<ListBox>("ReadyBox"), new object[] { drag }));
            Assert.Equal(DragDropEffects.Copy, drag.Effect);
        }

        [Fact]
        public void RegistrationRefusesAnEmptyAndAWrongKey()
        {
            int step = 0;
            app.Answer<Register>(register =>
            {
                register.OwnerTextBox.Text = "Alfa Trgovina d.o.o.";
                register.RegKeyTextBox.Text = step == 0 ? "" : "AAAAAAAAAAAAAAAAAAAAAA==";
                if (step++ < 2)
                    MainWindow.Press(register.RegisterButton);
                else
                    register.Close();
                return step > 2;
            });
            app.ClickMenu("RegistrationToolStripMenuItem");
            app.Idle();
            Assert.Contains(app.Boxes, b => b.StartsWith("Obavezno polje"));
            Assert.Contains(app.Boxes, b => b.StartsWith("Neuspešna registracija"));
            Assert.Equal("DemoSalesInvoices", GlobalSettings.SalesInvoicesTable);
            Assert.False(app.Ui(() => app.Get<ToolStripMenuItem>("DemoVersionToolStripMenuItem").Enabled));
            var config = new System.Xml.XmlDocument();
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            Assert.Equal("", config.SelectSingleNode("//registrationData/add[@key='regkey']/@value").Value);
        }

        [Fact]
        public void AboutSamplesAndLogHistory()
        {
            string about = null, sample = null, log = null;
            app.Answer<About>(form => (about = MainWindow.Get<Label>(form, "VersionLabel").Text) != null && Close(form));
            app.ClickMenu("AboutToolStripMenuItem");
            app.Answer<XmlFileSamples>(form => (sample = MainWindow.Get<TextBox>(form, "XmlFileViewBox").Text) != "" && Close(form));
            app.ClickMenu("SampleXmlFilesToolStripMenuItem");
            app.Answer<LogAnalyzer>(form => (log = MainWindow.Get<TextBox>(form, "LogTextBox").Text) != "" && Close(form));
            app.Click("LogHistoryButton_Click");
            app.Idle();
            Assert.Contains(typeof(Seicomm).Assembly.GetName().Version.ToString(), about);
            Assert.Contains("<cbc:ID>F-104/2024</cbc:ID>", sample);
            Assert.Contains("SEF komander startovan", log);
        }

        [Fact]
        public void AutopilotSendsANewReadyInvoiceByItself()
        {
            app.ClickMenu("AutomatizationToolStripMenuItem");
            try
            {
                Assert.Equal("True", ConfigurationSettings.Read("Automatization"));
                string number = app.Stub.NewNumber();
                app.DropInvoice(number);
                app.WaitFor(() => MainWindow.SalesRow(number) != null, "the invoice sent by autopilot");
                app.Idle();
                Assert.False(app.Get<Button>("SendAllInvoicesButton").Enabled);
            }
            finally
            {
                app.ClickMenu("AutomatizationToolStripMenuItem");
            }
            Assert.Equal("False", ConfigurationSettings.Read("Automatization"));
        }

        private static bool Close(Form form)
        {
            form.Close();
            return true;
        }
    }
}
