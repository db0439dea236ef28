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
            // The Controller constructor opens the log and loads the settings before the main form
            // is built.
            var main = new Controller();
            var f = new frmMain(main);
            f.ShowDialog();
        }
    }
}
