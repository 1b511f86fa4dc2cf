using Evviria.OfficeConfig.GUI;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Evviria.OfficeConfig
{
    /// <summary>
    /// Start of the tool: with "hidden" the command line does the work and its result is the exit
    /// code; otherwise the account window opens.
    /// </summary>
    public static class Program
    {
        private const string SERVICE_NAME = "EvviriaMaestroService";

        [STAThread]
        public static int Main(string[] args)
        {
            // "-lang <culture>" picks the language of the texts; RunHidden skips both words.
            int lang = Array.IndexOf(args, "-lang");
            if (lang >= 0 && lang + 1 < args.Length)
            {
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(args[lang + 1]);
                }
                catch (CultureNotFoundException)
                {
                }
            }

            if (Array.IndexOf(args, "hidden") >= 0)
            {
                return CmdParser.RunHidden(args);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run, not ShowDialog: the panel's buttons carry dialog results that would close a modal form.
            Application.Run(new ConfigForm(SERVICE_NAME));
            return 0;
        }
    }
}
