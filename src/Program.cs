/*
 * Runs LoginForm with visual styles enabled, then returns the public EXITCODE field as the process
 * exit code once the form closes.
 */
using System;
using System.Windows.Forms;

namespace zalnodex
{
    static class Program
    {
        public static int EXITCODE = 0;
        [STAThread]
        static int Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginForm());
            return EXITCODE;
        }
    }
}
