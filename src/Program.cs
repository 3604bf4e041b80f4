using System;
using System.Windows.Forms;

namespace DALSALOR
{
    static class Program
    {
        /// <summary>
        /// The program starts on the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formMain());
        }
    }
}
