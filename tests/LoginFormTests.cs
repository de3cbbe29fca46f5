/*
 * Drives LoginForm through its real event handlers and checks the resulting exit code and XmlUtil
 * contents. Each test shows a form, sets text boxes by control name, raises Click by reflection
 * and then checks whether the form closed. Because EXITCODE is static and shared, every test
 * resets it first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace zalnodex
{
    public class LoginFormTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets a fresh randomly named temp path
        /// in XDG_DATA_HOME and an exit code of 0.
        /// </summary>
        public LoginFormTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            Program.EXITCODE = 0;
        }

        static LoginForm start()
        {
            LoginForm form = new LoginForm();
            form.Show();
            return form;
        }

        static Control find(Form form, string name)
        {
            // Searches nested controls too, and throws when no control has the name.
            return form.Controls.Find(name, true)[0];
        }

        static void click(Form form, string name)
        {
            // Calls the protected OnClick, raising Click as a user click would, including the
            // handlers shared by the labels.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(find(form, name), new object[] { EventArgs.Empty });
        }

        static void login(string account, string password, params string[] ticks)
        {
            LoginForm form = start();
            find(form, "accountText").Text = account;
            find(form, "passwordText").Text = password;
            foreach (string tick in ticks)
            {
                click(form, tick);
            }
            click(form, "confirmButton");
            // Closing a shown form disposes it, so this checks that login reached Close.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LogInWritesUserAndConfig()
        {
            // recordLabel turns remember on, and two autoCheck clicks leave auto off, so the
            // config reads back True, False.
            login("张三", "secret密码", "recordLabel", "autoCheck", "autoCheck");
            Assert.Equal(1, Program.EXITCODE);
            Assert.Equal(new[] { "张三", "secret密码" }, XmlUtil.readFile());
            Assert.Equal(new[] { "True", "False" }, XmlUtil.readConfig());
        }

        [Fact]
        public void EmptyFieldKeepsWindowOpen()
        {
            LoginForm form = start();
            find(form, "accountText").Text = "alice";
            // MessageBox.Show blocks inside click; this tick closes the last open form so that
            // click can return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate { Application.OpenForms[Application.OpenForms.Count - 1].Close(); };
            timer.Start();
            click(form, "confirmButton");
            timer.Stop();
            Assert.False(form.IsDisposed);
            Assert.Equal(0, Program.EXITCODE);
            // Nothing was written, so both reads still return the initial values.
            Assert.Equal(new[] { "false", "false" }, XmlUtil.readConfig());
            Assert.Equal(new[] { "", "" }, XmlUtil.readFile());
            form.Close();
        }

        [Fact]
        public void RememberedFieldsFillNextStart()
        {
            login("alice", "secret", "recordCheck");
            LoginForm form = start();
            Assert.Equal("alice", find(form, "accountText").Text);
            Assert.Equal("secret", find(form, "passwordText").Text);
            form.Close();
            // Load ticks remember from the saved flag, so this click turns it off and the next
            // start shows empty fields.
            login("bob", "other", "recordCheck");
            form = start();
            Assert.Equal("", find(form, "accountText").Text);
            form.Close();
        }

        [Fact]
        public void AutoLoginOnStart()
        {
            login("alice", "secret", "recordCheck", "autoLabel");
            Program.EXITCODE = 0;
            // Load finds both flags set and both fields filled, so login closes the form before
            // Show returns.
            Assert.True(start().IsDisposed);
            Assert.Equal(1, Program.EXITCODE);
        }

        [Theory]
        [InlineData("regButton", 2)]
        [InlineData("closeButton", 0)]
        public void RegisterAndCloseEndWithTheirCodes(string button, int code)
        {
            // closeButton sets no code, so the 0 from the constructor remains.
            LoginForm form = start();
            click(form, button);
            Assert.True(form.IsDisposed);
            Assert.Equal(code, Program.EXITCODE);
        }
    }
}
