/*
 * Starts Windows Forms with visual styles and runs a form1 window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Str_Synchronizer {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new form1());
        }
    }
}
