using System;
using System.IO;
using System.Windows.Forms;

namespace XML_Parsar
{
    static class Program
    {
        /// <summary>
        /// The folder and file name are fixed when the class is first used, so a run that continues
        /// past midnight keeps writing to the earlier day's file.
        /// </summary>
        static string _pathString = Application.StartupPath + "\\Error_Logs\\";

        /// <summary>
        /// The day and month are not zero-padded. For example, 5 March 2024 gives
        /// "ErrorLogs_Vulner_5-3-2024.txt".
        /// </summary>
        static string _filename = "ErrorLogs_Vulner_" + DateTime.Now.ToString("d-M-yyyy") + ".txt";

        public static string ErrorFilePath;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ErrorFilePath = _pathString + _filename;

            if (!File.Exists(ErrorFilePath))
            {
                // CreateDirectory does nothing if the folder already exists, so calling it here
                // when only the file is missing is harmless.
                Directory.CreateDirectory(_pathString);
            }

            try
            {
                // Exceptions thrown while the main form is being constructed or run are caught and
                // logged.
                Application.Run(new frmMain());
            }
            catch (Exception e)
            {
                // Append mode adds each error as one timestamped line to the day's file.
                using (StreamWriter w = new StreamWriter(ErrorFilePath, true))
                {
                    w.Write(DateTime.Now + " Main Error " + e.Message);
                    w.Write(Environment.NewLine);
                }
            }
        }
    }
}
