using System;
using System.Windows.Forms;

namespace XmlSerializerTester {
    /// <summary>
    /// Standard Windows Forms startup. Visual styles and the text-rendering default must be set
    /// before the first form is created.
    /// </summary>
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
