using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Seicomm
{
    /// <summary>
    /// Licence check. The owner and the registration key are kept in the registrationData section of
    /// the config file; a key is the owner's registration data (machine code, date of the last change,
    /// expiry date) encrypted by the vendor for that owner and machine. Without a valid key the program
    /// runs in demo mode.
    /// </summary>
    public class Register : Form
    {
        internal bool IsRegistered { get; private set; }
        internal DateTime RegistrationModifyDate { get; private set; }
        private DateTime RegistrationExpirationDate;

        private Label Title;
        private Label OwnerLabel;
        private Label RegKeyLabel;
        private Label MachineCodeLabel;
        internal TextBox OwnerTextBox;
        internal TextBox RegKeyTextBox;
        private TextBox MachineCodeTextBox;
        internal Button RegisterButton;
        private Button CancelRegisterButton;
        private IContainer components = null;

        public Register()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads owner and key from the config file and verifies them.
        /// </summary>
        internal void GetRegisterData()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            string owner = xmlDoc.SelectSingleNode("//registrationData/add[@key='owner']/@value")?.Value ?? "";
            string regKey = xmlDoc.SelectSingleNode("//registrationData/add[@key='regkey']/@value")?.Value ?? "";
            IsRegistered = Verify(owner, regKey);
        }

        internal bool CheckRegistrationExpiration()
        {
            return IsRegistered && DateTime.Today <= RegistrationExpirationDate;
        }

        /// <summary>
        /// A prolonged registration takes effect on the date of its last change.
        /// </summary>
        internal bool CheckIfRegistrationIsProlonged()
        {
            return IsRegistered && RegistrationModifyDate <= DateTime.Today;
        }

        private static string MachineCode()
        {
            try
            {
                return SystemOperations.GetMACAddress();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// A key decrypts, with the key made of the owner and the machine code, into
        /// "machine code|yyyy-MM-dd of the last change|yyyy-MM-dd of expiry".
        /// </summary>
        private bool Verify(string owner, string regKey)
        {
            if (string.IsNullOrWhiteSpace(owner) || string.IsNullOrWhiteSpace(regKey))
                return false;
            try
            {
                string machineCode = MachineCode();
                string aesKey = SecurityOperations.StringToBase36String(owner.Trim() + machineCode).PadRight(32, '0').Substring(0, 32);
                string[] data = SecurityOperations.Decrypt(aesKey, regKey.Trim()).Split('|');
                if (data.Length != 3 || data[0] != machineCode)
                    return false;
                RegistrationModifyDate = DateTime.ParseExact(data[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                RegistrationExpirationDate = DateTime.ParseExact(data[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void Register_Load(object sender, EventArgs e)
        {
            Text = TextConversion.Translate("Registracija", "Registration");
            Title.Text = TextConversion.Translate("Registracija programa", "Registration of the program");
            OwnerLabel.Text = TextConversion.Translate("Vlasnik", "Owner");
            RegKeyLabel.Text = TextConversion.Translate("Registracioni ključ", "Registration key");
            MachineCodeLabel.Text = TextConversion.Translate("Kod računara", "Computer code");
            RegisterButton.Text = TextConversion.Translate("Registruj", "Register");
            CancelRegisterButton.Text = TextConversion.Translate("Odustani", "Cancel");
            MachineCodeTextBox.Text = MachineCode();
        }

        private void RegisterButton_Click(object sender, EventArgs e)
        {
            if (OwnerTextBox.Text.Trim() == "" || RegKeyTextBox.Text.Trim() == "")
            {
                MessageBox.Show(TextConversion.Translate("Vlasnik i registracioni ključ su obavezna polja.", "Owner and registration key are mandatory fields."), TextConversion.Translate("Obavezno polje", "Mandatory field"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!Verify(OwnerTextBox.Text, RegKeyTextBox.Text))
            {
                MessageBox.Show(TextConversion.Translate("Registracioni ključ nije važeći za ovog vlasnika i ovaj računar.", "The registration key is not valid for this owner and this computer."), TextConversion.Translate("Neuspešna registracija", "Registration failed"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FileOperations.RegisterConfig(OwnerTextBox.Text.Trim(), RegKeyTextBox.Text.Trim());
            GetRegisterData();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelRegisterButton_Click(object sender, EventArgs e)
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
            this.Title = new Label();
            this.OwnerLabel = new Label();
            this.RegKeyLabel = new Label();
            this.MachineCodeLabel = new Label();
            this.OwnerTextBox = new TextBox();
            this.RegKeyTextBox = new TextBox();
            this.MachineCodeTextBox = new TextBox();
            this.RegisterButton = new Button();
            this.CancelRegisterButton = new Button();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.AutoSize = true;
            this.Title.Font = new Font("Liberation Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Title.Location = new Point(20, 15);
            this.Title.Name = "Title";
            this.Title.TabIndex = 0;
            this.Title.Text = "Registracija programa";
            // 
            // OwnerLabel
            // 
            this.OwnerLabel.AutoSize = true;
            this.OwnerLabel.Location = new Point(20, 65);
            this.OwnerLabel.Name = "OwnerLabel";
            this.OwnerLabel.TabIndex = 0;
            this.OwnerLabel.Text = "Vlasnik";
            // 
            // RegKeyLabel
            // 
            this.RegKeyLabel.AutoSize = true;
            this.RegKeyLabel.Location = new Point(20, 100);
            this.RegKeyLabel.Name = "RegKeyLabel";
            this.RegKeyLabel.TabIndex = 0;
            this.RegKeyLabel.Text = "Registracioni ključ";
            // 
            // MachineCodeLabel
            // 
            this.MachineCodeLabel.AutoSize = true;
            this.MachineCodeLabel.Location = new Point(20, 135);
            this.MachineCodeLabel.Name = "MachineCodeLabel";
            this.MachineCodeLabel.TabIndex = 0;
            this.MachineCodeLabel.Text = "Kod računara";
            // 
            // OwnerTextBox
            // 
            this.OwnerTextBox.Location = new Point(160, 62);
            this.OwnerTextBox.MaxLength = 100;
            this.OwnerTextBox.Name = "OwnerTextBox";
            this.OwnerTextBox.Size = new Size(300, 21);
            this.OwnerTextBox.TabIndex = 1;
            // 
            // RegKeyTextBox
            // 
            this.RegKeyTextBox.Location = new Point(160, 97);
            this.RegKeyTextBox.MaxLength = 500;
            this.RegKeyTextBox.Name = "RegKeyTextBox";
            this.RegKeyTextBox.Size = new Size(300, 21);
            this.RegKeyTextBox.TabIndex = 2;
            // 
            // MachineCodeTextBox
            // 
            this.MachineCodeTextBox.Location = new Point(160, 132);
            this.MachineCodeTextBox.Name = "MachineCodeTextBox";
            this.MachineCodeTextBox.ReadOnly = true;
            this.MachineCodeTextBox.Size = new Size(300, 21);
            this.MachineCodeTextBox.TabIndex = 5;
            this.MachineCodeTextBox.TabStop = false;
            // 
            // RegisterButton
            // 
            this.RegisterButton.Cursor = Cursors.Hand;
            this.RegisterButton.Location = new Point(280, 180);
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new Size(85, 24);
            this.RegisterButton.TabIndex = 3;
            this.RegisterButton.Text = "Registruj";
            this.RegisterButton.UseVisualStyleBackColor = true;
            this.RegisterButton.Click += new EventHandler(this.RegisterButton_Click);
            // 
            // CancelRegisterButton
            // 
            this.CancelRegisterButton.Cursor = Cursors.Hand;
            this.CancelRegisterButton.Location = new Point(375, 180);
            this.CancelRegisterButton.Name = "CancelRegisterButton";
            this.CancelRegisterButton.Size = new Size(85, 24);
            this.CancelRegisterButton.TabIndex = 4;
            this.CancelRegisterButton.Text = "Odustani";
            this.CancelRegisterButton.UseVisualStyleBackColor = true;
            this.CancelRegisterButton.Click += new EventHandler(this.CancelRegisterButton_Click);
            // 
            // Register
            // 
            this.AcceptButton = this.RegisterButton;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.CancelRegisterButton;
            this.ClientSize = new Size(484, 221);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.OwnerLabel);
            this.Controls.Add(this.RegKeyLabel);
            this.Controls.Add(this.MachineCodeLabel);
            this.Controls.Add(this.OwnerTextBox);
            this.Controls.Add(this.RegKeyTextBox);
            this.Controls.Add(this.MachineCodeTextBox);
            this.Controls.Add(this.RegisterButton);
            this.Controls.Add(this.CancelRegisterButton);
            this.Font = new Font("Liberation Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.FromArgb(31, 127, 255);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Registracija";
            this.Load += new EventHandler(this.Register_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
