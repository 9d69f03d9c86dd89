using System;
using System.Windows.Forms;
using F4ToArduino;

namespace SerialBMSPelnerix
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
            new loadingDefault();
            Application.Run(new Form1());
        }
    }
}
