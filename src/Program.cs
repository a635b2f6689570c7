using System;
using System.Windows.Forms;

namespace GenBG
{
    /// <summary>
    /// Starts the settings form; the program ends when it closes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before the first window is created, otherwise the text renderer
            // setting throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFormGenBG());
        }
    }
}
