/*
 * Dialog for the serial connection. Load fills the port, rate and address from
 * formMain.llsConnection.llsConnectionSettings; the password is not loaded back. Connect writes
 * all four values, closes the dialog and calls FormMain.Connect. FormMain stays disabled from
 * construction until FormClosed. PasswordToBytes is also used by FormNewPassword.
 */
namespace DutConfigurator
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;

    public class FormConnect : Form
    {
        private Button bConnect;
        private ComboBox cmbBaudRate;
        private ComboBox cmbCom;
        private FormMain formMain;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private NumericUpDown numAddress;
        private TextBox txtPassword;

        public FormConnect(object parent_form)
        {
            this.formMain = parent_form as FormMain;
            this.formMain.Enabled = false;
            this.InitializeComponent();
        }

        /// <summary>
        /// Installer password of up to 8 characters as the 8 bytes the DUT takes, zero-padded
        /// </summary>
        public static byte[] PasswordToBytes(string password)
        {
            // The result is always 8 bytes. For example, "abc" gives 0x61 0x62 0x63 followed by
            // five zeros, and longer text is cut at 8. Characters outside ASCII become '?' under
            // Encoding.ASCII.
            byte[] bytes = new byte[8];
            byte[] text = Encoding.ASCII.GetBytes(password);
            Array.Copy(text, bytes, Math.Min(text.Length, bytes.Length));
            return bytes;
        }

        private void bConnect_Click(object sender, EventArgs e)
        {
            this.formMain.llsConnection.llsConnectionSettings.comPortNumber = this.cmbCom.Text;
            // SelectedItem holds a boxed int from the list; when nothing is selected,
            // Convert.ToInt32(null) gives 0.
            this.formMain.llsConnection.llsConnectionSettings.baudRate = Convert.ToInt32(this.cmbBaudRate.SelectedItem);
            this.formMain.llsConnection.llsConnectionSettings.address = Convert.ToByte(this.numAddress.Value);
            this.formMain.llsConnection.llsConnectionSettings.installerPassword = PasswordToBytes(this.txtPassword.Text);
            base.Close();
            this.formMain.Connect();
        }

        private void FormConnect_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formMain.Enabled = true;
            this.formMain.Show();
        }

        private void FormConnect_Load(object sender, EventArgs e)
        {
            this.cmbCom.Items.AddRange(SerialPort.GetPortNames());
            this.cmbCom.Text = this.formMain.llsConnection.llsConnectionSettings.comPortNumber;
            // If the stored rate is not in the list, nothing is selected. The COM box is editable,
            // so a port name that GetPortNames does not return still shows as text.
            this.cmbBaudRate.SelectedItem = this.formMain.llsConnection.llsConnectionSettings.baudRate;
            this.numAddress.Value = this.formMain.llsConnection.llsConnectionSettings.address;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cmbCom = new ComboBox();
            this.cmbBaudRate = new ComboBox();
            this.numAddress = new NumericUpDown();
            this.txtPassword = new TextBox();
            this.bConnect = new Button();
            ((System.ComponentModel.ISupportInitialize) this.numAddress).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "COM порт:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Скорость:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Адрес (255 - любой):";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Настроечный пароль:";
            this.cmbCom.Location = new Point(150, 12);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new Size(110, 21);
            this.cmbCom.TabIndex = 0;
            this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Items.AddRange(new object[] { 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            this.cmbBaudRate.Location = new Point(150, 39);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new Size(110, 21);
            this.cmbBaudRate.TabIndex = 1;
            this.numAddress.Location = new Point(150, 66);
            this.numAddress.Maximum = 255;
            this.numAddress.Name = "numAddress";
            this.numAddress.Size = new Size(110, 20);
            this.numAddress.TabIndex = 2;
            this.txtPassword.Location = new Point(150, 93);
            this.txtPassword.MaxLength = 8;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(110, 20);
            this.txtPassword.TabIndex = 3;
            this.bConnect.Location = new Point(85, 125);
            this.bConnect.Name = "bConnect";
            this.bConnect.Size = new Size(110, 23);
            this.bConnect.TabIndex = 4;
            this.bConnect.Text = "Подключиться";
            this.bConnect.UseVisualStyleBackColor = true;
            this.bConnect.Click += new EventHandler(this.bConnect_Click);
            base.AcceptButton = this.bConnect;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(280, 160);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.cmbCom);
            base.Controls.Add(this.cmbBaudRate);
            base.Controls.Add(this.numAddress);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.bConnect);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "FormConnect";
            this.Text = "Подключение";
            base.FormClosed += new FormClosedEventHandler(this.FormConnect_FormClosed);
            base.Load += new EventHandler(this.FormConnect_Load);
            ((System.ComponentModel.ISupportInitialize) this.numAddress).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
