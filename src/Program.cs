using System;
using System.Windows.Forms;

namespace MovieThumb
{
    static class Program
    {
        /// <summary>
        /// The arguments are video files or folders; frmMain_Load hands them to LoadFiles.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(args));
        }
    }
}
