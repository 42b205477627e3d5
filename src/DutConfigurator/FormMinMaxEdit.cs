/*
 * Editor for the empty-tank and full-tank frequencies. Load copies them from
 * formMain.llsConnection.settings into two spin boxes. Write stores them back and sends the
 * settings with LlsWriteSettings; on Ok it reads the settings again, reports success and closes.
 * ShowError turns a failed result into a message box and is shared with FormNewPassword. FormMain
 * stays disabled until FormClosed.
 */
namespace DutConfigurator
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormMinMaxEdit : Form
    {
        private Button bWrite;
        private FormMain formMain;
        private Label label1;
        private Label label2;
        private NumericUpDown numEmpty;
        private NumericUpDown numFull;

        public FormMinMaxEdit(object parent_form)
        {
            this.formMain = parent_form as FormMain;
            this.formMain.Enabled = false;
            this.InitializeComponent();
        }

        /// <summary>
        /// Message of a failed command, as FormMain shows it
        /// </summary>
        public static void ShowError(LlsConnection.EnumResult result)
        {
            // Any result other than the three named ones, Ok included, falls through to the
            // generic command-error message.
            if (result == LlsConnection.EnumResult.WrongPassword)
            {
                MessageBox.Show("Неверный настроечный пароль.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.NoAnswer)
            {
                MessageBox.Show("Датчик не отвечает.", "Ошибка");
            }
            else if (result == LlsConnection.EnumResult.ComPortNotOpened)
            {
                MessageBox.Show("Не было открыто подключение к датчику.", "Ошибка");
            }
            else
            {
                MessageBox.Show("Ошибка команды.", "Ошибка");
            }
        }

        private void bWrite_Click(object sender, EventArgs e)
        {
            LlsConnection llsConnection = this.formMain.llsConnection;
            // The spin boxes are limited to 0..65535, so Convert.ToUInt16 cannot overflow. The new
            // values stay in settings even when the write fails.
            llsConnection.settings.mainSettings.emptyValue = Convert.ToUInt16(this.numEmpty.Value);
            llsConnection.settings.mainSettings.fullValue = Convert.ToUInt16(this.numFull.Value);
            LlsConnection.EnumResult result = llsConnection.LlsWriteSettings();
            if (result == LlsConnection.EnumResult.Ok)
            {
                llsConnection.LlsReadSettings();
                MessageBox.Show("Настройки успешно записаны.", "Информация");
                base.Close();
            }
            else
            {
                ShowError(result);
            }
        }

        private void FormMinMaxEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formMain.Enabled = true;
            this.formMain.Show();
        }

        private void FormMinMaxEdit_Load(object sender, EventArgs e)
        {
            // A ushort always fits the 0..65535 range of these spin boxes, so setting Value cannot
            // throw ArgumentOutOfRangeException.
            this.numEmpty.Value = this.formMain.llsConnection.settings.mainSettings.emptyValue;
            this.numFull.Value = this.formMain.llsConnection.settings.mainSettings.fullValue;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.numEmpty = new NumericUpDown();
            this.numFull = new NumericUpDown();
            this.bWrite = new Button();
            ((System.ComponentModel.ISupportInitialize) this.numEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.numFull).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Пустой бак:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Полный бак:";
            this.numEmpty.Location = new Point(110, 12);
            this.numEmpty.Maximum = 65535;
            this.numEmpty.Name = "numEmpty";
            this.numEmpty.Size = new Size(90, 20);
            this.numEmpty.TabIndex = 0;
            this.numFull.Location = new Point(110, 39);
            this.numFull.Maximum = 65535;
            this.numFull.Name = "numFull";
            this.numFull.Size = new Size(90, 20);
            this.numFull.TabIndex = 1;
            this.bWrite.Location = new Point(60, 72);
            this.bWrite.Name = "bWrite";
            this.bWrite.Size = new Size(100, 23);
            this.bWrite.TabIndex = 2;
            this.bWrite.Text = "Записать";
            this.bWrite.UseVisualStyleBackColor = true;
            this.bWrite.Click += new EventHandler(this.bWrite_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(220, 108);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.numEmpty);
            base.Controls.Add(this.numFull);
            base.Controls.Add(this.bWrite);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "FormMinMaxEdit";
            this.Text = "Редактирование границ измерения";
            base.FormClosed += new FormClosedEventHandler(this.FormMinMaxEdit_FormClosed);
            base.Load += new EventHandler(this.FormMinMaxEdit_Load);
            ((System.ComponentModel.ISupportInitialize) this.numEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.numFull).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
