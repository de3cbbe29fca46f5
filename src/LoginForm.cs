/*
 * Login window that restores saved credentials, saves them through XmlUtil and reports the user's
 * choice in Program.EXITCODE. The two bool fields mirror the check images through tick; login
 * writes the fields and both flags, then closes with code 1, while register closes with code 2.
 */
using System;
using System.Windows.Forms;

namespace zalnodex
{
    public partial class LoginForm : Form
    {
        private bool record = false;
        private bool auto = false;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            XmlUtil.initPath();
            string[] config = XmlUtil.readConfig();
            // bool.Parse ignores case, so stored "false" and "True" both parse; any other text
            // throws.
            if (bool.Parse(config[0]))
            {
                string[] user = XmlUtil.readFile();
                accountText.Text = user[0];
                passwordText.Text = user[1];
                record = tick(recordCheck, true);
            }
            if (bool.Parse(config[1]))
            {
                auto = tick(autoCheck, true);
                // When auto was saved but remember was not, the fields stay empty, so auto login
                // is skipped and the form stays open.
                if (accountText.Text != "" && passwordText.Text != "")
                {
                    login();
                }
            }
        }

        /// <summary>
        /// Sets the image to match check and returns check, so callers update state and image in
        /// one assignment.
        /// </summary>
        private static bool tick(PictureBox box, bool check)
        {
            box.Image = check ? Properties.Resources.st_checked : Properties.Resources.st_unCheck;
            return check;
        }

        private void login()
        {
            if (accountText.Text == "" || passwordText.Text == "")
            {
                MessageBox.Show("Please enter your account and password.");
                return;
            }
            // The account and password are written even when record is false; only the remember
            // flag decides whether the next load fills them in.
            XmlUtil.writeFile(accountText.Text, passwordText.Text);
            XmlUtil.reviseRecordXml(record);
            XmlUtil.reviseAutoLoginXml(auto);
            Program.EXITCODE = 1;
            this.Close();
        }

        private void recordCheck_Click(object sender, EventArgs e)
        {
            // Also wired to recordLabel, so clicking the text toggles the same state.
            record = tick(recordCheck, !record);
        }

        private void autoCheck_Click(object sender, EventArgs e)
        {
            auto = tick(autoCheck, !auto);
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            login();
        }

        private void regButton_Click(object sender, EventArgs e)
        {
            // Code 2 marks the register choice; closeButton leaves EXITCODE as it was.
            Program.EXITCODE = 2;
            this.Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void confirmButton_MouseDown(object sender, MouseEventArgs e)
        {
            confirmButton.Image = Properties.Resources.confirm_pressed;
        }

        private void confirmButton_MouseUp(object sender, MouseEventArgs e)
        {
            confirmButton.Image = Properties.Resources.confirm_normal;
        }

        private void regButton_MouseDown(object sender, MouseEventArgs e)
        {
            regButton.Image = Properties.Resources.reg_pressed;
        }

        private void regButton_MouseUp(object sender, MouseEventArgs e)
        {
            regButton.Image = Properties.Resources.reg_normal;
        }

        private void closeButton_MouseDown(object sender, MouseEventArgs e)
        {
            closeButton.Image = Properties.Resources.close_pressed;
        }

        private void closeButton_MouseUp(object sender, MouseEventArgs e)
        {
            closeButton.Image = Properties.Resources.close_normal;
        }
    }
}
