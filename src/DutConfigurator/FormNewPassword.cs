/*
 * Changes the installer password. The text becomes 8 bytes through FormConnect.PasswordToBytes and
 * goes to the DUT through LlsSetNewPassword. On Ok the same bytes replace
 * llsConnectionSettings.installerPassword and the form closes; otherwise FormMinMaxEdit.ShowError
 * reports the result. FormMain is disabled until FormClosed.
 */
namespace DutConfigurator
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormNewPassword : Form
    {
        private Button bChange;
        private FormMain formMain;
        private Label label1;
        private TextBox txtNewPassword;

        public FormNewPassword(object parent_form)
        {
            this.formMain = parent_form as FormMain;
            this.formMain.Enabled = false;
            this.InitializeComponent();
        }

        private void bChange_Click(object sender, EventArgs e)
        {
            byte[] newPassword = FormConnect.PasswordToBytes(this.txtNewPassword.Text);
            LlsConnection.EnumResult result = this.formMain.llsConnection.LlsSetNewPassword(newPassword);
            if (result == LlsConnection.EnumResult.Ok)
            {
                // The stored password is replaced only after Ok, so a failed change leaves it as
                // it was.
                this.formMain.llsConnection.llsConnectionSettings.installerPassword = newPassword;
                MessageBox.Show("Настроечный пароль изменен.", "Информация");
                base.Close();
            }
            else
            {
                FormMinMaxEdit.ShowError(result);
            }
        }

        private void FormNewPassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formMain.Enabled = true;
            this.formMain.Show();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtNewPassword = new TextBox();
            this.bChange = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Новый пароль:";
            this.txtNewPassword.Location = new Point(110, 12);
            this.txtNewPassword.MaxLength = 8;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Size = new Size(100, 20);
            this.txtNewPassword.TabIndex = 0;
            this.bChange.Location = new Point(60, 45);
            this.bChange.Name = "bChange";
            this.bChange.Size = new Size(100, 23);
            this.bChange.TabIndex = 1;
            this.bChange.Text = "Изменить";
            this.bChange.UseVisualStyleBackColor = true;
            this.bChange.Click += new EventHandler(this.bChange_Click);
            base.AcceptButton = this.bChange;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(225, 80);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtNewPassword);
            base.Controls.Add(this.bChange);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "FormNewPassword";
            this.Text = "Изменение настроечного пароля";
            base.FormClosed += new FormClosedEventHandler(this.FormNewPassword_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
