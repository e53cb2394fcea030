using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Seicomm.Tests
{
    /// <summary>
    /// The program's main window, started as Program.Main does, on a UI thread of its own, against
    /// the stand-in of the e-invoicing service. A timer on that thread answers the modal windows: one
    /// that a test queued an answer for goes to that answer; any other message box gets its OK or Yes
    /// button; any other window is closed. So no test waits on a modal box.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        public readonly StubFixture Stub = new StubFixture();
        public Seicomm Form;
        /// <summary>Caption and text of every message box answered by default.</summary>
        public readonly List<string> Boxes = new List<string>();
        private readonly List<KeyValuePair<Func<Form, bool>, Func<Form, bool>>> answers = new List<KeyValuePair<Func<Form, bool>, Func<Form, bool>>>();
        /// <summary>Exceptions that reached the window's message loop.</summary>
        public readonly List<Exception> Errors = new List<Exception>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Thread ui;

        /// <summary>
        /// The window pins the working folder to the folder of Application.ExecutablePath, here the
        /// test host's; the program's database, folders and samples are there.
        /// </summary>
        public static readonly string AppFolder = Path.GetDirectoryName(Application.ExecutablePath);

        public MainWindow()
        {
            foreach (var setting in new Dictionary<string, string>
            {
                { "InternetTestLink", Stub.Server.BaseUrl + "/" }, { "PromptOnExit", "False" }, { "StartHidden", "False" },
                { "Automatization", "False" }, { "CheckInternetConnection", "True" }, { "MaximizedScreenAtStart", "False" },
                { "Language", "1" }, { "LastSyncStartDate", "" }, { "LastSyncEndDate", "" }
            })
                ConfigurationSettings.UpdateSetting(setting.Key, setting.Value);
            ConfigurationSettings.LanguageIndex = 1;
            ConfigurationSettings.strLastSyncStartDate = ConfigurationSettings.strLastSyncEndDate = "";
            NetOperations.InternetTestLink = Stub.Server.BaseUrl + "/";
            File.Delete(Path.Combine(AppFolder, "SeiComm.sqlite"));
            foreach (string folder in new[] { "Invoices", ConfigurationSettings.JsonRegisteredSubDir, ConfigurationSettings.XmlSamplesDirectory })
                if (Directory.Exists(Path.Combine(AppFolder, folder)))
                    Directory.Delete(Path.Combine(AppFolder, folder), true);
            Directory.CreateDirectory(Path.Combine(AppFolder, ConfigurationSettings.XmlSamplesDirectory));
            foreach (string sample in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationSettings.XmlSamplesDirectory)))
                File.Copy(sample, Path.Combine(AppFolder, ConfigurationSettings.XmlSamplesDirectory, Path.GetFileName(sample)));

            var shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                try
                {
                    Form = new Seicomm();
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += AnswerModals;
                    timer.Start();
                    Form.Shown += (s, e) => shown.Set();
                    Application.Run(Form);
                }
                catch (Exception ex) { Errors.Add(ex); }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(60000), "the main window did not show: " + string.Join("; ", Errors.Concat<object>(Boxes)));
            Idle();
        }

        /// <summary>The menu's Exit closes the window and ends its message loop.</summary>
        public void Dispose()
        {
            Ui(() => Form.ExitToolStripMenuItem_Click(null, EventArgs.Empty));
            bool ended = ui.Join(30000);
            Stub.Dispose();
            Assert.True(ended, "Exit did not close the program");
        }

        private void AnswerModals(object sender, EventArgs e)
        {
            var open = Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal && f.Visible).ToList();
            // While a message box is open, only message boxes are answered.
            if (open.Any(f => f.GetType().Name == "MessageBoxForm"))
                open = open.Where(f => f.GetType().Name == "MessageBoxForm").ToList();
            foreach (Form box in open)
            {
                var answer = answers.FirstOrDefault(a => a.Key(box));
                if (answer.Value != null)
                {
                    if (answer.Value(box))
                        answers.Remove(answer);
                }
                else if (box.GetType().Name != "MessageBoxForm")
                    box.Close();
                else if (answered.Add(box))
                {
                    Boxes.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    Press(box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "Yes") ?? box.Controls.OfType<Button>().First());
                }
            }
        }

        /// <summary>
        /// Queues the handling of the next modal window of type T; the answer is called each tick
        /// while the window is open and returns true when it is done with it.
        /// </summary>
        public void Answer<T>(Func<T, bool> answer) where T : Form
        {
            Ui(() => answers.Add(new KeyValuePair<Func<Form, bool>, Func<Form, bool>>(box => box is T, box => answer((T)box))));
        }

        /// <summary>Answers the next message box that has a button of this text with it.</summary>
        public void AnswerBox(string button)
        {
            Func<Form, Button> find = box => box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
            Ui(() => answers.Add(new KeyValuePair<Func<Form, bool>, Func<Form, bool>>(box => box.GetType().Name == "MessageBoxForm" && find(box) != null, box =>
            {
                answered.Add(box);
                Boxes.Add(box.Text);
                Press(find(box));
                return true;
            })));
        }

        /// <summary>Clicks a button after the current tick, since the click may open a modal box.</summary>
        public static void Press(Button button)
        {
            button.BeginInvoke((Action)button.PerformClick);
        }

        public static void Press(Form form, string button)
        {
            Press(Get<Button>(form, button));
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return Ui(() => Get<T>(Form, name));
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Ui<T>(Func<T> function)
        {
            return (T)Form.Invoke(function);
        }

        /// <summary>Runs a handler of the main window as a click does, without waiting for it.</summary>
        public void Click(string handler, object sender = null, EventArgs args = null)
        {
            MethodInfo method = typeof(Seicomm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Form.BeginInvoke((Action)(() => method.Invoke(Form, new[] { sender, args ?? EventArgs.Empty })));
        }

        /// <summary>Clicks a menu item of the main window, which toggles a check item first.</summary>
        public void ClickMenu(string item)
        {
            Ui(() => Get<ToolStripMenuItem>(Form, item).PerformClick());
        }

        public void WaitFor(Func<bool> condition, string what, int milliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!Ui(condition))
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting for " + what + " (" + State() + ")");
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits until no server operation runs, no window but the main one is open and every queued answer was used.</summary>
        public void Idle()
        {
            Thread.Sleep(300);
            WaitFor(() => !Seicomm.AsyncActive && Application.OpenForms.Count == 1 && answers.Count == 0, "the operation to end");
            Assert.Empty(Errors);
        }

        private string State()
        {
            return Ui(() => string.Join("; ", Errors) + " async " + Seicomm.AsyncActive + ", answers " + answers.Count + ", forms " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + "/" + f.Text + "/" + f.Visible)));
        }

        public static string Folder(string setting)
        {
            return Path.Combine(AppFolder, setting);
        }

        /// <summary>Drops a new invoice file on the ready list, as a user drags it there.</summary>
        public string DropInvoice(string number, string buyerPib = StubFixture.BuyerPib, DateTime? issued = null, string buyerPartyId = null)
        {
            string file = Stub.Ubl(number, buyerPib, issued, buyerPartyId);
            var data = new DataObject(DataFormats.FileDrop, new[] { file });
            Ui(() => typeof(Seicomm).GetMethod("ReadyBox_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) }));
            return Path.GetFileName(file);
        }

        /// <summary>Sends every ready invoice with the "Send all" button and waits for the end.</summary>
        public void SendAll()
        {
            Click("SendAllInvoicesButton_Click");
            Idle();
        }

        /// <summary>Sends a new invoice through the window; returns its local number.</summary>
        public string SendInvoice(string buyerPib = StubFixture.BuyerPib)
        {
            string number = Stub.NewNumber();
            DropInvoice(number, buyerPib);
            SendAll();
            Assert.NotNull(SalesRow(number));
            return number;
        }

        /// <summary>Selects the grid rows whose cell in this column has this value.</summary>
        public void Select(string grid, int column, string value)
        {
            Ui(() =>
            {
                var view = Get<DataGridView>(Form, grid);
                view.ClearSelection();
                foreach (DataGridViewRow row in view.Rows)
                    row.Selected = row.Cells[column].Value.ToString() == value;
                Assert.Equal(1, view.SelectedRows.Count);
            });
        }

        public void SelectSales(string number)
        {
            Ui(() => Form.LoadSeiStatDataGridView());
            Select("SalesInvoicesStatDataGridView", 0, number);
        }

        public static DataRow SalesRow(string number)
        {
            return StubFixture.SalesRow("LocalInternalId", number);
        }
    }
}
