using System;
using System.IO;
using Microsoft.VisualBasic.ApplicationServices;

namespace Evviria.PdfCompressor.GUI
{
    /// <summary>Single-instance application: a second start hands its command line over to the first and brings its window to the front.</summary>
    internal class App : WindowsFormsApplicationBase
    {
        public App()
        {
            IsSingleInstance = true;
            EnableVisualStyles = true;
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new MainForm(CommandLineArgs);
        }

        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
        {
            ((MainForm)MainForm).MoveToForeground();
        }
    }

    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            new App().Run(args);
        }

        /// <summary>
        /// Appends an error to the log file the settings name (logfile), or to Maestro.log in the
        /// temporary folder when none is set. Never throws.
        /// </summary>
        internal static void WriteRawErrorToLogfile(Exception exception, string context)
        {
            try
            {
                string logFile = RegistryNode.GetPathFromRegistrySettings("logfile");
                if (string.IsNullOrEmpty(logFile))
                {
                    logFile = Path.Combine(Path.GetTempPath(), "Maestro.log");
                }
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " GUI error: " + context
                    + (exception == null ? string.Empty : " " + exception.GetType().Name + ": " + exception.Message);
                File.AppendAllText(logFile, line + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
