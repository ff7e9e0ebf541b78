using System;
using System.Windows.Forms;

namespace LeTour {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Runs the message loop until this form closes, then Main returns.
            Application.Run(new main());
        }
    }
}
