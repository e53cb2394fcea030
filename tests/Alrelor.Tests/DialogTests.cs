using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Seicomm.Tests
{
    /// <summary>
    /// The dialogs are shown modeless and driven through their buttons, so no test waits on a box.
    /// </summary>
    public class DialogTests
    {
        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        private static PurchaseInvoiceDecision ShowDecision(bool allowDecision)
        {
            var decision = new PurchaseInvoiceDecision { AllowDecision = allowDecision, Values = Enumerable.Repeat("x", 29).ToArray() };
            decision.InvoiceId = "77";
            decision.DocumentNumber = "RAC-5";
            decision.DueDate = "2024-03-01";
            decision.Show();
            return decision;
        }

        [Fact]
        public void DecisionDialogReturnsTheDecisionAndComment()
        {
            foreach (var (button, result) in new[] { ("AcceptInvoiceButton", DialogResult.Yes), ("RejectInvoiceButton", DialogResult.No) })
            {
                using (var decision = ShowDecision(true))
                {
                    var texts = Field<TableLayoutPanel>(decision, "DataLayoutPanel").Controls.Cast<Control>().Select(c => c.Text).ToList();
                    Assert.Equal(58, texts.Count);
                    Assert.Contains("RAC-5", texts);
                    Assert.Contains("01.03.2024", texts);
                    Assert.Contains("x", texts); // fields left null show the row's value
                    Field<TextBox>(decision, "CommentTextBox").Text = "Pogrešan iznos";
                    Click(decision, button);
                    Assert.Equal(result, decision.DialogResult);
                    Assert.Equal("Pogrešan iznos", decision.DecisionComment);
                }
            }
        }

        [Fact]
        public void DecisionDialogWithoutDecisionOnlyCloses()
        {
            using (var detail = ShowDecision(false))
            {
                Assert.False(Field<Button>(detail, "AcceptInvoiceButton").Visible);
                Assert.False(Field<TextBox>(detail, "CommentTextBox").Visible);
                Assert.Same(Field<Button>(detail, "CloseBtn"), detail.CancelButton);
                Click(detail, "CloseBtn");
                Assert.Equal(DialogResult.Cancel, detail.DialogResult);
                Assert.Null(detail.DecisionComment);
            }
        }

        [Fact]
        public void RenameDialogGivesTheNewName()
        {
            using (var rename = new RenameInternalInvoiceName())
            {
                rename.OldName.Text = "RAC-1";
                rename.Show();
                Assert.False(Field<Button>(rename, "RenameButton").Enabled); // no blank name
                rename.NewNameTextBox.Text = "RAC-1 novo";
                Click(rename, "RenameButton");
                Assert.Equal(DialogResult.OK, rename.DialogResult);
                Assert.Equal("RAC-1 novo", rename.NewNameTextBox.Text);
                Assert.Equal("RAC-1", rename.OldName.Text);
            }
        }

        [Fact]
        public void ApiKeyChangerSavesTheKeyOfTheCurrentEnvironment()
        {
            string indicator = GlobalSettings.demoIndicator, key = NetOperations.ApiSerialKey;
            foreach (var (demo, setting) in new[] { ("", "EinvoiceApiKey"), ("DEMO ", "DemoEinvoiceApiKey") })
            {
                string saved = ConfigurationSettings.Read(setting);
                try
                {
                    GlobalSettings.demoIndicator = demo;
                    NetOperations.ApiSerialKey = "old";
                    using (var changer = new ApiKeyChanger())
                    {
                        changer.Show();
                        var box = Field<TextBox>(changer, "ApiKeyTextBox");
                        Assert.Equal("old", box.Text);
                        box.Text = " new-key-" + setting + " ";
                        Click(changer, "SaveApiChangeButton");
                        Assert.Equal(DialogResult.OK, changer.DialogResult);
                    }
                    Assert.Equal("new-key-" + setting, ConfigurationSettings.Read(setting));
                    Assert.Equal("new-key-" + setting, NetOperations.ApiSerialKey);
                }
                finally
                {
                    ConfigurationSettings.UpdateSetting(setting, saved);
                    GlobalSettings.demoIndicator = indicator;
                    NetOperations.ApiSerialKey = key;
                }
            }
        }

        [Fact]
        public void ApiKeyChangerCancelKeepsTheKey()
        {
            string key = NetOperations.ApiSerialKey;
            using (var changer = new ApiKeyChanger())
            {
                changer.Show();
                Field<TextBox>(changer, "ApiKeyTextBox").Text = "not saved";
                Click(changer, "CancelApiChangeButton");
                Assert.Equal(DialogResult.Cancel, changer.DialogResult);
            }
            Assert.Equal(key, NetOperations.ApiSerialKey);
        }

        [Fact]
        public void ConnectionLinkSetupSavesTheLink()
        {
            string saved = ConfigurationSettings.Read("InternetTestLink"), link = NetOperations.InternetTestLink;
            try
            {
                using (var setup = new ConnectionLinkSetup())
                {
                    setup.Show();
                    var box = Field<TextBox>(setup, "LinkTextBox");
                    Assert.Equal(link, box.Text);
                    box.Text = "http://127.0.0.1:9/test";
                    Click(setup, "SaveLinkButton");
                    Assert.Equal(DialogResult.OK, setup.DialogResult);
                }
                Assert.Equal("http://127.0.0.1:9/test", ConfigurationSettings.Read("InternetTestLink"));
                Assert.Equal("http://127.0.0.1:9/test", NetOperations.InternetTestLink);
            }
            finally
            {
                ConfigurationSettings.UpdateSetting("InternetTestLink", saved);
                NetOperations.InternetTestLink = link;
            }
        }

        [Fact]
        public void LogAnalyzerShowsTheCurrentMonthsLog()
        {
            string entry = "Dialog test entry " + Guid.NewGuid();
            Directory.CreateDirectory(ConfigurationSettings.LogDirectory);
            FileOperations.WriteLogFile(entry);
            using (var analyzer = new LogAnalyzer())
            {
                analyzer.Show();
                var files = Field<ComboBox>(analyzer, "LogFileComboBox");
                Assert.Equal("SeiLogFile" + DateTime.Today.ToString("yyyyMM") + ".txt", files.SelectedItem);
                Assert.Contains(entry, Field<TextBox>(analyzer, "LogTextBox").Text);
                Click(analyzer, "CloseLogButton");
                Assert.Equal(DialogResult.Cancel, analyzer.DialogResult);
            }
        }

        [Fact]
        public void AboutShowsNameVersionAndSite()
        {
            using (var about = new About())
            {
                about.Show();
                Assert.Contains(TextConversion.Translate("SEF Komander", "SEI Commander"), Field<Label>(about, "Title").Text);
                Assert.EndsWith(typeof(About).Assembly.GetName().Version.ToString(), Field<Label>(about, "VersionLabel").Text);
                Assert.Equal("https://vendor.example/", Field<Label>(about, "WebSiteLabel").Text);
                Click(about, "OkButton");
                Assert.Equal(DialogResult.OK, about.DialogResult);
            }
        }
    }
}
