using System;
using System.Windows.Forms;

namespace ixtaZo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. Started with the argument "testing", it opens
        /// the testing form in place of the toolbar.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (Array.IndexOf(args, "testing") >= 0)
                Application.Run(new frmTesting());
            else
                Application.Run(new Toolbar());
        }
    }
}
