using System;
using System.Windows.Forms;

namespace VirtualLoopStruct
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These must run before any window exists; closing the disclaimer form then ends the
            // program.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new IntelligentLoopCalculator.DisclaimerForm());
        }
    }
}
