namespace zalnodex
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.accountText = new System.Windows.Forms.TextBox();
            this.accBg = new System.Windows.Forms.PictureBox();
            this.passwordText = new System.Windows.Forms.TextBox();
            this.passBg = new System.Windows.Forms.PictureBox();
            this.recordCheck = new System.Windows.Forms.PictureBox();
            this.recordLabel = new System.Windows.Forms.Label();
            this.autoCheck = new System.Windows.Forms.PictureBox();
            this.autoLabel = new System.Windows.Forms.Label();
            this.confirmButton = new System.Windows.Forms.PictureBox();
            this.regButton = new System.Windows.Forms.PictureBox();
            this.closeButton = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // accountText
            // 
            this.accountText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.accountText.Location = new System.Drawing.Point(68, 68);
            this.accountText.Name = "accountText";
            this.accountText.Size = new System.Drawing.Size(224, 16);
            // 
            // accBg
            // 
            this.accBg.Image = global::zalnodex.Properties.Resources.acc_bg;
            this.accBg.Location = new System.Drawing.Point(60, 60);
            this.accBg.Name = "accBg";
            this.accBg.Size = new System.Drawing.Size(240, 32);
            // 
            // passwordText
            // 
            this.passwordText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.passwordText.Location = new System.Drawing.Point(68, 112);
            this.passwordText.Name = "passwordText";
            this.passwordText.PasswordChar = '*';
            this.passwordText.Size = new System.Drawing.Size(224, 16);
            // 
            // passBg
            // 
            this.passBg.Image = global::zalnodex.Properties.Resources.pass_bg;
            this.passBg.Location = new System.Drawing.Point(60, 104);
            this.passBg.Name = "passBg";
            this.passBg.Size = new System.Drawing.Size(240, 32);
            // 
            // recordCheck
            // 
            this.recordCheck.Image = global::zalnodex.Properties.Resources.st_unCheck;
            this.recordCheck.Location = new System.Drawing.Point(60, 150);
            this.recordCheck.Name = "recordCheck";
            this.recordCheck.Size = new System.Drawing.Size(16, 16);
            this.recordCheck.Click += new System.EventHandler(this.recordCheck_Click);
            // 
            // recordLabel
            // 
            this.recordLabel.AutoSize = true;
            this.recordLabel.BackColor = System.Drawing.Color.Transparent;
            this.recordLabel.Location = new System.Drawing.Point(80, 151);
            this.recordLabel.Name = "recordLabel";
            this.recordLabel.Text = "Remember password";
            this.recordLabel.Click += new System.EventHandler(this.recordCheck_Click);
            // 
            // autoCheck
            // 
            this.autoCheck.Image = global::zalnodex.Properties.Resources.st_unCheck;
            this.autoCheck.Location = new System.Drawing.Point(200, 150);
            this.autoCheck.Name = "autoCheck";
            this.autoCheck.Size = new System.Drawing.Size(16, 16);
            this.autoCheck.Click += new System.EventHandler(this.autoCheck_Click);
            // 
            // autoLabel
            // 
            this.autoLabel.AutoSize = true;
            this.autoLabel.BackColor = System.Drawing.Color.Transparent;
            this.autoLabel.Location = new System.Drawing.Point(220, 151);
            this.autoLabel.Name = "autoLabel";
            this.autoLabel.Text = "Auto login";
            this.autoLabel.Click += new System.EventHandler(this.autoCheck_Click);
            // 
            // confirmButton
            // 
            this.confirmButton.Image = global::zalnodex.Properties.Resources.confirm_normal;
            this.confirmButton.Location = new System.Drawing.Point(60, 190);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(100, 32);
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            this.confirmButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.confirmButton_MouseDown);
            this.confirmButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.confirmButton_MouseUp);
            // 
            // regButton
            // 
            this.regButton.Image = global::zalnodex.Properties.Resources.reg_normal;
            this.regButton.Location = new System.Drawing.Point(200, 190);
            this.regButton.Name = "regButton";
            this.regButton.Size = new System.Drawing.Size(100, 32);
            this.regButton.Click += new System.EventHandler(this.regButton_Click);
            this.regButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.regButton_MouseDown);
            this.regButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.regButton_MouseUp);
            // 
            // closeButton
            // 
            this.closeButton.Image = global::zalnodex.Properties.Resources.close_normal;
            this.closeButton.Location = new System.Drawing.Point(330, 6);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(24, 24);
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseDown);
            this.closeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseUp);
            // 
            // LoginForm
            // 
            this.BackgroundImage = global::zalnodex.Properties.Resources.win_bg2;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.accountText);
            this.Controls.Add(this.accBg);
            this.Controls.Add(this.passwordText);
            this.Controls.Add(this.passBg);
            this.Controls.Add(this.recordCheck);
            this.Controls.Add(this.recordLabel);
            this.Controls.Add(this.autoCheck);
            this.Controls.Add(this.autoLabel);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.regButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrintWorks";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox accountText;
        private System.Windows.Forms.PictureBox accBg;
        private System.Windows.Forms.TextBox passwordText;
        private System.Windows.Forms.PictureBox passBg;
        private System.Windows.Forms.PictureBox recordCheck;
        private System.Windows.Forms.Label recordLabel;
        private System.Windows.Forms.PictureBox autoCheck;
        private System.Windows.Forms.Label autoLabel;
        private System.Windows.Forms.PictureBox confirmButton;
        private System.Windows.Forms.PictureBox regButton;
        private System.Windows.Forms.PictureBox closeButton;
    }
}
