/*
 * Runs a SOLNELIN command line, or a ready-made Evviria settings file, as an Evviria compression
 * job and turns the outcome into a numeric exit code. Main checks the arguments, quotes the path
 * values, and joins them into one options string. Unless a settings file was given, it creates a
 * uniquely named .dat file, converts the options into it, and deletes it at the end. It then
 * starts the library, checks the license, and runs the job, with CallbackFunction printing
 * progress.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Evviria.PdfCompressor;
using Evviria.Compatibility;

namespace CVCompress
{
    /// <summary>
    /// Main returns these numeric values as the process exit code, so existing values must keep
    /// their numbers; TotalErrors takes the next value, 47.
    /// </summary>
    public enum CVError
    {
        // No SOLNELIN PDFCompress errors
        NoErrors = 0,
        UnknownError = 1,
        UninitializedWriter = 2,
        CouldNotOpenOutput = 3,
        CouldNotOpenInput = 4,
        InputNotBilevel = 5,
        InputCorrupted = 6,
        InputUnknownFormat = 7,
        CouldNotCloseOutput = 8,
        InvalidOptions = 9,
        EmptyFile = 10,
        NoMem = 11,

        LicenseNotFound = 12,
        LicenseExpired = 13,
        LicenseDepleted = 14,
        LicenseWrongHostid = 15,
        LicenseViolation = 16,
        LicenseGeneralError = 17,
        LicenseAmbiguousModel = 18,
        DongleMaxedOut = 19,
        LicenseInsufficientForLargeFile = 20,

        RegistryError = 21,
        BadMagicNumber = 22,
        NonStreamInput = 23,
        OError = 24,
        DocTooLong = 25,
        BadParam = 26,
        EvalDoesntSupport = 27,
        OutOfDiskSpace = 28,
        CvGeneratedPdf = 29,
        InvalidConfigFile = 30,
        OutputNameTooLong = 31,
        DamagedInstallation = 32,
        LicenseUsageLogError = 33,
        OutputSizeTooLarge = 34,
        StopByCvwin = 35,
        PreprocessDibError = 36,
        LicenseCancelled = 37,
        SkipFolderError = 38,
        FileActionError = 39,
        InvalidFileName = 40,
        OpenFileError = 41,
        XpdfWriteError = 42,
        FileNotFound = 43,
        UnsupportedFont = 44,

        // CVCompress shim specific error codes
        ImportCVSettingsFailed = 45,
        ExportEvviriaSettingsFailed = 46,

        // CVCompress continues with its own error codes as required
        TotalErrors
    }
    class CVCompress
    {
        /// <summary>
        /// Created without initial ownership; every process that opens this name shares one lock,
        /// which Main holds only while it picks and claims the .dat file name.
        /// </summary>
        private static Mutex mutex = new Mutex(false, "cvcompressmutex");

        const string jobconfigOption = "-jobconfig";
        /// <summary>
        /// Printed on its own when no arguments are given, and appended to each argument error
        /// message.
        /// </summary>
        const string usageMsg = "Enter a SOLNELIN options string to run the equivalent Evviria job\n" +
                                "Enter \"" + jobconfigOption + " <filepath>\" where <filepath> is a Evviria job settings file to run a job with those settings";

        const string createDatErrMsg = "Could not create job .dat file!";

        private static string UserSecret { get; set; }
        /// <summary>
        /// Per file name, the last step and zero-based page the callback saw; it starts empty and
        /// is never cleared, so it covers every file the job reports.
        /// </summary>
        private static Dictionary<string, Tuple<ProcessStep, int>> joblastinfo = new Dictionary<string, Tuple<ProcessStep, int>>();
        /// <summary>
        /// Job progress callback: prints one "Processing" line the first time a file name appears
        /// and one page line each time the reported page changes. For example, pageCount 3 with
        /// currentPage 0, then 0 again, then 1 prints "Page 1 of 3" once, then "Page 2 of 3". Every
        /// path returns true.
        /// </summary>
        static bool CallbackFunction(uint jobId, ProcessStep processingStep, string fileName, int pageCount, int currentPage)
        {
            if (string.IsNullOrEmpty(fileName))
                return true;

            if (!joblastinfo.ContainsKey(fileName))
            {
                // Page -1 means the first real page always counts as a change.
                joblastinfo.Add(fileName, new Tuple<ProcessStep, int>(ProcessStep.step_unknown, -1));
                Console.WriteLine("Processing " + fileName);
            }

            // Both counts must be valid before a page line is printed; currentPage is zero-based,
            // so one is added for display.
            if (pageCount > 0 && currentPage >= 0 && joblastinfo[fileName].Item2 != currentPage)
            {
                Console.WriteLine("Page {0} of {1} {2}", currentPage + 1, pageCount, fileName);
            }

            if (joblastinfo[fileName].Item2 != currentPage && (processingStep == ProcessStep.step_ocring || processingStep != joblastinfo[fileName].Item1))
            {
                if (processingStep == ProcessStep.step_ocring && !string.IsNullOrEmpty(fileName))
                {
                    Console.WriteLine("Performing OCR...", Path.GetFileName(fileName));
                }
            }

            // Saved after the checks above, so the next call compares against this call's values.
            joblastinfo[fileName] = new Tuple<ProcessStep, int>(processingStep, currentPage);
            return true;
        }

        /// <summary>
        /// Only these three status codes have their own mapping; every other code becomes
        /// UnknownError.
        /// </summary>
        static CVError FXError2CVError(StatusCode statuscode)
        {
            switch (statuscode)
            {
                case StatusCode.status_license_expired:
                    return CVError.LicenseExpired;
                case StatusCode.status_open_file_error:
                    return CVError.OpenFileError;
                case StatusCode.status_success:
                    return CVError.NoErrors;
                default:
                    return CVError.UnknownError;
            }
        }

        /// <summary>
        /// Adds quotes only when the value neither starts nor ends with one: C:\My Docs becomes
        /// "C:\My Docs", and "C:\My Docs" or C:\My Docs" are unchanged. So quoting the same
        /// argument twice does no harm.
        /// </summary>
        static string Enquote(string s)
        {
            return (!s.StartsWith("\"") && !s.EndsWith("\"")) ? "\"" + s + "\"" : s;
        }

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine(usageMsg);
                return 0;
            }
            else if(args.Length == 1 && args[0].Equals(jobconfigOption))
            {
                Console.Error.WriteLine("No settings file specified \n\n" + usageMsg);
                return (int)CVError.InvalidOptions;
            }

            // Check for nested jobconfigs (e.g. multiple -jobconfigs in the parameters
            for (int i = 0; i < args.Length; i++)
            {
                // Any -jobconfig after the first position is rejected, so it is only accepted
                // first.
                if (args[i].Equals(jobconfigOption) && i > 0)
                {
                    Console.Error.WriteLine("-jobconfig must be the first parameter when using job list files \n\n" + usageMsg);
                    return (int)CVError.InvalidOptions;
                }
            }
            // Nothing else should be specified if -jobconfig is used
            if (args.Length > 2 && args[0].Equals(jobconfigOption)) 
            {
                Console.Error.WriteLine("Only one parameter may be passed with the " + jobconfigOption + " option \n\n" + usageMsg);
                return (int)CVError.InvalidOptions;
            }

            // Stays NoErrors unless the job's catch block maps an exception status.
            CVError exitcode = CVError.NoErrors;

            // Quotes the path that follows each path-taking option so that paths with spaces stay
            // one value once joined. For -in, the path comes after any -dir, -r or -lst flags: in
            // -in -dir -r C:\My Docs, the first two branches fail because the third word is -r,
            // and the third branch quotes the fourth word.
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].Equals("-in") && i + 1 < args.Length && !args[i + 1].Equals("-dir") && !args[i + 1].Equals("-lst") && !args[i + 1].Equals("-r"))
                {
                    args[i + 1] = Enquote(args[i + 1]);
                }
                else if (args[i].Equals("-in") && i + 2 < args.Length && args[i + 1].Equals("-dir") && !args[i + 2].Equals("-lst") && !args[i + 2].Equals("-r"))
                {
                    args[i + 2] = Enquote(args[i + 2]);
                }
                else if (args[i].Equals("-in") && i + 3 < args.Length && args[i + 1].Equals("-dir") && args[i + 2].Equals("-r") && !args[i + 3].Equals("-lst"))
                {
                    args[i + 3] = Enquote(args[i + 3]);
                }
                else if (args[i].Equals("-in") && i + 4 < args.Length && args[i + 1].Equals("-dir") && args[i + 2].Equals("-r") && args[i + 3].Equals("-lst"))
                {
                    args[i + 4] = Enquote(args[i + 4]);
                } 
                else if (args[i].Equals("-in") && i + 3 < args.Length && args[i + 1].Equals("-dir") && args[i + 2].Equals("-lst") && !args[i + 3].Equals("-lst"))
                {
                    args[i + 3] = Enquote(args[i + 3]);
                } 
                else if (args[i].Equals("-in") && i + 2 < args.Length && args[i + 1].Equals("-lst") && !args[i + 2].Equals("-dir") && !args[i + 2].Equals("-r"))
                {
                    args[i + 2] = Enquote(args[i + 2]);
                } 

                // The value directly after -ocrzone or -config is quoted, when one exists.
                if (args[i].Equals("-ocrzone") || args[i].Equals("-config"))
                {
                    if (i + 1 < args.Length)
                        args[i + 1] = Enquote(args[i + 1]);
                }


                // Only the "moveto" form carries a path, and that path is quoted.
                if (args[i].Equals("-onsuccess") || args[i].Equals("-onfailure"))
                {
                    if (i + 1 < args.Length && args[i + 1].Equals("moveto") && i + 2 < args.Length)
                    {
                        args[i + 2] = Enquote(args[i + 2]);
                    }
                }

                // With -clobber right after -out, the path is the word after -clobber; otherwise
                // it is the word right after -out.
                if (args[i].Equals("-out"))
                {
                    if (i + 1 < args.Length && args[i + 1].Equals("-clobber"))
                    {
                        if (i + 2 < args.Length)
                        {
                            args[i + 2] = Enquote(args[i + 2]);
                        }
                    }
                    else if (i + 1 < args.Length)

                    {
                        args[i + 1] = Enquote(args[i + 1]);

                    }
                }
            }

            // Every -clobber is moved to the front of the string. For example, -out -clobber C:\x
            // gives "-clobber -out "C:\x"". Trim then removes the trailing space.
            StringBuilder sb = new StringBuilder();
            foreach (string arg in args)
            {
                if (arg.Equals("-clobber"))
                    sb.Insert(0, arg + " ");
                else
                    sb.Append(arg + " ");
            }

            string optionsString = sb.ToString().Trim();

            string datfile; // filepath of file containing job configuration settings
            bool createDatFile = true;

            // Here the option is matched ignoring case, and the file must already exist. It is
            // used in place and is never deleted later.
            if (args.Length == 2 && args[0].ToLower().Equals(jobconfigOption))
            {
                if (!File.Exists(args[1]))
                {
                    Console.Error.WriteLine("Settings file does not exist!");
                    return (int)CVError.FileNotFound;
                }

                datfile = args[1];
                createDatFile = false;
            }
            else
            {
                // The named mutex is machine-wide, so the pick-a-name-then-move sequence below
                // runs for only one process at a time. Each return inside the catches releases it
                // before leaving.
                mutex.WaitOne();

                try
                {
                    // GetTempFileName creates an empty file with a unique name ending in .tmp.
                    // Both replacements then give a .dat name, for example C:\Temp\tmp3F2A.tmp
                    // becomes C:\Temp\job_3F2A.dat.
                    string temp = Path.GetTempFileName();

                    datfile = temp.Replace(".tmp", ".dat").Replace("tmp", "job_");
                    int jobindex = 1;
                    // On a clash, a number is added after job_: job_3F2A.dat becomes
                    // job_13F2A.dat, and a second clash gives job_213F2A.dat.
                    while (File.Exists(datfile))
                    {
                        datfile = datfile.Replace("job_", "job_" + jobindex.ToString());
                        jobindex++;
                    }

                    // Moving the empty temp file claims the chosen name on disk before the lock is
                    // released, so the .tmp file no longer remains.
                    File.Move(temp, datfile);
                }
                catch (IOException)
                {
                    Console.Error.WriteLine(createDatErrMsg);
                    mutex.ReleaseMutex();
                    // 39 and 1 are the values of FileActionError and UnknownError.
                    return 39;
                }
                catch (Exception)
                {
                    Console.Error.WriteLine(createDatErrMsg);
                    mutex.ReleaseMutex();
                    return 1;
                }

                mutex.ReleaseMutex();
            }
            if (createDatFile)
            {
                // Reads the joined options string and writes the Evviria settings to the .dat file
                // that was just claimed.
                SettingsConverter converter = new SettingsConverter();

                // Use empty string as executablepath since this assembly contains both evviria shim and legacy
                if (!converter.ImportCVBatchSettings(optionsString, ""))
                {
                    Console.Error.WriteLine("Could not convert SOLNELIN command!");
                    // 45 and 46 below are the values of ImportCVSettingsFailed and
                    // ExportEvviriaSettingsFailed.
                    return 45;
                }

                if (!converter.ExportEvviriaSettings(datfile, false))
                {
                    Console.WriteLine("Could not export Evviria job!");
                    return 46;
                }

                // Give time for SOLNELIN to finish writing log file
                Thread.Sleep(500);
            }

            JobConfig jobconfig = null;
            Job job = null;

            try
            {
                // This must succeed before the license check or any Job is created. On failure,
                // only a .dat file created by this run is deleted.
                Lib.InitializeLibrary();
            }
            catch (PDFCompException)
            {
                Console.WriteLine("Failed to initialize. {0} requires API Mode.\n" +
                                  "If the problem persists with API mode enabled, the installation may be corrupt.", Path.GetFileNameWithoutExtension(Environment.GetCommandLineArgs()[0]));

                if (createDatFile)
                {
                    try
                    {
                        File.Delete(datfile);
                    }
                    catch (Exception) { }
                }
                return (int)CVError.UnknownError;
            }

            try
            {
                // Returns inside this try still pass through the finally block, so the library is
                // released and any created .dat file is deleted.
                var licenseState = License.CheckLicenseStatus();

                if (licenseState == LicenseState.depleted)
                    return (int)CVError.LicenseDepleted;
                if (licenseState == LicenseState.expired)
                    return (int)CVError.LicenseExpired;
                if (licenseState != LicenseState.trusted)
                    return (int)CVError.LicenseGeneralError;


                // The settings are loaded from the .dat file, which came from the user or from the
                // conversion above.
                jobconfig = new JobConfig(datfile);

                // A file that exists relative to the working directory, with no input folder set,
                // is made absolute. Path.Combine keeps an already absolute path as it is.
                if (File.Exists(jobconfig.InputFile) && string.IsNullOrEmpty(jobconfig.InputFolder))
                {
                    jobconfig.InputFile = Path.Combine(Directory.GetCurrentDirectory(), jobconfig.InputFile);
                }

                // With no output folder set, output goes to the input folder, which may itself be
                // empty.
                if (string.IsNullOrEmpty(jobconfig.OutputFolder))
                {
                    jobconfig.OutputFolder = jobconfig.InputFolder;
                }

                job = new Job(jobconfig);
                // Progress from the run reaches CallbackFunction; a failure surfaces as a
                // PDFCompException.
                job.Run(CallbackFunction);
            }
            catch (PDFCompException ex)
            {
                // When no job was created, the exception message is printed and its status mapped.
                // Otherwise the job's own message is printed when it reports succeeded or failed, and
                // the exception's message in any other state; either way the status is mapped to an
                // exit code.
                if (job == null)
                {
                    Console.WriteLine("Job processing failed: {0}\n", ex.Message);
                    exitcode = FXError2CVError(ex.ExStatusCode);
                    // This return still runs the finally block below.
                    return (int)exitcode;
                }
                JobState state = job.GetJobState();
                if (state == JobState.javastate_succeeded || state == JobState.javastate_failed)
                {
                    string msg = job.GetErrorMessage();

                    Console.WriteLine("Job processing failed: {0}\n", msg);
                    exitcode = FXError2CVError(ex.ExStatusCode);
                }
                else
                {
                    Console.WriteLine("Job processing failed: {0}\n", ex.Message);
                    exitcode = FXError2CVError(ex.ExStatusCode);
                }
            }
            finally 
            {
                // Runs on every path out of the try, including the early license returns: the job
                // is disposed if it was created, the library is released, and only a self-created
                // .dat file is deleted. Errors while deleting are ignored.
                if (job != null)
                {
                    job.Dispose();
                }

                Lib.ReleaseLibrary();

                if (createDatFile)
                {
                    try
                    {
                        File.Delete(datfile);
                    }
                    catch (Exception) { }
                }
            }
            // NoErrors after a run with no exception, otherwise the mapped status from the catch
            // block.
            return (int)exitcode;
        }
    }
}
