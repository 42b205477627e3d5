/*
 * About box showing the product name and the assembly version. It disables the form passed in,
 * which must be a FormMain, and its FormClosed handler re-enables and shows that form however the
 * box is closed.
 */
namespace DutConfigurator
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FAbout : Form
    {
        private Button bOk;
        private FormMain formMain;
        private Label lblName;

        public FAbout(object parent_form)
        {
            this.formMain = parent_form as FormMain;
            this.formMain.Enabled = false;
            this.InitializeComponent();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FAbout_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formMain.Enabled = true;
            this.formMain.Show();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.bOk = new Button();
            base.SuspendLayout();
            this.lblName.Location = new Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(236, 40);
            this.lblName.Text = Application.ProductName + "\r\nВерсия " + typeof(FAbout).Assembly.GetName().Version.ToString();
            this.lblName.TextAlign = ContentAlignment.MiddleCenter;
            this.bOk.Location = new Point(92, 60);
            this.bOk.Name = "bOk";
            this.bOk.Size = new Size(75, 23);
            this.bOk.TabIndex = 0;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            base.AcceptButton = this.bOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(260, 95);
            base.Controls.Add(this.lblName);
            base.Controls.Add(this.bOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "FAbout";
            this.Text = "О программе";
            base.FormClosed += new FormClosedEventHandler(this.FAbout_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
