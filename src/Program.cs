using System;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages_HY
{
    static class Program
    {
        /// <summary>
        /// Does the shell's part: runs the page named by the first argument (Form1, CYB, fmYD, fmYD1).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string page = args.Length > 0 ? args[0] : "Form1";
            Form form;
            if (page == "CYB") form = new CYB();
            else if (page == "fmYD") form = new fmYD();
            else if (page == "fmYD1") form = new fmYD1();
            else form = new Form1();
            // The shell showed each page in its full-size main window.
            form.WindowState = FormWindowState.Maximized;
            Application.Run(form);
        }
    }
}
