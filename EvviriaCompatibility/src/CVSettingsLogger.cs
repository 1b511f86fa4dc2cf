/*
 * Appends timestamped text lines to a log file, either at a given path or by default at a relative
 * file name resolved against the working directory.
 */
using Evviria.Compatibility;
using System;
using System.IO;

namespace Evviria.Compatibility
{
    public class CVSettingsLogger : ILogger
    {
        private string logpath;

        public CVSettingsLogger()
        {
            logpath = "cvsettings_converter.log";
        }

        // ctor
        public CVSettingsLogger(string path)
        {
            SetLogPath(path);
        }

        public void SetLogPath(string path)
        {
            logpath = path;
        }

        public void WriteLine(string msg)
        {
            try
            {
                // The file is opened in append mode and closed after each line. Any exception is
                // swallowed, so a failed write never reaches the caller.
                using (System.IO.StreamWriter file = new StreamWriter(logpath, true))
                {
                    file.WriteLine(System.DateTime.Now.ToString("dd MMMM yyyy HH:mm:ss") + ": " + msg);
                }
            } catch (Exception)
            {

            }
        }
    }
}
