using System;
using System.Windows.Forms;

using CanEditor.Src.File;

namespace CanEditor
{
    static class Program
    {
        /// <summary>
        /// Set by MainForm.Settings_Click before it closes the main window, to open it again.
        /// </summary>
        public static bool restarting = false;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            do
            {
                restarting = false;

                // The language field of the ini; -1 (no ini) follows the OS language.
                int fill = -1, top = -1, left = -1, width = -1, height = -1, lang = -1, series = -1;
                LoadConfig.ExecLoadIni(ref fill, ref top, ref left, ref width, ref height, ref lang, ref series);
                MainForm.CheckOsLang(lang);

                Application.Run(new MainForm());
            } while (restarting);
        }
    }
}
