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
            if (page == "CYB") Application.Run(new CYB());
            else if (page == "fmYD") Application.Run(new fmYD());
            else if (page == "fmYD1") Application.Run(new fmYD1());
            else Application.Run(new Form1());
        }
    }
}
