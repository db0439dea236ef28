/*
 * Starts the loader: enables visual styles, builds one Controller, which opens the log and loads
 * settings, and shows the main form modally.
 */
using System;
using System.Windows.Forms;
using Loader.Classes;
using Loader.Forms;

namespace Loader {
    static class Program {
        
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var controller = new Controller();
            var f = new frmMain(controller);
            f.ShowDialog();
        }
    }
}
