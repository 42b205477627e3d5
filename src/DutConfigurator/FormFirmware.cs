/*
 * A Windows Forms dialog that updates a sensor's firmware through the main form's shared
 * LlsConnection. On load it stops the main form's polling, and until it closes it keeps the main
 * form disabled. The sensor can reach its bootloader in two ways: by an explicit command, or by a
 * background wait thread on the chosen COM port that reports back through statusUpdate. The
 * bootloaderEnabled flag gates sending a binary over Ymodem and starting the main program. Closing
 * the dialog restarts polling and restores the main form.
 */
namespace DutConfigurator
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    public class FormFirmware : Form
    {
        private Button bDownloadFlash;
        private Button bEnableBootloader;
        private Button bRefresh;
        private Button bRunMainProgramm;
        private Button bStopWait;
        private Button bWait;
        private ComboBox cmbCom;
        private IContainer components = null;
        /// <summary>
        /// Set to true by a successful or flash-protected bootloader enable, or by the wait thread
        /// through statusUpdate. Download and run refuse to act while it is false.
        /// </summary>
        private bool bootloaderEnabled;
        private FormMain formMain;
        private Label label1;
        private Label label2;
        private Label label60;
        private Label label83;
        private Label label84;
        private Label label85;
        private OpenFileDialog openFileDialogBootloaderBin;
        private ProgressBar pbSendFile;
        /// <summary>
        /// Created on each successful Wait click and aborted when the form closes. It stays null if
        /// Wait never connected.
        /// </summary>
        private Thread threadSerialPort;

        public FormFirmware(object parent_form)
        {
            // The main form stays disabled until FormClosed or the run button re-enables it.
            this.formMain = parent_form as FormMain;
            this.formMain.Enabled = false;
            this.InitializeComponent();
        }

        private void bDownloadFlash_Click(object sender, EventArgs e)
        {
            if (this.bootloaderEnabled)
            {
                if (this.openFileDialogBootloaderBin.ShowDialog() == DialogResult.OK)
                {
                    // The callback is attached before sending so that Ymodem progress reaches
                    // pbSendFile while the binary is transferred.
                    this.formMain.llsConnection.ymodem.progressUpdate = new Ymodem.Progress(this.progressUpdate);
                    if (this.formMain.llsConnection.LlsBootloaderSendBinary(this.openFileDialogBootloaderBin.FileName) == LlsConnection.EnumResult.Ok)
                    {
                        MessageBox.Show("Прошивка обновлена.", "Информация");
                    }
                    else
                    {
                        MessageBox.Show("Ошибка обновленя прошивки.", "Ошибка");
                    }
                }
            }
            else
            {
                MessageBox.Show("Перейдите в загрузчик.", "Ошибка");
            }
        }

        private void bEnableBootloader_Click(object sender, EventArgs e)
        {
            switch (this.formMain.llsConnection.LlsBootloaderEnable())
            {
                case LlsConnection.EnumResult.Ok:
                    this.bootloaderEnabled = true;
                    MessageBox.Show("Загрузчик включен.", "Информация");
                    break;

                // A flash-protected answer still counts as being in the bootloader, so a download
                // is allowed afterwards.
                case LlsConnection.EnumResult.FlashProtected:
                    this.bootloaderEnabled = true;
                    MessageBox.Show("Загрузчик включен, память защищена от записи.", "Информация");
                    break;

                case LlsConnection.EnumResult.NoAnswer:
                    MessageBox.Show("Датчик не отвечает.", "Ошибка");
                    break;

                case LlsConnection.EnumResult.ComPortNotOpened:
                    MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
                    break;

                default:
                    MessageBox.Show("Ошибка включения загрузчика.", "Ошибка");
                    break;
            }
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshComPorts();
        }

        private void bRunMainProgramm_Click(object sender, EventArgs e)
        {
            if (this.bootloaderEnabled)
            {
                // After the main program starts, polling resumes and the main form returns.
                // base.Close then raises FormClosed, which runs StartPolling, Enabled and Show
                // again.
                this.formMain.llsConnection.LlsRunMainProgramm();
                this.formMain.StartPolling();
                this.formMain.Enabled = true;
                this.formMain.Show();
                base.Close();
            }
            else
            {
                MessageBox.Show("Вы не запускали загрузчик.", "Информация");
            }
        }

        private void bStopWait_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from RequestStop is ignored, and the buttons are switched back
                // either way.
                this.formMain.llsConnection.RequestStop();
            }
            catch
            {
            }
            this.bStopWait.Enabled = false;
            this.bWait.Enabled = true;
        }

        private void bWait_Click(object sender, EventArgs e)
        {
            try
            {
                // Reopens the connection on the port picked in cmbCom at a fixed 19200 baud,
                // replacing whatever settings were in use before.
                this.formMain.llsConnection.LlsDisconnect();
                this.formMain.llsConnection.llsConnectionSettings.comPortNumber = this.cmbCom.Text;
                this.formMain.llsConnection.llsConnectionSettings.baudRate = 19200;
                // Only a zero result starts waiting. Any other result leaves the buttons unchanged
                // and shows no message.
                if (this.formMain.llsConnection.LlsConnect() == 0)
                {
                    // The callback is attached and shouldStop is reset before Start, so the new
                    // thread begins with a cleared stop flag.
                    this.formMain.llsConnection.statusUpdate = new LlsConnection.Status(this.statusUpdate);
                    this.threadSerialPort = new Thread(new ThreadStart(this.formMain.llsConnection.WaitThreadFunction));
                    this.formMain.llsConnection.shouldStop = false;
                    this.threadSerialPort.Start();
                    this.bStopWait.Enabled = true;
                    this.bWait.Enabled = false;
                }
            }
            catch
            {
                MessageBox.Show("Ошибка.", "Ошибка");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormFirmware_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // When Wait never connected, threadSerialPort is null. The empty catch absorbs
                // that exception along with any failure from Abort.
                this.threadSerialPort.Abort();
            }
            catch
            {
            }
            this.formMain.StartPolling();
            this.formMain.Enabled = true;
            this.formMain.Show();
        }

        private void FormFirmware_Load(object sender, EventArgs e)
        {
            // Polling stops before any bootloader action so the main form does not use the
            // connection while this dialog does.
            this.formMain.StopPolling();
            this.RefreshComPorts();
        }

        /// <summary>
        /// bStopWait starts disabled, so only Wait can be used first. The file dialog proposes
        /// Application.bin.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DutConfigurator.FormFirmware));
            this.label84 = new Label();
            this.bRunMainProgramm = new Button();
            this.label83 = new Label();
            this.label60 = new Label();
            this.bEnableBootloader = new Button();
            this.bDownloadFlash = new Button();
            this.openFileDialogBootloaderBin = new OpenFileDialog();
            this.pbSendFile = new ProgressBar();
            this.bWait = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.bRefresh = new Button();
            this.label85 = new Label();
            this.cmbCom = new ComboBox();
            this.bStopWait = new Button();
            base.SuspendLayout();
            this.label84.AutoSize = true;
            this.label84.ImeMode = ImeMode.NoControl;
            this.label84.Location = new Point(128, 141);
            this.label84.Name = "label84";
            this.label84.Size = new Size(158, 13);
            this.label84.TabIndex = 200;
            this.label84.Text = "Обновление встроенного ПО:";
            this.bRunMainProgramm.ImeMode = ImeMode.NoControl;
            this.bRunMainProgramm.Location = new Point(148, 208);
            this.bRunMainProgramm.Name = "bRunMainProgramm";
            this.bRunMainProgramm.Size = new Size(88, 23);
            this.bRunMainProgramm.TabIndex = 2;
            this.bRunMainProgramm.Text = "Запустить";
            this.bRunMainProgramm.UseVisualStyleBackColor = true;
            this.bRunMainProgramm.Click += new EventHandler(this.bRunMainProgramm_Click);
            this.label83.AutoSize = true;
            this.label83.ImeMode = ImeMode.NoControl;
            this.label83.Location = new Point(58, 12);
            this.label83.Name = "label83";
            this.label83.Size = new Size(287, 13);
            this.label83.TabIndex = 198;
            this.label83.Text = "Для обновления встроенного ПО войдите в загрузчик:";
            this.label83.Click += new EventHandler(this.label83_Click);
            this.label60.AutoSize = true;
            this.label60.ImeMode = ImeMode.NoControl;
            this.label60.Location = new Point(192, 163);
            this.label60.Name = "label60";
            this.label60.Size = new Size(59, 13);
            this.label60.TabIndex = 197;
            this.label60.Text = "Прогресс:";
            this.bEnableBootloader.ImeMode = ImeMode.NoControl;
            this.bEnableBootloader.Location = new Point(111, 28);
            this.bEnableBootloader.Name = "bEnableBootloader";
            this.bEnableBootloader.Size = new Size(153, 23);
            this.bEnableBootloader.TabIndex = 0;
            this.bEnableBootloader.Text = "Перейти в загрузчик";
            this.bEnableBootloader.UseVisualStyleBackColor = true;
            this.bEnableBootloader.Click += new EventHandler(this.bEnableBootloader_Click);
            this.bDownloadFlash.ImeMode = ImeMode.NoControl;
            this.bDownloadFlash.Location = new Point(18, 157);
            this.bDownloadFlash.Name = "bDownloadFlash";
            this.bDownloadFlash.Size = new Size(168, 23);
            this.bDownloadFlash.TabIndex = 1;
            this.bDownloadFlash.Text = "Обновить встроенное ПО";
            this.bDownloadFlash.UseVisualStyleBackColor = true;
            this.bDownloadFlash.Click += new EventHandler(this.bDownloadFlash_Click);
            this.openFileDialogBootloaderBin.FileName = "Application.bin";
            this.pbSendFile.Location = new Point(257, 157);
            this.pbSendFile.Name = "pbSendFile";
            this.pbSendFile.Size = new Size(100, 23);
            this.pbSendFile.TabIndex = 201;
            this.bWait.ImeMode = ImeMode.NoControl;
            this.bWait.Location = new Point(181, 103);
            this.bWait.Name = "bWait";
            this.bWait.Size = new Size(121, 23);
            this.bWait.TabIndex = 5;
            this.bWait.Text = "Ожидать";
            this.bWait.UseVisualStyleBackColor = true;
            this.bWait.Click += new EventHandler(this.bWait_Click);
            this.label1.AutoSize = true;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(108, 192);
            this.label1.Name = "label1";
            this.label1.Size = new Size(159, 13);
            this.label1.TabIndex = 203;
            this.label1.Text = "Запуск основной программы:";
            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(34, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(340, 26);
            this.label2.TabIndex = 204;
            this.label2.Text = "Или включите ожидание включения на RS232 и подайте питание,\r\n датчик автоматически перейдет в загрузчик:";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Click += new EventHandler(this.label2_Click);
            this.bRefresh.ImeMode = ImeMode.NoControl;
            this.bRefresh.Location = new Point(111, 103);
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.Size = new Size(64, 23);
            this.bRefresh.TabIndex = 4;
            this.bRefresh.Text = "Обновить";
            this.bRefresh.UseVisualStyleBackColor = true;
            this.bRefresh.Click += new EventHandler(this.bRefresh_Click);
            this.label85.AutoSize = true;
            this.label85.ImeMode = ImeMode.NoControl;
            this.label85.Location = new Point(44, 89);
            this.label85.Name = "label85";
            this.label85.Size = new Size(57, 13);
            this.label85.TabIndex = 206;
            this.label85.Text = "COM порт";
            this.cmbCom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.Location = new Point(37, 105);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new Size(64, 21);
            this.cmbCom.TabIndex = 3;
            this.bStopWait.Enabled = false;
            this.bStopWait.ImeMode = ImeMode.NoControl;
            this.bStopWait.Location = new Point(308, 103);
            this.bStopWait.Name = "bStopWait";
            this.bStopWait.Size = new Size(67, 23);
            this.bStopWait.TabIndex = 6;
            this.bStopWait.Text = "Отменить";
            this.bStopWait.UseVisualStyleBackColor = true;
            this.bStopWait.Click += new EventHandler(this.bStopWait_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(387, 236);
            base.Controls.Add(this.bStopWait);
            base.Controls.Add(this.bRefresh);
            base.Controls.Add(this.label85);
            base.Controls.Add(this.cmbCom);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.bWait);
            base.Controls.Add(this.pbSendFile);
            base.Controls.Add(this.label84);
            base.Controls.Add(this.bRunMainProgramm);
            base.Controls.Add(this.label83);
            base.Controls.Add(this.label60);
            base.Controls.Add(this.bEnableBootloader);
            base.Controls.Add(this.bDownloadFlash);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FormFirmware";
            this.Text = "Обновление встроенного ПО";
            base.FormClosed += new FormClosedEventHandler(this.FormFirmware_FormClosed);
            base.Load += new EventHandler(this.FormFirmware_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void label83_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maximum is set before Value so the new value lies within range. For example, curpos 250
        /// with max 1000 fills a quarter of the bar.
        /// </summary>
        private void progressUpdate(int curpos, int max)
        {
            this.pbSendFile.Maximum = max;
            this.pbSendFile.Value = curpos;
        }

        /// <summary>
        /// After Items.Clear the selection is empty. If the saved port is not in the list, nothing
        /// is selected and cmbCom.Text is empty. With ports COM1 and COM3 and a saved COM3, index 1
        /// is selected. With no saved port, index 0 is chosen, which can be the "not found"
        /// placeholder.
        /// </summary>
        private void RefreshComPorts()
        {
            this.cmbCom.Items.Clear();
            int num = 0;
            foreach (string portName in SerialPort.GetPortNames())
            {
                num++;
                this.cmbCom.Items.Add(portName);
            }
            if (num == 0)
            {
                this.cmbCom.Items.Add("Не найдены");
            }
            if (this.formMain.llsConnection.llsConnectionSettings.comPortNumber != null)
            {
                num = 0;
                while (num < this.cmbCom.Items.Count)
                {
                    if (this.formMain.llsConnection.llsConnectionSettings.comPortNumber.CompareTo(this.cmbCom.Items[num]) == 0)
                    {
                        this.cmbCom.SelectedIndex = num;
                        return;
                    }
                    num++;
                }
            }
            else
            {
                this.cmbCom.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The wait thread calls this through the statusUpdate delegate. A false status clears the
        /// flag silently, and only true shows the message.
        /// </summary>
        private void statusUpdate(bool status)
        {
            this.bootloaderEnabled = status;
            if (status)
            {
                MessageBox.Show("Загрузчик включен.", "Информация");
            }
        }
    }
}
