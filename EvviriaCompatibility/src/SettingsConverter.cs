/*
 * Converts job settings of another PDF processing product into entries of a plain-text settings
 * file for the target product. Each import, from a command line, a batch file, a watched-folder
 * config or a GUI settings file, parses options into the cvsettings dictionary, starts a fresh
 * settings object, checks the job with CanConvert and calls the handler registered for each option
 * key. Handlers write into the current settings object and read related options straight from
 * cvsettings. Converted jobs are queued in settingslist; an export flattens each into the output
 * key map through SetEvviriaSettings, writes it as a numbered entry and empties the queue after a
 * full pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Linq;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Evviria.Compatibility
{
    using FTPSettings = PdfCompressorSettings.FTPSettings;

    /// <summary>
    /// Keeps state across calls on one instance: cvsettings is the option map of the job being
    /// converted, settings is the object its handlers write into, and settingslist is the queue of
    /// converted jobs waiting for an export. The handler maps are filled once in the constructor,
    /// so any number of imports and exports can follow on the same instance, with each export
    /// draining the queue it finds.
    /// </summary>
    public class SettingsConverter
    {
        /// <summary>
        /// The ids are used only to pick a subfolder below the ProgramData root in
        /// GetProgramDataPathForProduct; a value outside these three, such as one cast from an
        /// arbitrary integer, makes that lookup throw ArgumentException instead of building a path.
        /// </summary>
        public enum SolneLinProductID
        {
            CVPROD_PDFCOMPRESSOR = 8,
            CVPROD_PREMIEROCR = 9,
            CVPROD_MAESTRO = 16
        }
        /// <summary>
        /// Fixed texts joined into warning and info lines: NoConversionFor starts a warning about
        /// one option value, and NoConversion ends each "Ignoring flag" message written for options
        /// that have no handler.
        /// </summary>
        private const string NoConversionFor = "No conversion for";
        private const string NoConversion = "Feature does not have a conversion in this product";
        /// <summary>
        /// Flat key-to-value map for one output entry. SetEvviriaSettings fills it from a queued
        /// settings object, an export writes every pair as one "key value" line, and the export
        /// clears it before moving to the next job.
        /// </summary>
        private Dictionary<string, string> foxitsettings;
        /// <summary>
        /// Option map of the job being converted, keyed by a dash flag such as "-in" or by an
        /// angle-bracket tag path such as "&lt;crop&gt;&lt;mode&gt;". It is replaced per job, and
        /// handlers look up sibling options in it instead of relying on the order in which other
        /// handlers ran.
        /// </summary>
        private Dictionary<string, string> cvsettings;
        private List<Dictionary<string, string>> cvsettingslist;
        /// <summary>
        /// Maps an option key to its conversion handler. SetCVSettings lower-cases the option key
        /// before looking it up here, so every key in this map must itself be lower case to ever
        /// match.
        /// </summary>
        private Dictionary<string, Action<string>> cv_convfuncs;
        /// <summary>
        /// Maps an option key to a readable feature name. It is used only to word the info line
        /// logged for an option that has no handler; it never changes the converted settings.
        /// </summary>
        private Dictionary<string, string> cv_inconvertible;
        /// <summary>
        /// Target of all handlers for the current job. A new instance is created at the start of
        /// every job, so each job starts from the object's defaults and never sees values set for
        /// an earlier job.
        /// </summary>
        private PdfCompressorSettings settings;
        /// <summary>
        /// Queue of converted jobs in import order. Only jobs that passed CanConvert are added, and
        /// the export methods empty it only after every entry was written.
        /// </summary>
        private List<PdfCompressorSettings> settingslist;
        /// <summary>
        /// Receives every report line. The constructor installs the default logger; SetLogger may
        /// replace it, and each import passes the current logger on to the parser it creates.
        /// </summary>
        private ILogger logger;

        public SettingsConverter()
        {
            // A placeholder with an empty name; every import path replaces it with a new named
            // object before any handler runs, so nothing written here reaches an export.
            settings = new PdfCompressorSettings("");
            settingslist = new List<PdfCompressorSettings>();
            cvsettings = new Dictionary<string, string>();
            cvsettingslist = new List<Dictionary<string, string>>();
            foxitsettings = new Dictionary<string, string>();
            cv_convfuncs = new Dictionary<string, Action<string>>();
            cv_inconvertible = new Dictionary<string, string>();
            logger = new CVSettingsLogger();
            // Both maps are filled exactly once here. Dictionary.Add throws on a duplicate key, so
            // calling either Init method a second time on the same instance would throw
            // ArgumentException.
            InitConvFuncs();
            InitInconvertible();
        }

        /// <summary>
        /// Casts the logger back to the default logger type, so after SetLogger has installed a
        /// logger of another type this call throws InvalidCastException instead of changing
        /// anything.
        /// </summary>
        public void SetLogPath(string path)
        {
            ((CVSettingsLogger)logger).SetLogPath(path);
        }

        /// <summary>
        /// The new logger is used for all later report lines and is handed to the parsers of later
        /// imports. The report methods call it without a null check, so a null logger makes any
        /// later report throw NullReferenceException.
        /// </summary>
        public void SetLogger(ILogger logger)
        {
            this.logger = logger;
        }

        #region SOLNELIN Setting Paths
        /// <summary>
        /// Get the path to the ProgramData directory for a given SOLNELIN product
        /// </summary>
        /// <param name="prodID"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        static string GetProgramDataPathForProduct(SolneLinProductID prodID)
        {
            // The fixed fallback below is taken when the variable's value is an empty string;
            // otherwise the variable's text is used as given, without checking that the folder
            // exists.
            string programDataRootDir = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
            string programDataPath = "";

            if (programDataRootDir.Length == 0)
            {
                programDataRootDir = "C:\\ProgramData";
            }
            // Each known id maps to its own fixed subfolder, joined with Path.Combine; the path is
            // only built here and is never checked for existence.
            switch (prodID)
            {
                case SolneLinProductID.CVPROD_PDFCOMPRESSOR:
                    programDataPath = Path.Combine(programDataRootDir, "SolneLin\\PdfCompressor");
                    break;
                case SolneLinProductID.CVPROD_MAESTRO:
                    programDataPath = Path.Combine(programDataRootDir, "SolneLin\\Maestro");
                    break;
                case SolneLinProductID.CVPROD_PREMIEROCR:
                    programDataPath = Path.Combine(programDataRootDir, "Panasonic\\PremierOCR");
                    break;
                default:
                    // Any id outside the three enum members ends up here, so callers such as
                    // GetGuiDataFolder propagate this ArgumentException to their own callers.
                    throw new ArgumentException("Invalid product ID.");
            }

            return programDataPath;
        }

        /// <summary>
        /// Get the path to SOLNELIN gui settings for a given product
        /// </summary>
        /// <param name="prodID"></param>
        /// <returns></returns>
        public static string GetGuiDataFolder(SolneLinProductID prodID)
        {
            // The GUI folder is the product folder followed by "GUI"; EnumCvSettingsFiles lists
            // settings files from here.
            return Path.Combine(GetProgramDataPathForProduct(prodID), "GUI");
        }

        /// <summary>
        /// Get the path to SOLNELIN watched folder settings for a given product
        /// </summary>
        /// <param name="prodID"></param>
        /// <returns></returns>
        public static string GetWFConfigFilePath(SolneLinProductID prodID)
        {
            // The watched-folder config lives in a "watchedfolder" subfolder of the product
            // folder; only the path is built here, and IsSolneLinSettingsExisting checks whether
            // the file is there.
            return Path.Combine(GetProgramDataPathForProduct(prodID), "watchedfolder\\WatchedFolder.cfg");
        }

        /// <summary>
        /// Get the path to SOLNELIN FTP settings for a given product
        /// </summary>
        /// <param name="prodID"></param>
        /// <returns></returns>
        public static string GetFTPConfigFilePath(SolneLinProductID prodID)
        {
            // The FTP site config lives in an "ftp" subfolder of the product folder; only the path
            // is built, and reading it is left to the caller.
            return Path.Combine(GetProgramDataPathForProduct(prodID), "ftp\\ftp_sites.cfg");
        }

        /// <summary>
        /// Get the list of SOLNELIN settings for a given product
        /// </summary>
        /// <param name="prodID"></param>
        /// <returns></returns>
        public static IEnumerable<string> EnumCvSettingsFiles(SolneLinProductID prodID)
        {
            // Because this method is an iterator, nothing runs until the caller enumerates; a
            // missing GUI folder then yields an empty sequence instead of throwing.
            string prodGuiDataPath = GetGuiDataFolder(prodID);
            if (Directory.Exists(prodGuiDataPath))
            {
                var guiDir = new DirectoryInfo(prodGuiDataPath);
                // With a three-letter extension pattern such as *.cfg, Directory.GetFiles on
                // Windows also returns files whose extension only starts with .cfg, such as .cfgx,
                // so the extension is compared again exactly, ignoring case.
                foreach (var fi in guiDir.GetFiles("*.cfg").Where(fi => String.Compare(".cfg", fi.Extension, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    yield return fi.FullName;
                }
            }
        }

        /// <summary>
        /// Determine if a given product has SOLNELIN settings files
        /// </summary>
        /// <param name="prodID"></param>
        /// <returns></returns>
        public static bool IsSolneLinSettingsExisting(SolneLinProductID prodID)
        {
            // A watched-folder config alone is enough to report settings; otherwise the GUI folder
            // is enumerated, and Any stops after the first matching file instead of listing them
            // all.
            if (File.Exists(GetWFConfigFilePath(prodID)))
            {
                return true;
            }
            else
            {
                return EnumCvSettingsFiles(prodID).Any();
            }
        }
#endregion SOLNELIN Setting Paths

#region Reporting
        /// <summary>
        /// Warnings go to standard output and to the log, errors go to standard error and to the
        /// log, and info lines go only to the log, so a console user sees warnings and errors but
        /// not the per-flag info lines.
        /// </summary>
        private void ReportConversionWarning(string msg)
        {
            Console.WriteLine("WARNING: " + msg);
            logger.WriteLine("WARNING: " + msg);
        }
        private void ReportConversionError(string errmsg, string errdetailmsg)
        {
            Console.Error.WriteLine("ERROR: " + errmsg);
            // The detail text, when given, is appended to the log entry on a new line; the console
            // shows only the short message.
            if(!String.IsNullOrEmpty(errdetailmsg))
            {
                logger.WriteLine("ERROR: " + errmsg + "\n" + errdetailmsg);
            }
            else
            {
                logger.WriteLine("ERROR: " + errmsg);
            }
        }
        private void ReportConversionInfo(string msg)
        {
            logger.WriteLine("INFO: " + msg);
        }
#endregion Reporting

#region Public
        /// <summary>
        /// Import a string containing cmd arguments which may contain flags for SOLNELIN compression and conversion executables
        /// </summary>
        /// <param name="cmd">The arguments to converts</param>
        /// <param name="name">The name of the resulting conversion settings</param>
        /// <returns>Whether or not the conversion was successful</returns>
        public bool ImportCVBatchSettings(string cmd, string name = "")
        {
            // Each call starts a fresh settings object, so options from an earlier command never
            // leak into this one; it is added to the export list only when conversion succeeds.
            settings = new PdfCompressorSettings(name);
            // A fresh parser is made for each command, and the current logger is passed on when
            // set so parse messages end up in the same log as conversion messages.
            CVSettingsParser conv = new CVSettingsParser();
            if (logger != null) 
            {
                conv.SetLogger(logger);
            }
            // An empty result means nothing was parsed; the method returns false without logging
            // anything here.
            cvsettings = conv.GetCVBatchSettings(cmd);
            // A non-empty map means at least one option was parsed; only then is the job
            // converted, and an empty result returns false without any report here.
            if (cvsettings.Count > 0)
            {
                // SetCVSettings checks the job and runs every handler against cvsettings and the
                // new settings object; only a true result queues the job for export.
                if (SetCVSettings())
                { 
                    // The queued reference is the object just filled; the next import assigns a
                    // new object to the field, so queued jobs are not changed by later
                    // conversions.
                    settingslist.Add(settings);
                    return true;
                }
                return false;
            }
            return false;
        }
        
        /// <summary>
        /// Import SOLNELIN folder watcher settings
        /// </summary>
        /// <param name="watchFolderSettings">The paths to the SOLNELIN watched folder settings files</param>
        public void ImportCVWatchedSettings(IEnumerable<string> watchFolderSettings)
        {
            // Each path is converted independently; the success flag returned per file is dropped
            // here, so a caller sees failures only in the log.
            foreach (string cfg in watchFolderSettings)
            {
                ImportCVWatchedSettings(cfg);
            }
        }
        /// <summary>
        /// Returns the parser's success flag for the config file, not whether any of its entries
        /// converted; entries rejected by SetCVSettings are simply not queued.
        /// </summary>
        public bool ImportCVWatchedSettings(string cfgpath)
        {
            // The shared dictionary is cleared and then replaced per watched-folder entry below,
            // so each entry is converted against only its own options.
            cvsettings.Clear();
            bool success = true;
            // A fresh parser per config file, with the current logger passed on when set so parse
            // messages share the log.
            CVSettingsParser conv = new CVSettingsParser();
            if (logger != null) 
            {
                conv.SetLogger(logger);
            }
            // The out flag receives the parser's own success result; each element of the returned
            // list is the option map of one watched-folder entry, converted one after another
            // below.
            List<Dictionary<string, string>> cvwatchedsettings = conv.GetCVWatchedSettings(cfgpath, out success);
            int i = 0;
            foreach (Dictionary<string, string> dict in cvwatchedsettings)
            {
                // Entries are named WatchedFolder1, WatchedFolder2 and so on, in the order the
                // parser returned them; the counter restarts for every config file.
                settings = new PdfCompressorSettings("WatchedFolder" + (++i).ToString());
                // The console line uses the same number as the entry's name, so console output and
                // queued names match per file.
                Console.WriteLine("Adding settings from Watched Folder " + i);
                // The map is assigned by reference, so all handlers of this entry read only this
                // entry's options and none left from the previous entry.
                cvsettings = dict;
                // Entries that fail CanConvert are dropped silently here, and the return value
                // still reflects only whether the config file parsed.
                if(SetCVSettings())
                    settingslist.Add(settings);
            }
            // This reports only whether parsing succeeded; an empty list with a true flag returns
            // true while queuing nothing.
            return success;
        }
        /// <summary>
        /// Export converted settings as a settings file to be imported to Evviria
        /// </summary>
        /// <param name="outpath">Path to export file</param>
        /// <returns>Whether or not the export succeeded</returns>
        public bool ExportEvviriaSettings(string outpath, bool overwrite)
        {
            // Every converted job becomes one entry, numbered from 0, each starting with a header
            // line followed by "key value" lines.
            int entryIndex = 0;
            // Starts as true but is recomputed for each entry before the file is opened, so its
            // first value never decides anything.
            bool append = true;
            // The extension check is case-sensitive and runs before anything is written, so a name
            // ending in ".DAT" is rejected and both the file and the queue stay untouched.
            if(!outpath.EndsWith(".dat"))
            {
                Console.Error.WriteLine("Exported settings file must have extension '.dat'");
                logger.WriteLine("Error: Exported settings file must have extension '.dat'");
                return false;
            }
            // One entry is written per queued job, in import order, and the entry index counts
            // only entries actually written.
            foreach(var item in settingslist)
            {
                // Fills the key map from this job; it must run before the file is opened because
                // the write loop below only iterates the map.
                SetEvviriaSettings(item);
                try
                {
                    // With overwrite set, only the first entry truncates the file and all later
                    // entries append; without it, every entry appends to whatever is already
                    // there.
                    if (overwrite && (entryIndex == 0)) { append = false; } else { append = true; }

                    // The file is reopened for each entry, so an exception part way through leaves
                    // the entries written so far on disk and returns false.
                    using (StreamWriter sw = new StreamWriter(outpath, append))
                    {
                        // The header line holds a fixed marker, the entry index and the current
                        // local time; DateTime.Now.ToString with this pattern uses the current
                        // culture, so day and month names follow the machine's language.
                        sw.WriteLine("EVVIRIA_MAESTRO_ENTRY_START_UTF8 " + entryIndex + 
                                     " imported from SOLNELIN Maestro " + DateTime.Now.ToString("dddd, dd MMMM yyyy HH:mm:ss"));
                        foreach (var s in foxitsettings)
                        {
                            // Each key and its value go on one line separated by a single space;
                            // values keep any quotes added by Enquote, and nothing else is
                            // escaped.
                            sw.WriteLine(s.Key + " " + s.Value);
                        }
                    }
                }
                catch(Exception e)
                {
                    // The error goes to standard error and the log. On this path the key map is
                    // not cleared and the queue is kept, so a later export starts by rewriting the
                    // map for the first remaining job.
                    Console.Error.WriteLine(e.Message);
                    logger.WriteLine(e.Message);
                    return false;
                }
                // The index advances only after a successful write, so the next entry gets the
                // next number and overwrite mode applies to index 0 alone.
                entryIndex++;
                // The key map is cleared after each entry so that keys set only by one job, such
                // as zone or barcode indexes, do not carry into the next entry.
                foxitsettings.Clear();
            }
            // The list is emptied only after a full successful pass; an early return keeps the
            // remaining jobs for another export attempt.
            settingslist.Clear();
            return true;
        }

        /// <summary>
        /// Export converted settings as a settings file to be imported to Evviria
        /// </summary>
        /// <param name="textWriter">Used to output the file</param>
        /// <returns>Whether or not the export succeeded</returns>
        public bool ExportEvviriaSettings(TextWriter textWriter)
        {
            // Same entry format as the file export, but the caller owns the writer and decides
            // where the text goes and when it is flushed.
            int entryIndex = 0;
            // Same flattening as the file export, but the caller's writer is used as is and is
            // neither opened, flushed nor closed here.
            foreach (var item in settingslist)
            {
                // The key map is filled from this job before anything is written for it.
                SetEvviriaSettings(item);
                try
                {
                    // Same header format as the file export, with the current local time formatted
                    // by the current culture.
                    textWriter.WriteLine("EVVIRIA_MAESTRO_ENTRY_START_UTF8 " + entryIndex +
                                 " imported from SOLNELIN Maestro " + DateTime.Now.ToString("dddd, dd MMMM yyyy HH:mm:ss"));
                    foreach (var s in foxitsettings)
                    {
                        textWriter.WriteLine(s.Key + " " + s.Value);
                    }
                }
                catch (Exception e)
                {
                    // Unlike the file export, the exception text goes only to the log, not to
                    // standard error; the queue is kept for another attempt.
                    logger.WriteLine(e.Message);
                    return false;
                }
                entryIndex++;
                // Clearing after each entry keeps numbered keys, such as zone and barcode indexes,
                // of one job from appearing in the next entry.
                foxitsettings.Clear();
            }
            // Reached only when every queued job was written, so the queue is emptied only after a
            // complete pass.
            settingslist.Clear();
            return true;
        }
#endregion Public

#region SOLNELIN-to-Evviria
        //Maps of all options which cannot be converted and convenience functions to be called during conversion, maps SOLNELIN option to handling function if exists
        private void InitInconvertible()
        {
            // Keys are stored exactly as the parser names them; the value is only the feature name
            // inserted into the "Ignoring flag" info line and never affects the converted
            // settings.
            cv_inconvertible.Add("-mt", "multithreading");
            cv_inconvertible.Add("-mincompratio", "minimum compression ratio");
            cv_inconvertible.Add("-m", "symbolic matching type");
            cv_inconvertible.Add("-halftone", "bitonal compression");
            cv_inconvertible.Add("-mrcresample", "MRC auto-resampling");
            cv_inconvertible.Add("-mrcsegtype", "MRC segmentation");
            cv_inconvertible.Add("-dctsc", "JPEG color smoothing");
            cv_inconvertible.Add("-dctsg", "JPEG greyscale smoothing");
            cv_inconvertible.Add("-cconc", "ICC-based color image compression");
            cv_inconvertible.Add("-ccong", "ICC-based greyscale image compression");
            cv_inconvertible.Add("-inline", "inline image compression");
            cv_inconvertible.Add("-huffman", "huffman encoding");
            cv_inconvertible.Add("-jpxresample", "JPEG2000 image stream auto-compresssion");
            cv_inconvertible.Add("-ecompress", "generated PDF compression");
            cv_inconvertible.Add("-mrcpred", "MRC picture reduction");
            cv_inconvertible.Add("-mrcpdctquality", "MRC picture quality");
            // Keys in angle brackets are tag paths, as opposed to dash flags; both kinds share
            // this map and are logged the same way.
            cv_inconvertible.Add("<enable_logging>", "watched folder logging");
            cv_inconvertible.Add("-pdfpageprintmargin", "output page margins");
            cv_inconvertible.Add("<redact>", "redaction");
            cv_inconvertible.Add("<stamp>", "stamping");
            cv_inconvertible.Add("<metadata>", "metadata");
            cv_inconvertible.Add("-log", "color logging");
            cv_inconvertible.Add("-pdfres", "rasterized PDF resolution");
            cv_inconvertible.Add("-pdfbw", "rasterized PDF colorspace");
            // Several flags may share one feature name, as the three rasterized colorspace flags
            // do here; only the flag shown in the log line differs.
            cv_inconvertible.Add("-pdfgray", "rasterized PDF colorspace");
            cv_inconvertible.Add("-pdfcolor", "rasterized PDF colorspace");
            cv_inconvertible.Add("-kbg", "rasterized PDF background dithering");
            cv_inconvertible.Add("-rsbdpi", "bitonal resampling");
            cv_inconvertible.Add("-rscinterp", "color interpolation");
            cv_inconvertible.Add("-rsginterp", "greyscale interpolation");
            cv_inconvertible.Add("-rsbinterp", "bitonal interpolation");
            cv_inconvertible.Add("-rsbdwndpi", "bitonal downsampling");
            cv_inconvertible.Add("-rsbupdpi", "bitonal upsampling");
            cv_inconvertible.Add("-rsc", "color resampling");
            cv_inconvertible.Add("-rscg", "greyscale resampling");
            cv_inconvertible.Add("-rsb", "bitonal resampling");
            cv_inconvertible.Add("-mrcbinarypdf", "auto-thresholding");
            cv_inconvertible.Add("-ocrwordconf", "OCR word confidence");
            cv_inconvertible.Add("-ocrdict", "OCR dictionary");
            cv_inconvertible.Add("-ocrtwod", "OCR 2-D recognition");
            cv_inconvertible.Add("-lsize", "line-based OCR");
            cv_inconvertible.Add("-ot", "OCR timeout");
            // Any option not listed here and without a handler is still logged, only without a
            // feature name.
            cv_inconvertible.Add("-omergeoutput", "OCR output merging");
        }
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each option may be registered once.
        /// SetCVSettings checks this map before the inconvertible map, so a key present in both
        /// would always go to its handler.
        /// </summary>
        private void InitConvFuncs()
        {
            // Keys are matched against the parsed option names exactly, so every entry here must
            // be lower case with its leading dash or its full angle-bracket path.
            cv_convfuncs.Add("-userpw", ConvertUserPW);
            cv_convfuncs.Add("-ownerpw", ConvertOwnerPW);
            cv_convfuncs.Add("-encrypt", ConvertEncrypt);
            cv_convfuncs.Add("-generatethumbnails", ConvertGenerateThumbnails);
            cv_convfuncs.Add("-thumbnailsize", ConvertThumbnailSize);
            cv_convfuncs.Add("-linearize", ConvertLinearized);
            cv_convfuncs.Add("-acroversion", ConvertAcroversion);
            cv_convfuncs.Add("-pdfargbprofile", ConvertPdfICCProfile);
            // The handler accepts an empty value, so a bare -split with no size still turns
            // splitting on.
            cv_convfuncs.Add("-split",ConvertSplit);
            cv_convfuncs.Add("-stream", ConvertStream);
            // Colour and greyscale variants share one handler, which reads both values from the
            // settings itself, so the result does not depend on which key is met first.
            cv_convfuncs.Add("-rscdwndpi", ConvertResampleDown);
            // Both colour and greyscale keys map to the same handler, so when both are present it
            // runs twice and reaches the same result each time.
            cv_convfuncs.Add("-rsgdwndpi", ConvertResampleDown);
            cv_convfuncs.Add("-rscupdpi", ConvertResampleUp);
            cv_convfuncs.Add("-rsgupdpi", ConvertResampleUp);
            cv_convfuncs.Add("-rscdpi", ConvertResample);
            cv_convfuncs.Add("-rsgdpi", ConvertResample);
            cv_convfuncs.Add("-lossless", ConvertLossless);
            cv_convfuncs.Add("-colorcomptype", ConvertColorCompType);
            cv_convfuncs.Add("-mrccolorcomptype", ConvertMRCColorCompType);
            cv_convfuncs.Add("-mrcquality", ConvertMRCQuality);
            cv_convfuncs.Add("-qualityc", ConvertQualitycg);
            cv_convfuncs.Add("-qualityg", ConvertQualitycg);
            cv_convfuncs.Add("-jpxratioc", ConvertJpxRatiocg);
            cv_convfuncs.Add("-jpxratiog", ConvertJpxRatiocg);
            // The -in and -out handlers consult other keys such as -lst, -dir and the FTP folder
            // tags, so their results depend on the whole option set, not on which key the loop
            // meets first.
            cv_convfuncs.Add("-in", ConvertPathIn);
            cv_convfuncs.Add("-out", ConvertPathOut);
            // Switch-like flags such as -dir, -r, -clobber and -lossless have handlers that ignore
            // the value; the mere presence of the key triggers them.
            cv_convfuncs.Add("-dir", ConvertIsDir);
            cv_convfuncs.Add("-ext", ConvertExt);
            cv_convfuncs.Add("-onsuccess", ConvertOnSuccess);
            cv_convfuncs.Add("-onfailure", ConvertOnFailure);
            cv_convfuncs.Add("-r", ConvertRecurse);
            cv_convfuncs.Add("-clobber", ConvertClobber);
            cv_convfuncs.Add("-mergedir", ConvertMerge);
            cv_convfuncs.Add("-tagpdf", ConvertTagPdf);
            cv_convfuncs.Add("-thumb", ConvertKeepRemoveThumbnails);
            cv_convfuncs.Add("-pdfpagedim", ConvertPageDim);
            cv_convfuncs.Add("-pdfpagesize", ConvertPageSize);
            // These short flags are matched exactly; going by their handlers, -c sets image
            // cleaning and -v sets despeckling.
            cv_convfuncs.Add("-c", ConvertClean);
            cv_convfuncs.Add("-v", ConvertDespeckle);
            // Five flags share ConvertColorRemapping, so it runs once per flag present; each run
            // reads all five keys and takes the same branch, leaving the same result and one
            // warning per run in the log.
            cv_convfuncs.Add("-c2g", ConvertColorRemapping);
            cv_convfuncs.Add("-ditherc", ConvertColorRemapping);
            cv_convfuncs.Add("-ditherg", ConvertColorRemapping);
            cv_convfuncs.Add("-c2b", ConvertColorRemapping);
            cv_convfuncs.Add("-g2b", ConvertColorRemapping);
            cv_convfuncs.Add("-hb", ConvertSmoothBitonal);
            cv_convfuncs.Add("-hc", ConvertSmoothCG);
            cv_convfuncs.Add("-hg", ConvertSmoothCG);
            cv_convfuncs.Add("-removeblankpages", ConvertDeleteBlankPages);
            // The -oocr and -obarcode handlers check inside for the general -o flag, so on their
            // own they enable nothing but what their code sets unconditionally.
            cv_convfuncs.Add("-oocr", ConvertOcr);
            cv_convfuncs.Add("-ocrmode", ConvertOcrMode);
            cv_convfuncs.Add("-dsoff", ConvertDetectOrientation);
            cv_convfuncs.Add("-ostreamtext", ConvertSkipOcrPages);
            cv_convfuncs.Add("-obarcode", ConvertBarcode);
            cv_convfuncs.Add("-lang",ConvertOcrLangs);
            cv_convfuncs.Add("-ocroutput", ConvertOcrOutput);
            // The value is an XML fragment, parsed by the handler with XmlDocument.LoadXml.
            cv_convfuncs.Add("<viewerpref>", ConvertViewerPreferences);
            cv_convfuncs.Add("<title>", ConvertTitle);
            cv_convfuncs.Add("<author>", ConvertAuthor);
            cv_convfuncs.Add("<subject>", ConvertSubject);
            cv_convfuncs.Add("<keywords>", ConvertKeywords);
            cv_convfuncs.Add("<deskew>", ConvertDeskew);
            // The value is a list of day names and time ranges; only the next run is converted,
            // with a warning.
            cv_convfuncs.Add("<schedule>", ConvertSchedule);
            cv_convfuncs.Add("<annotation>", ConvertAnnotation);
            cv_convfuncs.Add("<watermark>", ConvertWatermark);
            // Nested keys such as this are separate entries, so a parent tag and its child each
            // get their own handler call.
            cv_convfuncs.Add("<watermark><opacity>", ConvertTransparency);
            cv_convfuncs.Add("<header><position><even>", ConvertHeaderPositionEven);
            cv_convfuncs.Add("<header><position><odd>", ConvertHeaderPositionOdd);
            cv_convfuncs.Add("<footer><position><even>", ConvertFooterPositionEven);
            cv_convfuncs.Add("<footer><position><odd>", ConvertFooterPositionOdd);
            cv_convfuncs.Add("<header><font>", ConvertHeaderFont);
            cv_convfuncs.Add("<footer><font>", ConvertFooterFont);
            cv_convfuncs.Add("<header><color>", ConvertHeaderFontColor);
            cv_convfuncs.Add("<footer><color>", ConvertFooterFontColor);
            cv_convfuncs.Add("<header><size>", ConvertHeaderFontSize);
            cv_convfuncs.Add("<footer><size>", ConvertFooterFontSize);
            cv_convfuncs.Add("<header><stype><date><even>", ConvertHeaderDateEven);
            cv_convfuncs.Add("<footer><stype><date><even>", ConvertFooterDateEven);
            cv_convfuncs.Add("<header><stype><date><odd>", ConvertHeaderDateOdd);
            cv_convfuncs.Add("<footer><stype><date><odd>", ConvertFooterDateOdd);
            cv_convfuncs.Add("<header><stype><page><even>", ConvertHeaderPageNumEven);
            cv_convfuncs.Add("<footer><stype><page><even>", ConvertFooterPageNumEven);
            cv_convfuncs.Add("<header><stype><page><odd>", ConvertHeaderPageNumOdd);
            cv_convfuncs.Add("<footer><stype><page><odd>", ConvertFooterPageNumOdd);
            cv_convfuncs.Add("<header><stype><custom><even>", ConvertHeaderTextEven);
            cv_convfuncs.Add("<header><stype><custom><odd>", ConvertHeaderTextOdd);
            cv_convfuncs.Add("<footer><stype><custom><even>", ConvertFooterTextEven);
            cv_convfuncs.Add("<footer><stype><custom><odd>", ConvertFooterTextOdd);
            // This handler only sets the Bates flag; the prefix and location are applied after the
            // handler loop in SetCVSettings, once the header and footer texts are final.
            cv_convfuncs.Add("<bates>",ConvertBates);
            cv_convfuncs.Add("<invert>", ConvertColorInversion);
            cv_convfuncs.Add("<crop><mode>", ConvertCropMode);
            cv_convfuncs.Add("<crop><innerbox>",ConvertCropBoxInner);
            cv_convfuncs.Add("<crop><outerbox>", ConvertCropBoxOuter);
            cv_convfuncs.Add("<crop><padbox>", ConvertPadBox);
            cv_convfuncs.Add("<crop><fillmode>", ConvertPaddingColor);
            // The OCR page range and the odd/even filter are separate keys with separate handlers.
            cv_convfuncs.Add("<ocr><pagerange>", ConvertOcrPageRange);
            cv_convfuncs.Add("<ocr><alternate>", ConvertOcrAlternate);
            // The zones themselves are stored as numbered keys such as <ocrzone>0 and <barzone>0,
            // read in a loop by these two handlers, which is why SetCVSettings skips those
            // numbered keys without logging them.
            cv_convfuncs.Add("<ocrzones>", ConvertOcrZones);
            cv_convfuncs.Add("<barzones>", ConvertBarZones);
            // The value names an FTP site whose fields are stored as keys of the form
            // <site><name><field>; the handler looks them up from that name.
            cv_convfuncs.Add("<upload><site>", ConvertFtpOut);
            cv_convfuncs.Add("<download><site>", ConvertFtpIn);
            cv_convfuncs.Add("<auditlog>", ConvertAuditLog);
            // The Bates start page has its own handler and is copied as text into the settings
            // object.
            cv_convfuncs.Add("<bates><startpage>", ConvertBatesStartPage);
        }
       
        /// <summary>
        /// Validate that some integer options are defines as integers
        /// </summary>
        /// <returns>Whether or not the integer options are valid integers</returns>
        private bool CheckNumericArgs()
        {
            // Only the out target of TryParse; the parsed numbers themselves are not kept.
            int num = 0;
            // These options are later read with int.Parse, so a non-numeric value is rejected here
            // instead of throwing during conversion.
            string[] nonNumOpts = {"-rscupdpi", "-rscdwndpi", "-rscdpi", "-rsgupdpi", "-rsgdwndpi", "-rsgdpi", "-mrcquality"};
            foreach(var str in nonNumOpts)
            {
                // TryParse with default styles allows surrounding spaces and a leading sign, so a
                // value such as -5 passes here and is later clamped to 0 by the resample handlers.
                if(cvsettings.ContainsKey(str) && !int.TryParse(cvsettings[str],out num))
                {
                    // The first failing option ends the check, so only one numeric error is
                    // reported per job.
                    ReportConversionError("Argument for " + str + " option must be an integer", null);
                    return false;
                }
            }
            if(cvsettings.ContainsKey("-encrypt"))
            {
                // The -encrypt value is space-separated and needs at least two tokens; the first,
                // second and last are all checked as integers, the last being the access mask.
                string[] encSplit = cvsettings["-encrypt"].Split(' ');
                // Example: "3 1 secret 4" passes, since the first, second and last tokens are
                // integers; "3 x secret 4" is rejected. A single token makes the second lookup
                // throw IndexOutOfRangeException.
                if(!int.TryParse(encSplit[0],out num) || !int.TryParse(encSplit[1],out num) || !int.TryParse(encSplit[encSplit.Length - 1],out num))
                {
                    ReportConversionError("Argument for -encrypt option must be an integer", null);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Check if the job contains any compression flags
        /// </summary>
        /// <returns>True if the job contains any flags which specify compression</returns>
        private bool HasCompressionOptions()
        {
            // Any of these flags makes the job unconvertible, because the target product's
            // compression settings cannot reproduce them.
            if(cvsettings.ContainsKey("-mrccolorcomptype") || 
               cvsettings.ContainsKey("-mrcquality") || 
               cvsettings.ContainsKey("-lossless") || 
               cvsettings.ContainsKey("-dctsc") || 
               cvsettings.ContainsKey("-dctsg") || 
               cvsettings.ContainsKey("-jpxratioc") || 
               cvsettings.ContainsKey("-jpxratiog"))
            {
                // Any one of these keys is enough, whatever its value.
                return true;
            }
            // A colour compression type of "0" is allowed through; any other value blocks
            // conversion.
            if(cvsettings.ContainsKey("-colorcomptype") && cvsettings["-colorcomptype"] != "0")
            {
                return true;
            }
            // A job without any compression flag, or with only -colorcomptype "0", is not blocked
            // by this check.
            return false;
        }

        /// <summary>
        /// Check whether the SOLNELIN job can be converted
        /// </summary>
        /// <returns>True if the job can be correctly converted</returns>
        private bool CanConvert()
        {
            // An input that combines a folder with a file list has no single mapping, so the whole
            // job is rejected.
            if(cvsettings.ContainsKey("-in") && cvsettings["-in"].Contains("-dir") && cvsettings["-in"].Contains("-lst"))
            {
                // The test is a substring search in the -in value, so any -in text that contains
                // both "-dir" and "-lst" is rejected.
                ReportConversionError("Cannot convert job with folder list -dir -lst",null);
                return false;
            }
            // The numeric check runs before the compression check, so a job with both problems
            // reports only the numeric error.
            if(!CheckNumericArgs())
            {
                return false;
            }
            // Compression options reject the whole job, not just the affected flags, so none of
            // its other options are converted.
            if(HasCompressionOptions())
            {
                ReportConversionError("Cannot convert job because it contains compression options", null);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Set output settings after all SOLNELIN are converted
        /// </summary>
        private bool SetCVSettings()
        {
            // Checks run first so a rejected job sets no fields; the caller then discards the
            // settings object.
            logger.WriteLine("--- Converting SOLNELIN settings ---");
            // A rejected job leaves the settings object untouched, and the caller then drops it.
            if (!CanConvert())
            {
                return false;
            }
            // Watched-folder jobs always watch a directory and never use a file list, whatever the
            // other flags say.
            if (cvsettings.ContainsKey("watched"))
            {
                // These are set before the handler loop, so handlers that run later may still
                // change input fields they also touch.
                settings.input.IsHot = "1";
                settings.input.IsDir = "1";
                settings.input.IsFileList = "0";
            }
            // Handlers run in dictionary order, so handlers that depend on other options read them
            // straight from cvsettings instead of relying on earlier handlers.
            foreach (var item in cvsettings)
            {
                // Only the lookup key is lower-cased; the handler receives the value unchanged.
                // Example: a key "-Encrypt" still reaches ConvertEncrypt.
                if (cv_convfuncs.ContainsKey(item.Key.ToLowerInvariant()))
                {
                    cv_convfuncs[item.Key.ToLowerInvariant()].Invoke(item.Value);
                    // A handled key never reaches the ignore logging below.
                    continue;
                }
                // These keys are consumed by other handlers, such as the zone, FTP and watched
                // handlers, so they are skipped without an "Ignoring" message.
                if (!item.Key.Equals("-config") && 
                    !item.Key.Equals("<barzone>") && 
                    !item.Key.Contains("<ocrzone>") && 
                    !item.Key.Equals("watched") && 
                    !item.Key.Equals("<sites>") && 
                    !item.Key.Contains("<site>") &&  
                    !item.Key.Contains("<upload>") && 
                    !item.Key.Contains("<download>"))
                { 
                    if (cv_inconvertible.ContainsKey(item.Key))
                    {
                        ReportConversionInfo("Ignoring flag " + item.Key + " for " + cv_inconvertible[item.Key.ToLowerInvariant()] + ". " + NoConversion);
                    }
                    else
                    {
                        // Any other key without a handler is logged at info level and has no other
                        // effect on the converted job.
                        ReportConversionInfo("Ignoring flag " + item.Key + ". " + NoConversion);
                    }
                }
            }
            // This runs after the loop because it appends to header and footer text that the
            // loop's handlers have already set. Example: footer "Page %P" with prefix "ABC"
            // becomes "Page %PABC %s".
            if (settings.annotations.UseBates.Equals("1"))
            {
                // The prefix defaults to empty, so without a prefix key only " %s" is appended.
                string prefix = "";
                if(cvsettings.ContainsKey("<bates><prefix>"))
                {
                    prefix = cvsettings["<bates><prefix>"];
                }

                // Without a location key the prefix is not applied and the header and footer texts
                // stay as the handlers set them.
                if (cvsettings.ContainsKey("<bates><location>"))
                {
                    // Surrounding quotes are stripped before appending and restored by Enquote, so
                    // the text stays wrapped in exactly one pair of quotes.
                    char[] q = new char[1] { '"' };
                    // Only the exact value "header" targets the header; any other location value,
                    // including "Header", goes to the footer.
                    if (cvsettings["<bates><location>"].Equals("header"))
                    {
                        // Odd and even texts get the same suffix; Trim with the quote array
                        // removes every leading and trailing quote before the suffix is added.
                        settings.annotations.HeaderTextEven = Enquote(settings.annotations.HeaderTextEven.Trim(q) + prefix + " %s");
                        settings.annotations.HeaderTextOdd = Enquote(settings.annotations.HeaderTextOdd.Trim(q) + prefix + " %s");
                    }
                    else
                    {
                        settings.annotations.FooterTextEven = Enquote(settings.annotations.FooterTextEven.Trim(q) + prefix + " %s");
                        settings.annotations.FooterTextOdd = Enquote(settings.annotations.FooterTextOdd.Trim(q) + prefix + " %s");
                    }
                }
            }
            // Output-next-to-input is decided only once both input and output paths are final,
            // which is why it comes after all handlers.
            if (settings.input.IsDir.Equals("1"))
            {
                // When the output folder is the input folder and overwrite is on, output is
                // renamed to the source name, so %F, or %F with part numbers when splitting, stops
                // the output from clobbering inputs under another name.
                if (settings.input.Path.Equals(settings.output.Path))
                {
                    // The paths are compared as plain strings, so the same folder written once
                    // with quotes and once without, or with a trailing backslash, counts as
                    // different and leaves OutNext at 0.
                    settings.output.OutNext = "1";
                    if (settings.output.Overwrite == "1")
                    {
                         settings.output.Rename = "1";
                         if(settings.output.Split == "1")
                         {
                            settings.output.RenameTemplate = "\"%F_%02P-%02L\"";
                         }
                         else
                         {
                            settings.output.RenameTemplate = "\"%F\"";
                         }
                    }
                }
                else
                {
                    // Separate input and output folders keep output in the output folder, with no
                    // renaming decided here.
                    settings.output.OutNext = "0";
                }
            }
            else
            {
                // This branch covers single-file and file-list inputs, where the input path is not
                // itself the folder to compare.
                try
                {
                    // The literal two-quote string stands for an empty input path; for a
                    // single-file input its directory is compared with the output folder.
                    if (!settings.input.Path.Equals("\"\""))
                    {
                        // Quotes are trimmed on both sides before comparing. Example: input
                        // "C:\in\a.pdf" gives the directory C:\in, which matches an output path of
                        // "C:\in".
                        if (Path.GetDirectoryName(settings.input.Path.Trim('\"')).Equals(settings.output.Path.Trim('\"')))
                        {
                           settings.output.OutNext = "1";
                           if (settings.output.Overwrite == "1")
                           {
                                settings.output.Rename = "1";
                                if(settings.output.Split == "1")
                                {
                                    settings.output.RenameTemplate = "\"%F_%02P-%02L\"";
                                }
                                else
                                {
                                     settings.output.RenameTemplate = "\"%F\"";
                                }
                           }
                        }
                        else
                        {
                               // A different directory keeps output apart from the input.
                               settings.output.OutNext = "0";
                        }
                    }
                }
                catch(Exception)
                {
                    // Any exception from the path comparison, such as invalid path characters,
                    // falls back to output not next to input instead of stopping the job.
                    settings.output.OutNext = "0";
                }
            }
            // Reaching here means the job converted; the caller queues the settings object.
            return true;
        }

        /// <summary>
        /// Strings already starting or ending with a quote are returned unchanged, so calling this
        /// twice never double-quotes.
        /// </summary>
        private string Enquote(string s)
        {
            // Because of the &&, a string with a quote at only one end is returned as is. Example:
            // abc gives "abc", but "abc stays "abc. An empty string gives two quote characters.
            if(!s.StartsWith("\"") && !s.EndsWith("\""))
            {
                return "\""+ s + "\"";
            }
            return s;
        }

        /// <summary>
        /// Called only from ConvertViewerPreferences with the text of the pagemode element; unknown
        /// mode names change nothing.
        /// </summary>
        private void ConvertPageMode(string val)
        {
            switch(val)
            {
                case "UseNone":
                    settings.output.InitialDocLayout = "1";
                    break;
                case "UseOutlines":
                    settings.output.InitialDocLayout = "2";
                    break;
                case "UseThumbs":
                    settings.output.InitialDocLayout = "3";
                    break;
                // Example: an existing viewer mask of 18 with FullScreen becomes 18 | 1 = 19.
                case "FullScreen":
                    // Full screen is a bit in the viewer layout mask, not a document layout value,
                    // so it is ORed into the existing mask instead of replacing it.
                    int viewerPref = int.Parse(settings.output.InitialViewerLayout);
                    viewerPref |= 1;
                    settings.output.InitialViewerLayout = viewerPref.ToString();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Page layout names are matched exactly and case-sensitively; any other name leaves the
        /// initial page layout as it was.
        /// </summary>
        private void ConvertPageLayout(string val)
        {
            switch(val)
            {
                case "SinglePage":
                    settings.output.InitialPageLayout = "1";
                    break;
                case "OneColumn":
                    settings.output.InitialPageLayout = "2";
                    break;
                case "TwoColumnLeft":
                    settings.output.InitialPageLayout = "3";
                    break;
                case "TwoColumnRight":
                    settings.output.InitialPageLayout = "4";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The first six children of the root are examined by position, so the XML is expected to
        /// have at least six children in that order.
        /// </summary>
        private void ConvertViewerPreferences(string val)
        {
            // Collects the bits of all six preference flags, merged into the existing mask at the
            // end.
            int layoutOpts = 0;
            XmlDocument doc = new XmlDocument();
            // LoadXml throws on malformed XML; nothing in this class catches it, so the exception
            // leaves the import method that started the conversion.
            doc.LoadXml(val);
            // FirstChild is the root element only when the text has no XML declaration, comment or
            // other node before it.
            XmlNode viewer = doc.FirstChild;
            if (viewer.HasChildNodes)
            {
                // fitwindow, centerwindow and displaytitle set bits 2, 4 and 64 when true;
                // menubar, toolbar and windowui set bits 8, 16 and 32 when false, meaning hidden.
                for (int i = 0; i < 6; i++)
                {
                    // The text is compared exactly, so "True" or "1" count as false, which for
                    // menubar, toolbar and windowui sets their hidden bit.
                    if (viewer.ChildNodes[i].InnerText.Equals("true"))
                    {
                        if (viewer.ChildNodes[i].Name.Equals("fitwindow"))
                        {
                            layoutOpts |= 2;
                        }
                        if (viewer.ChildNodes[i].Name.Equals("centerwindow"))
                        {
                            layoutOpts |= 4;
                        }
                        if (viewer.ChildNodes[i].Name.Equals("displaytitle"))
                        {
                            layoutOpts |= 64;
                        }
                    }
                    else
                    {
                        if (viewer.ChildNodes[i].Name.Equals("menubar"))
                        {
                            layoutOpts |= 8;
                        }
                        if (viewer.ChildNodes[i].Name.Equals("toolbar"))
                        {
                            layoutOpts |= 16;
                        }
                        if (viewer.ChildNodes[i].Name.Equals("windowui"))
                        {
                            layoutOpts |= 32;
                        }
                    }
                }

                // The indexer returns the first child element with that name, or null, in which
                // case reading InnerText throws NullReferenceException.
                this.ConvertPageMode(viewer["pagemode"].InnerText);
                this.ConvertPageLayout(viewer["pagelayout"].InnerText);
            }
            // The new bits are ORed into the existing mask so a full-screen bit set by
            // ConvertPageMode is kept. Example: fitwindow true and toolbar false give 2|16 = 18.
            int currOpts = int.Parse(settings.output.InitialViewerLayout);
            currOpts |= layoutOpts;
            // The mask is stored back as decimal text.
            settings.output.InitialViewerLayout = currOpts.ToString();
        }

        private void ConvertUserPW(string val)
        {
            // Each password field passes its own first argument to
            // Encryption.SetEncryptedPassword, 0 here and 1 for the owner password; the encrypted
            // text is quoted for the output file.
            string encPW = Encryption.SetEncryptedPassword(0, val);
            settings.security.InputUserPassword = Enquote(encPW);
        }

        private void ConvertOwnerPW(string val)
        {
            string encPW = Encryption.SetEncryptedPassword(1, val);
            settings.security.InputOwnerPassword = Enquote(encPW);
        }

        private void ConvertEncrypt(string val)
        {
            // Expected form is "compat mode ownerpw [userpw] access". With mode 1 the access mask
            // is the fourth token; with mode 2 it is the fifth.
            string[] enArgs = val.Split(' ');
            int accBits = 0;
            // Compatibility is set only for a first token of 2 or 3; any other value keeps the
            // default.
            if (enArgs[0].Equals("2"))
            {
                settings.security.Compatibility = "0";
            }
            else if (enArgs[0].Equals("3"))
            {
                settings.security.Compatibility = "1";
            }

            if (enArgs[1].Equals("1"))
            {
                // With an owner password only. Example: "3 1 secret 4" sets compatibility 1, the
                // owner password, and access from 4, which ConvertAccess turns into 16.
                string encPP = Encryption.SetEncryptedPassword(3, enArgs[2]);
                settings.security.NeedPermPass = "1";
                settings.security.OutputOwnerPassword = Enquote(encPP);
                accBits = int.Parse(enArgs[3]);
            }
            else if (enArgs[1].Equals("2"))
            {
                // With both passwords. Example: "2 2 own usr 12" sets compatibility 0, both
                // passwords and access from 12, which ConvertAccess turns into 16 | 32 = 48.
                string encPP = Encryption.SetEncryptedPassword(3, enArgs[2]);
                string encUP = Encryption.SetEncryptedPassword(2, enArgs[3]);
                settings.security.NeedPermPass = "1";
                settings.security.OutputOwnerPassword = Enquote(encPP);
                settings.security.NeedOpenPass = "1";
                settings.security.OutputUserPassword = Enquote(encUP);
                accBits = int.Parse(enArgs[4]);
            }
            // Security mode is always set to 2 once -encrypt is present, even if the mode token
            // was neither 1 nor 2, in which case access stays 0.
            settings.security.Access = this.ConvertAccess(accBits).ToString();
            // The access mask is stored as decimal text, converted through the bit mapping below.
            settings.security.SecurityMode = "2";
        }
        /// <summary>
        /// Convert PDF Compressor access flags to Evviria Maestro access flags 
        /// </summary>
        /// <param name="cvaccess"></param>
        /// <returns></returns>
        private int ConvertAccess(int cvaccess)
        {
            // Source bits 0 to 4 map to target bits 2 to 6 (values 4 to 64), and source bits 5 to
            // 7 to target bits 9 to 11 (512 to 2048). Example: 1 gives 4, 32 gives 512 and 255
            // gives 3708; bits above 7 are dropped.
            BitVector32 argsV32 = new BitVector32(cvaccess);
            // CreateMask with no argument returns 1, and each chained call returns double its
            // argument, so these are 1, 2, 4 up to 128.
            int argsBit1 = BitVector32.CreateMask();
            int argsBit2 = BitVector32.CreateMask(argsBit1);
            int argsBit3 = BitVector32.CreateMask(argsBit2);
            int argsBit4 = BitVector32.CreateMask(argsBit3);
            int argsBit5 = BitVector32.CreateMask(argsBit4);
            int argsBit6 = BitVector32.CreateMask(argsBit5);
            int argsBit7 = BitVector32.CreateMask(argsBit6);
            int argsBit8 = BitVector32.CreateMask(argsBit7);

            // The target mask starts empty, so only the bits mapped below can appear in the
            // result.
            BitVector32 accessV32 = new BitVector32(0);
            // Three chained masks from 1 give 4, so the target mask starts at bit 2.
            int accessBit1 =     BitVector32.CreateMask(    BitVector32.CreateMask(   BitVector32.CreateMask()));
            int accessBit2 = BitVector32.CreateMask(accessBit1);
            int accessBit3 = BitVector32.CreateMask(accessBit2);
            int accessBit4 = BitVector32.CreateMask(accessBit3);
            int accessBit5 = BitVector32.CreateMask(accessBit4);
            // Three more steps after 64 give 512, skipping bits 7 and 8 of the target mask.
            int accessBit9 =     BitVector32.CreateMask(    BitVector32.CreateMask(    BitVector32.CreateMask(accessBit5)));
            int accessBit10 = BitVector32.CreateMask(accessBit9);
            int accessBit11 = BitVector32.CreateMask(accessBit10);

            // Each source bit is tested on its own and sets exactly one target bit.
            if (argsV32[argsBit1])
            {
                accessV32[accessBit1] = true;
            }
            if (argsV32[argsBit2])
            {
                accessV32[accessBit2] = true;
            }
            if (argsV32[argsBit3])
            {
                accessV32[accessBit3] = true;
            }
            if (argsV32[argsBit4])
            {
                accessV32[accessBit4] = true;
            }
            if (argsV32[argsBit5])
            {
                accessV32[accessBit5] = true;
            }
            if (argsV32[argsBit6])
            {
                accessV32[accessBit9] = true;
            }
            if (argsV32[argsBit7])
            {
                accessV32[accessBit10] = true;
            }
            if (argsV32[argsBit8])
            {
                accessV32[accessBit11] = true;
            }

            // Data returns the collected bits as a plain integer.
            return accessV32.Data;
        }
        private void ConvertGenerateThumbnails(string val)
        {
            // Matched ignoring case; "all" makes thumbnails for every page and "first" sets the
            // first-page flag too.
            if(val.Equals("all", StringComparison.OrdinalIgnoreCase))
            {
                settings.output.MakeThumb = "1";
                settings.output.MakeThumbFirst = "0";
            }
            else if(val.Equals("first", StringComparison.OrdinalIgnoreCase))
            {
                settings.output.MakeThumb = "1";
                settings.output.MakeThumbFirst = "1";
            }
            else
            {
                // Any other value leaves thumbnail generation at its default and only warns.
                ReportConversionWarning(NoConversionFor + " -generateThumbnails " + val + ". No thumbnails will be generated");
            }
        }
        private void ConvertThumbnailSize(string val)
        {
            // One size is used for both width and height, copied as text without parsing.
            settings.output.ThumbX = val;
            settings.output.ThumbY = val;
        }
        private void ConvertWatermark(string val)
        {
            // The path is quoted for the output file unless already quoted at either end.
            settings.annotations.WatermarkPath = Enquote(val);
        }
        private void ConvertTransparency(string val)
        {
            // The source gives opacity as a fraction and the target wants transparency in percent.
            // Example: 0.25 gives 100 - 25 = 75.
            float trans = float.Parse(val);
            // The cast truncates toward zero, so 0.333 gives 33 and transparency 67; float.Parse
            // uses the current culture for the decimal separator.
            settings.annotations.WatermarkTransparency = (100 - (int)(trans*100)).ToString();
        }
        private void ConvertTitle(string val)
        {
            // Metadata texts are quoted unless already quoted at either end; nothing inside them
            // is escaped.
            settings.annotations.Title = Enquote(val);
        }
        private void ConvertAuthor(string val)
        {
            settings.annotations.Author = Enquote(val);
        }
        private void ConvertSubject(string val)
        {
            settings.annotations.Subject = Enquote(val);
        }
        private void ConvertKeywords(string val)
        {
            settings.annotations.Keywords = Enquote(val);
        }
        private void ConvertLinearized(string val)
        {
            // Only the exact lower-case "on" enables linearization; any other value, even "ON",
            // turns it off.
            if(val.Equals("on"))
            {
                settings.output.Linearize = "1";
            }
            else
            {
                settings.output.Linearize = "0";
            }
        }
        /// <summary>
        /// The value is a whitespace-separated list of pairs, a day name followed by a time range
        /// such as "09:00 AM-05:30 PM". Only the next run is converted: its start and length plus a
        /// repeat interval.
        /// </summary>
        private void ConvertSchedule(string val)
        {
            // The warning is logged before parsing, so it appears even when a malformed schedule
            // later throws.
            ReportConversionWarning("Converted SOLNELIN schedule may differ from original");
            settings.general.IsScheduled = "1";
            // Splits at whitespace before a word ending in "day" and after "day", so "Monday 09:00
            // AM-05:00 PM Friday 10:00 AM-11:00 AM" gives Monday, 09:00 AM-05:00 PM, Friday, 10:00
            // AM-11:00 AM, while spaces inside a time range stay.
            string[] schedSplit = Regex.Split(val.Trim(), @"\s+(?=[A-Za-z]+day\b)|(?<=day)\s+").Where(s => s.Length > 0).ToArray();
            // The Unix epoch in UTC; the schedule start is stored as seconds since this instant.
            System.DateTime baseDt = new System.DateTime(1970,1,1,0,0,0,System.DateTimeKind.Utc);
            // A SortedSet drops duplicate days and keeps Sunday-to-Saturday order for the search
            // below.
            SortedSet<System.DayOfWeek> schedDays = new SortedSet<System.DayOfWeek>();
            // Even positions hold day names; names that do not match exactly are ignored.
            for(int i = 0; i < schedSplit.Length; i = i + 2)
            {
                // Day names are matched case-sensitively, so "monday" is not recognised.
                if(schedSplit[i].Equals("Sunday"))
                {
                    schedDays.Add(System.DayOfWeek.Sunday);
                }
                else if(schedSplit[i].Equals("Monday"))
                {
                    schedDays.Add(System.DayOfWeek.Monday);
                }
                else if(schedSplit[i].Equals("Tuesday"))
                {
                    schedDays.Add(System.DayOfWeek.Tuesday);
                }
                else if(schedSplit[i].Equals("Wednesday"))
                {
                    schedDays.Add(System.DayOfWeek.Wednesday);
                }
                else if(schedSplit[i].Equals("Thursday"))
                {
                    schedDays.Add(System.DayOfWeek.Thursday);
                }
                else if(schedSplit[i].Equals("Friday"))
                {
                    schedDays.Add(System.DayOfWeek.Friday);
                }
                else if(schedSplit[i].Equals("Saturday"))
                {
                    schedDays.Add(System.DayOfWeek.Saturday);
                }
            }
            // One day maps to weekly (7) and all seven days to daily (1); any other count leaves
            // the interval at its default.
            if(schedDays.Count == 1)
            {
                settings.general.ScheduleInterval = "7";
            }
            else if(schedDays.Count == 7)
            {
                settings.general.ScheduleInterval = "1";
            }
            // This is the start of today in UTC; the chosen start time is added later.
            System.DateTime curTime = System.DateTime.UtcNow;
            curTime = curTime.Subtract(new System.TimeSpan(curTime.Hour, curTime.Minute, curTime.Second));
            // This starting value stays only when no listed day was recognised.
            System.DayOfWeek nextSchedDay = System.DateTime.Today.DayOfWeek;
            TimeSpan nextSchedTimeSpan = new TimeSpan();
            // 23:59 is the starting candidate, so any real range for the chosen day that starts
            // earlier replaces it.
            TimeSpan nextSchedStart = new TimeSpan(23, 59, 00);
            // Larger than any real distance of 0 to 6 days, so the first listed day always
            // replaces it.
            int nextSchedDiff = 7;
            foreach(var d in schedDays)
            {
                // Days ahead of today, wrapping past Saturday. Example: today Friday (5) and
                // target Monday (1) give -4 + 7 = 3.
                int dayDiff = (int)d - (int)curTime.DayOfWeek;
                if(dayDiff < 0)
                {
                    dayDiff = 7 + dayDiff;
                }
                // The listed day with the fewest days ahead becomes the next run day; days are
                // distinct, so distances never tie.
                if(dayDiff < nextSchedDiff)
                {
                    nextSchedDay = d;
                    nextSchedDiff = dayDiff;
                }
                // A distance of 0 always wins, so when today is listed, nextSchedDay is today at
                // this point and its earliest range is picked here.
                if(dayDiff == 0)
                {
                    for(int i = 1; i < schedSplit.Length; i = i + 2)
                    {
                        if(schedSplit[i-1].Trim().Equals(nextSchedDay.ToString()))
                        {
                            TimeSpan startTm, endTm;
                            // A malformed range makes GetCVJobTimeSpans throw, which ends the
                            // whole conversion of this job.
                            GetCVJobTimeSpans(schedSplit[i],out startTm, out endTm);
                            if(startTm.CompareTo(nextSchedStart) < 0)
                            {
                                nextSchedStart = startTm;
                                nextSchedTimeSpan = endTm.Subtract(startTm);
                            }
                        }
                    }
                }
            }
            
            // This moves the date forward to the chosen weekday; when that weekday is today the
            // date stays today.
            if((int)nextSchedDay > (int)curTime.DayOfWeek)
            {
                // Example: a UTC weekday of Tuesday (2) and a chosen Thursday (4) add 2 days,
                // while a chosen Monday (1) takes the branch below and adds 7 - 1 = 6.
                curTime = curTime.AddDays((int)nextSchedDay - (int)curTime.DayOfWeek);
            }
            else if((int)nextSchedDay < (int)curTime.DayOfWeek)
            {
                curTime = curTime.AddDays(7 - ((int)curTime.DayOfWeek - (int)nextSchedDay));
            }
            // This picks the earliest time range listed for the chosen day and its length.
            for(int i = 1; i < schedSplit.Length; i = i + 2)
            {
                // For today this finds the same earliest range again and changes nothing; for
                // another day it picks that day's earliest range.
                if(schedSplit[i-1].Trim().Equals(nextSchedDay.ToString()))
                {
                    TimeSpan startTm, endTm;
                    GetCVJobTimeSpans(schedSplit[i],out startTm, out endTm);
                    if(startTm.CompareTo(nextSchedStart) < 0)
                    {
                        nextSchedStart = startTm;
                        nextSchedTimeSpan = endTm.Subtract(startTm);
                    }
                }
            }
            // Only hours and minutes of the chosen start are added to midnight UTC of the chosen
            // date.
            curTime = curTime.AddHours(nextSchedStart.Hours).AddMinutes(nextSchedStart.Minutes);
            // The time ranges are local, so the current UTC-minus-local hour offset is added.
            // Example: at UTC-5, a 09:00 start becomes 14:00 UTC.
            curTime = curTime.Subtract(TimeZoneInfo.Local.GetUtcOffset(System.DateTime.Now));
            // The offset from the epoch, converted to whole seconds below.
            TimeSpan schedStart            = curTime.Subtract(baseDt);
            // ScheduleStart is seconds since 1970-01-01 UTC, and the duration is in whole minutes.
            // Example: 09:00 AM to 05:30 PM gives 510.
            settings.general.ScheduleStart = ((int)schedStart.TotalSeconds).ToString();
            // An end earlier than its start, such as 10:00 PM-02:00 AM, gives 120 - 1320 = -1200
            // minutes.
            settings.general.ScheduleDuration = ((int)(nextSchedTimeSpan.TotalSeconds/60.0)).ToString();
        }

        /// <summary>
        /// Each side must be "hh:mm" followed by AM or PM from index 5 on, with two-digit hours and
        /// minutes. Example: "12:15 AM" gives 00:15 and "01:00 PM" gives 13:00.
        /// </summary>
        private void GetCVJobTimeSpans(string cvtimespan, out TimeSpan start, out TimeSpan end)
        {
            // Splitting on '-' gives the two sides of the range; a side shorter than five
            // characters or with non-digit hours throws.
            string[] schedTms  = cvtimespan.Split('-');
            // For "09:00 AM" this is " AM", trimmed before the comparison.
            string   amPmStart = schedTms[0].Substring(5);
            int      hrStart   = int.Parse(schedTms[0].Substring(0, 2));
            int      minStart  = int.Parse(schedTms[0].Substring(3, 2));
            // 12 AM is midnight, so 12 becomes 0; other AM hours stay as they are.
            if (amPmStart.Trim().Equals("AM") && hrStart == 12)
            {
                hrStart = 0;
            }
            // PM adds 12 except for 12 PM, which is noon. Example: 05:30 PM gives 17:30.
            if (amPmStart.Trim().Equals("PM") && hrStart != 12)
            {
                hrStart += 12;
            }
            string amPmEnd  = schedTms[1].Substring(5);
            int    hrEnd    = int.Parse(schedTms[1].Substring(0, 2));
            int    minEnd   = int.Parse(schedTms[1].Substring(3, 2));
            if (amPmEnd.Trim().Equals("AM") && hrEnd == 12)
            {
                hrEnd = 0;
            }
            if (amPmEnd.Trim().Equals("PM") && hrEnd != 12)
            {
                hrEnd += 12;
            }
            // Seconds are always 0, since the input carries only hours and minutes.
            start = new TimeSpan(hrStart, minStart, 0);
            end = new TimeSpan(hrEnd, minEnd, 0);
        }

        private void ConvertAcroversion(string val)
        {
            // Only three source values have a mapping, compared as exact strings; each returns
            // right after setting its version.
            if (val.Equals("8"))
            {
                settings.output.PdfVersion = "80";
                return;
            }
            if (val.Equals("128"))
            {
                settings.output.PdfVersion = "51";
                return;
            }
            if (val.Equals("129"))
            {
                settings.output.PdfVersion = "52";
                return;
            }
            // No value is assigned here, so the output version keeps whatever default the settings
            // object holds.
            ReportConversionWarning("No conversion for -acroversion " + val + " for output PDF format. Using PDF 1.7");
        }

        private void ConvertPdfICCProfile(string val)
        {
            // Source values 0 to 3 map one-up to target values 1 to 4.
            if(val.Equals("0"))
            {
                settings.output.ICCProfile = "1";
                return;
            }
            if(val.Equals("1"))
            {
                settings.output.ICCProfile = "2";
                return;
            }
            if(val.Equals("2"))
            {
                settings.output.ICCProfile = "3";
                return;
            }
            if(val.Equals("3"))
            {
                settings.output.ICCProfile = "4";
                return;
            }
            // The profile keeps its default; only the log says which profile is assumed.
            ReportConversionWarning("No conversion for -pdfARGBProfile " + val + " for output PDF color profile. Using SRGB");
        }
        private void ConvertSplit(string val)
        {
            // Splitting is turned on for any value of this flag.
            settings.output.Split = "1";
            // A bare -split with no size splits every page into its own file.
            if(String.IsNullOrEmpty(val))
            {
                settings.output.SplitSize = "1";
            }
            else
            {
                // The size is copied as text and not checked to be a number.
                settings.output.SplitSize = val;
            }
            settings.output.Rename = "1";
            // Split output needs distinct names, so the template adds part numbers after the
            // source name.
            settings.output.RenameTemplate = "\"%F_%02P-%02L\"";
        }
        private void ConvertStream(string val)
        {
            // The flag's value is ignored; its presence alone sets PDF rasterizing mode 2.
            settings.input.RasterizePdfs = "2";
        }
        /// <summary>
        /// The larger of the colour and greyscale down-sampling DPIs wins, clamped to 0-9600; a
        /// missing one falls back to the plain -rs?dpi value, then to the current MaxDPI.
        /// </summary>
        private void ConvertResampleDown(string val)
        {
            // Registered for both colour and greyscale down-sampling keys, so when both are
            // present this warning is logged twice.
            ReportConversionWarning("Converted SOLNELIN color and greyscale resampling options may differ from original");
            int col, gry;
            col = gry = 300;
            if (cvsettings.ContainsKey("-rscdwndpi"))
            {
                // int.Parse is safe here because CheckNumericArgs has already rejected non-integer
                // values of these keys.
                col = int.Parse(cvsettings["-rscdwndpi"]);
            }
            else if (cvsettings.ContainsKey("-rscdpi"))
            {
                col = int.Parse(cvsettings["-rscdpi"]);
            }
            else
            {
                // The current MaxDPI is the settings default or a value set by an earlier resample
                // handler in this job.
                col = int.Parse(settings.imageproc.MaxDPI);
            }

            if (cvsettings.ContainsKey("-rsgdwndpi"))
            {
                gry = int.Parse(cvsettings["-rsgdwndpi"]);
            }
            else if (cvsettings.ContainsKey("-rsgdpi"))
            {
                gry = int.Parse(cvsettings["-rsgdpi"]);
            }
            else
            {
                gry = int.Parse(settings.imageproc.MaxDPI);
            }

            // Example: -rscdwndpi 150 and -rsgdwndpi 400 give a maximum of 400; 12000 would be
            // clamped to 9600.
            int max = Math.Max(col, gry);
            if (max < 0)
            {
                max = 0;
            }
            if (max > 9600)
            {
                max = 9600;
            }
            settings.imageproc.MaxDPI = max.ToString();
        }
        /// <summary>
        /// The smaller of the colour and greyscale up-sampling DPIs wins, clamped to 0-9600, with
        /// the same fallbacks against MinDPI.
        /// </summary>
        private void ConvertResampleUp(string val)
        {
            // Registered for both up-sampling keys, so with both present this warning is logged
            // twice.
            ReportConversionWarning("Converted SOLNELIN color and greyscale resampling options may differ from original");
            int col, gry;
            col = gry = 200;
            if (cvsettings.ContainsKey("-rscupdpi"))
            {
                col = int.Parse(cvsettings["-rscupdpi"]);
            }
            else if (cvsettings.ContainsKey("-rscdpi"))
            {
                col = int.Parse(cvsettings["-rscdpi"]);
            }
            else
            {
                col = int.Parse(settings.imageproc.MinDPI);
            }

            if (cvsettings.ContainsKey("-rsgupdpi"))
            {
                gry = int.Parse(cvsettings["-rsgupdpi"]);
            }
            else if (cvsettings.ContainsKey("-rsgdpi"))
            {
                gry = int.Parse(cvsettings["-rsgdpi"]);
            }
            else
            {
                gry = int.Parse(settings.imageproc.MinDPI);
            }

            // Example: -rscupdpi 150 and no greyscale key with MinDPI at 200 give min(150, 200) =
            // 150.
            int min = Math.Min(col, gry);
            if (min < 0)
            {
                min = 0;
            }
            if (min > 9600)
            {
                min = 9600;
            }
            settings.imageproc.MinDPI = min.ToString();
        }
        /// <summary>
        /// A single DPI fixes both min and max; when both colour and greyscale are given, the
        /// larger is used. Example: 250 and 400 give 400 for both.
        /// </summary>
        private void ConvertResample(string val)
        {
            // Registered for both -rscdpi and -rsgdpi; with only one present, that key's own value
            // is used.
            int dpi = int.Parse(val);
            if (cvsettings.ContainsKey("-rscdpi") && cvsettings.ContainsKey("-rsgdpi"))
            {
                dpi = Math.Max(int.Parse(cvsettings["-rscdpi"]), int.Parse(cvsettings["-rsgdpi"]));
            }

            if (dpi < 0)
            {
                dpi = 0;
            }
            if (dpi > 9600)
            {
                dpi = 9600;
            }
            val = dpi.ToString();

            // Min and max are both set to one value, replacing whatever the up- and down-sampling
            // handlers stored if they ran earlier in this job.
            settings.imageproc.MinDPI = val;
            settings.imageproc.MaxDPI = val;
        }
        private void ConvertLossless(string val)
        {
            // The value of -lossless is ignored; its presence sets lossless JBIG2.
            settings.compression.JBIG2Lossless = "1";
        }
        private void ConvertColorCompType(string val)
        {
            // Colour type 0 maps to codec 2 and 1 maps to codec 1; other values leave the codec
            // unchanged.
            if(val.Equals("0"))
            {
                settings.compression.ImageCodec = "2";
            }
            else if(val.Equals("1"))
            {
                settings.compression.ImageCodec = "1";
            }
        }
        private void ConvertMRCColorCompType(string val)
        {
            // Same mapping as the colour type handler; other values leave the codec unchanged.
            if (val.Equals("0"))
            {
                settings.compression.ImageCodec = "2";
            }
            if (val.Equals("1"))
            {
                settings.compression.ImageCodec = "1";
            }
        }
        private void ConvertMRCQuality(string val)
        {
            // Values above 10 are capped at 10; lower values pass through unchanged.
            int qual = int.Parse(val);
            if(qual > 10)
            {
                qual = 10;
            }
            // Negative values pass through as they are, since CheckNumericArgs only checks that
            // the value is an integer.
            settings.compression.Quality = qual.ToString();
        }
        private void ConvertQualitycg(string val)
        {
            // JPEG quality applies only when the colour type is absent or "0"; otherwise this
            // option is ignored.
            if (cvsettings.ContainsKey("-colorcomptype") && (!cvsettings["-colorcomptype"].Equals("0")))
            {
                return;
            }
            // double.Parse uses the current culture, so a decimal point in the value depends on
            // the machine's settings.
            double quality = double.Parse(val);

            // With both keys present the larger quality is used, so both handler calls end with
            // the same value.
            if (cvsettings.ContainsKey("-qualityc") && cvsettings.ContainsKey("-qualityg"))
            {
                quality = Math.Max(double.Parse(cvsettings["-qualityc"]), double.Parse(cvsettings["-qualityg"]));
            }

            // Source quality is on a 0-100 scale and the target's on about 0-10, rounded up.
            // Example: max(75, 62) = 75 gives 8.
            quality = quality / 10;
            // Math.Ceiling rounds any remainder up: 61 gives 6.1 and then 7, while 100 gives 10.
            settings.compression.Quality = Math.Ceiling(quality).ToString();

        }
        private void ConvertJpxRatiocg(string val)
        {
            // JPEG2000 ratios apply only when the colour type is absent or "1".
            if(cvsettings.ContainsKey("-colorcomptype") && (!cvsettings["-colorcomptype"].Equals("1")))
            {
                return;
            }
            // Parsed with the current culture, like the quality values.
            double ratio = double.Parse(val);

            // With both keys present the larger ratio is used, so both registrations end with the
            // same result.
            if (cvsettings.ContainsKey("-jpxratioc") && cvsettings.ContainsKey("-jpxratiog"))
            {
                ratio = Math.Max(double.Parse(cvsettings["-jpxratioc"]), double.Parse(cvsettings["-jpxratiog"]));
            }

            // The compression ratio is bucketed into target quality steps. Example: 0.015 falls in
            // (0.01, 0.02] and gives 5.
            if (ratio <= 0.005)
            {
                // Ratios at or below 0.005, including 0 and negatives, give the lowest step 1.
                settings.compression.Quality = "1";
            }
            else if(ratio > 0.005 && ratio <= 0.01)
            {
                settings.compression.Quality = "2";
            }
            else if(ratio > 0.01 && ratio <= 0.02)
            {
                settings.compression.Quality = "5";
            }
            else if(ratio > 0.02 && ratio <= 0.04)
            {
                settings.compression.Quality = "8";
            }
            else if(ratio > 0.04 && ratio != 1)
            {
                // Ratios above 0.04, except exactly 1, give the top step 10.
                settings.compression.Quality = "10";
            }
            else if ((ratio == 1) && !(cvsettings.ContainsKey("-jpxresample")) || 
                    (cvsettings.ContainsKey("-jpxresample") && cvsettings["-jpxresample"].Equals("0")))
            {
                // The condition groups as (ratio 1 and no -jpxresample) or (-jpxresample is "0");
                // only ratio 1 reaches it. Example: ratio 1 with -jpxresample "1" sets nothing.
                settings.compression.Quality = "11";
                settings.compression.OptimizeColorPdf = "0";
            }
            
        }
        /// <summary>
        /// Anything other than the three position tags falls back to centre (1).
        /// </summary>
        private int ConvertHeaderFooterPosition(string val)
        {
            // The value is the tag name itself, such as <left>; an unknown tag returns the centre
            // value 1.
            int retVal = 1;
            if (val.Equals("<left>"))
            {
                retVal = 0;
            }
            else if (val.Equals("<center>"))
            {
                retVal = 1;
            }
            else if (val.Equals("<right>"))
            {
                retVal = 2;
            }

            return retVal;
        }
        private void ConvertHeaderPositionEven(string val)
        {
            int headerPosEven = this.ConvertHeaderFooterPosition(val);
            // Stored as decimal text for the output entry.
            settings.annotations.HeaderPosEven = headerPosEven.ToString();
        }
        private void ConvertHeaderPositionOdd(string val)
        {
            int headerPosOdd = this.ConvertHeaderFooterPosition(val);
            settings.annotations.HeaderPosOdd = headerPosOdd.ToString();
        }
        private void ConvertFooterPositionEven(string val)
        {
            int footerPosEven = this.ConvertHeaderFooterPosition(val);
            settings.annotations.FooterPosEven = footerPosEven.ToString();
        }
        private void ConvertFooterPositionOdd(string val)
        {
            int footerPosEven = this.ConvertHeaderFooterPosition(val);
            settings.annotations.FooterPosOdd = footerPosEven.ToString();
        }
        private void ConvertHeaderTextEven(string val)
        {
            // Date, page number and custom text handlers all write the same four text fields, so
            // for one side and parity the handler run last in dictionary order wins.
            settings.annotations.HeaderTextEven = Enquote(val);
        }
        private void ConvertHeaderTextOdd(string val)
        {
            settings.annotations.HeaderTextOdd = Enquote(val);
        }
        private void ConvertFooterTextEven(string val)
        {
            settings.annotations.FooterTextEven = Enquote(val);
        }
        private void ConvertFooterTextOdd(string val)
        {
            settings.annotations.FooterTextOdd = Enquote(val);
        }
        private void ConvertBates(string val)
        {
            // The value is ignored; the Bates suffix is built after the handler loop.
            settings.annotations.UseBates = "1";
        }
        private int ConvertColor(string val)
        {
            // The value is "r g b" as decimal integers, packed as r | g<<8 | b<<16. Example: "0 0
            // 255" gives 16711680.
            string[] color = val.Split(new char[] { ' ' });
            // Each channel is parsed as a decimal integer; fewer than three values throws
            // IndexOutOfRangeException.
            int r = int.Parse(color[0]);
            int g = int.Parse(color[1]);
            int b = int.Parse(color[2]);
            // Channels are not masked, so a value above 255 spills into the next channel. Example:
            // "300 0 0" gives 300, which reads as red 44 and green 1.
            return (((0 | b) << 8 | g) << 8 | r);
        }
        private void ConvertHeaderFontColor(string val)
        {
            // Stored as decimal text of the packed colour.
            settings.annotations.HeaderFontColor = this.ConvertColor(val).ToString();
        }

        private void ConvertFooterFontColor(string val)
        {
            settings.annotations.FooterFontColor = this.ConvertColor(val).ToString();
        }
        private void ConvertHeaderFontSize(string val)
        {
            // The last two characters are a unit suffix. Example: "12pt" gives 12.
            val = val.Remove(val.Length - 2);
            // The two characters removed first mean "12" alone becomes empty and throws, and
            // "10.5pt" leaves "10." which also throws.
            settings.annotations.HeaderFontSize = int.Parse(val).ToString();
        }
        private void ConvertFooterFontSize(string val)
        {
            val = val.Remove(val.Length - 2);
            settings.annotations.FooterFontSize = int.Parse(val).ToString();
        }

        /// <summary>
        /// Unknown fonts fall back to Helvetica (4) with an info log line.
        /// </summary>
        private int ConvertFont(string val)
        {
            // The default returned for unmatched names.
            int fontNum = 4;
            // Names are matched exactly and case-sensitively, returning the font index at once.
            if (val.Equals("Times-Roman"))
            {
                return 0;
            }
            else if (val.Equals("Times-Bold"))
            {
                return 1;
            }
            else if (val.Equals("Times-Italic"))
            {
                return 2;
            }
            else if (val.Equals("Times-BoldItalic"))
            {
                return 3;
            }
            else if (val.Equals("Helvetica"))
            {
                return 4;
            }
            else if (val.Equals("Helvetica-Bold"))
            {
                return 5;
            }
            else if (val.Equals("Helvetica-Oblique"))
            {
                return 6;
            }
            else if (val.Equals("Helvetica-BoldOblique"))
            {
                return 7;
            }
            else if (val.Equals("Courier"))
            {
                return 8;
            }
            else if (val.Equals("Courier-Bold"))
            {
                return 9;
            }
            else if (val.Equals("Courier-Oblique"))
            {
                return 10;
            }
            else if (val.Equals("Courier-BoldOblique"))
            {
                return 11;
            }
            else
            {
                // Only unmatched names reach this log line; the method then returns the default.
                ReportConversionInfo("No conversion for font " + val + ". Using Helvetica");
            }
            return fontNum;
        }
        private void ConvertHeaderFont(string val)
        {
            // Stored as decimal text of the font index.
            settings.annotations.HeaderFont = this.ConvertFont(val).ToString();
        }
        private void ConvertFooterFont(string val)
        {
            settings.annotations.FooterFont = this.ConvertFont(val).ToString();
        }
        /// <summary>
        /// Source date patterns become %-style format strings, where # drops leading zeros.
        /// </summary>
        private string ConvertDate(string val)
        {
            // Patterns are matched exactly and case-sensitively; each returns its format string at
            // once.
            if(val.Equals("m/d"))
            {
                return "%#m/%#d";
            }
            else if(val.Equals("m/d/yy"))
            {
                return "%#m/%#d/%y";
            }
            else if(val.Equals("m/d/yyyy"))
            {
                return "%#m/%#d/%Y";
            }
            else if(val.Equals("mm/dd/yy"))
            {
                return "%m/%d/%y";
            }
            else if(val.Equals("mm/dd/yyyy"))
            {
                return "%m/%d/%Y";
            }
            else if(val.Equals("d/m/yy"))
            {
                return "%#d/%#m/%y";
            }
            else if(val.Equals("d/m/yyyy"))
            {
                return "%#d/%#m/%Y";
            }
            else if(val.Equals("dd/mm/yy"))
            {
                return "%d/%m/%y";
            }
            else if(val.Equals("dd/mm/yyyy"))
            {
                return "%d/%m/%Y";
            }
            else if(val.Equals("mm/yy"))
            {
                return "%m/%y";
            }
            else if(val.Equals("mm/yyyy"))
            {
                return "%m/%Y";
            }
            else if(val.Equals("yy-mm-dd"))
            {
                return "%y-%m-%d";
            }
            else if(val.Equals("yyyy-mm-dd"))
            {
                return "%Y-%m-%d";
            }
            else
            {
                ReportConversionInfo("No conversion for annotation date format '" + val + ". Using 'm/d'");
            }
            // Every unmatched pattern falls through to this default after the info line.
            return "%#m/%#d";
        }
        private void ConvertAnnotation(string val)
        {
            // Only logs the warning; this handler sets no field of the settings object.
            ReportConversionWarning("Converted SOLNELIN annotations may differ from original");

        }
        private void ConvertHeaderDateEven(string val)
        {
            // The converted date format replaces any text already set for this field.
            settings.annotations.HeaderTextEven = Enquote(ConvertDate(val));
        }
        private void ConvertHeaderDateOdd(string val)
        {
            settings.annotations.HeaderTextOdd = Enquote(ConvertDate(val));
        }
        private void ConvertFooterDateEven(string val)
        {
            settings.annotations.FooterTextEven = Enquote(ConvertDate(val));
        }
        private void ConvertFooterDateOdd(string val)
        {
            settings.annotations.FooterTextOdd = Enquote(ConvertDate(val));
        }
        private string ConvertPageNum(string val)
        {
            // Only "M" and "Page M" are recognised, matched exactly.
            if(val.Equals("M"))
            {
                return "%P";
            }
            else if(val.Equals("Page M"))
            {
                return "Page %P";
            }

            // Any other page number format falls back to the plain number placeholder after an
            // info line.
            ReportConversionInfo("No conversion for annotation page number format " + val + ". Using '%P'");
            return "%P";
        }
        private void ConvertHeaderPageNumEven(string val)
        {
            // Replaces any text already set for this field.
            settings.annotations.HeaderTextEven = Enquote(this.ConvertPageNum(val));
        }
        private void ConvertHeaderPageNumOdd(string val)
        {
            settings.annotations.HeaderTextOdd = Enquote(this.ConvertPageNum(val));
        }
        private void ConvertFooterPageNumEven(string val)
        {
            settings.annotations.FooterTextEven = Enquote(this.ConvertPageNum(val));
        }
        private void ConvertFooterPageNumOdd(string val)
        {
            settings.annotations.FooterTextOdd = Enquote(this.ConvertPageNum(val));
        }
        private void ConvertDeskew(string val)
        {
            // Only "auto" turns deskewing on; other modes leave it at its default and warn.
            if(val.Equals("auto"))
            {
                settings.imageproc.Deskew = "1";
            }
            else
            {
                ReportConversionWarning("No conversion for deskew mode " + val + ". Deskewing is off");
            }
        }
        /// <summary>
        /// Each line of the list file is followed by ';' and the whole is wrapped in quotes.
        /// Example: lines a and b give "a;b;". If reading fails, the result is just the two quote
        /// characters.
        /// </summary>
        private string ConcatFileList()
        {
            // Reads -lst directly, so a job whose -in text mentions -lst but has no -lst key
            // throws KeyNotFoundException.
            string pathlst = cvsettings["-lst"];
            string retstr = "";
            try
            {
                // Quotes are trimmed from the list path before the file is opened.
                using (StreamReader sr = new StreamReader(pathlst.Trim('\"')))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each line is kept as read, so a blank line becomes an empty item
                        // followed by ';'.
                        retstr += line + ';';
                    }
                }
            }
            catch (Exception e)
            {
                // Read errors are logged and the text collected so far is still returned.
                logger.WriteLine(e.Message);
                Console.Error.WriteLine(e.Message);
            }
            
            // The quotes are added around the whole joined list, not around each path.
            retstr = retstr.Insert(0, "\"");
            retstr = retstr.Insert(retstr.Length, "\"");
            return retstr;
        }
        private void ConvertPathIn(string val)
        {
            // An FTP download folder takes precedence over any local path in -in.
            if(cvsettings.ContainsKey("<download><folder>"))
            {
                // The FTP folder is quoted and always treated as a directory, never as a file
                // list.
                settings.input.Path = Enquote(cvsettings["<download><folder>"]);
                settings.input.IsDir = "1";
                settings.input.IsFileList = "0";
            }
            else if(val.Contains("-lst") && !(cvsettings.ContainsKey("-dir")))
            {
                // The list file's contents replace the -in value as the input path.
                settings.input.Path = ConcatFileList();
                settings.input.IsDir = "0";
                settings.input.IsFileList = "1";
                // A file list written to a single .pdf output means all inputs merge into one
                // document.
                if(cvsettings.ContainsKey("-out") && cvsettings["-out"].Trim('\"').EndsWith(".pdf"))
                {
                    settings.input.Merge = "1";
                }
            }
            else
            {
                // The value is kept as given, quotes included, and is not passed through Enquote.
                settings.input.Path = val;
                settings.input.IsFileList = "0";
            }
        }
        private void ConvertPathOut(string val)
        {
            // An FTP upload folder takes precedence over the local -out path, and output is never
            // placed next to the input.
            if(cvsettings.ContainsKey("<upload><folder>"))
            {
                // The FTP folder is quoted and replaces the local path entirely.
                settings.output.Path = Enquote(cvsettings["<upload><folder>"]);
                settings.output.OutNext = "0";
                return;
            }
            string pathOut = val.Trim('\"');

            // An output path ending in .pdf is split into folder and file name. Example:
            // C:\out\x.pdf gives folder "C:\out" and template "x".
            if(pathOut.EndsWith(".pdf"))
            {
                // The .pdf test is case-sensitive, so a path ending in ".PDF" is kept whole as the
                // output folder.
                settings.output.Rename = "1";
                settings.output.RenameTemplate = Enquote(System.IO.Path.GetFileNameWithoutExtension(pathOut));
                val = Enquote(System.IO.Path.GetDirectoryName(pathOut));
            }
            // A folder value is stored as given, quotes included.
            settings.output.Path = val;
        }
        private void ConvertIsDir(string val)
        {
            // The value is ignored; presence marks the input as a directory.
            settings.input.IsDir = "1";
        }
        private void ConvertExt(string val)
        {
            // Extensions are matched as substrings and ORed into a bit mask. Example: "tif pdf"
            // gives 1 | 32 = 33.
            int ext = 0;
            // The tests are substring searches, so "tiff" already contains "tif", while "jp2"
            // contains neither "jpg" nor "jpeg".
            if(val.Contains("tif") || val.Contains("tiff"))
            {
                ext |= 1;
            }
            if(val.Contains("jpg") || val.Contains("jpeg"))
            {
                ext |= 4;
            }
            if(val.Contains("bmp"))
            {
                ext |= 2;
            }
            if(val.Contains("jp2"))
            {
                ext |= 16;
            }
            if(val.Contains("pnm"))
            {
                ext |= 8;
            }
            if(val.Contains("pdf"))
            {
                ext |= 32;
            }
            if(val.Contains("png"))
            {
                ext |= 512;
            }
            if(val.Contains("gif"))
            {
                ext |= 1024;
            }
            // Example: "jpg png" gives 4 | 512 = 516.
            settings.input.Formats = ext.ToString();
        }
        private void ConvertOnSuccess(string val)
        {
            // The word count decides between a single action word and a moveto with a path.
            string[] onSuccess = val.Split(new char[] { ' ', '\t', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (onSuccess.Length == 1)
            {
                // A single word other than "delete" leaves the input in place (0).
                if (val.Equals("delete",StringComparison.OrdinalIgnoreCase))
                {
                    // Any case of "delete" selects action 1.
                    settings.postproc.Action = "1";
                }
                else
                {
                    settings.postproc.Action ="0";
                }
            }
            else if (onSuccess.Length > 1 && onSuccess[0].Equals("moveto", StringComparison.OrdinalIgnoreCase))
            {
                // The path is everything after "moveto " (7 characters), so it keeps any spaces
                // inside it.
                string PathMove = val.Substring(val.ToLowerInvariant().IndexOf("moveto") + 7);
                // The index is taken on the lower-cased text, so "MoveTo" matches too. Example:
                // "moveto C:\done here" gives the path C:\done here. Several words not starting
                // with moveto leave the action unchanged.
                settings.postproc.Action = "2";
                settings.postproc.MovePath = PathMove;
            }
        }
        private void ConvertOnFailure(string val)
        {
            string[] onFail = val.Split(new char[] { ' ', '\t', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // A single word, or several not starting with lower-case moveto, leaves the error
            // action unchanged.
            if(onFail.Length > 1 && onFail[0].Equals("moveto"))
            {
                // Unlike on-success, "moveto" must be lower case here to match.
                string PathErr = val.Substring(val.IndexOf("moveto") + 7);
                // The path keeps everything after "moveto " as given, including inner spaces.
                settings.postproc.ErrorAction = "1";
                settings.postproc.ErrorPath = PathErr;
            }
        }
        private void ConvertRecurse(string val)
        {
            // The value is ignored; presence turns recursion on.
            settings.input.Recurse = "1";
        }
        private void ConvertClobber(string val)
        {
            // Overwriting turns automatic renaming off; SetCVSettings later reads Overwrite to
            // decide whether output next to input is renamed.
            settings.output.Overwrite = "1";
            settings.output.AutoRename = "0";
        }
        private void ConvertMerge(string val)
        {
            // The value is ignored; presence turns merging on.
            settings.input.Merge = "1";
        }
        private void ConvertClean(string val)
        {
            // Lossless JBIG2 forces cleaning off regardless of the -c value.
            if(cvsettings.ContainsKey("-lossless"))
            {
                settings.imageproc.Clean = "0";
            }
            else
            {
                // Only "on", in any case, enables cleaning.
                settings.imageproc.Clean = val.Equals("ON", StringComparison.OrdinalIgnoreCase) ? "1" : "0";
            }
        }
        private void ConvertDespeckle(string val)
        {
            // The value is ignored; presence turns despeckling on.
            settings.imageproc.Despeckle = "1";
        }
        /// <summary>
        /// Several flags share this handler; the branch order decides priority, with -c2g first and
        /// -ditherc next.
        /// </summary>
        private void ConvertColorRemapping(string val)
        {
            ReportConversionWarning("Converted SOLNELIN color remapping may differ from original");
            if (cvsettings.ContainsKey("-c2g"))
            {
                settings.imageproc.ColorConversion = "1";
            }
            else if (cvsettings.ContainsKey("-ditherc"))
            {
                settings.imageproc.ColorConversion = "2";
            }
            else if (cvsettings.ContainsKey("-c2b") && cvsettings.ContainsKey("-ditherg"))
            {
                settings.imageproc.ColorConversion = "2";
            }
            else if (cvsettings.ContainsKey("-c2b") && cvsettings.ContainsKey("-g2b"))
            {
                // The thresholds are parsed with the current culture.
                double ct = double.Parse(cvsettings["-c2b"]);
                double gt = double.Parse(cvsettings["-g2b"]);
                // Thresholds within 10 of each other are merged into their rounded-up mean.
                // Example: 120 and 127 give 124. Further apart, dithering is used instead.
                if (Math.Abs(ct - gt) < 10.0)
                {
                    settings.imageproc.ColorConversion = "3";
                    settings.imageproc.ColorConversionThreshold = ((int)Math.Ceiling((ct + gt) / 2.0)).ToString();
                }
                else
                {
                    settings.imageproc.ColorConversion = "2";
                }
            }
            else if (cvsettings.ContainsKey("-c2b"))
            {
                settings.imageproc.ColorConversion = "3";
                // The threshold is copied as text without a range check.
                settings.imageproc.ColorConversionThreshold = cvsettings["-c2b"];
            }
            else if (cvsettings.ContainsKey("-ditherg"))
            {
                settings.imageproc.ColorConversion = "2";
            }
            else if (cvsettings.ContainsKey("-g2b"))
            {
                settings.imageproc.ColorConversion = "3";
                settings.imageproc.ColorConversionThreshold = cvsettings["-g2b"];
            }
        }
        private void ConvertColorInversion(string val)
        {
            // "auto" and "manual" are matched exactly; other values leave inversion at its
            // default.
            if(val.Equals("auto"))
            {
                settings.imageproc.ColorInversion = "1";
            }
            if(val.Equals("manual"))
            {
                settings.imageproc.ColorInversion = "2";
            }
        }
        private void ConvertCropMode(string val)
        {
            // Every mode other than fixed gets the warning, including modes that still map to a
            // cropping value.
            if(!val.Equals("fixed"))
            {
                ReportConversionWarning("Bitonal cropping mode is automatic; color and greyscale images will not be cropped");
            }
            // Fixed, auto and constrained map to 1, 2 and 3; any other mode turns cropping off
            // with 0.
            if(val.Equals("fixed"))
            {
                settings.imageproc.Cropping = "1";
            }
            else if(val.Equals("auto"))
            {
                settings.imageproc.Cropping = "2";
            }
            else if(val.Equals("constrained"))
            {
                settings.imageproc.Cropping = "3";
            }
            else
            {
                settings.imageproc.Cropping = "0";
            }
        }
        private void ConvertPaddingColor(string val)
        {
            // The padding colour is copied as text without checking.
            settings.imageproc.PaddingColor = val;
        }

        private void ConvertPadBox(string val)
        {
            // Expects four values, left, top, right and bottom, each with a decimal point;
            // everything from the point on is dropped. Example: "1.25" gives "1".
            string[] vals = val.Split(' ');
            for (int i = 0; i < vals.Length; i++)
            {
                int dotindex = vals[i].LastIndexOf('.');
                int lastindex = Math.Min(dotindex + 4,dotindex);
                vals[i] = vals[i].Remove(lastindex);
            }
            // Fewer than four values throws IndexOutOfRangeException; extra values are ignored.
            settings.imageproc.PadLeft  = vals[0];
            settings.imageproc.PadTop   = vals[1];
            settings.imageproc.PadRight = vals[2];
            settings.imageproc.PadBottom = vals[3];
        }
        private int[] ConvertCropBox(string val)
        {
            // More than four values throws IndexOutOfRangeException; fewer leave the missing ones
            // at 0.
            string[] temp = val.Split(' ');
            int[] vals = new int[4];
            for (int i = 0; i < temp.Length; i++)
            {
                // Values are scaled to thousandths and truncated. Example: "1.5 2 3 4" gives 1500,
                // 2000, -3000, -4000; the last two are negated.
                vals[i] = (int)Math.Truncate(double.Parse(temp[i])*1000);
            }
            // Only the third and fourth values are negated.
            vals[2] = vals[2] * -1;
            vals[3] = vals[3] * -1;
            return vals;
        }
        private void ConvertCropBoxInner(string val)
        {
            // The inner box is written to crop box 2 and the outer box to crop box 1.
            int[] vals = ConvertCropBox(val);
            settings.imageproc.CropBox2X1 = vals[0].ToString();
            settings.imageproc.CropBox2Y1 = vals[1].ToString();
            settings.imageproc.CropBox2X2 = vals[2].ToString();
            settings.imageproc.CropBox2Y2 = vals[3].ToString();
        }
        private void ConvertCropBoxOuter(string val)
        {
            int[] vals = ConvertCropBox(val);
            settings.imageproc.CropBox1X1 = vals[0].ToString();
            settings.imageproc.CropBox1Y1 = vals[1].ToString();
            settings.imageproc.CropBox1X2 = vals[2].ToString();
            settings.imageproc.CropBox1Y2 = vals[3].ToString();
        }
        
        private void ConvertSmoothBitonal(string val)
        {
            // The smoothing value is copied as text without checking.
            settings.imageproc.SmoothBW = val;
        }
        private void ConvertSmoothCG(string val)
        {
            // When both are present, -hc wins over -hg, whichever key triggered the call.
            if(cvsettings.ContainsKey("-hc"))
            {
                settings.imageproc.SmoothCG = cvsettings["-hc"];
                return;
            }
            if(cvsettings.ContainsKey("-hg"))
            {
                settings.imageproc.SmoothCG = cvsettings["-hg"];
                return;
            }
        }

        private void ConvertOcr(string val)
        {
            // The -oocr handler enables OCR only if the general -o flag is also present.
            if(cvsettings.ContainsKey("-o"))
            {
                // Without -o, this handler changes nothing.
                settings.ocr.UseOCR = "1";
            }
        }
        private void ConvertOcrMode(string val)
        {
            // "realtime" and "fast", in any case, select mode 1.
            if(val.Equals("realtime", StringComparison.OrdinalIgnoreCase) || val.Equals("fast",StringComparison.OrdinalIgnoreCase))
            {
                settings.ocr.Mode = "1";
            }
            else
            {
                if(val.ToLowerInvariant().Contains("superaccurate"))
                {
                    ReportConversionInfo("No conversion for OCR mode " + val + ". Using Accurate");
                }
                // Any other value, including unknown ones, sets mode 0; only values containing
                // "superaccurate" are logged.
                settings.ocr.Mode = "0";
            }
        }
        private void ConvertDetectOrientation(string val)
        {
            // The value is ignored; presence turns orientation detection off.
            settings.ocr.DetectOrientation = "0";
        }
        private void ConvertSkipOcrPages(string val)
        {
            // Only "2" turns skipping on; any other value turns it off.
            if(val.Equals("2"))
            {
                settings.ocr.SkipPagesWithOCRData = "1";
            }
            else
            {
                settings.ocr.SkipPagesWithOCRData = "0";
            }
        }
        private void ConvertOcrPageRange(string val)
        {
            string[] vals = val.Split(new char[] { ' ' });
            // A range must be exactly two space-separated values; anything else turns the range
            // off with an error line.
            if(vals.Length != 2)
            {
                ReportConversionError("OCR page range malformed. Using all pages", null);
                settings.ocr.UsePageRange = "0";
                return;
            }
            settings.ocr.UsePageRange = "1";
            // Start and end are copied as text without checking they are numbers or in order.
            settings.ocr.PageRangeStart = vals[0];
            settings.ocr.PageRangeEnd = vals[1];
        }
        private void ConvertOcrAlternate(string val)
        {
            // Only off, odd and even are recognised; any other value leaves the filter as it was.
            if(val.Equals("off"))
            {
                settings.ocr.PageRangeFilter = "0";
            }
            else if(val.Equals("odd"))
            {
                settings.ocr.PageRangeFilter = "1";
            }
            else if(val.Equals("even"))
            {
                settings.ocr.PageRangeFilter = "2";
            }
        }

        private void AddLang(string fxlangsetting, uint fxlangval)
        {
            // The value is added, not ORed, so adding the same language twice doubles its
            // contribution; an unknown field name is ignored.
            switch(fxlangsetting)
            {
                case "ocrLang0":
                    settings.ocr.Lang0 = (uint.Parse(settings.ocr.Lang0)+fxlangval).ToString();
                    break;
                case "ocrLang1":
                    settings.ocr.Lang1 = (uint.Parse(settings.ocr.Lang1)+fxlangval).ToString();
                    break;
                case "ocrLang2":
                    settings.ocr.Lang2 = (uint.Parse(settings.ocr.Lang2)+fxlangval).ToString();
                    break;
                case "ocrLang3":
                    settings.ocr.Lang3 = (uint.Parse(settings.ocr.Lang3)+fxlangval).ToString();
                    break;
                case "ocrLang4":
                    settings.ocr.Lang4 = (uint.Parse(settings.ocr.Lang4)+fxlangval).ToString();
                    break;
                case "ocrLang5":
                    settings.ocr.Lang5 = (uint.Parse(settings.ocr.Lang5)+fxlangval).ToString();
                    break;
                case "ocrLang6":
                    settings.ocr.Lang6 = (uint.Parse(settings.ocr.Lang6)+fxlangval).ToString();
                    break;
                case "ocrLang7":
                    settings.ocr.Lang7 = (uint.Parse(settings.ocr.Lang7)+fxlangval).ToString();
                    break;
                default:
                    break;
            }
        }
        private void ConvertOcrLangs(string val)
        {
            // Lang1 is reset so the converted languages replace the default instead of adding to
            // it.
            settings.ocr.Lang1 = "0";
            // Source codes are mapped one by one through this lookup.
            OCRLangs ocrconv = new OCRLangs();
            // Split on single spaces, so doubled spaces produce empty codes that go through the
            // lookup like any other.
            foreach(var l in val.Split(new char[] {' '}))
            {
                // Language codes are upper-cased before lookup; unknown codes are skipped with a
                // warning, and the others are added into one of the Lang0-Lang7 fields.
                var fxlang = ocrconv.CV2FXLang(l.ToUpperInvariant());
                // A null result means no mapping; the code is skipped with a warning.
                if(fxlang == null)
                {
                    ReportConversionWarning("No conversion for language " + l + ". No OCR will be performed for this language");
                    continue;
                }
                // Item1 names the Lang field and Item2 is the value added to it.
                AddLang(fxlang.Item1, fxlang.Item2);
            }
        }

        private int GetPx2InConvFactor()
        {
            // At the 200/300 defaults the resample handlers may not have run yet, since handler
            // order follows the dictionary, so they are applied here first.
            if(settings.imageproc.MinDPI.Equals("200") && settings.imageproc.MaxDPI.Equals("300"))
            {
                if(cvsettings.ContainsKey("-rscdwndpi"))
                    this.ConvertResampleDown(cvsettings["-rscdwndpi"]);
                if(cvsettings.ContainsKey("-rsgdwndpi"))
                    this.ConvertResampleDown(cvsettings["-rsgdwndpi"]);
                if(cvsettings.ContainsKey("-rscupdpi"))
                    this.ConvertResampleUp(cvsettings["-rscupdpi"]);
                if(cvsettings.ContainsKey("-rsgupdpi"))
                    this.ConvertResampleUp(cvsettings["-rsgupdpi"]);
                if(cvsettings.ContainsKey("-rscdpi"))
                    this.ConvertResample(cvsettings["-rscdpi"]);
                if(cvsettings.ContainsKey("-rsgdpi"))
                    this.ConvertResample(cvsettings["-rsgdpi"]);
            }
            // These values may now include the resample handlers' results.
            int mindpi = int.Parse(settings.imageproc.MinDPI);
            int maxdpi = int.Parse(settings.imageproc.MaxDPI);
            // The DPI closer to 300 is used as pixels per inch; on a tie the max wins.
            if (Math.Abs(300-mindpi) < Math.Abs(300-maxdpi))
            {
                return mindpi;
            }
            // Example: min 200 and max 400 are both 100 away from 300, a tie, so 400 is used.
            return maxdpi;
        }
        private void ConvertOcrZones(string val)
        {
            ReportConversionInfo("Converting SOLNELIN OCR zone units from pixels to inches. Conversion may be inexact");
            // Zones apply only when OCR is requested by -o or -oocr; the info line above is logged
            // either way.
            if (!(cvsettings.ContainsKey("-o") || cvsettings.ContainsKey("-oocr")))
            {
               return;
            }
            settings.ocr.UseZones = "1";
            // One factor is used for all four coordinates of every zone.
            int px2in = GetPx2InConvFactor();
            int i = 0;
            // Zones are read from index 0 upward and the loop stops at the first missing index, so
            // a gap drops all later zones.
            while (cvsettings.ContainsKey("<ocrzone>" + i.ToString()))
            {
                // Zone pixels become thousandths of an inch. Example: 600 px at 300 dpi gives
                // 2000.
                string[] dims = cvsettings["<ocrzone>" + i.ToString()].Split(' ');
                // Zones are named Zone 1, Zone 2 and so on, one more than their key index.
                settings.ocr.zones.Add(
                    new RecZone(
                        "Zone " + (i + 1).ToString(),
                        (int)(double.Parse(dims[0]) / px2in * 1000.0),
                        (int)(double.Parse(dims[1]) / px2in * 1000.0),
                        (int)(double.Parse(dims[2]) / px2in * 1000.0),
                        (int)(double.Parse(dims[3]) / px2in * 1000.0),
                        APIConstants.Unit.Inch
                    )
                );
                ++i;
            }
        }

        private void ConvertBarZones(string val)
        {
            ReportConversionInfo("Converting SOLNELIN barcode zone units from pixels to inches. Conversion may be inexact");
            // Barcode zones apply only when -o or -obarcode is present.
            if (!(cvsettings.ContainsKey("-o") || cvsettings.ContainsKey("-obarcode")))
            {
               return;
            }
            int px2in = GetPx2InConvFactor();
            int i = 0;
            while (cvsettings.ContainsKey("<barzone>" + i.ToString()))
            {
                string[] dims = cvsettings["<barzone>" + i.ToString()].Split(' ');
                // Each zone becomes its own profile named Barcode 1, Barcode 2 and so on; unlike
                // OCR zones, no use-zones flag is set here.
                settings.barcode.profiles.Add(new BarcodeProfile("Barcode " + ((i + 1)),
                    new RecZone(
                        "Zone " + (i + 1).ToString(),
                        (int)(double.Parse(dims[0]) / px2in * 1000.0),
                        (int)(double.Parse(dims[1]) / px2in * 1000.0),
                        (int)(double.Parse(dims[2]) / px2in * 1000.0),
                        (int)(double.Parse(dims[3]) / px2in * 1000.0),
                        APIConstants.Unit.Inch)
                    )
                );
                ++i;
            }
        }
        private void ConvertBarcode(string val)
        {
            // Without -o, barcode use is not turned on here, though a profile may still be added
            // below.
            if (cvsettings.ContainsKey("-o"))
            {
                settings.barcode.UseBarcode = "1";
            }
            // Barcode detection without zones still needs one whole-page profile.
            if (!cvsettings.ContainsKey("<barzone>0"))
            {
                // The profile has a null zone, which SetEvviriaSettings writes with the whole-page
                // position code.
                settings.barcode.profiles.Add(new BarcodeProfile("Barcode 1", null));
            }
        }
        private void ConvertFtpIn(string val)
        {
            // The input FTP block is passed as object and identified by type in ConvertFtp.
            ConvertFtp(val, settings.input);
        }
        private void ConvertFtpOut(string val)
        {
            ConvertFtp(val, settings.output);
        }
        private void ConvertFtp(string val, object options)
        {
            // The object parameter lets one method serve both sides; the type test picks the
            // matching FTP block.
            FTPSettings ftpset = null;
            if (options is PdfCompressorSettings.InputSettings)
            {
                ftpset = (options as PdfCompressorSettings.InputSettings).ftp;
                // IsFtp is set before the site check below, so an unknown site still leaves FTP
                // marked active.
                if (cvsettings.ContainsKey("<download><site>"))
                {
                    if (ftpset != null)
                    {
                        ftpset.IsFtp = "1";
                    }
                }
            }
            else if (options is PdfCompressorSettings.OutputSettings)
            {
                ftpset = (options as PdfCompressorSettings.OutputSettings).ftp;
                if (cvsettings.ContainsKey("<upload><site>"))
                {
                    if (ftpset != null)
                    {
                        ftpset.IsFtp = "1";
                    }
                }
            }
            // The site name must exist in the FTP config; each per-site field read below must also
            // be present, or the lookup throws.
            if (!cvsettings.ContainsKey("<site><"+val+">"))
            {
                // Only the error is reported; the FTP fields keep their defaults.
                ReportConversionError("Cannot convert FTP site " + val, "No such site is defined in the FTP config file");
                return;
            }
            string pw = Encryption.SetEncryptedPassword(4, cvsettings["<site><" + val + "><password>"]);
            if (ftpset != null)
            {
                // Text fields are quoted; port and timeouts are copied as plain text.
                ftpset.Host                   = Enquote(cvsettings["<site><" + val + "><hostname>"]);
                // Only the exact text "false" turns these off; any other value, including "False",
                // turns them on.
                ftpset.UseSSHFTP              = cvsettings["<site><" + val + "><use_sftp>"].Equals("false") ? "0" : "1";
                ftpset.Port                   = cvsettings["<site><" + val + "><port>"];
                ftpset.DefaultFolder          = Enquote(cvsettings["<site><" + val + "><default_folder>"]);
                ftpset.Username               = Enquote(cvsettings["<site><" + val + "><username>"]);
                ftpset.Password               = Enquote(pw);
                ftpset.ConnectionTimeout      = cvsettings["<site><" + val + "><abort_after>"];
                ftpset.IdleTimeout            = cvsettings["<site><" + val + "><idle_timeout>"];
                ftpset.UsePassiveTransfer     = cvsettings["<site><" + val + "><passive>"].Equals("false") ? "0" : "1";
                // Only the exact pair anonymous/guest counts as anonymous login.
                if (cvsettings["<site><" + val + "><username>"].Equals("anonymous") && cvsettings["<site><" + val + "><password>"].Equals("guest"))
                {
                    // Anonymous login is only ever set on a match, never reset here.
                    ftpset.UseAnonymous = "1";
                }
            }
        }
        private void ConvertOcrOutput(string val)
        {
            // Each known source code sets one auxiliary format value and sometimes text, rich text
            // or XML options; unmapped codes only warn.
            switch(val)
            {
                case "0":
                    settings.ocr.AuxFormats = "4";
                    settings.ocr.TextFormat = "1";
                    settings.ocr.KeepTextLayout = "1";
                    break;
                case "16":
                    settings.ocr.AuxFormats = "4";
                    settings.ocr.TextFormat = "0";
                    settings.ocr.KeepTextLayout = "1";
                    break;
                case "9":
                    settings.ocr.AuxFormats = "1024";
                    settings.ocr.XMLLevel = APIConstants.OCRAuxXMLLevel.Full;
                    break;
                case "2":
                    settings.ocr.AuxFormats = "32";
                    break;
                case "15":
                    settings.ocr.AuxFormats = "512";
                    break;
                case "3":
                    settings.ocr.AuxFormats = "256";
                    break;
                case "6":
                    settings.ocr.AuxFormats         = "2";
                    settings.ocr.RichTextFormat     = "1";
                    break;
                case "1":
                    settings.ocr.AuxFormats         = "8";
                    break;
                case "4":
                    settings.ocr.AuxFormats         = "2";
                    settings.ocr.RichTextFormat     = "2";
                    break;
                case "7":
                    settings.ocr.AuxFormats         = "2";
                    settings.ocr.RichTextFormat     = "0";
                    break;
                default:
                    ReportConversionWarning(NoConversionFor + " -ocroutput " + val + ". No output will be produced in this format");
                    break;
            }
        }
        public void ConvertDeleteBlankPages(string val)
        {
            // Both detection and exclusion are turned on, and the export writes both keys from
            // ExcludeBlankPages.
            settings.input.DetectBlankPages = "1";
            settings.output.ExcludeBlankPages = "1";
        }
        public void ConvertAuditLog(string val)
        {
            // Audit logging is turned on whenever the tag exists; client code and path follow only
            // when present.
            settings.general.WriteAuditLog = "1";
            if (cvsettings.ContainsKey("<auditlog><clientcode>"))
            {
                // The client code is quoted for the output file.
                settings.general.AuditClientID = Enquote(cvsettings["<auditlog><clientcode>"]);
            }
            if (cvsettings.ContainsKey("<auditlog><filepath>"))
            {
                string path = cvsettings["<auditlog><filepath>"];
                // "_evviria" goes before the last dot so the new log does not overwrite the old
                // one. Example: audit.csv gives audit_evviria.csv. The path needs a dot.
                settings.general.AuditLogPath = Enquote(path.Insert(path.LastIndexOf('.'), "_evviria"));
            }
            if (cvsettings.ContainsKey("<auditlog><bates>"))
            {
                ReportConversionWarning("No conversion for <bates> tag of audit log options");
            }
        }
        private void ConvertBatesStartPage(string val)
        {
            // Copied as text; it becomes the next Bates value in the export.
            settings.annotations.BatesStart = val;
        }
        private void ConvertTagPdf(string val)
        {
            // The value is ignored; presence turns tagging on.
            settings.output.AddTags = "1";
        }
        private void ConvertKeepRemoveThumbnails(string val)
        {
            // "on" gives 0 and "off" gives 1, ignoring case; anything else gives 0 with a warning.
            if(val.ToLowerInvariant().Equals("on"))
            {
                settings.output.KeepRemoveThumbnails = "0";
            }
            else if(val.ToLowerInvariant().Equals("off"))
            {
                settings.output.KeepRemoveThumbnails = "1";
            }
            else
            {
                settings.output.KeepRemoveThumbnails = "0";
                ReportConversionWarning("No conversion for-thumb "+ val + ".");
            }
        }
        private void ConvertPageDim(string val)
        {
            if (!String.IsNullOrEmpty(val))
            {
                // Width and height are separated by ';' and parsed as decimal with the current
                // culture.
                string[] dims = val.Split(new char[] { ';' });
                if (dims.Length == 2)
                {
                    // The cast truncates, so 8.555 gives 855.
                    settings.output.PageScaleWidth  = ((int)(decimal.Parse(dims[0]) * 100)).ToString();
                    settings.output.PageScaleHeight = ((int)(decimal.Parse(dims[1]) * 100)).ToString();
                }
                else
                {
                    // The exception leaves the handler loop, so the whole import call fails for
                    // this job.
                    throw new ArgumentException("Invalid page scale dimension values.");
                }
                // Format 6 marks custom dimensions, stored in hundredths. Example: "8.5;11" gives
                // 850 and 1100.
                settings.output.PageScaleFormat = "6";
            }
        }
        private void ConvertPageSize(string val)
        {
            // The value must be a member name of PageFormat; anything else makes Enum.Parse throw.
            settings.output.PageScaleFormat = ((int)Enum.Parse(typeof(PdfCompressorSettings.OutputSettings.PageFormat), val)).ToString(); 
        }
        /// <summary>
        /// Adds the key or replaces its value, the same effect as the dictionary's indexer setter
        /// used for the name keys.
        /// </summary>
        private void SetEvviriaSetting(string key, string value)
        {
            if (foxitsettings.ContainsKey(key))
            {
                foxitsettings[key] = value;
            }
            else
            {
                foxitsettings.Add(key, value);
            }
        }
        /// <summary>
        /// Copies every field of one settings object into the key map under the output file's key
        /// names; each key is added or replaced, so the map holds only this job once the export has
        /// cleared it.
        /// </summary>
        private void SetEvviriaSettings(PdfCompressorSettings pdfcsettings)
        {
            // A job with no name keeps no name key, so the importer's own naming is used.
            if (pdfcsettings.EntryName.Length > 0)
            {
                // The name is wrapped in quotes without escaping. Example: Batch "run.bat" #0 is
                // written as "Batch "run.bat" #0".
                foxitsettings["listdefault"] = "0";
                foxitsettings["name"] = "\"" + pdfcsettings.EntryName + "\"";
            }
            // General and schedule fields are written as the handlers left them, or as defaults.
            if (foxitsettings.ContainsKey("priority")) { foxitsettings["priority"] = pdfcsettings.general.Priority; } else { foxitsettings.Add("priority", pdfcsettings.general.Priority); }
            if (foxitsettings.ContainsKey("scheduled")) { foxitsettings["scheduled"] = pdfcsettings.general.IsScheduled; } else { foxitsettings.Add("scheduled", pdfcsettings.general.IsScheduled); }
            if (foxitsettings.ContainsKey("schedStart")) { foxitsettings["schedStart"] = pdfcsettings.general.ScheduleStart; } else { foxitsettings.Add("schedStart", pdfcsettings.general.ScheduleStart); }
            if (foxitsettings.ContainsKey("schedInterval")) { foxitsettings["schedInterval"] = pdfcsettings.general.ScheduleInterval; } else { foxitsettings.Add("schedInterval", pdfcsettings.general.ScheduleInterval); }
            if (foxitsettings.ContainsKey("schedDuration")) { foxitsettings["schedDuration"] = pdfcsettings.general.ScheduleDuration; } else { foxitsettings.Add("schedDuration", pdfcsettings.general.ScheduleDuration); }
            if (foxitsettings.ContainsKey("uncodedPasswd")) { foxitsettings["uncodedPasswd"] = pdfcsettings.general.UseUncodedPasswords; } else { foxitsettings.Add("uncodedPasswd", pdfcsettings.general.UseUncodedPasswords); }
            // Compression fields follow the general ones.
            if (foxitsettings.ContainsKey("quality")) { foxitsettings["quality"] = pdfcsettings.compression.Quality; } else { foxitsettings.Add("quality", pdfcsettings.compression.Quality); }
            if (foxitsettings.ContainsKey("profile")) { foxitsettings["profile"] = pdfcsettings.compression.DocumentClass; } else { foxitsettings.Add("profile", pdfcsettings.compression.DocumentClass); }
            if (foxitsettings.ContainsKey("bilevel")) { foxitsettings["bilevel"] = pdfcsettings.compression.BitonalCodec; } else { foxitsettings.Add("bilevel", pdfcsettings.compression.BitonalCodec); }
            if (foxitsettings.ContainsKey("jb2PattMatch")) { foxitsettings["jb2PattMatch"] = pdfcsettings.compression.JBIG2Mode; } else { foxitsettings.Add("jb2PattMatch", pdfcsettings.compression.JBIG2Mode); }
            if (foxitsettings.ContainsKey("jb2Lossless")) { foxitsettings["jb2Lossless"] = pdfcsettings.compression.JBIG2Lossless; } else { foxitsettings.Add("jb2Lossless", pdfcsettings.compression.JBIG2Lossless); }
            if (foxitsettings.ContainsKey("imgEnhMode")) { foxitsettings["imgEnhMode"] = pdfcsettings.compression.SegmentationResolution; } else { foxitsettings.Add("imgEnhMode", pdfcsettings.compression.SegmentationResolution); }
            if (foxitsettings.ContainsKey("imgCoder")) { foxitsettings["imgCoder"] = pdfcsettings.compression.ImageCodec; } else { foxitsettings.Add("imgCoder", pdfcsettings.compression.ImageCodec); }
            if (foxitsettings.ContainsKey("optBitonal")) { foxitsettings["optBitonal"] = pdfcsettings.compression.OptimizeBitonalPdf; } else { foxitsettings.Add("optBitonal", pdfcsettings.compression.OptimizeBitonalPdf); }
            if (foxitsettings.ContainsKey("optColor")) { foxitsettings["optColor"] = pdfcsettings.compression.OptimizeColorPdf; } else { foxitsettings.Add("optColor", pdfcsettings.compression.OptimizeColorPdf); }
            // OCR fields start here.
            if (foxitsettings.ContainsKey("optOcr")) { foxitsettings["optOcr"] = pdfcsettings.ocr.UseOCR; } else { foxitsettings.Add("optOcr", pdfcsettings.ocr.UseOCR); }
            if (foxitsettings.ContainsKey("addStructTags")) { foxitsettings["addStructTags"] = pdfcsettings.ocr.TagOCR; } else { foxitsettings.Add("addStructTags", pdfcsettings.ocr.TagOCR); }
            if (foxitsettings.ContainsKey("fastOcr")) { foxitsettings["fastOcr"] = pdfcsettings.ocr.Mode; } else { foxitsettings.Add("fastOcr", pdfcsettings.ocr.Mode); }
            if (foxitsettings.ContainsKey("detectOrient")) { foxitsettings["detectOrient"] = pdfcsettings.ocr.DetectOrientation; } else { foxitsettings.Add("detectOrient", pdfcsettings.ocr.DetectOrientation); }
            if (foxitsettings.ContainsKey("ocrPageRange")) { foxitsettings["ocrPageRange"] = pdfcsettings.ocr.UsePageRange; } else { foxitsettings.Add("ocrPageRange", pdfcsettings.ocr.UsePageRange); }
            if (foxitsettings.ContainsKey("ocrPageRangeStart")) { foxitsettings["ocrPageRangeStart"] = pdfcsettings.ocr.PageRangeStart; } else { foxitsettings.Add("ocrPageRangeStart", pdfcsettings.ocr.PageRangeStart); }
            if (foxitsettings.ContainsKey("ocrPageRangeEnd")) { foxitsettings["ocrPageRangeEnd"] = pdfcsettings.ocr.PageRangeEnd; } else { foxitsettings.Add("ocrPageRangeEnd", pdfcsettings.ocr.PageRangeEnd); }
            if (foxitsettings.ContainsKey("ocrPageRangeFilter")) { foxitsettings["ocrPageRangeFilter"] = pdfcsettings.ocr.PageRangeFilter; } else { foxitsettings.Add("ocrPageRangeFilter", pdfcsettings.ocr.PageRangeFilter); }
            // All eight language fields are written, whether or not a language was added to them.
            if (foxitsettings.ContainsKey("ocrLang0")) { foxitsettings["ocrLang0"] = pdfcsettings.ocr.Lang0; } else { foxitsettings.Add("ocrLang0", pdfcsettings.ocr.Lang0); }
            if (foxitsettings.ContainsKey("ocrLang1")) { foxitsettings["ocrLang1"] = pdfcsettings.ocr.Lang1; } else { foxitsettings.Add("ocrLang1", pdfcsettings.ocr.Lang1); }
            if (foxitsettings.ContainsKey("ocrLang2")) { foxitsettings["ocrLang2"] = pdfcsettings.ocr.Lang2; } else { foxitsettings.Add("ocrLang2", pdfcsettings.ocr.Lang2); }
            if (foxitsettings.ContainsKey("ocrLang3")) { foxitsettings["ocrLang3"] = pdfcsettings.ocr.Lang3; } else { foxitsettings.Add("ocrLang3", pdfcsettings.ocr.Lang3); }
            if (foxitsettings.ContainsKey("ocrLang4")) { foxitsettings["ocrLang4"] = pdfcsettings.ocr.Lang4; } else { foxitsettings.Add("ocrLang4", pdfcsettings.ocr.Lang4); }
            if (foxitsettings.ContainsKey("ocrLang5")) { foxitsettings["ocrLang5"] = pdfcsettings.ocr.Lang5; } else { foxitsettings.Add("ocrLang5", pdfcsettings.ocr.Lang5); }
            if (foxitsettings.ContainsKey("ocrLang6")) { foxitsettings["ocrLang6"] = pdfcsettings.ocr.Lang6; } else { foxitsettings.Add("ocrLang6", pdfcsettings.ocr.Lang6); }
            if (foxitsettings.ContainsKey("ocrLang7")) { foxitsettings["ocrLang7"] = pdfcsettings.ocr.Lang7; } else { foxitsettings.Add("ocrLang7", pdfcsettings.ocr.Lang7); }
            if (foxitsettings.ContainsKey("ocrFormats")) { foxitsettings["ocrFormats"] = pdfcsettings.ocr.AuxFormats; } else { foxitsettings.Add("ocrFormats", pdfcsettings.ocr.AuxFormats); }
            // Exactly one XML level branch runs; for any other level no XML keys are written.
            if (pdfcsettings.ocr.XMLLevel.Equals(APIConstants.OCRAuxXMLLevel.Full))
            {
                if (foxitsettings.ContainsKey("ocrFullXML")) { foxitsettings["ocrFullXML"] = "1"; } else { foxitsettings.Add("ocrFullXML", "1"); }
                if (foxitsettings.ContainsKey("ocrWordLevelXML")) { foxitsettings["ocrWordLevelXML"] = "0"; } else { foxitsettings.Add("ocrWordLevelXML", "0"); }
            }
            else if(pdfcsettings.ocr.XMLLevel.Equals(APIConstants.OCRAuxXMLLevel.Simplified))
            {
                if (foxitsettings.ContainsKey("ocrFullXML")) { foxitsettings["ocrFullXML"] = "0"; } else { foxitsettings.Add("ocrFullXML", "0"); }
                if (foxitsettings.ContainsKey("ocrWordLevel")) { foxitsettings["ocrWordLevel"] = "0"; } else { foxitsettings.Add("ocrWordLevel", "0"); }
            }
            else if(pdfcsettings.ocr.XMLLevel.Equals(APIConstants.OCRAuxXMLLevel.Word))
            {
                if (foxitsettings.ContainsKey("ocrFullXML")) { foxitsettings["ocrFullXML"] = "1"; } else { foxitsettings.Add("ocrFullXML", "1"); }
                if (foxitsettings.ContainsKey("ocrWordLevel")) { foxitsettings["ocrWordLevel"] = "1"; } else { foxitsettings.Add("ocrWordLevel", "1"); }
            }
            else if(pdfcsettings.ocr.XMLLevel.Equals(APIConstants.OCRAuxXMLLevel.Line))
            {
                if (foxitsettings.ContainsKey("ocrFullXML")) { foxitsettings["ocrFullXML"] = "0"; } else { foxitsettings.Add("ocrFullXML", "0"); }
                if (foxitsettings.ContainsKey("ocrWordLevel")) { foxitsettings["ocrWordLevel"] = "1"; } else { foxitsettings.Add("ocrWordLevel", "1"); }
            }

            if (foxitsettings.ContainsKey("ocrTXT")) { foxitsettings["ocrTXT"] = pdfcsettings.ocr.TextFormat; } else { foxitsettings.Add("ocrTXT", pdfcsettings.ocr.TextFormat); }
            if (foxitsettings.ContainsKey("ocrRTF")) { foxitsettings["ocrRTF"] = pdfcsettings.ocr.RichTextFormat; } else { foxitsettings.Add("ocrRTF", pdfcsettings.ocr.RichTextFormat); }
            if (foxitsettings.ContainsKey("ocrRetainTextLayout")) { foxitsettings["ocrRetainTextLayout"] = pdfcsettings.ocr.KeepTextLayout; } else { foxitsettings.Add("ocrRetainTextLayout", pdfcsettings.ocr.KeepTextLayout); }
            if (foxitsettings.ContainsKey("ocrSkipIfTextOnPage")) { foxitsettings["ocrSkipIfTextOnPage"] = pdfcsettings.ocr.SkipPagesWithOCRData; } else { foxitsettings.Add("ocrSkipIfTextOnPage", pdfcsettings.ocr.SkipPagesWithOCRData); }
            if (foxitsettings.ContainsKey("zonalOcrMode")) { foxitsettings["zonalOcrMode"] = pdfcsettings.ocr.UseZones; } else { foxitsettings.Add("zonalOcrMode", pdfcsettings.ocr.UseZones); }
            // Zone keys are suffixed with the zone index from 0, so zone i writes its name,
            // position code and four distances.
            for (int i = 0; i < pdfcsettings.ocr.zones.Count; i++)
            {
                if (foxitsettings.ContainsKey("ocrZoneName" + i.ToString())) { foxitsettings["ocrZoneName" + i.ToString()] = pdfcsettings.ocr.zones[i].Name; } else { foxitsettings.Add("ocrZoneName" + i.ToString(), pdfcsettings.ocr.zones[i].Name); }
                // Zone and barcode position codes depend on the unit; a barcode profile without a
                // zone uses the whole-page code.
                int zonepos = 3073;
                if(pdfcsettings.ocr.zones[i].Unit == APIConstants.Unit.Inch)
                {
                    zonepos = 3073;
                }
                else
                {
                    zonepos = 3072;
                }
                if (foxitsettings.ContainsKey("ocrZonePos" + i.ToString())) { foxitsettings["ocrZonePos" + i.ToString()] = zonepos.ToString(); } else { foxitsettings.Add("ocrZonePos" + i.ToString(), zonepos.ToString()); }
                if (foxitsettings.ContainsKey("ocrZoneP1XDist" + i.ToString())) { foxitsettings["ocrZoneP1XDist" + i.ToString()] = pdfcsettings.ocr.zones[i].Left.ToString(); } else { foxitsettings.Add("ocrZoneP1XDist" + i.ToString(), pdfcsettings.ocr.zones[i].Left.ToString()); }
                if (foxitsettings.ContainsKey("ocrZoneP1YDist" + i.ToString())) { foxitsettings["ocrZoneP1YDist" + i.ToString()] = pdfcsettings.ocr.zones[i].Top.ToString(); } else { foxitsettings.Add("ocrZoneP1YDist" + i.ToString(), pdfcsettings.ocr.zones[i].Top.ToString()); }
                if (foxitsettings.ContainsKey("ocrZoneP2XDist" + i.ToString())) { foxitsettings["ocrZoneP2XDist" + i.ToString()] = pdfcsettings.ocr.zones[i].Right.ToString(); } else { foxitsettings.Add("ocrZoneP2XDist" + i.ToString(), pdfcsettings.ocr.zones[i].Right.ToString()); }
                if (foxitsettings.ContainsKey("ocrZoneP2YDist" + i.ToString())) { foxitsettings["ocrZoneP2YDist" + i.ToString()] = pdfcsettings.ocr.zones[i].Bottom.ToString(); } else { foxitsettings.Add("ocrZoneP2YDist" + i.ToString(), pdfcsettings.ocr.zones[i].Bottom.ToString()); }
            }

            if (foxitsettings.ContainsKey("barcode")) { foxitsettings["barcode"] = pdfcsettings.barcode.UseBarcode; } else { foxitsettings.Add("barcode", pdfcsettings.barcode.UseBarcode); }
            // Every profile writes a fixed type and its index; distances follow only when it has a
            // zone.
            for (int i = 0; i < pdfcsettings.barcode.profiles.Count; i++)
            {
                if (foxitsettings.ContainsKey("barcodeName" + i.ToString())) { foxitsettings["barcodeName" + i.ToString()] = pdfcsettings.barcode.profiles[i].Name; } else { foxitsettings.Add("barcodeName" + i.ToString(), pdfcsettings.barcode.profiles[i].Name); }
                if (foxitsettings.ContainsKey("barcodeType" + i.ToString())) { foxitsettings["barcodeType" + i.ToString()] = "\"0\""; } else { foxitsettings.Add("barcodeType" + i.ToString(), "\"0\""); }
                if (foxitsettings.ContainsKey("barcodeIndex" + i.ToString())) { foxitsettings["barcodeIndex" + i.ToString()] = i.ToString(); } else { foxitsettings.Add("barcodeIndex" + i.ToString(), i.ToString()); }
                int barpos = 3072;
                if (pdfcsettings.barcode.profiles[i].Zone != null)
                {
                    if (pdfcsettings.barcode.profiles[i].Zone.Unit == APIConstants.Unit.Inch)
                    {
                        barpos = 3201;
                    }
                    else
                    {
                        barpos = 3200;
                    }
                }
                if (foxitsettings.ContainsKey("barcodePos" + i.ToString())) { foxitsettings["barcodePos" + i.ToString()] = barpos.ToString(); } else { foxitsettings.Add("barcodePos" + i.ToString(), barpos.ToString()); }

                if (pdfcsettings.barcode.profiles[i].Zone != null)
                {
                    if (foxitsettings.ContainsKey("barP1XDist" + i.ToString())) { foxitsettings["barP1XDist" + i.ToString()] = pdfcsettings.barcode.profiles[i].Zone.Left.ToString(); } else { foxitsettings.Add("barP1XDist" + i.ToString(), pdfcsettings.barcode.profiles[i].Zone.Left.ToString()); }
                    if (foxitsettings.ContainsKey("barP1YDist" + i.ToString())) { foxitsettings["barP1YDist" + i.ToString()] = pdfcsettings.barcode.profiles[i].Zone.Top.ToString(); } else { foxitsettings.Add("barP1YDist" + i.ToString(), pdfcsettings.barcode.profiles[i].Zone.Top.ToString()); }
                    if (foxitsettings.ContainsKey("barP2XDist" + i.ToString())) { foxitsettings["barP2XDist" + i.ToString()] = pdfcsettings.barcode.profiles[i].Zone.Right.ToString(); } else { foxitsettings.Add("barP2XDist" + i.ToString(), pdfcsettings.barcode.profiles[i].Zone.Right.ToString()); }
                    if (foxitsettings.ContainsKey("barP2YDist" + i.ToString())) { foxitsettings["barP2YDist" + i.ToString()] = pdfcsettings.barcode.profiles[i].Zone.Bottom.ToString(); } else { foxitsettings.Add("barP2YDist" + i.ToString(), pdfcsettings.barcode.profiles[i].Zone.Bottom.ToString()); }
                }
            }

            // Image processing fields follow, including both crop boxes and the padding.
            if (foxitsettings.ContainsKey("dpiMin")) { foxitsettings["dpiMin"] = pdfcsettings.imageproc.MinDPI; } else { foxitsettings.Add("dpiMin", pdfcsettings.imageproc.MinDPI); }
            if (foxitsettings.ContainsKey("dpiMax")) { foxitsettings["dpiMax"] = pdfcsettings.imageproc.MaxDPI; } else { foxitsettings.Add("dpiMax", pdfcsettings.imageproc.MaxDPI); }
            if (foxitsettings.ContainsKey("deskew")) { foxitsettings["deskew"] = pdfcsettings.imageproc.Deskew; } else { foxitsettings.Add("deskew", pdfcsettings.imageproc.Deskew); }
            if (foxitsettings.ContainsKey("preprocClean")) { foxitsettings["preprocClean"] = pdfcsettings.imageproc.Clean; } else { foxitsettings.Add("preprocClean", pdfcsettings.imageproc.Clean); }
            if (foxitsettings.ContainsKey("preprocDespeckle")) { foxitsettings["preprocDespeckle"] = pdfcsettings.imageproc.Despeckle; } else { foxitsettings.Add("preprocDespeckle", pdfcsettings.imageproc.Despeckle); }
            if (foxitsettings.ContainsKey("preprocSmoothBW")) { foxitsettings["preprocSmoothBW"] = pdfcsettings.imageproc.SmoothBW; } else { foxitsettings.Add("preprocSmoothBW", pdfcsettings.imageproc.SmoothBW); }
            if (foxitsettings.ContainsKey("preprocSmoothCG")) { foxitsettings["preprocSmoothCG"] = pdfcsettings.imageproc.SmoothCG; } else { foxitsettings.Add("preprocSmoothCG", pdfcsettings.imageproc.SmoothCG); }
            if (foxitsettings.ContainsKey("preprocColorConversion")) { foxitsettings["preprocColorConversion"] = pdfcsettings.imageproc.ColorConversion; } else { foxitsettings.Add("preprocColorConversion", pdfcsettings.imageproc.ColorConversion); }
            if (foxitsettings.ContainsKey("preprocColorConvThreshold")) { foxitsettings["preprocColorConvThreshold"] = pdfcsettings.imageproc.ColorConversionThreshold; } else { foxitsettings.Add("preprocColorConvThreshold", pdfcsettings.imageproc.ColorConversionThreshold); }
            if (foxitsettings.ContainsKey("preprocColorInversion")) { foxitsettings["preprocColorInversion"] = pdfcsettings.imageproc.ColorInversion; } else { foxitsettings.Add("preprocColorInversion", pdfcsettings.imageproc.ColorInversion); }
            if (foxitsettings.ContainsKey("preprocCropping")) { foxitsettings["preprocCropping"] = pdfcsettings.imageproc.Cropping; } else { foxitsettings.Add("preprocCropping", pdfcsettings.imageproc.Cropping); }
            if (foxitsettings.ContainsKey("preprocCroppingUnit")) { foxitsettings["preprocCroppingUnit"] = pdfcsettings.imageproc.CroppingUnit; } else { foxitsettings.Add("preprocCroppingUnit", pdfcsettings.imageproc.CroppingUnit); }
            if (foxitsettings.ContainsKey("preprocCropBox1X1")) { foxitsettings["preprocCropBox1X1"] = pdfcsettings.imageproc.CropBox1X1; } else { foxitsettings.Add("preprocCropBox1X1", pdfcsettings.imageproc.CropBox1X1); }
            if (foxitsettings.ContainsKey("preprocCropBox1Y1")) { foxitsettings["preprocCropBox1Y1"] = pdfcsettings.imageproc.CropBox1Y1; } else { foxitsettings.Add("preprocCropBox1Y1", pdfcsettings.imageproc.CropBox1Y1); }
            if (foxitsettings.ContainsKey("preprocCropBox1X2")) { foxitsettings["preprocCropBox1X2"] = pdfcsettings.imageproc.CropBox1X2; } else { foxitsettings.Add("preprocCropBox1X2", pdfcsettings.imageproc.CropBox1X2); }
            if (foxitsettings.ContainsKey("preprocCropBox1Y2")) { foxitsettings["preprocCropBox1Y2"] = pdfcsettings.imageproc.CropBox1Y2; } else { foxitsettings.Add("preprocCropBox1Y2", pdfcsettings.imageproc.CropBox1Y2); }
            if (foxitsettings.ContainsKey("preprocCropBox2X1")) { foxitsettings["preprocCropBox2X1"] = pdfcsettings.imageproc.CropBox2X1; } else { foxitsettings.Add("preprocCropBox2X1", pdfcsettings.imageproc.CropBox2X1); }
            if (foxitsettings.ContainsKey("preprocCropBox2Y1")) { foxitsettings["preprocCropBox2Y1"] = pdfcsettings.imageproc.CropBox2Y1; } else { foxitsettings.Add("preprocCropBox2Y1", pdfcsettings.imageproc.CropBox2Y1); }
            if (foxitsettings.ContainsKey("preprocCropBox2X2")) { foxitsettings["preprocCropBox2X2"] = pdfcsettings.imageproc.CropBox2X2; } else { foxitsettings.Add("preprocCropBox2X2", pdfcsettings.imageproc.CropBox2X2); }
            if (foxitsettings.ContainsKey("preprocCropBox2Y2")) { foxitsettings["preprocCropBox2Y2"] = pdfcsettings.imageproc.CropBox2Y2; } else { foxitsettings.Add("preprocCropBox2Y2", pdfcsettings.imageproc.CropBox2Y2); }
            if (foxitsettings.ContainsKey("preprocCropBox1X1")) { foxitsettings["preprocCropBox1X1"] = pdfcsettings.imageproc.CropBox1X1; } else { foxitsettings.Add("preprocCropBox1X1", pdfcsettings.imageproc.CropBox1X1); }
            if (foxitsettings.ContainsKey("preprocCropBox1Y1")) { foxitsettings["preprocCropBox1Y1"] = pdfcsettings.imageproc.CropBox1Y1; } else { foxitsettings.Add("preprocCropBox1Y1", pdfcsettings.imageproc.CropBox1Y1); }
            if (foxitsettings.ContainsKey("preprocCropBox1X2")) { foxitsettings["preprocCropBox1X2"] = pdfcsettings.imageproc.CropBox1X2; } else { foxitsettings.Add("preprocCropBox1X2", pdfcsettings.imageproc.CropBox1X2); }
            if (foxitsettings.ContainsKey("preprocPaddingLeft")) { foxitsettings["preprocPaddingLeft"] = pdfcsettings.imageproc.PadLeft; } else { foxitsettings.Add("preprocPaddingLeft", pdfcsettings.imageproc.PadLeft); }
            if (foxitsettings.ContainsKey("preprocPaddingTop")) { foxitsettings["preprocPaddingTop"] = pdfcsettings.imageproc.PadTop; } else { foxitsettings.Add("preprocPaddingTop", pdfcsettings.imageproc.PadTop); }
            if (foxitsettings.ContainsKey("preprocPaddingRight")) { foxitsettings["preprocPaddingRight"] = pdfcsettings.imageproc.PadRight; } else { foxitsettings.Add("preprocPaddingRight", pdfcsettings.imageproc.PadRight); }
            if (foxitsettings.ContainsKey("preprocPaddingBottom")) { foxitsettings["preprocPaddingBottom"] = pdfcsettings.imageproc.PadBottom; } else { foxitsettings.Add("preprocPaddingBottom", pdfcsettings.imageproc.PadBottom); }
            if (foxitsettings.ContainsKey("preprocPaddingColor")) { foxitsettings["preprocPaddingColor"] = pdfcsettings.imageproc.PaddingColor; } else { foxitsettings.Add("preprocPaddingColor", pdfcsettings.imageproc.PaddingColor); }

            // Input fields come next.
            if (foxitsettings.ContainsKey("recurse")) { foxitsettings["recurse"] = pdfcsettings.input.Recurse; } else { foxitsettings.Add("recurse", pdfcsettings.input.Recurse); }
            // The input path keeps the quoting chosen by the -in handler.
            if (foxitsettings.ContainsKey("pathIn")) { foxitsettings["pathIn"] = pdfcsettings.input.Path; } else { foxitsettings.Add("pathIn", pdfcsettings.input.Path); }
            if (foxitsettings.ContainsKey("isDir")) { foxitsettings["isDir"] = pdfcsettings.input.IsDir; } else { foxitsettings.Add("isDir", pdfcsettings.input.IsDir); }
            if (foxitsettings.ContainsKey("isFileList")) { foxitsettings["isFileList"] = pdfcsettings.input.IsFileList; } else { foxitsettings.Add("isFileList", pdfcsettings.input.IsFileList); }
            if (foxitsettings.ContainsKey("isHot")) { foxitsettings["isHot"] = pdfcsettings.input.IsHot; } else { foxitsettings.Add("isHot", pdfcsettings.input.IsHot); }
            if (foxitsettings.ContainsKey("seconds")) { foxitsettings["seconds"] = pdfcsettings.input.HotCheckInterval; } else { foxitsettings.Add("seconds", pdfcsettings.input.HotCheckInterval); }
            if (foxitsettings.ContainsKey("formatsIn")) { foxitsettings["formatsIn"] = pdfcsettings.input.Formats; } else { foxitsettings.Add("formatsIn", pdfcsettings.input.Formats); }
            if (foxitsettings.ContainsKey("merge")) { foxitsettings["merge"] = pdfcsettings.input.Merge; } else { foxitsettings.Add("merge", pdfcsettings.input.Merge); }
            if (foxitsettings.ContainsKey("blankPageDtctn")) { foxitsettings["blankPageDtctn"] = pdfcsettings.input.DetectBlankPages; } else { foxitsettings.Add("blankPageDtctn", pdfcsettings.input.DetectBlankPages); }
            if (foxitsettings.ContainsKey("deleteBlankPages")) { foxitsettings["deleteBlankPages"] = pdfcsettings.output.ExcludeBlankPages; } else { foxitsettings.Add("deleteBlankPages", pdfcsettings.output.ExcludeBlankPages); }
            if (foxitsettings.ContainsKey("rasterizePdfInput")) { foxitsettings["rasterizePdfInput"] = pdfcsettings.input.RasterizePdfs; } else { foxitsettings.Add("rasterizePdfInput", pdfcsettings.input.RasterizePdfs); }

            // Output fields follow.
            if (foxitsettings.ContainsKey("outNext")) { foxitsettings["outNext"] = pdfcsettings.output.OutNext; } else { foxitsettings.Add("outNext", pdfcsettings.output.OutNext); }
            if (foxitsettings.ContainsKey("pathOut")) { foxitsettings["pathOut"] = pdfcsettings.output.Path; } else { foxitsettings.Add("pathOut", pdfcsettings.output.Path); }
            if (foxitsettings.ContainsKey("ovwrtOut")) { foxitsettings["ovwrtOut"] = pdfcsettings.output.Overwrite; } else { foxitsettings.Add("ovwrtOut", pdfcsettings.output.Overwrite); }
            if (foxitsettings.ContainsKey("suffixOut")) { foxitsettings["suffixOut"] = pdfcsettings.output.AutoRename; } else { foxitsettings.Add("suffixOut", pdfcsettings.output.AutoRename); }
            if (foxitsettings.ContainsKey("suffixStr")) { foxitsettings["suffixStr"] = pdfcsettings.output.AutoRenameSuffix; } else { foxitsettings.Add("suffixStr", pdfcsettings.output.AutoRenameSuffix); }
            if (foxitsettings.ContainsKey("cleanOut")) { foxitsettings["cleanOut"] = pdfcsettings.output.DeleteEmpty; } else { foxitsettings.Add("cleanOut", pdfcsettings.output.DeleteEmpty); }
            if (foxitsettings.ContainsKey("outputFormat")) { foxitsettings["outputFormat"] = pdfcsettings.output.PdfVersion; } else { foxitsettings.Add("outputFormat", pdfcsettings.output.PdfVersion); }
            if (foxitsettings.ContainsKey("outputIntentIcc")) { foxitsettings["outputIntentIcc"] = pdfcsettings.output.ICCProfile; } else { foxitsettings.Add("outputIntentIcc", pdfcsettings.output.ICCProfile); }
            if (foxitsettings.ContainsKey("thumbOut")) { foxitsettings["thumbOut"] = pdfcsettings.output.MakeThumb; } else { foxitsettings.Add("thumbOut", pdfcsettings.output.MakeThumb); }
            if (foxitsettings.ContainsKey("thumbFirst")) { foxitsettings["thumbFirst"] = pdfcsettings.output.MakeThumbFirst; } else { foxitsettings.Add("thumbFirst", pdfcsettings.output.MakeThumbFirst); }
            if (foxitsettings.ContainsKey("thumbQ")) { foxitsettings["thumbQ"] = pdfcsettings.output.ThumbQuality; } else { foxitsettings.Add("thumbQ", pdfcsettings.output.ThumbQuality); }
            if (foxitsettings.ContainsKey("thumbX")) { foxitsettings["thumbX"] = pdfcsettings.output.ThumbX; } else { foxitsettings.Add("thumbX", pdfcsettings.output.ThumbX); }
            if (foxitsettings.ContainsKey("thumbY")) { foxitsettings["thumbY"] = pdfcsettings.output.ThumbY; } else { foxitsettings.Add("thumbY", pdfcsettings.output.ThumbY); }
            if (foxitsettings.ContainsKey("pageThumbMode")) { foxitsettings["pageThumbMode"] = pdfcsettings.output.KeepRemoveThumbnails; } else { foxitsettings.Add("pageThumbMode", pdfcsettings.output.KeepRemoveThumbnails); }
            if (foxitsettings.ContainsKey("linearized")) { foxitsettings["linearized"] = pdfcsettings.output.Linearize; } else { foxitsettings.Add("linearized", pdfcsettings.output.Linearize); }
            if (foxitsettings.ContainsKey("splitOutput")) { foxitsettings["splitOutput"] = pdfcsettings.output.Split; } else { foxitsettings.Add("splitOutput", pdfcsettings.output.Split); }
            if (foxitsettings.ContainsKey("chunkPages")) { foxitsettings["chunkPages"] = pdfcsettings.output.SplitSize; } else { foxitsettings.Add("chunkPages", pdfcsettings.output.SplitSize); }
            if (foxitsettings.ContainsKey("pageLayout")) { foxitsettings["pageLayout"] = pdfcsettings.output.InitialPageLayout; } else { foxitsettings.Add("pageLayout", pdfcsettings.output.InitialPageLayout); }
            if (foxitsettings.ContainsKey("docLayout")) { foxitsettings["docLayout"] = pdfcsettings.output.InitialDocLayout; } else { foxitsettings.Add("docLayout", pdfcsettings.output.InitialDocLayout); }
            if (foxitsettings.ContainsKey("viewerLayout")) { foxitsettings["viewerLayout"] = pdfcsettings.output.InitialViewerLayout; } else { foxitsettings.Add("viewerLayout", pdfcsettings.output.InitialViewerLayout); }
            if (foxitsettings.ContainsKey("initialZoom")) { foxitsettings["initialZoom"] = pdfcsettings.output.InitialZoom; } else { foxitsettings.Add("initialZoom", pdfcsettings.output.InitialZoom); }
            if (foxitsettings.ContainsKey("initialPage")) { foxitsettings["initialPage"] = pdfcsettings.output.InitialPage; } else { foxitsettings.Add("initialPage", pdfcsettings.output.InitialPage); }
            if (foxitsettings.ContainsKey("addStructTags")) { foxitsettings["addStructTags"] = pdfcsettings.output.AddTags; } else { foxitsettings.Add("addStructTags", pdfcsettings.output.AddTags); }

            // The page scale keys go through the helper, with the same add-or-replace effect.
            SetEvviriaSetting("pageScaleFormat", pdfcsettings.output.PageScaleFormat);
            SetEvviriaSetting("pageScaleUnit", pdfcsettings.output.PageScaleUnit);
            SetEvviriaSetting("pageScaleWidth", pdfcsettings.output.PageScaleWidth);
            SetEvviriaSetting("pageScaleHeight", pdfcsettings.output.PageScaleHeight);

            // The blank page keys are written again from ExcludeBlankPages alone, overriding the
            // DetectBlankPages value written earlier.
            if (pdfcsettings.output.ExcludeBlankPages.Equals("1"))
            {
                if (foxitsettings.ContainsKey("blankPageDtctn")) { foxitsettings["blankPageDtctn"] = "1"; } else { foxitsettings.Add("blankPageDtctn", "1"); }
                if (foxitsettings.ContainsKey("deleteBlankPages")) { foxitsettings["deleteBlankPages"] = "1"; } else { foxitsettings.Add("deleteBlankPages", "1"); }
            }
            else if (pdfcsettings.output.ExcludeBlankPages.Equals("0"))
            {
                if (foxitsettings.ContainsKey("blankPageDtctn")) { foxitsettings["blankPageDtctn"] = "0"; } else { foxitsettings.Add("blankPageDtctn", "0"); }
                if (foxitsettings.ContainsKey("deleteBlankPages")) { foxitsettings["deleteBlankPages"] = "0"; } else { foxitsettings.Add("deleteBlankPages", "0"); }
            }

            // Rename template and flag are written last among output keys.
            if (foxitsettings.ContainsKey("outputTemplate")) { foxitsettings["outputTemplate"] = pdfcsettings.output.RenameTemplate; } else { foxitsettings.Add("outputTemplate", pdfcsettings.output.RenameTemplate); }
            if (foxitsettings.ContainsKey("renameOutput")) { foxitsettings["renameOutput"] = pdfcsettings.output.Rename; } else { foxitsettings.Add("renameOutput", pdfcsettings.output.Rename); }

            // Post-processing actions and their paths.
            if (foxitsettings.ContainsKey("modeIn")) { foxitsettings["modeIn"] = pdfcsettings.postproc.Action; } else { foxitsettings.Add("modeIn", pdfcsettings.postproc.Action); }
            if (foxitsettings.ContainsKey("moveOnErr")) { foxitsettings["moveOnErr"] = pdfcsettings.postproc.ErrorAction; } else { foxitsettings.Add("moveOnErr", pdfcsettings.postproc.ErrorAction); }
            if (foxitsettings.ContainsKey("cleanIn")) { foxitsettings["cleanIn"] = pdfcsettings.postproc.DeleteEmpty; } else { foxitsettings.Add("cleanIn", pdfcsettings.postproc.DeleteEmpty); }
            if (foxitsettings.ContainsKey("cleanMove")) { foxitsettings["cleanMove"] = pdfcsettings.postproc.DeleteEmptyOnMove; } else { foxitsettings.Add("cleanMove", pdfcsettings.postproc.DeleteEmptyOnMove); }
            if (foxitsettings.ContainsKey("cleanErr")) { foxitsettings["cleanErr"] = pdfcsettings.postproc.DeleteEmptyOnError; } else { foxitsettings.Add("cleanErr", pdfcsettings.postproc.DeleteEmptyOnError); }
            if (foxitsettings.ContainsKey("pathMove")) { foxitsettings["pathMove"] = pdfcsettings.postproc.MovePath; } else { foxitsettings.Add("pathMove", pdfcsettings.postproc.MovePath); }
            if (foxitsettings.ContainsKey("pathErr")) { foxitsettings["pathErr"] = pdfcsettings.postproc.ErrorPath; } else { foxitsettings.Add("pathErr", pdfcsettings.postproc.ErrorPath); }

            // Password values are the encrypted, quoted texts made by the password handlers.
            if (foxitsettings.ContainsKey("needOpenPass")) { foxitsettings["needOpenPass"] = pdfcsettings.security.NeedOpenPass; } else { foxitsettings.Add("needOpenPass", pdfcsettings.security.NeedOpenPass); }
            if (foxitsettings.ContainsKey("needPermPass")) { foxitsettings["needPermPass"] = pdfcsettings.security.NeedPermPass; } else { foxitsettings.Add("needPermPass", pdfcsettings.security.NeedPermPass); }
            if (foxitsettings.ContainsKey("pdfIPPasswd")) { foxitsettings["pdfIPPasswd"] = pdfcsettings.security.InputOwnerPassword; } else { foxitsettings.Add("pdfIPPasswd", pdfcsettings.security.InputOwnerPassword); }
            if (foxitsettings.ContainsKey("pdfPasswd")) { foxitsettings["pdfPasswd"] = pdfcsettings.security.InputUserPassword; } else { foxitsettings.Add("pdfPasswd", pdfcsettings.security.InputUserPassword); }
            if (foxitsettings.ContainsKey("pdfOPPasswd")) { foxitsettings["pdfOPPasswd"] = pdfcsettings.security.OutputOwnerPassword; } else { foxitsettings.Add("pdfOPPasswd", pdfcsettings.security.OutputOwnerPassword); }
            if (foxitsettings.ContainsKey("pdfOOPasswd")) { foxitsettings["pdfOOPasswd"] = pdfcsettings.security.OutputUserPassword; } else { foxitsettings.Add("pdfOOPasswd", pdfcsettings.security.OutputUserPassword); }
            if (foxitsettings.ContainsKey("secMode")) { foxitsettings["secMode"] = pdfcsettings.security.SecurityMode; } else { foxitsettings.Add("secMode", pdfcsettings.security.SecurityMode); }
            if (foxitsettings.ContainsKey("compatibility")) { foxitsettings["compatibility"] = pdfcsettings.security.Compatibility; } else { foxitsettings.Add("compatibility", pdfcsettings.security.Compatibility); }
            if (foxitsettings.ContainsKey("access")) { foxitsettings["access"] = pdfcsettings.security.Access; } else { foxitsettings.Add("access", pdfcsettings.security.Access); }

            // Index 0 keys carry the header and index 1 the footer.
            if (foxitsettings.ContainsKey("title")) { foxitsettings["title"] = pdfcsettings.annotations.Title; } else { foxitsettings.Add("title", pdfcsettings.annotations.Title); }
            if (foxitsettings.ContainsKey("author")) { foxitsettings["author"] = pdfcsettings.annotations.Author; } else { foxitsettings.Add("author", pdfcsettings.annotations.Author); }
            if (foxitsettings.ContainsKey("subject")) { foxitsettings["subject"] = pdfcsettings.annotations.Subject; } else { foxitsettings.Add("subject", pdfcsettings.annotations.Subject); }
            if (foxitsettings.ContainsKey("keywords")) { foxitsettings["keywords"] = pdfcsettings.annotations.Keywords; } else { foxitsettings.Add("keywords", pdfcsettings.annotations.Keywords); }
            if (foxitsettings.ContainsKey("textOdd0")) { foxitsettings["textOdd0"] = pdfcsettings.annotations.HeaderTextOdd; } else { foxitsettings.Add("textOdd0", pdfcsettings.annotations.HeaderTextOdd); }
            if (foxitsettings.ContainsKey("textEven0")) { foxitsettings["textEven0"] = pdfcsettings.annotations.HeaderTextEven; } else { foxitsettings.Add("textEven0", pdfcsettings.annotations.HeaderTextEven); }
            if (foxitsettings.ContainsKey("textPosHorOdd0")) { foxitsettings["textPosHorOdd0"] = pdfcsettings.annotations.HeaderPosOdd; } else { foxitsettings.Add("textPosHorOdd0", pdfcsettings.annotations.HeaderPosOdd); }
            if (foxitsettings.ContainsKey("textPosHorEven0")) { foxitsettings["textPosHorEven0"] = pdfcsettings.annotations.HeaderPosEven; } else { foxitsettings.Add("textPosHorEven0", pdfcsettings.annotations.HeaderPosEven); }
            if (foxitsettings.ContainsKey("textFont0")) { foxitsettings["textFont0"] = pdfcsettings.annotations.HeaderFont; } else { foxitsettings.Add("textFont0", pdfcsettings.annotations.HeaderFont); }
            if (foxitsettings.ContainsKey("textFontSize0")) { foxitsettings["textFontSize0"] = pdfcsettings.annotations.HeaderFontSize; } else { foxitsettings.Add("textFontSize0", pdfcsettings.annotations.HeaderFontSize); }
            if (foxitsettings.ContainsKey("textFontColor0")) { foxitsettings["textFontColor0"] = pdfcsettings.annotations.HeaderFontColor; } else { foxitsettings.Add("textFontColor0", pdfcsettings.annotations.HeaderFontColor); }
            if (foxitsettings.ContainsKey("textOdd1")) { foxitsettings["textOdd1"] = pdfcsettings.annotations.FooterTextOdd; } else { foxitsettings.Add("textOdd1", pdfcsettings.annotations.FooterTextOdd); }
            if (foxitsettings.ContainsKey("textEven1")) { foxitsettings["textEven1"] = pdfcsettings.annotations.FooterTextEven; } else { foxitsettings.Add("textEven1", pdfcsettings.annotations.FooterTextEven); }
            if (foxitsettings.ContainsKey("textPosHorOdd1")) { foxitsettings["textPosHorOdd1"] = pdfcsettings.annotations.FooterPosOdd; } else { foxitsettings.Add("textPosHorOdd1", pdfcsettings.annotations.FooterPosOdd); }
            if (foxitsettings.ContainsKey("textPosHorEven1")) { foxitsettings["textPosHorEven1"] = pdfcsettings.annotations.FooterPosEven; } else { foxitsettings.Add("textPosHorEven1", pdfcsettings.annotations.FooterPosEven); }
            if (foxitsettings.ContainsKey("textFont1")) { foxitsettings["textFont1"] = pdfcsettings.annotations.FooterFont; } else { foxitsettings.Add("textFont1", pdfcsettings.annotations.FooterFont); }
            if (foxitsettings.ContainsKey("textFontSize1")) { foxitsettings["textFontSize1"] = pdfcsettings.annotations.FooterFontSize; } else { foxitsettings.Add("textFontSize1", pdfcsettings.annotations.FooterFontSize); }
            if (foxitsettings.ContainsKey("textFontColor1")) { foxitsettings["textFontColor1"] = pdfcsettings.annotations.FooterFontColor; } else { foxitsettings.Add("textFontColor1", pdfcsettings.annotations.FooterFontColor); }
            // Watermark path and transparency as set by their handlers.
            if (foxitsettings.ContainsKey("pathWatermark")) { foxitsettings["pathWatermark"] = pdfcsettings.annotations.WatermarkPath; } else { foxitsettings.Add("pathWatermark", pdfcsettings.annotations.WatermarkPath); }
            if (foxitsettings.ContainsKey("transparency")) { foxitsettings["transparency"] = pdfcsettings.annotations.WatermarkTransparency; } else { foxitsettings.Add("transparency", pdfcsettings.annotations.WatermarkTransparency); }

            // Bates flag and next value.
            if (foxitsettings.ContainsKey("batesStampingEnabled")) { foxitsettings["batesStampingEnabled"] = pdfcsettings.annotations.UseBates; } else { foxitsettings.Add("batesStampingEnabled", pdfcsettings.annotations.UseBates); }
            if (foxitsettings.ContainsKey("batesStampingNextValue")) { foxitsettings["batesStampingNextValue"] = pdfcsettings.annotations.BatesStart; } else { foxitsettings.Add("batesStampingNextValue", pdfcsettings.annotations.BatesStart); }
            // Both FTP blocks are dereferenced directly, so they must be non-null here.
            var ftpinset = pdfcsettings.input.ftp;
            SetEvviriaSetting("ftpInputActivated", ftpinset.IsFtp);
            SetEvviriaSetting("ftpInHost", ftpinset.Host);
            SetEvviriaSetting("ftpInDefaultFolder", ftpinset.DefaultFolder);
            SetEvviriaSetting("ftpInUsername", ftpinset.Username);
            SetEvviriaSetting("ftpInPassword", ftpinset.Password);
            // FTPS is always written as off because no source option maps to it.
            SetEvviriaSetting("ftpInUseFtps", "0");
            SetEvviriaSetting("ftpInUseSSHFtp", ftpinset.UseSSHFTP);
            SetEvviriaSetting("ftpInUsePassiveTransfers", ftpinset.UsePassiveTransfer);
            SetEvviriaSetting("ftpInUseAnonymousLogin", ftpinset.UseAnonymous);
            SetEvviriaSetting("ftpInPort", ftpinset.Port);
            SetEvviriaSetting("ftpInTimeout", ftpinset.ConnectionTimeout);
            SetEvviriaSetting("ftpInDisconnect", ftpinset.IdleTimeout);

            // The output FTP block uses the same field layout as the input one.
            var ftpoutset = pdfcsettings.output.ftp;
            SetEvviriaSetting("ftpOutputActivated", ftpoutset.IsFtp);
            SetEvviriaSetting("ftpOutHost", ftpoutset.Host);
            SetEvviriaSetting("ftpOutDefaultFolder", ftpoutset.DefaultFolder);
            SetEvviriaSetting("ftpOutUsername", ftpoutset.Username);
            SetEvviriaSetting("ftpOutPassword", ftpoutset.Password);
            SetEvviriaSetting("ftpOutUseFtps", "0");
            SetEvviriaSetting("ftpOutUseSSHFtp", ftpoutset.UseSSHFTP);
            SetEvviriaSetting("ftpOutUsePassiveTransfers", ftpoutset.UsePassiveTransfer);
            SetEvviriaSetting("ftpOutUseAnonymousLogin", ftpoutset.UseAnonymous);
            SetEvviriaSetting("ftpOutPort", ftpoutset.Port);
            SetEvviriaSetting("ftpOutTimeout", ftpoutset.ConnectionTimeout);
            SetEvviriaSetting("ftpOutDisconnect", ftpoutset.IdleTimeout);

            // Audit log fields are written last.
            SetEvviriaSetting("writeAuditLog", pdfcsettings.general.WriteAuditLog);
            SetEvviriaSetting("clientIdAuditLog", pdfcsettings.general.AuditClientID);
            SetEvviriaSetting("pathAuditLog", pdfcsettings.general.AuditLogPath);
        }

        /// <summary>
        /// Each file is read line by line and each matching line is imported as its own job; an
        /// exception in one file stops that file but not the others.
        /// </summary>
        public void ImportCvBatchFiles(IEnumerable<string> batchFiles)
        {
            foreach (string batchFile in batchFiles)
            {
                try
                {
                    // Logs the file before opening it, so a file that fails to open still appears
                    // in the log.
                    logger.WriteLine(String.Format("Import batch file \"{0}\"", batchFile));
                    using (StreamReader sr = new StreamReader(batchFile))
                    {
                        string line;
                        int batchcount = 0;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Blank lines are skipped without a log line.
                            if (line.Length == 0)
                            {
                                continue;
                            }
                            // Only cvcompress.exe or cvconvert.exe lines are converted, matched
                            // case-insensitively anywhere in the line.
                            if (!(line.ToLower().Contains("cvcompress.exe") || (line.ToLower().Contains("cvconvert.exe"))))
                            {
                                logger.WriteLine(String.Format("Skipping non-SOLNELIN command \"{0}\"", line));
                                continue;
                            }
                            // Each matching command is logged before conversion.
                            logger.WriteLine(String.Format("Import command \"{0}\"", line));
                            // Names are the batch file name plus a running number that counts only
                            // converted lines.
                            string settingsName = String.Format("Batch \"{0}\" #{1}", Path.GetFileName(batchFile), batchcount++);
                            // The result is ignored, and the number advances even when this line
                            // fails, so queued names can skip numbers.
                            this.ImportCVBatchSettings(line, settingsName);
                        }
                    }
                }
                catch (Exception ex)
                {
                   // Read errors and any exception thrown during conversion end this file's loop;
                   // jobs queued before the failure stay queued.
                   logger.WriteLine(String.Format("Failed with {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// For each GUI settings file, the settings module loads it, writes a temporary config,
        /// builds command arguments from it and hands them to ImportCVBatchSettings, named after
        /// the file.
        /// </summary>
        public void ImportLorroTroSettings(IEnumerable<string> settingsFiles)
        {
            // Import XML settings from SOLNELIN GUI files
            string configPath = "";
            foreach (string userCfgPath in settingsFiles)
            {
                logger.WriteLine(String.Format("Importing settings from \"{0}\"", userCfgPath));
                // Copied because LoadUserXMLSettings takes the path by ref; later log lines and
                // the entry name use the path as it returns.
                string cfgPath = userCfgPath;
                if (LORROTRO.PdfGUI.SettingsParserModule.LoadUserXMLSettings(ref cfgPath, true, false, true))
                {
                    // The timestamp is taken once per file.
                    DateTime now = DateTime.Now;
                    // A timestamped temp config name keeps separate runs from colliding; it is
                    // second-resolution only.
                    string tempCfgBase = String.Format("_fxconv_{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}", now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                    // Builds the temporary config from the settings just loaded.
                    configPath = LORROTRO.PdfGUI.MainModule.CreateXMLConfigFile(tempCfgBase, LORROTRO.PdfGUI.PdfGUIConstants.JobTypeSpecifier.JT_BATCH_RUN);
                    // The zone file name comes from the OCR options loaded above.
                    string outputrzones = LORROTRO.PdfGUI.MainModule.OCROptions.zones.filename;
                    LORROTRO.PdfGUI.MainModule.BuildCompressionCommand(configPath,outputrzones);
                    // The GUI module builds the same command-line arguments a batch job would use,
                    // so GUI settings reuse the batch converter. PdfRunOptions holds the PDF options
                    // once, where RunOptions already has them when rasterizing.
                    string cvargs = LORROTRO.PdfGUI.MainModule.PdfRunOptions;
                    // Conversion errors are caught per file, so the loop continues with the next
                    // file.
                    try
                    {
                        this.ImportCVBatchSettings(cvargs, Path.GetFileNameWithoutExtension(cfgPath));
                    }
                    catch (Exception ex)
                    {
                        // Logs the file and the exception text.
                        logger.WriteLine(String.Format("Error importing settings from file {0}:\n{1}", cfgPath, ex.Message));
                    }
                    finally
                    {
                        // delete temp xml file
                        if (File.Exists(configPath)) File.Delete(configPath);
                    }
                }
                else
                {
                    // A file that cannot be loaded is logged and skipped.
                    logger.WriteLine(String.Format("ERROR: Cannot read settings file \"{0}\"", cfgPath));
                }
            }
        }
#endregion SOLNELIN-to-Evviria
    }
}
