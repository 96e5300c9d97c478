using System;
using System.Windows.Forms;
using com.aldalin.brasalor.EDocumentViewer.Forms;

namespace com.aldalin.brasalor.EDocumentViewer
{
    public static class Program
    {
        /// <summary>
        /// Opens the main window; a document path given as the first argument is opened once it has loaded.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
