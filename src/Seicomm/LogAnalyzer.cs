using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Seicomm
{
    /// <summary>
    /// Shows the monthly log files that FileOperations.WriteLogFile writes into LogDirectory,
    /// named SeiLogFile + yyyyMM + .txt; the newest month comes first and the current one is
    /// chosen at start.
    /// </summary>
    public class LogAnalyzer : Form
    {
        private string[] logFiles = new string[0];

        private Label Title;
        private Label LogFileLabel;
        private ComboBox LogFileComboBox;
        private TextBox LogTextBox;
        private Button CloseLogButton;

        private IContainer components = null;

        public LogAnalyzer() { InitializeComponent(); }

        private void LogAnalyzer_Load(object sender, EventArgs e)
        {
            Text = TextConversion.Translate(Text, "Log history");
            Title.Text = TextConversion.Translate(Title.Text, "Log history");
            LogFileLabel.Text = TextConversion.Translate(LogFileLabel.Text, "Log file");
            CloseLogButton.Text = TextConversion.Translate(CloseLogButton.Text, "Close");

            // yyyyMM in the name sorts the months, so the newest file comes first.
            if (Directory.Exists(ConfigurationSettings.LogDirectory))
                logFiles = Directory.GetFiles(ConfigurationSettings.LogDirectory, "SeiLogFile*.txt").OrderByDescending(f => Path.GetFileName(f), StringComparer.OrdinalIgnoreCase).ToArray();
            LogFileComboBox.Items.AddRange(logFiles.Select(f => Path.GetFileName(f)).ToArray());

            if (logFiles.Length == 0)
            {
                LogTextBox.Text = TextConversion.Translate("Nema log fajlova.", "There are no log files.");
                return;
            }
            int current = LogFileComboBox.Items.IndexOf("SeiLogFile" + DateTime.Today.ToString("yyyyMM") + ".txt");
            LogFileComboBox.SelectedIndex = Math.Max(current, 0);
        }

        private void LogFileComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The program may be appending to the current month's file meanwhile.
                using (var stream = new FileStream(logFiles[LogFileComboBox.SelectedIndex], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                    LogTextBox.Text = reader.ReadToEnd();
                LogTextBox.SelectionStart = LogTextBox.TextLength;
                LogTextBox.ScrollToCaret();
            }
            catch (Exception ex)
            {
                LogTextBox.Text = TextConversion.Translate("Greška tokom čitanja log fajla", "Error while reading the log file") + ": " + ex.Message;
            }
        }

        private void CloseLogButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Title = new Label();
            LogFileLabel = new Label();
            LogFileComboBox = new ComboBox();
            LogTextBox = new TextBox();
            CloseLogButton = new Button();
            SuspendLayout();
            // 
            // Title
            // 
            Title.AutoSize = true;
            Title.Font = new Font("Liberation Serif", 15F);
            Title.Location = new Point(12, 12);
            Title.Name = "Title";
            Title.Text = "Istorija log zapisa";
            // 
            // LogFileLabel
            // 
            LogFileLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LogFileLabel.AutoSize = true;
            LogFileLabel.Location = new Point(560, 20);
            LogFileLabel.Name = "LogFileLabel";
            LogFileLabel.Text = "Log fajl";
            // 
            // LogFileComboBox
            // 
            LogFileComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LogFileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            LogFileComboBox.ForeColor = Color.Black;
            LogFileComboBox.Location = new Point(640, 16);
            LogFileComboBox.Name = "LogFileComboBox";
            LogFileComboBox.Size = new Size(200, 22);
            LogFileComboBox.TabIndex = 1;
            LogFileComboBox.SelectedIndexChanged += LogFileComboBox_SelectedIndexChanged;
            // 
            // LogTextBox
            // 
            LogTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LogTextBox.BackColor = Color.White;
            LogTextBox.Font = new Font("Liberation Serif", 10F);
            LogTextBox.ForeColor = Color.Black;
            LogTextBox.Location = new Point(12, 50);
            LogTextBox.Multiline = true;
            LogTextBox.Name = "LogTextBox";
            LogTextBox.ReadOnly = true;
            LogTextBox.ScrollBars = ScrollBars.Both;
            LogTextBox.Size = new Size(828, 520);
            LogTextBox.TabIndex = 2;
            LogTextBox.WordWrap = false;
            // 
            // CloseLogButton
            // 
            CloseLogButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CloseLogButton.BackColor = SystemColors.Control;
            CloseLogButton.Cursor = Cursors.Hand;
            CloseLogButton.DialogResult = DialogResult.Cancel;
            CloseLogButton.ForeColor = SystemColors.ControlText;
            CloseLogButton.Location = new Point(765, 580);
            CloseLogButton.Name = "CloseLogButton";
            CloseLogButton.Size = new Size(75, 24);
            CloseLogButton.TabIndex = 3;
            CloseLogButton.Text = "Zatvori";
            CloseLogButton.UseVisualStyleBackColor = false;
            CloseLogButton.Click += CloseLogButton_Click;
            // 
            // LogAnalyzer
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            CancelButton = CloseLogButton;
            ClientSize = new Size(852, 614);
            Controls.Add(Title);
            Controls.Add(LogFileLabel);
            Controls.Add(LogFileComboBox);
            Controls.Add(LogTextBox);
            Controls.Add(CloseLogButton);
            Font = new Font("Liberation Serif", 9F);
            ForeColor = Color.White;
            MinimumSize = new Size(480, 320);
            Name = "LogAnalyzer";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Istorija log zapisa";
            Load += LogAnalyzer_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
