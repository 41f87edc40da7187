/*
 * Starts the program either without a window or with the main form. A /RUN or -RUN argument, in
 * any letter case and at any position, loads the saved settings, runs one upload with no progress
 * label and exits without showing the form; otherwise the form opens.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace UploadData
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            bool autoRun = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].ToUpper(CultureInfo.CurrentCulture) == "/RUN" || args[i].ToUpper(CultureInfo.CurrentCulture) == "-RUN")
                {
                    autoRun = true;
                }
            }
            if (autoRun)
            {
                App app = new App();
                app.Load();
                Upload upload = new Upload(app.Config, null);
                upload.Begin();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
