using System;
using System.Windows.Forms;

namespace picker3
{
    /// <summary>
    /// 登録の確認: OK marks the settings as registered; closing it another way changes nothing.
    /// </summary>
    public class Form2 : Form
    {
        private Label label1;
        private Button okButton;

        public Form2()
        {
            this.label1 = new Label();
            this.okButton = new Button();
            this.SuspendLayout();

            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(260, 24);
            this.label1.Text = "登録してよろしいですか？";

            this.okButton.Location = new System.Drawing.Point(100, 44);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);

            this.ClientSize = new System.Drawing.Size(284, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "登録";
            this.ResumeLayout(false);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            UserRegKey regKey = new UserRegKey();
            regKey.confirmed = true;
            regKey.WriteRegKey();
            this.Close();
        }
    }
}
