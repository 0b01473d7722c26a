using System;
using System.Windows.Forms;

namespace Ebootr
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// A size in megabytes, rounded to two decimals: 1048576 bytes is 1.
        /// </summary>
        public static double BytesToMb(uint bytes)
        {
            return Math.Round(bytes / 1048576.0, 2);
        }
    }
}
