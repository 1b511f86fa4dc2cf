/*
 * Holds the program-wide settings that drive a PDF compression engine and turns them into the
 * engine's inputs. All fields and methods are static, so a job uses whatever the settings
 * structures hold when it starts. CreateXMLConfigFile writes an optional XML file covering
 * document attributes, image processing and annotations. It deletes that file when no section was
 * written, and it records in bUseDocAttribConfig whether the file was kept.
 * BuildCompressionCommand then reads the same structures and that flag to build command-line
 * option strings in the static string fields, and saves the PDF variant to
 * RightClickCompressCfgFile. The remaining helpers convert units, booleans, decimals and
 * interpolation names for both builders, load MRC type lists from resources and read the program
 * directory from the registry.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LORROTRO.PdfGUI
{
    /// <summary>
    /// Every member is static, so the settings structures and option strings are shared state for
    /// the whole process. A value assigned by one caller is what the next call to either builder
    /// reads, and the shown code does no locking.
    /// </summary>
    public sealed class MainModule
    {
        #region ** variable declarations **

        #region ** GLOBAL USER INTERFACE OPTIONS DECLARATIONS **
        public static DataStructures.cvUISettings UISettings;
        #endregion

        #region ** PROFILE OUTPUT STRING MAIN DECLARATIONS: ALL SETTINGS LOADED AND SAVED TO XML PROFILES ON THE FLY**
        /// <summary>
        /// Holds the output settings sent to the compression engine such as file size format, version and other items
        /// </summary>
        /// <remarks></remarks>
        public static DataStructures.cvOutputOptions OutputSettings;
        /// <summary>
        /// Compression settings, used to set defaults for which compression mode to use with which file type
        /// </summary>
        /// <remarks></remarks>
        public static DataStructures.cvCompressionInfo CompressionOptions;
        public static DataStructures.cvDecompressionInfo DecompressionOptions;
        /// <summary>
        /// Image Processing mode
        /// </summary>
        /// <remarks></remarks>
        public static DataStructures.cvImageProcessingInfo CImageProcessingOptions;
        /// <summary>
        /// Read by both builders. It controls the ocr section of the XML, the choice between
        /// autofull and autofull_ocr_cv when deskewing, and every recognition flag in the command
        /// string.
        /// </summary>
        public static DataStructures.cvOCRInfo OCROptions;
        /// <summary>
        /// Supplies the docinfo, metadata and viewerpref sections of the XML, and the linearize and
        /// thumbnail flags of the command string.
        /// </summary>
        public static DataStructures.cvDocumentFeatures DocumentFeatures;
        /// <summary>
        /// The config writer checks only LeftItems on this group for null. That single check gates
        /// the whole annotation section, including footers, stamps and the watermark.
        /// </summary>
        public static DataStructures.cvTextAnnotationGroup HeaderAnnotations;
        /// <summary>
        /// Footer text groups. They are read only inside the annotation section, after the header's
        /// LeftItems null check has passed.
        /// </summary>
        public static DataStructures.cvTextAnnotationGroup FooterAnnotations;
        /// <summary>
        /// Read by BuildCompressionCommand only when the acrobat version is below 128. It supplies
        /// the input password and the output encryption arguments.
        /// </summary>
        public static DataStructures.cvSecurityInfo SecurityOptions;
        public static DataStructures.cvSecurityInfo DecompSecurityOptions;
        /// <summary>
        /// Counts as one extra annotation item in the XML when watermarked is set. It has no page
        /// range of its own.
        /// </summary>
        public static DataStructures.cvWatermarkInfo Watermark;
        /// <summary>
        /// Supplies the clobber flag, the skip-compressed flag and the free-form compression flags
        /// that are appended near the end of the run options.
        /// </summary>
        public static DataStructures.cvGlobalSettings GlobalSettings;
        #endregion

        /// <summary>
        /// Stamp items written to the annotation section of the config file
        /// </summary>
        /// <remarks></remarks>
        public static Collection StampItems = new Collection();

        public static Collection BatchItems = new Collection();

        public static Collection FtpBatchItems = new Collection();

        #region ** compression algorithm specifications, compression command building vars **
        // classes of functionality permitted by the current license in use
        public static DataStructures.cvFeaturePermissions FeaturePermissions;

        /// <summary>
        /// Rebuilt from an empty string on every BuildCompressionCommand call. It contains the PDF
        /// options only in rasterize mode, and cmdPrefix is placed in front of it at the end.
        /// </summary>
        public static string RunOptions;
        /// <summary>
        /// Collects the options that apply to PDF input. It is either the -stream group or the
        /// rasterization group, depending on pdfRasterization.rasterize.
        /// </summary>
        public static string PdfOptions;
        /// <summary>
        /// InputOptions, ExtOptions and OutputOptions are reset to empty at the start of
        /// BuildCompressionCommand, and that method appends nothing to them.
        /// </summary>
        public static string InputOptions;
        public static string ExtOptions;
        public static string OutputOptions;
        /// <summary>
        /// A copy of RunOptions taken before the prefix is added, with PdfOptions appended. It is
        /// the one string saved to RightClickCompressCfgFile.
        /// </summary>
        public static string PdfRunOptions;
        public static string NonStreamOptions;
        /// <summary>
        /// Target path for the saved PdfRunOptions. If it is null or cannot be written, the
        /// StreamWriter throws inside BuildCompressionCommand and the error is swallowed there.
        /// </summary>
        public static string RightClickCompressCfgFile;
        #endregion

        #region ** OS Specification and compression engine location variables **
        /// <summary>
        /// Set by SetProgramDir, either from the registry value under the versioned key or from a
        /// fixed fallback path built from currver.
        /// </summary>
        public static string ProgramDir;
        /// <summary>
        /// Empty until SetProgramDir runs. After that it holds the registry CurrentVersion value,
        /// or a fixed fallback version when the registry gives nothing.
        /// </summary>
        public static string currver = "";
        #endregion

        #region ** MRC Configurations and misc collections of data **
        /// <summary>
        /// MRC document types
        /// </summary>
        /// <remarks></remarks>
        public static Collection MRCDocTypes = new Collection();
        /// <summary>
        /// MRC application types
        /// </summary>
        /// <remarks></remarks>
        public static Collection MRCAppTypes = new Collection();


        /// <summary>
        /// Evaluated once, when the class is first touched, so it holds the working directory at
        /// that moment and not at later calls.
        /// </summary>
        public static string currentSelectedFolder = FileSystem.CurDir();
        #endregion

        #region ** various testing bools and optional save path str **
        /// <summary>
        /// Written only by CreateXMLConfigFile and read by BuildCompressionCommand to decide
        /// whether to append -config. A stale true from an earlier job would add -config for a file
        /// that no longer exists, so the config writer must run first for each job.
        /// </summary>
        public static bool bUseDocAttribConfig;
        #endregion

        #endregion

        #region ** Misc Conversion Utilities **

        #region ** BoolToStr: get "true" or "false" string from a boolean **

        /// <summary>
        /// Returns the lowercase literals used as XML boolean text. The callers' LCase therefore
        /// leaves the value unchanged.
        /// </summary>
        public static string BoolToStr(bool bval)
        {
            if (bval)
            {
                return ("true");
            }
            else
            {
                return ("false");
            }
        }
        #endregion

        #region ** ConvertTo{decimal}{xxx}Value functions: shortcut functions for numeral conversions **

        /// <summary>
        /// Convert one of the metric integers to another for storage of crop measurements
        /// </summary>
        public static float ConvertUnits(ref float val, ref short inUnits, ref short outUnits)
        {
            // All three parameters are ref but none is assigned, so callers must pass variables.
            // That is why the config writer copies fields and unit codes into locals before each
            // call.
            float result;

            // Outer switch picks the source unit code, inner switch the target. Codes outside 0 to
            // 2 on either side give 0 rather than an exception, and equal codes return val
            // unchanged.
            switch (inUnits)
            {
                case 0:
                    switch (outUnits)
                    {
                        case 0:
                            result = val;

                            break;
                        case 1:
                            // 1 in unit 0 becomes 2.54 in unit 1. The product is computed in
                            // double and narrowed back to float.
                            result = Convert.ToSingle(val * 2.54d);

                            break;
                        case 2:
                            // 1 in unit 0 becomes 72 in unit 2. This branch stays in float
                            // arithmetic.
                            result = val * 72.0f;

                            break;
                        default:
                            // An unknown target code gives 0 for a unit-0 source.
                            result = 0;

                            break;
                    }

                    break;
                case 1:
                    switch (outUnits)
                    {
                        case 0:
                            // 5.08 in unit 1 becomes 2.0 in unit 0, the inverse of the 2.54
                            // factor.
                            result = Convert.ToSingle(val / 2.54d);

                            break;
                        case 1:
                            result = val;

                            break;
                        case 2:
                            // 2.54 in unit 1 becomes 72 in unit 2. The value is divided by 2.54
                            // and then multiplied by 72.
                            result = Convert.ToSingle(val / 2.54d * 72.0d);

                            break;
                        default:
                            result = 0;

                            break;
                    }

                    break;
                case 2:
                    switch (outUnits)
                    {
                        case 0:
                            // 36 in unit 2 becomes 0.5 in unit 0.
                            result = val / 72.0f;

                            break;
                        case 1:
                            // 72 in unit 2 becomes 2.54 in unit 1.
                            result = Convert.ToSingle(val / 72.0d * 2.54d);

                            break;
                        case 2:
                            result = val;

                            break;
                        default:
                            result = 0;

                            break;
                    }

                    break;
                default:
                    // An unknown source code returns 0 whatever the target is, so an unset unit
                    // field silently yields 0 in the XML.
                    result = 0;

                    break;
            }

            return result;
        }



        #endregion

        #region ** CreateXMLConfigFile **
        /// <summary>
        /// Writes the optional DocAttrib XML for the engine and returns its path. It returns ""
        /// when no section was written (the file is then deleted) or when any step throws. It also
        /// sets bUseDocAttribConfig, which BuildCompressionCommand reads later, so this must run
        /// before the option string is built.
        /// </summary>
        public static string CreateXMLConfigFile(string dateString, PdfGUIConstants.JobTypeSpecifier runMode)
        {
            #region ** local variable declarations **
            // Starts as null so that the catch block can tell whether the file was ever opened
            // before an exception.
            StreamWriter XMLConfigFile = null;
            // Holds the total annotation count as a short. The checked casts mean more than 32767
            // items throw, and the catch then returns "".
            short groupCount;
            // A 1-based index into the annotation Collections, which are 1-based.
            short i;
            clsCVTextAnnotation Item;
            clsCVStampItem stamp;
            // The three colour channels are unpacked from each annotation's packed colour integer.
            byte Blue, Green, Red;
            // These shorts act as scratch variables for the ref arguments of ConvertUnits.
            // widthUnits and YUnits are also reused as loop bounds for item counts, so their
            // meaning changes from block to block.
            short XUnits, YUnits, widthUnits, heightUnits, outUnits, inUnits;
            float val;
            string key, XMLoutPath;

            #endregion

            // Resets the Visual Basic Err object before any work starts. The catch block clears it
            // again, so a caller that inspects Err afterwards sees no error from this method.
            Information.Err().Clear();

            try
            {
                #region ** initialize variables **
                //there are no end settings (watermarks, etc) to use, so don't bother writing the filter
                bUseDocAttribConfig = false;
                //annotation groups items count
                groupCount = 0;
                #endregion

                #region ** build path for xml config file **
                // Watched-folder jobs write to the watched-folder config folder with a wf_ prefix.
                // Every other job type writes to the batch config folder with a batch_ prefix.
                if (runMode == PdfGUIConstants.JobTypeSpecifier.JT_WATCHED_FOLDER)
                {
                    // For example, dateString "X" gives wf_X.DocAttrib.xml in the watched-folder
                    // config folder. The same dateString always maps to the same path.
                    XMLoutPath = Path.Combine(ProgramSettings.GetWFConfigFolder(), string.Format("wf_{0}.DocAttrib.xml", dateString));
                }
                else
                {
                    // Batch and any other run mode share this naming, for example
                    // batch_X.DocAttrib.xml for dateString "X".
                    XMLoutPath = Path.Combine(ProgramSettings.GetBatchConfigFolder(), string.Format("batch_{0}.DocAttrib.xml", dateString));
                }

                // Creates or overwrites the file. The writer encodes UTF-8, which matches the
                // declaration written next. A missing folder or a locked file throws here, and the
                // catch returns "".
                XMLConfigFile = new StreamWriter(XMLoutPath);
                XMLConfigFile.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                // The root element is opened now so that sections can be appended in order. Its
                // closing tag is written only on the success path.
                XMLConfigFile.WriteLine("<config>");
                #endregion

                #region ** write ocr data if requested **
                // The OCR section is written only when OCR is included and at least one of these
                // is set: an alternation, a complete page range (both ends above zero), or an
                // active confidence report.
                if (OCROptions.includeOCR &((int)OCROptions.alternation != 0 | (OCROptions.firstPage > 0 & OCROptions.lastPage > 0) | OCROptions.OCRConfidenceReport.active))
                {
                    // The section is opened only after the combined test above has passed, so it
                    // holds at least an alternate element.
                    XMLConfigFile.WriteLine(" <ocr>");
                    // A range with either end at zero means all pages, so no pagerange element is
                    // written.
                    if (OCROptions.firstPage > 0 & OCROptions.lastPage > 0)
                    {
                        // For example, firstPage 3 and lastPage 7 write "3 7". The range is
                        // written only when both ends are above zero.
                        XMLConfigFile.WriteLine("  <pagerange>{0} {1}</pagerange>", OCROptions.firstPage, OCROptions.lastPage);
                    }

                    // Even and odd alternation are written by name. Any other value, including
                    // none, writes off.
                    if (OCROptions.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_EVEN)
                    {
                        XMLConfigFile.WriteLine("  <alternate>even</alternate>");
                    }
                    else if (OCROptions.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_ODD)
                    {
                        XMLConfigFile.WriteLine("  <alternate>odd</alternate>");
                    }
                    else
                    {
                        XMLConfigFile.WriteLine("  <alternate>off</alternate>");
                    }

                    // The confidence block is nested inside ocr, so it is written only when the
                    // section's own condition held.
                    if (OCROptions.OCRConfidenceReport.active)
                    {
                        XMLConfigFile.WriteLine("  <confidence>");
                        // The unicode element is written only inside the confidence block and only
                        // when unicodeOutput is set. Otherwise it is left out rather than written
                        // as false.
                        if (OCROptions.unicodeOutput)
                            XMLConfigFile.WriteLine("    <unicode>true</unicode>");
                        // The format, level, measure and unit texts come from the report object's
                        // own string getters and are written without escaping.
                        string str = "   <format>" + OCROptions.OCRConfidenceReport.getFormatAsStr() + "</format>";
                        XMLConfigFile.WriteLine(str);
                        str = "   <level>" + OCROptions.OCRConfidenceReport.getLevelAsStr() + "</level>";
                        XMLConfigFile.WriteLine(str);
                        str = "   <measure>" + OCROptions.OCRConfidenceReport.getMeasureAsStr() + "</measure>";
                        XMLConfigFile.WriteLine(str);
                        str = "   <unit>" + OCROptions.OCRConfidenceReport.getUnitAsStr() + "</unit>";
                        XMLConfigFile.WriteLine(str);
                        XMLConfigFile.WriteLine("  </confidence>");
                    }
                    XMLConfigFile.WriteLine(" </ocr>");
                    // Any written section sets this flag, which keeps the file and later adds
                    // -config to the run options.
                    bUseDocAttribConfig = true;
                }
                #endregion

                #region ** write attribute data if requested **
                // Each text field is passed through SecurityElement.Escape, so characters such as
                // & and < become XML entities. Trapped is always written as unknown.
                if (DocumentFeatures.DocInfo.UseCustom == true)
                {
                    XMLConfigFile.WriteLine(" <docinfo>");
                    XMLConfigFile.WriteLine("  <title>{0}</title>", System.Security.SecurityElement.Escape(DocumentFeatures.DocInfo.Title));
                    XMLConfigFile.WriteLine("  <subject>{0}</subject>", System.Security.SecurityElement.Escape(DocumentFeatures.DocInfo.Subject));
                    XMLConfigFile.WriteLine("  <keywords>{0}</keywords>", System.Security.SecurityElement.Escape(DocumentFeatures.DocInfo.Keywords));
                    XMLConfigFile.WriteLine("  <author>{0}</author>", System.Security.SecurityElement.Escape(DocumentFeatures.DocInfo.Author));
                    // This is a fixed value; no setting feeds it.
                    XMLConfigFile.WriteLine("  <trapped>{0}</trapped>", "unknown");
                    XMLConfigFile.WriteLine(" </docinfo>");
                    bUseDocAttribConfig = true;
                }
                #endregion

                #region ** write metadata if requested **
                // Writes keys in the dictionary's enumeration order. Values are written through
                // their string form, escaped for XML.
                if (DocumentFeatures.Metadata.Count > 0)
                {
                    // Each key and value pair becomes one field element holding key and value
                    // children.
                    XMLConfigFile.WriteLine(" <metadata>");
                    // Walks the Keys collection, and each value is then looked up by key through
                    // the indexer.
                    var enum1 = DocumentFeatures.Metadata.Keys.GetEnumerator();
                    while (enum1.MoveNext())
                    {
                        // The key is converted to a string before escaping, and the same string is
                        // used for the indexer lookup below.
                        key = Conversions.ToString(enum1.Current);
                        XMLConfigFile.WriteLine(" <field>");
                        XMLConfigFile.WriteLine("  <key>{0}</key>", System.Security.SecurityElement.Escape(key));
                        // For example, a key Dept with value R&D is written as key Dept and value
                        // R&amp;D.
                        XMLConfigFile.WriteLine("  <value>{0}</value>", System.Security.SecurityElement.Escape(Conversions.ToString(DocumentFeatures.Metadata[key])));
                        XMLConfigFile.WriteLine(" </field>");
                    }

                    XMLConfigFile.WriteLine(" </metadata>");
                    bUseDocAttribConfig = true;
                }
                #endregion

                #region ** write viewer preferences if requested **
                // All six boolean elements are written whenever custom viewer preferences are on,
                // even when a flag is false.
                if (DocumentFeatures.ViewerPrefs.UseCustom == true)
                {
                    XMLConfigFile.WriteLine(" <viewerpref>");
                    // Fit-to-window, display-title and center-window are written as given; only
                    // the three Show flags are negated.
                    XMLConfigFile.WriteLine("  <fitwindow>{0}</fitwindow>", Strings.LCase(BoolToStr(DocumentFeatures.ViewerPrefs.FitToWindow)));
                    // The toolbar, menubar and windowui elements receive the negation of the Show
                    // flags, so showing the toolbar writes false.
                    XMLConfigFile.WriteLine("  <toolbar>{0}</toolbar>", Strings.LCase(BoolToStr(!DocumentFeatures.ViewerPrefs.ShowToolbar)));
                    XMLConfigFile.WriteLine("  <menubar>{0}</menubar>", Strings.LCase(BoolToStr(!DocumentFeatures.ViewerPrefs.ShowMenubar)));
                    XMLConfigFile.WriteLine("  <windowui>{0}</windowui>", Strings.LCase(BoolToStr(!DocumentFeatures.ViewerPrefs.ShowWindowUI)));
                    XMLConfigFile.WriteLine("  <displaytitle>{0}</displaytitle>", Strings.LCase(BoolToStr(DocumentFeatures.ViewerPrefs.DisplayDocTitle)));
                    XMLConfigFile.WriteLine("  <centerwindow>{0}</centerwindow>", Strings.LCase(BoolToStr(DocumentFeatures.ViewerPrefs.CenterImage)));
                    // Maps the page mode to its XML name in the reused key variable. Modes other
                    // than outlines and thumbnails fall back to UseNone.
                    switch (DocumentFeatures.ViewerPrefs.PageMode)
                    {
                        case PdfGUIConstants.PageModeSpecifier.PM_USE_OUTLINES:
                            {
                                key = "UseOutlines";

                                break;
                            }
                        case PdfGUIConstants.PageModeSpecifier.PM_USE_THUMBS:
                            {
                                key = "UseThumbs";

                                break;
                            }
                        default:
                            {
                                // The default covers every mode other than the two named above.
                                key = "UseNone";

                                break;
                            }
                    }

                    // In full-screen mode the chosen page mode goes into nonfullscreenpagemode,
                    // and pagemode itself becomes FullScreen.
                    if (DocumentFeatures.ViewerPrefs.FullScreenMode == true)
                    {
                        // For example, full screen with outlines selected writes pagemode
                        // FullScreen and nonfullscreenpagemode UseOutlines.
                        XMLConfigFile.WriteLine("  <pagemode>FullScreen</pagemode>");
                        XMLConfigFile.WriteLine("  <nonfullscreenpagemode>{0}</nonfullscreenpagemode>", key);
                    }
                    else
                    {
                        // Outside full-screen mode the mapped name goes straight into pagemode,
                        // and no nonfullscreenpagemode element is written.
                        XMLConfigFile.WriteLine("  <pagemode>{0}</pagemode>", key);
                    }

                    // Layouts other than these four write no pagelayout element at all.
                    switch (DocumentFeatures.ViewerPrefs.PageLayout)
                    {
                        case PdfGUIConstants.PageLayoutSpecifier.PL_SINGLE_PAGE:
                            {
                                XMLConfigFile.WriteLine("  <pagelayout>SinglePage</pagelayout>");

                                break;
                            }
                        case PdfGUIConstants.PageLayoutSpecifier.PL_ONE_COLUMN:
                            {
                                XMLConfigFile.WriteLine("  <pagelayout>OneColumn</pagelayout>");

                                break;
                            }
                        case PdfGUIConstants.PageLayoutSpecifier.PL_TWO_COLUMN_LEFT:
                            {
                                XMLConfigFile.WriteLine("  <pagelayout>TwoColumnLeft</pagelayout>");

                                break;
                            }
                        case PdfGUIConstants.PageLayoutSpecifier.PL_TWO_COLUMN_RIGHT:
                            {
                                XMLConfigFile.WriteLine("  <pagelayout>TwoColumnRight</pagelayout>");

                                break;
                            }
                    }
                    // The section is closed whether or not a pagelayout element was written.
                    XMLConfigFile.WriteLine(" </viewerpref>");
                    bUseDocAttribConfig = true;
                }
                #endregion

                #region ** write cropping options if requested **
                // The crop section opens when any of the three colour classes has a crop mode.
                // Grey and colour output only fixed mode; their other modes leave the section
                // without an entry for that class.
                if (((int)CImageProcessingOptions.bitonalCropping.cropmode != 0) | ((int)CImageProcessingOptions.greyCropping.cropmode != 0) | ((int)CImageProcessingOptions.colorCropping.cropmode != 0))
                {
                    // The section is opened when any class has a non-zero crop mode. It can end up
                    // empty if only grey or colour is set and their mode is not fixed.
                    XMLConfigFile.WriteLine(" <crop>");
                    // Auto mode writes only the pad box and fill, with no inner or outer box.
                    if (CImageProcessingOptions.bitonalCropping.cropmode == PdfGUIConstants.CroppingType.CROPPING_AUTO)
                    {
                        XMLConfigFile.WriteLine("  <bitonal>");
                        XMLConfigFile.WriteLine("   <mode>auto</mode>");
                        // Each box is written as "left top right bottom" separated by spaces, in
                        // that order.
                        XMLConfigFile.WriteLine("   <padbox>{0}</padbox>", CImageProcessingOptions.bitonalCropping.padbox.leftBound + " " + CImageProcessingOptions.bitonalCropping.padbox.topBound + " " + CImageProcessingOptions.bitonalCropping.padbox.rightBound + " " + CImageProcessingOptions.bitonalCropping.padbox.bottomBound);
                        // The fill colour is black or transparent by name; any other value writes
                        // white.
                        if (CImageProcessingOptions.bitonalCropping.padFillColor == PdfGUIConstants.CroppingFillColor.CROPCOLOR_BLACK)
                        {
                            XMLConfigFile.WriteLine("   <fillmode>black</fillmode>");
                        }
                        else if (CImageProcessingOptions.bitonalCropping.padFillColor == PdfGUIConstants.CroppingFillColor.CROPCOLOR_TRANSPARENT)
                        {
                            XMLConfigFile.WriteLine("   <fillmode>transparent</fillmode>");
                        }
                        else
                        {
                            XMLConfigFile.WriteLine("   <fillmode>white</fillmode>");
                        }
                        XMLConfigFile.WriteLine("  </bitonal>");
                    }
                    else if (CImageProcessingOptions.bitonalCropping.cropmode == PdfGUIConstants.CroppingType.CROPPING_FIXED)
                    {
                        // Fixed mode writes only the outer box, with no padding or fill.
                        XMLConfigFile.WriteLine("  <bitonal>");
                        XMLConfigFile.WriteLine("   <mode>fixed</mode>");
                        // For example, bounds 10, 20, 300, 400 write "10 20 300 400". The numbers
                        // take their default string form.
                        XMLConfigFile.WriteLine("   <outerbox>{0}</outerbox>", CImageProcessingOptions.bitonalCropping.outerbox.leftBound + " " + CImageProcessingOptions.bitonalCropping.outerbox.topBound + " " + CImageProcessingOptions.bitonalCropping.outerbox.rightBound + " " + CImageProcessingOptions.bitonalCropping.outerbox.bottomBound);
                        XMLConfigFile.WriteLine("  </bitonal>");
                    }
                    else if (CImageProcessingOptions.bitonalCropping.cropmode == PdfGUIConstants.CroppingType.CROPPING_CONSTRAINED)
                    {
                        // Constrained mode writes all three boxes (inner, outer, pad) and the fill
                        // colour.
                        XMLConfigFile.WriteLine("  <bitonal>");
                        XMLConfigFile.WriteLine("   <mode>constrained</mode>");
                        XMLConfigFile.WriteLine("   <innerbox>{0}</innerbox>", CImageProcessingOptions.bitonalCropping.innerbox.leftBound + " " + CImageProcessingOptions.bitonalCropping.innerbox.topBound + " " + CImageProcessingOptions.bitonalCropping.innerbox.rightBound + " " + CImageProcessingOptions.bitonalCropping.innerbox.bottomBound);
                        XMLConfigFile.WriteLine("   <outerbox>{0}</outerbox>", CImageProcessingOptions.bitonalCropping.outerbox.leftBound + " " + CImageProcessingOptions.bitonalCropping.outerbox.topBound + " " + CImageProcessingOptions.bitonalCropping.outerbox.rightBound + " " + CImageProcessingOptions.bitonalCropping.outerbox.bottomBound);
                        XMLConfigFile.WriteLine("   <padbox>{0}</padbox>", CImageProcessingOptions.bitonalCropping.padbox.leftBound + " " + CImageProcessingOptions.bitonalCropping.padbox.topBound + " " + CImageProcessingOptions.bitonalCropping.padbox.rightBound + " " + CImageProcessingOptions.bitonalCropping.padbox.bottomBound);
                        // The same fill mapping as auto mode: black, transparent, otherwise white.
                        if (CImageProcessingOptions.bitonalCropping.padFillColor == PdfGUIConstants.CroppingFillColor.CROPCOLOR_BLACK)
                        {
                            XMLConfigFile.WriteLine("   <fillmode>black</fillmode>");
                        }
                        else if (CImageProcessingOptions.bitonalCropping.padFillColor == PdfGUIConstants.CroppingFillColor.CROPCOLOR_TRANSPARENT)
                        {
                            XMLConfigFile.WriteLine("   <fillmode>transparent</fillmode>");
                        }
                        else
                        {
                            XMLConfigFile.WriteLine("   <fillmode>white</fillmode>");
                        }
                        XMLConfigFile.WriteLine("  </bitonal>");
                    }

                    // Grey takes only fixed mode; any other grey mode adds nothing inside the crop
                    // section.
                    if (CImageProcessingOptions.greyCropping.cropmode == PdfGUIConstants.CroppingType.CROPPING_FIXED)
                    {
                        XMLConfigFile.WriteLine("  <grey>");
                        XMLConfigFile.WriteLine("   <mode>fixed</mode>");
                        XMLConfigFile.WriteLine("   <outerbox>{0}</outerbox>", CImageProcessingOptions.greyCropping.outerbox.leftBound + " " + CImageProcessingOptions.greyCropping.outerbox.topBound + " " + CImageProcessingOptions.greyCropping.outerbox.rightBound + " " + CImageProcessingOptions.greyCropping.outerbox.bottomBound);
                        XMLConfigFile.WriteLine("  </grey>");
                    }

                    // Colour follows the same fixed-only rule as grey.
                    if (CImageProcessingOptions.colorCropping.cropmode == PdfGUIConstants.CroppingType.CROPPING_FIXED)
                    {
                        XMLConfigFile.WriteLine("  <color>");
                        XMLConfigFile.WriteLine("   <mode>fixed</mode>");
                        XMLConfigFile.WriteLine("   <outerbox>{0}</outerbox>", CImageProcessingOptions.colorCropping.outerbox.leftBound + " " + CImageProcessingOptions.colorCropping.outerbox.topBound + " " + CImageProcessingOptions.colorCropping.outerbox.rightBound + " " + CImageProcessingOptions.colorCropping.outerbox.bottomBound);
                        XMLConfigFile.WriteLine("  </color>");
                    }

                    XMLConfigFile.WriteLine(" </crop>");
                    // The flag is set even when the section holds no class entry.
                    bUseDocAttribConfig = true;
                }
                #endregion

                #region ** write deskew data if requested **
                // Any non-zero rotation type opens the section. Types other than the four handled
                // below still write the interpolation, range and alternate elements, without a
                // mode element.
                if (CImageProcessingOptions.rotationOptions.rotationType != 0)
                {
                    XMLConfigFile.WriteLine(" <deskew>");
                    if (CImageProcessingOptions.rotationOptions.rotationType == PdfGUIConstants.RotationTypeSpecifier.ROTATE_OPTION_DESKEW)
                    {
                        // DESKEW writes auto and FLIP writes autoflip. DELANDSCAPE and MANUAL are
                        // handled below.
                        XMLConfigFile.WriteLine("  <mode>auto</mode>");
                    }
                    else if (CImageProcessingOptions.rotationOptions.rotationType == PdfGUIConstants.RotationTypeSpecifier.ROTATE_OPTION_FLIP)
                    {
                        XMLConfigFile.WriteLine("  <mode>autoflip</mode>");
                    }
                    else if (CImageProcessingOptions.rotationOptions.rotationType == PdfGUIConstants.RotationTypeSpecifier.ROTATE_OPTION_DELANDSCAPE)
                    {
                        // The OCR-assisted full rotation is chosen only when recognition and OCR
                        // are both on and the mode is accurate or super accurate; otherwise plain
                        // autofull is used.
                        if ((OCROptions.includeRecognition == true) & (OCROptions.includeOCR == true) & ((OCROptions.OCRType == PdfGUIConstants.OcrModeSpecifier.OCRMODE_ACCURATE) | (OCROptions.OCRType == PdfGUIConstants.OcrModeSpecifier.OCRMODE_SUPER_ACCURATE)))
                        {
                            XMLConfigFile.WriteLine("  <mode>autofull_ocr_cv</mode>");
                        }
                        else
                        {
                            XMLConfigFile.WriteLine("  <mode>autofull</mode>");
                        }
                    }
                    else if (CImageProcessingOptions.rotationOptions.rotationType == PdfGUIConstants.RotationTypeSpecifier.ROTATE_OPTION_MANUAL)
                    {
                        // Manual mode is the only mode that writes an angle element.
                        XMLConfigFile.WriteLine("  <mode>manual</mode>");
                        // An angle value of 0 maps to 90 degrees. Values other than 180 or 270
                        // that are not 0 fall through to 0.0.
                        if ((int)CImageProcessingOptions.rotationOptions.rotationAngle == 0)
                        {
                            // Angle value 0 is checked as a raw integer and maps to 90.0.
                            XMLConfigFile.WriteLine("  <angle>90.0</angle>");
                        }
                        else if ((CImageProcessingOptions.rotationOptions.rotationAngle == PdfGUIConstants.RotationAngleSpecifier.ROTATION_ANGLE_180))
                        {
                            XMLConfigFile.WriteLine("  <angle>180.0</angle>");
                        }
                        else if (CImageProcessingOptions.rotationOptions.rotationAngle == PdfGUIConstants.RotationAngleSpecifier.ROTATION_ANGLE_270)
                        {
                            XMLConfigFile.WriteLine("  <angle>270.0</angle>");
                        }
                        else
                        {
                            XMLConfigFile.WriteLine("  <angle>0.0</angle>");
                        }
                    }
                    // Each colour class writes its short engine token. An interpolation value that
                    // the name function does not know writes an empty element.
                    XMLConfigFile.WriteLine("  <bwinterpolation>{0}</bwinterpolation>", GetInterpolationModeName(CImageProcessingOptions.rotationOptions.interpolation.bitonal, true));
                    XMLConfigFile.WriteLine("  <grayinterpolation>{0}</grayinterpolation>", GetInterpolationModeName(CImageProcessingOptions.rotationOptions.interpolation.greyscale, true));
                    XMLConfigFile.WriteLine("  <colorinterpolation>{0}</colorinterpolation>", GetInterpolationModeName(CImageProcessingOptions.rotationOptions.interpolation.color, true));
                    // The same both-ends-above-zero rule as the OCR page range, so a range with
                    // either end at zero means all pages.
                    if ((CImageProcessingOptions.rotationOptions.firstPage > 0) & (CImageProcessingOptions.rotationOptions.lastPage > 0))
                    {
                        XMLConfigFile.WriteLine("  <pagerange>{0} {1}</pagerange>", CImageProcessingOptions.rotationOptions.firstPage, CImageProcessingOptions.rotationOptions.lastPage);
                    }

                    // Even, odd, or off for anything else. The alternate element is always present
                    // in this section.
                    if (CImageProcessingOptions.rotationOptions.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_EVEN)
                    {
                        XMLConfigFile.WriteLine("  <alternate>even</alternate>");
                    }
                    else if (CImageProcessingOptions.rotationOptions.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_ODD)
                    {
                        XMLConfigFile.WriteLine("  <alternate>odd</alternate>");
                    }
                    else
                    {
                        XMLConfigFile.WriteLine("  <alternate>off</alternate>");
                    }

                    XMLConfigFile.WriteLine(" </deskew>");
                    // Setting the flag here keeps the file even if deskew is the only section
                    // written.
                    bUseDocAttribConfig = true;
                }
                #endregion

                #region ** write invert data if requested **
                // Any non-zero inversion type opens the section. Only auto and manual write a mode
                // element.
                if (CImageProcessingOptions.inversionOptions.inversionType != 0)
                {
                    XMLConfigFile.WriteLine(" <invert>");
                    if (CImageProcessingOptions.inversionOptions.inversionType == PdfGUIConstants.InversionTypeSpecifier.INVERT_OPTION_AUTO)
                    {
                        XMLConfigFile.WriteLine("  <mode>auto</mode>");
                    }
                    else if (CImageProcessingOptions.inversionOptions.inversionType == PdfGUIConstants.InversionTypeSpecifier.INVERT_OPTION_MANUAL)
                    {
                        XMLConfigFile.WriteLine("  <mode>manual</mode>");
                    }

                    if (CImageProcessingOptions.inversionOptions.firstPage > 0 & CImageProcessingOptions.inversionOptions.lastPage > 0)
                    {
                        // Page numbers are cast to int before conversion, so they print as whole
                        // numbers, for example "2 5".
                        XMLConfigFile.WriteLine("  <pagerange>" + Conversions.ToString((int)CImageProcessingOptions.inversionOptions.firstPage) + " " + Conversions.ToString((int)CImageProcessingOptions.inversionOptions.lastPage) + "</pagerange>");
                    }

                    // The same even, odd or off mapping as deskew, always written.
                    if (CImageProcessingOptions.inversionOptions.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_EVEN)
                    {
                        XMLConfigFile.WriteLine("  <alternate>even</alternate>");
                    }
                    else if (CImageProcessingOptions.inversionOptions.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_ODD)
                    {
                        XMLConfigFile.WriteLine("  <alternate>odd</alternate>");
                    }
                    else
                    {
                        XMLConfigFile.WriteLine("  <alternate>off</alternate>");
                    }

                    XMLConfigFile.WriteLine(" </invert>");
                    // Marks the file as needed, like every other section.
                    bUseDocAttribConfig = true;
                }
                #endregion

                #region ** write annotations if requested **
                // Only LeftItems is checked for null; the other header and footer item collections
                // are read directly below.
                if (HeaderAnnotations.LeftItems != null)
                {
                    // Totals every header, footer and stamp item plus the watermark. The checked
                    // cast to short throws on overflow, and the catch block then returns "".
                    groupCount = checked((short)(HeaderAnnotations.LeftItems.Count + HeaderAnnotations.CenterItems.Count + HeaderAnnotations.RightItems.Count + FooterAnnotations.LeftItems.Count + FooterAnnotations.CenterItems.Count + FooterAnnotations.RightItems.Count + StampItems.Count));
                    // The watermark counts as one item, so a watermark alone opens the annotation
                    // section.
                    if (Watermark.watermarked)
                    {
                        groupCount = checked((short)(groupCount + 1));
                    }
                    // With no items and no watermark, nothing is written here and this block does
                    // not set the flag.
                    if (groupCount != 0)
                    {
                        bUseDocAttribConfig = true;
                        // The flag is set before writing begins. If a later step throws, the catch
                        // still returns "" regardless of the flag.
                        XMLConfigFile.WriteLine(" <annotation>");
                        // The header block is written only when at least one of its three position
                        // groups has items.
                        if (checked(HeaderAnnotations.LeftItems.Count + HeaderAnnotations.CenterItems.Count + HeaderAnnotations.RightItems.Count) != 0)
                        {
                            XMLConfigFile.WriteLine("  <header>");
                            // For the margins, left and right are converted from unit 1 and top
                            // and bottom from unit 0, all into unit 0.
                            XUnits = 1;
                            // The x and y unit codes go to lMargin and rMargin; the width and
                            // height codes, both 0, go to tMargin and bMargin.
                            YUnits = 1;
                            heightUnits = 0;
                            widthUnits = 0;
                            outUnits = 0;
                            // Strings.Format uses the current culture, and USDecimal then forces a
                            // point. For example, lMargin 2.54 in unit 1 converts to 1.0 in unit 0
                            // and is written as "1.0".
                            XMLConfigFile.WriteLine("   <lmargin>" + USDecimal(Strings.Format(ConvertUnits(ref HeaderAnnotations.lMargin, ref XUnits, ref outUnits), "0.0")) + "</lmargin>");
                            XMLConfigFile.WriteLine("   <rmargin>" + USDecimal(Strings.Format(ConvertUnits(ref HeaderAnnotations.rMargin, ref YUnits, ref outUnits), "0.0")) + "</rmargin>");
                            XMLConfigFile.WriteLine("   <tmargin>" + USDecimal(Strings.Format(ConvertUnits(ref HeaderAnnotations.tMargin, ref heightUnits, ref outUnits), "0.0")) + "</tmargin>");
                            XMLConfigFile.WriteLine("   <bmargin>" + USDecimal(Strings.Format(ConvertUnits(ref HeaderAnnotations.bMargin, ref widthUnits, ref outUnits), "0.0")) + "</bmargin>");
                            // Only firstPage is tested. When it is above zero, lastPage is written
                            // as is, even if it is 0.
                            if (HeaderAnnotations.firstPage > 0)
                            {
                                XMLConfigFile.WriteLine("   <pagerange>" + Conversions.ToString((int)HeaderAnnotations.firstPage) + " " + Conversions.ToString((int)HeaderAnnotations.lastPage) + "</pagerange>");
                            }

                            // Alternation 1 writes odd and 2 writes even. Any other value writes
                            // no element, which means all pages.
                            if (HeaderAnnotations.alternation == 1)
                            {
                                // Header alternation is an integer here, not the named enum used
                                // by other sections.
                                XMLConfigFile.WriteLine("   <alternate>odd</alternate>");
                            }
                            else if (HeaderAnnotations.alternation == 2)
                            {
                                XMLConfigFile.WriteLine("   <alternate>even</alternate>");
                            }

                            // Empty position groups write no element at all, so a header can hold
                            // any subset of left, center and right.
                            if (HeaderAnnotations.LeftItems.Count != 0)
                            {
                                XMLConfigFile.WriteLine("   <left>");
                                // Collection indexes are 1-based, so the loop runs from 1 to Count
                                // inclusive.
                                widthUnits = checked((short)HeaderAnnotations.LeftItems.Count);
                                // The loop runs from 1 to the count stored in widthUnits, which no
                                // longer holds a unit code at this point.
                                i = 1;
                                while (i <= widthUnits)
                                {
                                    // The cast requires every entry to be a text annotation. Any
                                    // other type throws InvalidCastException, and the method
                                    // returns "".
                                    Item = (clsCVTextAnnotation)HeaderAnnotations.LeftItems[i];
                                    XMLConfigFile.WriteLine("    <string>");
                                    XMLConfigFile.WriteLine("     <font>");
                                    XMLConfigFile.WriteLine("      <name>" + Item.fontName + "</name>");
                                    // Font size uses one decimal place with a point separator, so
                                    // 12 becomes "12.0".
                                    XMLConfigFile.WriteLine("      <size>" + USDecimal(Strings.Format(Item.fontSize, "0.0")) + "</size>");
                                    XMLConfigFile.WriteLine("     </font>");
                                    // Splits a packed 0xRRGGBB integer. For example, 0x336699
                                    // gives Blue 153, Green 102 and Red 51. They are written in
                                    // blue, green, red order.
                                    Blue = checked((byte)(Item.color & 0xFF));
                                    // Masking with 0xFF00 and dividing by 256 gives an exact whole
                                    // number, so Math.Round does not change the value. The same
                                    // holds for red with 65536.
                                    Green = checked((byte)Math.Round((Item.color & 0xFF00) / 256.0d));
                                    Red = checked((byte)Math.Round((Item.color & 0xFF0000) / 65536.0d));
                                    // Written with blue first. For example, colour 0xFF0000 writes
                                    // "0 0 255".
                                    XMLConfigFile.WriteLine("     <color>" + Conversions.ToString(Blue) + " " + Conversions.ToString(Green) + " " + Conversions.ToString(Red) + "</color>");
                                    XMLConfigFile.WriteLine("     <stype>");
                                    // Bates items write prefix, digit count and start number as
                                    // child elements. Every other type writes its format string as
                                    // the element text.
                                    if ((Item.annotType == PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES))
                                    {
                                        // The Bates element name comes from GetName, so the
                                        // opening and closing tags match that call.
                                        XMLConfigFile.WriteLine(string.Format("      <{0}>", Item.GetName()));
                                        XMLConfigFile.WriteLine(string.Format("       <prefix>{0}</prefix>", Item.annotFormat));
                                        XMLConfigFile.WriteLine(string.Format("       <numdigits>{0}</numdigits>", Item.numDigits));
                                        XMLConfigFile.WriteLine(string.Format("       <startpage>{0}</startpage>", Item.startNumber));
                                        XMLConfigFile.WriteLine(string.Format("      </{0}>", Item.GetName()));
                                    }
                                    else
                                    {
                                        // Only this branch escapes its text. The format string is
                                        // escaped, and the element name is used as is.
                                        XMLConfigFile.WriteLine("      <" + Item.GetName() + ">" + System.Security.SecurityElement.Escape(Item.GetFormatString()) + "</" + Item.GetName() + ">");
                                    }

                                    XMLConfigFile.WriteLine("     </stype>");
                                    XMLConfigFile.WriteLine("    </string>");
                                    // Adds 1 through the Visual Basic late-bound add and converts
                                    // back to short, with overflow checked.
                                    i = checked((short)Conversions.ToInteger(Operators.AddObject(i, 1)));
                                }

                                // Closes the left group after its last item.
                                XMLConfigFile.WriteLine("   </left>");
                            }

                            // The center group uses the same per-item layout as the left group,
                            // with YUnits as its loop bound.
                            if (HeaderAnnotations.CenterItems.Count != 0)
                            {
                                XMLConfigFile.WriteLine("   <center>");
                                // YUnits holds the item count here. Its earlier role as a unit
                                // code has ended, because the margins were already written.
                                YUnits = checked((short)HeaderAnnotations.CenterItems.Count);
                                i = 1;
                                while (i <= YUnits)
                                {
                                    // Same cast rule as the left group: a non-text entry throws
                                    // and ends the whole method with "".
                                    Item = (clsCVTextAnnotation)HeaderAnnotations.CenterItems[i];
                                    XMLConfigFile.WriteLine("    <string>");
                                    XMLConfigFile.WriteLine("     <font>");
                                    XMLConfigFile.WriteLine("      <name>" + Item.fontName + "</name>");
                                    XMLConfigFile.WriteLine("      <size>" + USDecimal(Strings.Format(Item.fontSize, "0.0")) + "</size>");
                                    XMLConfigFile.WriteLine("     </font>");
                                    // The same packed-colour split as the left group, written
                                    // blue, green, red.
                                    Blue = checked((byte)(Item.color & 0xFF));
                                    Green = checked((byte)Math.Round((Item.color & 0xFF00) / 256.0d));
                                    Red = checked((byte)Math.Round((Item.color & 0xFF0000) / 65536.0d));
                                    XMLConfigFile.WriteLine("     <color>" + Conversions.ToString(Blue) + " " + Conversions.ToString(Green) + " " + Conversions.ToString(Red) + "</color>");
                                    XMLConfigFile.WriteLine("     <stype>");
                                    // Bates items get prefix, digit count and start number; other
                                    // types get their escaped format string.
                                    if ((Item.annotType == PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES))
                                    {
                                        XMLConfigFile.WriteLine(string.Format("      <{0}>", Item.GetName()));
                                        XMLConfigFile.WriteLine(string.Format("       <prefix>{0}</prefix>", Item.annotFormat));
                                        XMLConfigFile.WriteLine(string.Format("       <numdigits>{0}</numdigits>", Item.numDigits));
                                        XMLConfigFile.WriteLine(string.Format("       <startpage>{0}</startpage>", Item.startNumber));
                                        XMLConfigFile.WriteLine(string.Format("      </{0}>", Item.GetName()));
                                    }
                                    else
                                    {
                                        XMLConfigFile.WriteLine("      <" + Item.GetName() + ">" + System.Security.SecurityElement.Escape(Item.GetFormatString()) + "</" + Item.GetName() + ">");
                                    }

                                    XMLConfigFile.WriteLine("     </stype>");
                                    XMLConfigFile.WriteLine("    </string>");
                                    // Same checked late-bound increment as the left loop.
                                    i = checked((short)Conversions.ToInteger(Operators.AddObject(i, 1)));
                                }

                                XMLConfigFile.WriteLine("   </center>");
                            }

                            // The right group repeats the layout again, reusing YUnits as its
                            // bound.
                            if (HeaderAnnotations.RightItems.Count != 0)
                            {
                                XMLConfigFile.WriteLine("   <right>");
                                // Overwrites the center group's count, which is no longer needed.
                                YUnits = checked((short)HeaderAnnotations.RightItems.Count);
                                i = 1;
                                while (i <= YUnits)
                                {
                                    // Each right-hand item is cast and written in Collection
                                    // order.
                                    Item = (clsCVTextAnnotation)HeaderAnnotations.RightItems[i];
                                    XMLConfigFile.WriteLine("    <string>");
                                    XMLConfigFile.WriteLine("     <font>");
                                    XMLConfigFile.WriteLine("      <name>" + Item.fontName + "</name>");
                                    XMLConfigFile.WriteLine("      <size>" + USDecimal(Strings.Format(Item.fontSize, "0.0")) + "</size>");
                                    XMLConfigFile.WriteLine("     </font>");
                                    // Same colour unpacking as the other groups.
                                    Blue = checked((byte)(Item.color & 0xFF));
                                    Green = checked((byte)Math.Round((Item.color & 0xFF00) / 256.0d));
                                    Red = checked((byte)Math.Round((Item.color & 0xFF0000) / 65536.0d));
                                    XMLConfigFile.WriteLine("     <color>" + Conversions.ToString(Blue) + " " + Conversions.ToString(Green) + " " + Conversions.ToString(Red) + "</color>");
                                    XMLConfigFile.WriteLine("     <stype>");
                                    if ((Item.annotType == PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES))
                                    {
                                        XMLConfigFile.WriteLine(string.Format("      <{0}>", Item.GetName()));
                                        XMLConfigFile.WriteLine(string.Format("       <prefix>{0}</prefix>", Item.annotFormat));
                                        XMLConfigFile.WriteLine(string.Format("       <numdigits>{0}</numdigits>", Item.numDigits));
                                        XMLConfigFile.WriteLine(string.Format("       <startpage>{0}</startpage>", Item.startNumber));
                                        XMLConfigFile.WriteLine(string.Format("      </{0}>", Item.GetName()));
                                    }
                                    else
                                    {
                                        XMLConfigFile.WriteLine("      <" + Item.GetName() + ">" + System.Security.SecurityElement.Escape(Item.GetFormatString()) + "</" + Item.GetName() + ">");
                                    }

                                    XMLConfigFile.WriteLine("     </stype>");
                                    XMLConfigFile.WriteLine("    </string>");
                                    // Same checked late-bound increment as the other loops.
                                    i = checked((short)Conversions.ToInteger(Operators.AddObject(i, 1)));
                                }

                                XMLConfigFile.WriteLine("   </right>");
                            }

                            // The header closes after its groups. The footer test below is
                            // independent, so a footer can appear without a header.
                            XMLConfigFile.WriteLine("  </header>");
                        }

                        // The sum uses checked arithmetic, so an overflow throws and leads to the
                        // "" return.
                        if (checked(FooterAnnotations.LeftItems.Count + FooterAnnotations.CenterItems.Count + FooterAnnotations.RightItems.Count) != 0)
                        {
                            XMLConfigFile.WriteLine("  <footer>");
                            // The unit codes are reset here because the header loops overwrote
                            // widthUnits and YUnits with item counts.
                            XUnits = 1;
                            YUnits = 1;
                            heightUnits = 0;
                            widthUnits = 0;
                            outUnits = 0;
                            // The same unit conversions and one-decimal point formatting as the
                            // header margins.
                            XMLConfigFile.WriteLine("   <lmargin>" + USDecimal(Strings.Format(ConvertUnits(ref FooterAnnotations.lMargin, ref XUnits, ref outUnits), "0.0")) + "</lmargin>");
                            XMLConfigFile.WriteLine("   <rmargin>" + USDecimal(Strings.Format(ConvertUnits(ref FooterAnnotations.rMargin, ref YUnits, ref outUnits), "0.0")) + "</rmargin>");
                            XMLConfigFile.WriteLine("   <tmargin>" + USDecimal(Strings.Format(ConvertUnits(ref FooterAnnotations.tMargin, ref heightUnits, ref outUnits), "0.0")) + "</tmargin>");
                            XMLConfigFile.WriteLine("   <bmargin>" + USDecimal(Strings.Format(ConvertUnits(ref FooterAnnotations.bMargin, ref widthUnits, ref outUnits), "0.0")) + "</bmargin>");
                            // As with the header, lastPage is written as is once firstPage is
                            // above zero.
                            if (FooterAnnotations.firstPage > 0)
                            {
                                XMLConfigFile.WriteLine("   <pagerange>" + Conversions.ToString((int)FooterAnnotations.firstPage) + " " + Conversions.ToString((int)FooterAnnotations.lastPage) + "</pagerange>");
                            }

                            // Integer alternation: 1 is odd, 2 is even, and anything else writes
                            // no element.
                            if (FooterAnnotations.alternation == 1)
                            {
                                XMLConfigFile.WriteLine("   <alternate>odd</alternate>");
                            }
                            else if (FooterAnnotations.alternation == 2)
                            {
                                XMLConfigFile.WriteLine("   <alternate>even</alternate>");
                            }

                            // The footer left group follows the header item layout exactly.
                            if (FooterAnnotations.LeftItems.Count != 0)
                            {
                                XMLConfigFile.WriteLine("   <left>");
                                // widthUnits becomes the loop bound again, after its use as a unit
                                // code in the margin call above.
                                widthUnits = checked((short)FooterAnnotations.LeftItems.Count);
                                i = 1;
                                while (i <= widthUnits)
                                {
                                    // A non-text entry throws here, as in the header.
                                    Item = (clsCVTextAnnotation)FooterAnnotations.LeftItems[i];
                                    XMLConfigFile.WriteLine("    <string>");
                                    XMLConfigFile.WriteLine("     <font>");
                                    XMLConfigFile.WriteLine("      <name>" + Item.fontName + "</name>");
                                    XMLConfigFile.WriteLine("      <size>" + USDecimal(Strings.Format(Item.fontSize, "0.0")) + "</size>");
                                    XMLConfigFile.WriteLine("     </font>");
                                    // The same blue, green, red split as the header items.
                                    Blue = checked((byte)(Item.color & 0xFF));
                                    Green = checked((byte)Math.Round((Item.color & 0xFF00) / 256.0d));
                                    Red = checked((byte)Math.Round((Item.color & 0xFF0000) / 65536.0d));
                                    XMLConfigFile.WriteLine("     <color>" + Conversions.ToString(Blue) + " " + Conversions.ToString(Green) + " " + Conversions.ToString(Red) + "</color>");
                                    XMLConfigFile.WriteLine("     <stype>");
                                    // The Bates branch writes nested child elements; other types
                                    // write their escaped format string.
                                    if ((Item.annotType == PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES))
                                    {
                                        XMLConfigFile.WriteLine(string.Format("      <{0}>", Item.GetName()));
                                        XMLConfigFile.WriteLine(string.Format("       <prefix>{0}</prefix>", Item.annotFormat));
                                        XMLConfigFile.WriteLine(string.Format("       <numdigits>{0}</numdigits>", Item.numDigits));
                                        XMLConfigFile.WriteLine(string.Format("       <startpage>{0}</startpage>", Item.startNumber));
                                        XMLConfigFile.WriteLine(string.Format("      </{0}>", Item.GetName()));
                                    }
                                    else
                                    {
                                        XMLConfigFile.WriteLine("      <" + Item.GetName() + ">" + System.Security.SecurityElement.Escape(Item.GetFormatString()) + "</" + Item.GetName() + ">");
                                    }

                                    XMLConfigFile.WriteLine("     </stype>");
                                    XMLConfigFile.WriteLine("    </string>");
                                    // Checked late-bound increment, as in the header loops.
                                    i = checked((short)Conversions.ToInteger(Operators.AddObject(i, 1)));
                                }

                                XMLConfigFile.WriteLine("   </left>");
                            }

                            // This footer center group uses widthUnits as its bound, unlike the
                            // header center group, which used YUnits.
                            if (FooterAnnotations.CenterItems.Count != 0)
                            {
                                XMLConfigFile.WriteLine("   <center>");
                                // Reuses widthUnits after the left loop has finished.
                                widthUnits = checked((short)FooterAnnotations.CenterItems.Count);
                                i = 1;
                                while (i <= widthUnits)
                                {
                                    // Items are written in their Collection order.
                                    Item = (clsCVTextAnnotation)FooterAnnotations.CenterItems[i];
                                    XMLConfigFile.WriteLine("    <string>");
                                    XMLConfigFile.WriteLine("     <font>");
                                    XMLConfigFile.WriteLine("      <name>" + Item.fontName + "</name>");
                                    XMLConfigFile.WriteLine("      <size>" + USDecimal(Strings.Format(Item.fontSize, "0.0")) + "</size>");
                                    XMLConfigFile.WriteLine("     </font>");
                                    // Same colour unpacking.
                                    Blue = checked((byte)(Item.color & 0xFF));
                                    Green = checked((byte)Math.Round((Item.color & 0xFF00) / 256.0d));
                                    Red = checked((byte)Math.Round((Item.color & 0xFF0000) / 65536.0d));
                                    XMLConfigFile.WriteLine("     <color>" + Conversions.ToString(Blue) + " " + Conversions.ToString(Green) + " " + Conversions.ToString(Red) + "</color>");
                                    XMLConfigFile.WriteLine("     <stype>");
                                    if ((Item.annotType == PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES))
                                    {
                                        XMLConfigFile.WriteLine(string.Format("      <{0}>", Item.GetName()));
                                        XMLConfigFile.WriteLine(string.Format("       <prefix>{0}</prefix>", Item.annotFormat));
                                        XMLConfigFile.WriteLine(string.Format("       <numdigits>{0}</numdigits>", Item.numDigits));
                                        XMLConfigFile.WriteLine(string.Format("       <startpage>{0}</startpage>", Item.startNumber));
                                        XMLConfigFile.WriteLine(string.Format("      </{0}>", Item.GetName()));
                                    }
                                    else
                                    {
                                        XMLConfigFile.WriteLine("      <" + Item.GetName() + ">" + System.Security.SecurityElement.Escape(Item.GetFormatString()) + "</" + Item.GetName() + ">");
                                    }

                                    XMLConfigFile.WriteLine("     </stype>");
                                    XMLConfigFile.WriteLine("    </string>");
                                    // Same increment.
                                    i = checked((short)Conversions.ToInteger(Operators.AddObject(i, 1)));
                                }

                                XMLConfigFile.WriteLine("   </center>");
                            }

                            // The footer right group follows the same pattern.
                            if (FooterAnnotations.RightItems.Count != 0)
                            {
                                XMLConfigFile.WriteLine("   <right>");
                                // widthUnits is reused a third time as a loop bound.
                                widthUnits = checked((short)FooterAnnotations.RightItems.Count);
                                i = 1;
                                while (i <= widthUnits)
                                {
                                    // Same cast rule.
                                    Item = (clsCVTextAnnotation)FooterAnnotations.RightItems[i];
                                    XMLConfigFile.WriteLine("    <string>");
                                    XMLConfigFile.WriteLine("     <font>");
                                    XMLConfigFile.WriteLine("      <name>" + Item.fontName + "</name>");
                                    XMLConfigFile.WriteLine("      <size>" + USDecimal(Strings.Format(Item.fontSize, "0.0")) + "</size>");
                                    XMLConfigFile.WriteLine("     </font>");
                                    // Same colour unpacking.
                                    Blue = checked((byte)(Item.color & 0xFF));
                                    Green = checked((byte)Math.Round((Item.color & 0xFF00) / 256.0d));
                                    Red = checked((byte)Math.Round((Item.color & 0xFF0000) / 65536.0d));
                                    XMLConfigFile.WriteLine("     <color>" + Conversions.ToString(Blue) + " " + Conversions.ToString(Green) + " " + Conversions.ToString(Red) + "</color>");
                                    XMLConfigFile.WriteLine("     <stype>");
                                    if ((Item.annotType == PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES))
                                    {
                                        XMLConfigFile.WriteLine(string.Format("      <{0}>", Item.GetName()));
                                        XMLConfigFile.WriteLine(string.Format("       <prefix>{0}</prefix>", Item.annotFormat));
                                        XMLConfigFile.WriteLine(string.Format("       <numdigits>{0}</numdigits>", Item.numDigits));
                                        XMLConfigFile.WriteLine(string.Format("       <startpage>{0}</startpage>", Item.startNumber));
                                        XMLConfigFile.WriteLine(string.Format("      </{0}>", Item.GetName()));
                                    }
                                    else
                                    {
                                        XMLConfigFile.WriteLine("      <" + Item.GetName() + ">" + System.Security.SecurityElement.Escape(Item.GetFormatString()) + "</" + Item.GetName() + ">");
                                    }

                                    XMLConfigFile.WriteLine("     </stype>");
                                    XMLConfigFile.WriteLine("    </string>");
                                    // Same increment.
                                    i = checked((short)Conversions.ToInteger(Operators.AddObject(i, 1)));
                                }

                                XMLConfigFile.WriteLine("   </right>");
                            }

                            // Closes the footer. The watermark and stamps follow inside the same
                            // annotation element.
                            XMLConfigFile.WriteLine("  </footer>");
                        }

                        // The watermark has no pagerange. With alternation off, no alternate
                        // element is written.
                        if (Watermark.watermarked)
                        {
                            // Written only when watermarked is set. Because the watermark counts
                            // toward groupCount, it can be the only child of the annotation
                            // section.
                            XMLConfigFile.WriteLine("  <watermark>");
                            // Opacity uses one decimal place with a point, so 0.5 becomes "0.5".
                            XMLConfigFile.WriteLine("   <opacity>" + USDecimal(Strings.Format(Watermark.opacity, "0.0")) + "</opacity>");
                            // The file name is written as is, without escaping.
                            XMLConfigFile.WriteLine("   <name>" + Watermark.filename + "</name>");
                            // Watermark alternation uses the named enum. Odd and even are written,
                            // and anything else writes no element.
                            if (Watermark.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_ODD)
                            {
                                XMLConfigFile.WriteLine("   <alternate>odd</alternate>");
                            }
                            else if (Watermark.alternation == PdfGUIConstants.AlternationTypes.ALTERNATE_EVEN)
                            {
                                XMLConfigFile.WriteLine("   <alternate>even</alternate>");
                            }

                            XMLConfigFile.WriteLine("  </watermark>");
                        }

                        // Each stamp's scale is converted into unit 2 and its offsets into unit 0
                        // before writing. Offsets are rounded to one decimal place.
                        var enum1 = StampItems.GetEnumerator();
                        // Stamps are written in Collection order, one stamp element each.
                        while (enum1.MoveNext())
                        {
                            // Each entry must be a stamp item; any other type throws, and the
                            // method then returns "".
                            stamp = (clsCVStampItem)enum1.Current;
                            XMLConfigFile.WriteLine(" <stamp>");
                            // Stamp fields are copied into locals because ConvertUnits takes its
                            // arguments by ref. The unit-named locals serve only as scratch here.
                            val = stamp.scaleX;
                            heightUnits = stamp.widthUnits;
                            inUnits = 2;
                            // For example, scaleX 2 with width unit code 0 converts to 144 in unit
                            // 2.
                            XMLConfigFile.WriteLine("  <scalex>" + Conversions.ToString(ConvertUnits(ref val, ref heightUnits, ref inUnits)) + "</scalex>");
                            val = stamp.scaleY;
                            inUnits = stamp.heightUnits;
                            heightUnits = 2;
                            // The y scale is converted with the stamp's height unit code into unit
                            // 2, mirroring scalex.
                            XMLConfigFile.WriteLine("  <scaley>" + Conversions.ToString(ConvertUnits(ref val, ref inUnits, ref heightUnits)) + "</scaley>");
                            val = stamp.offsetX;
                            heightUnits = stamp.XUnits;
                            inUnits = 0;
                            // For example, offsetX 2.54 in unit 1 converts to 1.0 in unit 0 and is
                            // written as "1.0".
                            val = ConvertUnits(ref val, ref heightUnits, ref inUnits);
                            XMLConfigFile.WriteLine("  <transx>" + USDecimal(Strings.Format(val, "0.0")) + "</transx>");
                            val = stamp.offsetY;
                            inUnits = stamp.YUnits;
                            heightUnits = 0;
                            // The y offset is converted from the stamp's y unit code into unit 0.
                            val = ConvertUnits(ref val, ref inUnits, ref heightUnits);
                            XMLConfigFile.WriteLine("  <transy>" + USDecimal(Strings.Format(val, "0.0")) + "</transy>");
                            // The stamp file name is written without escaping.
                            XMLConfigFile.WriteLine("  <name>" + stamp.filename + "</name>");
                            // With the mask off, only mask false is written, and no range elements
                            // follow.
                            if (stamp.useMask)
                            {
                                XMLConfigFile.WriteLine("  <mask>true</mask>");
                                // colorLevel 1 writes a single grey range. 2 writes red, green and
                                // blue min/max pairs in that order. Any other level writes only
                                // mask true.
                                if (stamp.colorLevel == 1)
                                {
                                    // For example, a grey range of 200 to 255 writes "200 255".
                                    XMLConfigFile.WriteLine("<gmaskrange>" + Conversions.ToString(stamp.grayRange.min) + " " + Conversions.ToString(stamp.grayRange.max) + "</gmaskrange>");
                                }
                                else if (stamp.colorLevel == 2)
                                {
                                    // Six numbers in red, green, blue order, each as a min max
                                    // pair.
                                    XMLConfigFile.WriteLine("<cmaskrange>" + Conversions.ToString(stamp.redRange.min) + " " + Conversions.ToString(stamp.redRange.max) + " " + Conversions.ToString(stamp.greenRange.min) + " " + Conversions.ToString(stamp.greenRange.max) + " " + Conversions.ToString(stamp.blueRange.min) + " " + Conversions.ToString(stamp.blueRange.max) + "</cmaskrange>");
                                }
                            }
                            else
                            {
                                XMLConfigFile.WriteLine("  <mask>false</mask>");
                            }
                            // Stamps follow the header rule: firstPage above zero writes the
                            // range, with lastPage as is.
                            if (stamp.firstPage > 0)
                            {
                                XMLConfigFile.WriteLine("   <pagerange>" + Conversions.ToString((int)stamp.firstPage) + " " + Conversions.ToString((int)stamp.lastPage) + "</pagerange>");
                            }
                            // Integer alternation: 1 is odd and 2 is even, matching the header and
                            // footer.
                            if (stamp.alternation == 1)
                            {
                                XMLConfigFile.WriteLine("   <alternate>odd</alternate>");
                            }
                            else if (stamp.alternation == 2)
                            {
                                XMLConfigFile.WriteLine("   <alternate>even</alternate>");
                            }

                            XMLConfigFile.WriteLine(" </stamp>");
                        }
                        // Closes the annotation section after the header, footer, watermark and
                        // stamps.
                        XMLConfigFile.WriteLine(" </annotation>");
                    }
                }
                #endregion

                #region ** finish off xml config file **
                // The file is always closed before the check so that it can be deleted when no
                // section was written.
                XMLConfigFile.WriteLine("</config>");
                // Closing flushes the writer. It must happen before File.Delete, because the file
                // cannot be deleted while it is still open.
                XMLConfigFile.Close();
                // False means no section was written, so the file would hold only the empty config
                // root.
                if (!bUseDocAttribConfig)
                {
                    // The empty file is removed so that no stale DocAttrib file is left behind.
                    File.Delete(XMLoutPath);
                    // "" tells the caller there is no config. BuildCompressionCommand will also
                    // skip -config, because the flag is false.
                    return "";
                }

                // The caller passes this path to BuildCompressionCommand as ConfigXMLFilename.
                return XMLoutPath;
                #endregion
            }
            catch (Exception)
            {
                // The writer may still be null if the path or the StreamWriter failed, so it is
                // closed only when it exists.
                if (XMLConfigFile != null)
                {
                    // A file that was partly written stays on disk, because nothing here deletes
                    // it.
                    XMLConfigFile.Close();
                }
                // Clears any Visual Basic error state so the failure leaves no trace in Err.
                Information.Err().Clear();
                // Any exception gives "", the same result as writing nothing. bUseDocAttribConfig,
                // however, may already be true at this point.
                return "";
            }
        }
        #endregion

        #region ** IsUACBasedOS function **

        /// <summary>
        /// Return the state of the OS - if this is a UAC-based OS requiring adminstrative process rights, then return true
        /// </summary>
        /// <returns>True if the machine is UAC Enabled</returns>
        public static bool IsUACBasedOS()
        {
            // Major version 6 and above is treated as a UAC-era system; version 5 and below is
            // not.
            return (Environment.OSVersion.Version.Major > 5);

        }

        #endregion

        #region ** SetProgramDir **

        /// <summary>
        /// Build program dir path
        /// </summary>
        public static void SetProgramDir()
        {
            // Filled only when a current version is found, and then used for the ProgramDir
            // lookup.
            string szKey = "";
            // HKEY_LOCAL_MACHINE
            int rootKey = -2147483646;
            // The key path is the vendor folder plus the product name from GetRegistryProductName,
            // ending at the product key that holds CurrentVersion.
            string subKey = string.Format("Software\\{0}\\", "SolneLin") + GetRegistryProductName();
            string paramName = "CurrentVersion";
            // The registry value is converted to a string. An empty or null result leads to the
            // fallback below.
            currver = Conversions.ToString(RegAccess.QueryValue(rootKey, ref subKey, ref paramName, false));

            // Operators.CompareString treats null as an empty string, so both empty and missing
            // values take the else branch.
            if (Operators.CompareString(currver, "", false) != 0)
            {
                // For example, CurrentVersion "V" gives the subkey path of vendor, product and V.
                // ProgramDir is read from that versioned key.
                szKey = string.Format("Software\\{0}\\{1}\\{2}", "SolneLin", GetRegistryProductName(), currver);
                int programDirRootKey = -2147483646;
                paramName = "ProgramDir";
                // The result overwrites ProgramDir even when the registry returns nothing for this
                // value.
                ProgramDir = Conversions.ToString(RegAccess.QueryValue(programDirRootKey, ref szKey, ref paramName, false));
            }
            else
            {
                // A fixed version string is used when no registry value was found.
                currver = "6.6";
                // The fallback path ends with currver, so it must be assigned after the line
                // above.
                ProgramDir = @"C:\Program Files\SolneLin\PdfCompressor " + currver;
            }
        }
        #endregion

        #region ** GetRegistryProductName: the product name for registry settings from ProgramSettings.GuiProductID **
        /// <summary>
        /// Return a registry-usable name for the current product
        /// </summary>

        public static string GetRegistryProductName()
        {
            // Product ID 16 selects the alternate registry name; every other ID uses the default
            // name.
            if (ProgramSettings.GuiProductID == 16)
                return "Maestro";

            return "PdfCompressor";

        }
        #endregion

        #region ** QuotedString function: quote a single string **

        /// <summary>
        /// Quote a single string
        /// </summary>
        /// <param name="str">The path to quote</param>
        /// <returns>Quoted version of the path</returns>
        public static string QuotedString(ref string str)
        {
            // Adds a double quote at each end and does no escaping. For example, C:\a b becomes
            // "C:\a b". The ref argument is left unchanged.
            return '"' + str + '"';

        }
        #endregion

        #region ** USDecimal function: change a localized decimal comma to a point **

        /// <summary>
        /// Parse the string argument and change the localized decimal to a US point decimal (no commas to speak of)
        /// </summary>
        /// <param name="str_Renamed">The string in question</param>
        /// <returns>The point-formatted version of the string</returns>
        public static string USDecimal(string str_Renamed)
        {


            // Conversions.ToString(0.5) gives "0,5" under a comma-decimal culture. Only in that
            // case is every comma swapped for a point, so "12,5" becomes "12.5" while strings from
            // point cultures pass through unchanged.
            if (Strings.InStr(Conversions.ToString(0.5), ",", CompareMethod.Binary) > 0)
            {
                // Start 1 and count -1 replace every comma in the string, not only the decimal
                // one.
                return Strings.Replace(str_Renamed, ",", "." , 1, -1, CompareMethod.Binary);
            }
            else
            {
                // Under a point culture the input is returned exactly as given.
                return str_Renamed;
            }

        }
        #endregion

        #region ** USDecimalFormatted function: parse a string in decimal format with special formatting params **

        /// <summary>
        /// Parse a string in decimal format with special formatting parameters
        /// </summary>
        /// <param name="val">The value in question</param>
        /// <param name="minprec">The minimum desired precision, will return "1" as "1.0"</param>
        /// <param name="maxprec">The maximum desired precision, will return "0.837" to 3 as "0.837"; will return "0.837" to 2 as "0.84"</param>
        /// <returns>The formatted string</returns>
        /// <remarks></remarks>
        public static string USDecimalFormatted(double val,
            [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((short)1)] ref short minprec,
            [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((short)0)] ref short maxprec)
        {
            // result holds the formatted number; MantissaStr holds the optional # digits.
            string result, MantissaStr;


            // minprec is raised to at least 1 so that whole numbers still print one decimal place,
            // for example "1.0".
            if (minprec < 1)
                minprec = 1;


            // Fixed zero digits after the point. For example, minprec 2 gives "00", so 1 prints as
            // "1.00".
            string LeadingMantissa = new string('0', minprec);
            // Extra optional digits are the gap between max and min precision. With min 1 and max
            // 3 the format is "#0.0##", so 0.837 prints as "0.837" and 2 prints as "2.0". When max
            // is not above min it is reset to 0 through the ref, and the caller sees that.
            if (maxprec > minprec)
                MantissaStr = new string('#', maxprec - minprec);
            else
            {
                // maxprec is changed through the ref here, so a caller that passed 1 and 1 sees
                // maxprec 0 afterwards.
                maxprec = 0;
                MantissaStr = "";
            }

            // Both branches below set a point, so the separator in the format string is the same
            // under every culture.
            string decidelim;
            if (Strings.InStr(Conversions.ToString(0.5), ",", CompareMethod.Binary) > 0)
            {
                decidelim = ".";
            }
            else
            {
                decidelim = ".";
            }
          
            // For example, min 1 and max 5 give "#0.0####". A JPX ratio of 20 then formats 1/20 as
            // "0.05".
            string valformat = "#0" + decidelim + LeadingMantissa + MantissaStr;
            // Any comma left by the current culture is replaced afterwards, so the engine always
            // receives a point decimal.
            result = Strings.Replace(val.ToString(valformat), ",", ".", 1, -1, CompareMethod.Binary);


            // A leading zero is kept, so 0.5 prints as "0.5" and not ".5".
            return result;
        }
        #endregion

        #region ** GetInterpolationMode functions: convert between integer and string info for PdfGUIConstants.InterpolationParamSpecifier values **

        /// <summary>
        /// Maps an interpolation mode to the engine token (shortname true) or to a display label.
        /// Unknown modes give "". Every short token returned here is also accepted by
        /// GetInterpolationMode, so the two round-trip.
        /// </summary>
        public static string GetInterpolationModeName(PdfGUIConstants.InterpolationParamSpecifier mode, bool shortname)
        {
            // Holds either the engine token or the display label, chosen by shortname.
            string result;
            // Only the six modes listed here are named; MIN_INVALID and any other value give "".
            switch (mode)
            {
                //fastest nearest neighbor
                case PdfGUIConstants.InterpolationParamSpecifier.FASTEST_NN:
                    {
                        if (shortname)
                        {
                            // The engine tokens are fixed literals. Some display labels come from
                            // resources, and others are fixed English text.
                            result = "fastnn";
                        }
                        else
                        {
                            result = "fastest nearest neighbor";
                        }

                        break;
                    }
                case PdfGUIConstants.InterpolationParamSpecifier.NEAREST_NEIGHBOR:
                    {
                        if (shortname)
                        {
                            result = "nearestneighbor";
                        }
                        else
                        {
                            // The display label comes from the resources, so its text can depend
                            // on the resource culture.
                            result = LORROTRO.My.Resources.Resources.S_NEAREST_NEIGHBOR;
                        }

                        break;
                    }
                case PdfGUIConstants.InterpolationParamSpecifier.SMOOTH_BRESENHAM:
                    {
                        if (shortname)
                        {
                            // SMOOTH_BRESENHAM's token is "bilinear", which GetInterpolationMode
                            // maps back to SMOOTH_BRESENHAM.
                            result = "bilinear";
                        }
                        else
                        {
                            result = LORROTRO.My.Resources.Resources.S_BILINEAR;
                        }

                        break;
                    }
                case PdfGUIConstants.InterpolationParamSpecifier.SMART_BICUBIC:
                    {
                        if (shortname)
                        {
                            result = "smartbicubic";
                        }
                        else
                        {
                            result = LORROTRO.My.Resources.Resources.S_SMART_BICUBIC;
                        }

                        break;
                    }
                case PdfGUIConstants.InterpolationParamSpecifier.SMART_BICUBIC_DILATE:
                    {
                        if (shortname)
                        {
                            // This token round-trips through the smartbicubic_dilate test in
                            // GetInterpolationMode.
                            result = "smartbicubic_dilate";
                        }
                        else
                        {
                            result = "smart bicubic dilate";
                        }

                        break;
                    }
                case PdfGUIConstants.InterpolationParamSpecifier.BICUBIC:
                    {
                        if (shortname)
                        {
                            result = "bicubic";
                        }
                        else
                        {
                            result = LORROTRO.My.Resources.Resources.S_BICUBIC;
                        }

                        break;
                    }
                default:
                    {
                        // Callers writing XML or run options get an empty token for an unknown
                        // mode.
                        result = "";

                        break;
                    }
            }

            // The single return point serves both naming styles.
            return result;
        }
        /// <summary>
        /// Parses a token or label back into a mode, ignoring case on the input. Null, empty or
        /// unknown text all give MIN_INVALID, so callers need only one invalid check.
        /// </summary>
        public static PdfGUIConstants.InterpolationParamSpecifier GetInterpolationMode(string s)
        {
            // The fallback for unknown text is MIN_INVALID, assigned in the final else branch.
            PdfGUIConstants.InterpolationParamSpecifier result;
            // Null is returned early, before LCase and the comparisons.
            if (s == null)
            {
                return PdfGUIConstants.InterpolationParamSpecifier.MIN_INVALID;
            }

            // Lowercasing lets "FastNN" and "fastnn" match the same literals.
            string interpString = Strings.LCase(s);
            // An empty string gives MIN_INVALID, the same result as unknown text.
            if (Operators.CompareString(interpString, "", false) == 0)
            {
                result = PdfGUIConstants.InterpolationParamSpecifier.MIN_INVALID;
            }
            else if (Operators.CompareString(interpString, "fastnearestneighbor", false) == 0 | Operators.CompareString(interpString, "fastnn", false) == 0 | Operators.CompareString(interpString, "fastest nearest neighbor", false) == 0)
            {
                result = PdfGUIConstants.InterpolationParamSpecifier.FASTEST_NN;
            }
            else if (Operators.CompareString(interpString, "nearestneighbor", false) == 0 | Operators.CompareString(interpString, "nn", false) == 0 | Operators.CompareString(interpString, "nearest neighbor", false) == 0 | Operators.CompareString(interpString, LORROTRO.My.Resources.Resources.S_NEAREST_NEIGHBOR, false) == 0)
            {
                // "nn" is accepted here as an extra short alias.
                result = PdfGUIConstants.InterpolationParamSpecifier.NEAREST_NEIGHBOR;
            }
            else if (Operators.CompareString(interpString, "smoothbresenham", false) == 0 | Operators.CompareString(interpString, "bilinear", false) == 0 | Operators.CompareString(interpString, "smooth bresenham", false) == 0 | Operators.CompareString(interpString, LORROTRO.My.Resources.Resources.S_BILINEAR, false) == 0)
            {
                // Both "bilinear" and "smooth bresenham" map to SMOOTH_BRESENHAM.
                result = PdfGUIConstants.InterpolationParamSpecifier.SMOOTH_BRESENHAM;
            }
            else if (Operators.CompareString(interpString, "smartbicubic", false) == 0 | Operators.CompareString(interpString, "smart bicubic", false) == 0 | Operators.CompareString(interpString, LORROTRO.My.Resources.Resources.S_SMART_BICUBIC, false) == 0)
            {
                result = PdfGUIConstants.InterpolationParamSpecifier.SMART_BICUBIC;
            }
            else if (Operators.CompareString(interpString, "smartbicubic_dilate", false) == 0 | Operators.CompareString(interpString, "smart bicubic dilate", false) == 0)
            {
                result = PdfGUIConstants.InterpolationParamSpecifier.SMART_BICUBIC_DILATE;
            }
            else if (Operators.CompareString(interpString, "bicubic", false) == 0 | Operators.CompareString(interpString, "bi-cubic", false) == 0 | Operators.CompareString(interpString, LORROTRO.My.Resources.Resources.S_BICUBIC, false) == 0)
            {
                result = PdfGUIConstants.InterpolationParamSpecifier.BICUBIC;
            }
            else
            {
                // Any text not matched above gives MIN_INVALID.
                result = PdfGUIConstants.InterpolationParamSpecifier.MIN_INVALID;
            }

            return result;
        }
        #endregion

        #region ** CBoolEnglish function: parse a string and determine if true **

        /// <summary>
        /// Parse the string object and compare against true, -1 or 1: other
        /// values are always determined to be false
        /// </summary>
        /// <param name="str">The string in question</param>
        /// <returns>True if the string is true, false otherwise</returns>
        public static bool CBoolEnglish(string str)
        {
            // Strings.Trim treats null as empty, so a null input ends up false instead of
            // throwing. Only "true", "1" and "-1" are true after trimming and lowercasing.
            string trimStr = Strings.LCase(Strings.Trim(str));

            // For example, " TRUE " trims and lowercases to "true" and returns true.
            if (Operators.CompareString(trimStr, "true", false) == 0)
            {
                return true;
            }
            else if (Operators.CompareString(trimStr, "-1", false) == 0 | Operators.CompareString(trimStr, "1", false) == 0)
            {
                
                // Both -1 and 1 count as true, while "0", "yes" and "" return false.
                return true;
            }
            else
            {
                // Every other value, including an empty or null input, is false.
                return false;
            }

        }
        #endregion
        #endregion
        #region ** Misc Tasks **
        #region ** Load in MRC Document and Application type regions using functions **

        /// <summary>
        /// Replaces the contents of MRCDocTypes with the non-empty lines of the document-type
        /// resource, in resource order, at 1-based Collection positions.
        /// </summary>
        public static void LoadMRCDocTypes()
        {
            // Cleared first, so calling the method twice gives one copy of each line.
            MRCDocTypes.Clear();
            // Blank lines, including the empty entries between a CR and an LF, are dropped, so
            // each stored entry is a non-empty line of the resource.
            string[] lines = LORROTRO.My.Resources.Resources.S_MRC_DOC_TYPE_NAMES.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            // Lines keep any leading or trailing spaces, because only empty entries are removed.
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                string val = lines[lineIndex];
                
                // Added without a key, so duplicate lines in the resource become duplicate
                // entries.
                MRCDocTypes.Add(val);
            }
        }

        /// <summary>
        /// Rebuilds MRCAppTypes from the application-type resource, one entry for each non-empty
        /// line.
        /// </summary>
        public static void LoadMRCAppTypes()
        {

            MRCAppTypes.Clear();
            // Same splitting as the document types; the collection is cleared first so reloading
            // never duplicates entries.
            string[] lines = LORROTRO.My.Resources.Resources.S_MRC_APP_TYPE_NAMES.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                string val = lines[lineIndex];

                // Entries keep their resource order, starting at Collection index 1.
                MRCAppTypes.Add(val);
            }
        }

        #endregion

        #region ** assorted OCR routines **

        #region ** TrimWhitespace function: in contrast to Trim, trims leading and trailing whitespace of all types **

        /// <summary>
        /// Trims leading and trailing whitespace of the string, not just normal spaces.
        /// </summary>
        public static string TrimWhitespace(ref string str)
        {
            // Works on a copy, so the ref argument is not modified.
            string tmpstr = str;
            // Holds the code of the character being tested, as a checked short.
            short charCode;

            // The loop bound is the original length, so at most every character can be stripped.
            // An empty string skips both loops. Character codes 9 to 13 (tab through carriage
            // return) and 32 count as whitespace. The checked short throws for strings over 32767
            // characters.
            short forEndValue = checked((short)Strings.Len(tmpstr));
            for (short forCount = 1; forCount <= forEndValue; forCount = checked((short)(forCount + 1)))
            {
                // Always tests the current first character, because each removal shifts the string
                // left.
                charCode = checked((short)Strings.Asc(Strings.Mid(tmpstr, 1, 1)));
                if (!((charCode > 8 & charCode < 14) | charCode == 32))
                {
                    break;
                }
                // Removes one leading character. For example, a tab and a space before "ab" take
                // two steps.
                tmpstr = Strings.Mid(tmpstr, 2);
            }

            // Walks from the end, dropping one trailing whitespace character per step until a
            // non-whitespace one is met.
            for (short forCount = checked((short)Strings.Len(tmpstr)); forCount >= 1; forCount = checked((short)(forCount - 1)))
            {
                // Tests the last remaining character, because forCount equals the current length
                // at each step.
                charCode = checked((short)Strings.Asc(Strings.Mid(tmpstr, forCount, 1)));
                if (!((charCode > 8 & charCode < 14) | charCode == 32))
                {
                    break;
                }
                // Drops the trailing character, so a string with "ab" followed by a space and a
                // line feed ends up as "ab".
                tmpstr = Strings.Left(tmpstr, forCount - 1);
            }

           // The final Trim also turns a null input into an empty string.
           return (Strings.Trim(tmpstr));
        }
        #endregion

        #region ** BuildCompressionCommand: build the option string for the compression engine **

        /// <summary>
        /// Build Compression Command
        /// </summary>
        public static void BuildCompressionCommand(string ConfigXMLFilename, string OCRZoneFilename)
        {
            // The six option strings start empty, so nothing from an earlier call carries over.
            // Lossless off with cleaning on and version 15, for example, starts " -m 1 -c ON
            // -acroversion 15".
            RunOptions = "";
            PdfOptions = "";
            InputOptions = "";
            ExtOptions = "";
            OutputOptions = "";
            PdfRunOptions = "";
            // cmd holds resampling multipliers, and multiplierstr holds JPX ratios.
            string cmd, multiplierstr;
            // Prefixed to RunOptions at the end. It stays empty in this method, so the final
            // prefix step has no effect.
            string cmdPrefix = "";
            // Precision bounds are passed by ref to USDecimalFormatted, so they are assigned
            // before each call.
            short minPrecision, maxPrecision;


            // Lossless mode adds its type only when the bitonal filter is non-zero. Filter 0 with
            // lossless adds no bitonal mode flag.
            if (CompressionOptions.bitonalStreams.useLossless)
            {
                // If we are to use a lossless setting
                if ((CompressionOptions.bitonalStreams.CompressionFilter != 0))
                {
                    // For example, losslessType 2 appends " -lossless 2".
                    RunOptions = RunOptions + " -lossless " + Conversions.ToString(CompressionOptions.bitonalStreams.losslessType);
                }
            }
            else
            {
                // With lossless off, " -m 1" is sent whatever the bitonal filter is.
                RunOptions = RunOptions + " -m 1";
            }


            // console: cause despeckle to be on using cleaner settings
            if (CImageProcessingOptions.useBitonalCleaning)
            {
                // Exactly one of -c ON and -c OFF is always sent.
                RunOptions = RunOptions + " -c ON";
            }
            else
            {
                RunOptions = RunOptions + " -c OFF";
            }

            // Pass a parameter at the end of the compression settings part of the run options string to cause cleaning to be more aggressive or less aggressive
            if (CImageProcessingOptions.useBitonalDespeckling)
            {
                // -v comes after the -c flag.
                RunOptions = RunOptions + " -v";
            }

            // Set the pdf spec version
            RunOptions = RunOptions + " -acroversion " + Conversions.ToString(OutputSettings.acrobatVersion);

            // Versions above 127 are treated as PDF/A, which takes an RGB profile. Encryption is
            // added only below 128.
            if (OutputSettings.acrobatVersion > 127)
            {
                // The RGB profile is sent as the integer value of its enum.
                RunOptions = RunOptions + " -pdfARGBProfile " + Conversions.ToString((int)OutputSettings.PdfAColorProfiles.RGB);
            }


            // if automatic is desired, don't use size - default always creates equal or greater page image as the input file
            if (Operators.CompareString(OutputSettings.outputSize, LORROTRO.My.Resources.Resources.S_AUTOMATIC, false) != 0)
            {
                // Custom sends explicit width and height; any other non-automatic size is sent by
                // name.
                if (Operators.CompareString(OutputSettings.outputSize, LORROTRO.My.Resources.Resources.S_CUSTOM, false) == 0)
                {
                    // For example, dimensions 612 by 792 append " -pdfPageDim 612 792".
                    RunOptions = RunOptions + " -pdfPageDim " + Conversions.ToString(OutputSettings.outputDimensions.Width) + " " + Conversions.ToString(OutputSettings.outputDimensions.Height);
                }
                else
                {
                    // The size name is appended exactly as stored.
                    RunOptions = RunOptions + " -pdfPageSize " + OutputSettings.outputSize;
                }
            }

            // The margin value is converted to double for the test, and a value of 0 or less sends
            // nothing.
            if (Convert.ToDouble(OutputSettings.outputMargin) > 0)
            {
                // The margin uses its default string form, so no USDecimal is applied.
                RunOptions = RunOptions + " -pdfPagePrintMargin " + Conversions.ToString(OutputSettings.outputMargin);
            }

            // set up minimum compression ratio if the user has opted to
            if (CompressionOptions.useMinCompRatio)
            {
                minPrecision = 1;
                maxPrecision = 3;
                // The value is formatted with a point and between one and three decimals, so 2.5
                // gives "2.5" and 1.23456 gives "1.235".
                RunOptions = RunOptions + " -mincompratio " + USDecimalFormatted(Convert.ToDouble(CompressionOptions.minCompressionRatio), ref minPrecision, ref maxPrecision);
                if (CompressionOptions.useMinRatioForPdfOnly)
                {
                    // pdfonly is appended as a second argument directly after the -mincompratio
                    // value.
                    RunOptions = RunOptions + " pdfonly";
                }
            }

            // Three thumbnail settings each send their mode and size. Any other setting sends no
            // thumbnail flag.
            if (OutputSettings.JpegThumbnailSetting == PdfGUIConstants.cvJpegThumbnailSetting.ALL_PAGES)
            {
                // For example, size 128 appends " -generateThumbnails all -thumbnailsize 128".
                RunOptions = RunOptions + " -generateThumbnails all -thumbnailsize " + Conversions.ToString(OutputSettings.JpegThumbnailSize);
            }
            else if (OutputSettings.JpegThumbnailSetting == PdfGUIConstants.cvJpegThumbnailSetting.FIRST_PAGE)
            {
                RunOptions = RunOptions + " -generateThumbnails first -thumbnailsize " + Conversions.ToString(OutputSettings.JpegThumbnailSize);
            }
            else if (OutputSettings.JpegThumbnailSetting == PdfGUIConstants.cvJpegThumbnailSetting.FIRST_NONBLANK)
                {
                // The first non-blank page mode sends the same size argument as the other two
                // modes.
                RunOptions = RunOptions + " -generateThumbnails firstnonblank -thumbnailsize " + Conversions.ToString(OutputSettings.JpegThumbnailSize);
            }

            //if MRC is checked, set the use mrc params. Otherwise, set the mrc skew option to use the correct filters
            if (CompressionOptions.useMRC)
            {
                // MRC forces colour compression type 2 and sends the quality as an integer.
                RunOptions = RunOptions + " -colorcomptype 2 -mrcquality " + Conversions.ToString((int)CompressionOptions.MRCQuality);
                // If either grey or colour uses JPEG, the MRC colour type is 0; otherwise it is 1.
                if ((CompressionOptions.greyStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPEG | CompressionOptions.colorStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPEG))
                {
                    // JPEG on either stream selects 0, so grey JPEG with colour JPX still gives 0.
                    RunOptions = RunOptions + " -mrcColorCompType 0";
                }
                else
                {
                    RunOptions = RunOptions + " -mrcColorCompType 1";
                }
                if (CompressionOptions.MRCAutoResample)
                {
                    // Exactly one resample value, 1 or 0, is sent in MRC mode.
                    RunOptions = RunOptions + " -mrcresample 1";
                }
                else
                {
                    RunOptions = RunOptions + " -mrcresample 0";
                }

                // add doc type to output parameters
                if (CompressionOptions.MRCDocType != 0)
                {
                    // Ten document types have names. Any other non-zero value sends no -doctype.
                    if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_FAX)
                    {
                        RunOptions = RunOptions + " -doctype fax";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_LEGAL)
                    {
                        RunOptions = RunOptions + " -doctype legal";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_MAGAZINE)
                    {
                        RunOptions = RunOptions + " -doctype magazine";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_MEMO)
                    {
                        RunOptions = RunOptions + " -doctype memo";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_NEWSPAPER)
                    {
                        RunOptions = RunOptions + " -doctype newspaper";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_MANUAL)
                    {
                        RunOptions = RunOptions + " -doctype manual";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_SPREADSHEET)
                    {
                        RunOptions = RunOptions + " -doctype spreadsheet";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_CHECK)
                    {
                        RunOptions = RunOptions + " -doctype check";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_INVOICE)
                    {
                        RunOptions = RunOptions + " -doctype invoice";
                    }
                    else if (CompressionOptions.MRCDocType == PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_LOAN)
                    {
                        RunOptions = RunOptions + " -doctype loan";
                    }
                }

                // add application type to output parameters
                if (CompressionOptions.MRCAppType != 0)
                {
                    // Four application types have names. Other non-zero values send no -app.
                    if (CompressionOptions.MRCAppType == PdfGUIConstants.MRCAppSpecifier.MRCAPP_SCREEN)
                    {
                        RunOptions = RunOptions + " -app screen";
                    }
                    else if (CompressionOptions.MRCAppType == PdfGUIConstants.MRCAppSpecifier.MRCAPP_PREPRESS)
                    {
                        RunOptions = RunOptions + " -app prepress";
                    }
                    else if (CompressionOptions.MRCAppType == PdfGUIConstants.MRCAppSpecifier.MRCAPP_PRESS)
                    {
                        RunOptions = RunOptions + " -app press";
                    }
                    else if (CompressionOptions.MRCAppType == PdfGUIConstants.MRCAppSpecifier.MRCAPP_ARCHIVE)
                    {
                        RunOptions = RunOptions + " -app archive";
                    }
                }

                // check to see if we are going to try to eliminate the background; set segmentation mode
                if (CompressionOptions.MRCUseBackgroundElimination)
                {

                    // Segmentation type 2 selects background elimination; type 1 is sent
                    // otherwise.
                    RunOptions = RunOptions + " -mrcSegType 2";
                    // The reduction factor is sent in its default string form.
                    RunOptions = RunOptions + " -mrcPRed " + Conversions.ToString(CompressionOptions.MRCReductionFactor);
                    if ((CompressionOptions.greyStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX | CompressionOptions.colorStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX))
                    {
                        // Quality is a percentage scaled into a ratio for JPX, so 75 becomes 0.75.
                        // DCT takes the raw value.
                        RunOptions = RunOptions + " -mrcPJPXRatio " + Conversions.ToString(.01d * CompressionOptions.MRCEliminationQuality);
                    }
                    else
                    {
                        // In the DCT case the quality value is passed through unchanged, for
                        // example 75.
                        RunOptions = RunOptions + " -mrcPDCTQuality " + Conversions.ToString(CompressionOptions.MRCEliminationQuality);
                    }
                }
                else
                {
                    // Without background elimination no reduction or quality options are sent.
                    RunOptions = RunOptions + " -mrcSegType 1";
                }
            }
            else if ((CompressionOptions.greyStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX | CompressionOptions.colorStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX))
            {
                    // Outside MRC, JPX on either stream selects colour compression type 1. Without
                    // JPX, no -colorcomptype is sent.
                    RunOptions = RunOptions + " -colorcomptype 1";
            }


            // handle additional tasks with linearization on pdf output
            if (DocumentFeatures.linearize)
            {
                // -linearize is a run option, so it also reaches PdfRunOptions.
                RunOptions = RunOptions + " -linearize";
            }


            // tell the compression engine to discard globals
            if (!CompressionOptions.useGlobals)
            {
                // Globals are on by default in the engine's argument set; -globaloff is sent only
                // when they are disabled.
                RunOptions = RunOptions + " -globaloff";
            }

            // use halftones: a bitonal jbig2 option only
            if (CompressionOptions.bitonalStreams.UseHalftone)
            {
                // Sent whenever UseHalftone is set, regardless of the bitonal filter.
                RunOptions = RunOptions + " -halftone";
            }

            // overwrite existing output files
            if (GlobalSettings.bClobber)
            {
                // Sent only when the global overwrite setting is on.
                RunOptions = RunOptions + " -clobber";
            }

            // pdf specific things
            if (!CImageProcessingOptions.pdfRasterization.rasterize)
            {
                // The streaming branch. -stream goes to PdfOptions, so RunOptions holds it only
                // through PdfRunOptions.
                PdfOptions = PdfOptions + " -stream";
                // do things with the thumbnails
                if (DocumentFeatures.thumbnailMode == 0)
                {
                    // Thumbnail mode 0 turns PDF thumbnails on, THUMB_OFF turns them off, and any
                    // other mode sends nothing.
                    PdfOptions = PdfOptions + " -thumb on";
                }
                else if (DocumentFeatures.thumbnailMode == PdfGUIConstants.ThumbnailSpecifier.THUMB_OFF)
                {
                    PdfOptions = PdfOptions + " -thumb off";
                }

                // skip already compressed files
                if (GlobalSettings.bSkipCompressed)
                {
                    // -skip is part of the streaming PDF options only.
                    PdfOptions = PdfOptions + " -skip";
                }

                // electronic content only settings
                int decompstreams = 0;
                // These are bit flags: removing metadata sets 3, and optimizing adds 4 and 8, so
                // both together give 15. Nothing is emitted when the total is 0.
                if (CImageProcessingOptions.electronicPdfMetadataOptions.removeMetadata)
                {
                    // Assigned rather than added, so it sets the starting total to 3.
                    decompstreams = 3;
                }

                if (CImageProcessingOptions.electronicPdfMetadataOptions.optimizeContentStreams)
                {
                    // Optimizing alone gives 12.
                    decompstreams = decompstreams + 4 + 8;
                }

                if (decompstreams > 0)
                {
                    // For example, both options together append " -ecompress 15".
                    PdfOptions = PdfOptions + " -ecompress " + Conversions.ToString(decompstreams);
                }
            }
            else
            {
                // treat the incoming pdf as an image with rasterization options set
                if (CImageProcessingOptions.pdfRasterization.colorTreatment == PdfGUIConstants.PdfInputSpecifier.PDF_COLORSPACE_BITONAL)
                {
                    // Bitonal rasterization may also keep the background with -kbg.
                    PdfOptions = PdfOptions + " -pdfbw";
                    if (CImageProcessingOptions.pdfRasterization.keepBackground == true)
                    {
                        PdfOptions = PdfOptions + " -kbg";
                    }
                }
                else if (CImageProcessingOptions.pdfRasterization.colorTreatment == PdfGUIConstants.PdfInputSpecifier.PDF_COLORSPACE_GREYSCALE)
                {
                    // Grey and colour treatments never send -kbg.
                    PdfOptions = PdfOptions + " -pdfgray";
                }
                else if (CImageProcessingOptions.pdfRasterization.colorTreatment == PdfGUIConstants.PdfInputSpecifier.PDF_COLORSPACE_COLOR)
                {
                    PdfOptions = PdfOptions + " -pdfcolor";
                }
                else if (CImageProcessingOptions.pdfRasterization.keepBackground == true)
                {
                    // With any other colour treatment, -kbg is sent on its own when keepBackground
                    // is set.
                    PdfOptions = PdfOptions + " -kbg";
                }
                // A dpi of -1 means no resolution flag is sent.
                if (CImageProcessingOptions.pdfRasterization.dpi != -1)
                {
                    // For example, dpi 300 appends " -pdfres 300".
                    PdfOptions = PdfOptions + " -pdfres " + Conversions.ToString(CImageProcessingOptions.pdfRasterization.dpi);
                }
            }

            // OCR: Set the optional parameters
            if (OCROptions.includeRecognition)
            {
                // include OCR
                if (OCROptions.includeOCR | OCROptions.includeICR | OCROptions.includeBarcoding)
                {
                    // -o is sent once if any of OCR, ICR or barcoding is on.
                    RunOptions = RunOptions + " -o";
                }

                if (OCROptions.includeOCR)
                {
                    // The -ocrmode value follows -oocr and depends on OCRType.
                    RunOptions = RunOptions + " -oocr";

                    if (OCROptions.OCRType == PdfGUIConstants.OcrModeSpecifier.OCRMODE_SUPER_ACCURATE)
                    {
                        // For example, three voting engines give " -ocrmode superaccurate 3".
                        RunOptions = RunOptions + " -ocrmode superaccurate";
                        // The voting engine count is appended directly after the superaccurate
                        // token, so it must stay immediately after -ocrmode.
                        if (OCROptions.numVotingEngines > 0)
                        {
                            RunOptions = RunOptions + $" {OCROptions.numVotingEngines}";
                        }
                    }
                    else if (OCROptions.OCRType == PdfGUIConstants.OcrModeSpecifier.OCRMODE_ACCURATE)
                    {
                        RunOptions = RunOptions + " -ocrmode accurate";
                    }
                    else if (OCROptions.OCRType == PdfGUIConstants.OcrModeSpecifier.OCRMODE_FAST)
                    {
                        RunOptions = RunOptions + " -ocrmode fast";
                    }
                    else if (OCROptions.OCRType == 0)
                    {
                        // OCRType 0 selects realtime mode and adds -rtocrmt 1.
                        RunOptions = RunOptions + " -ocrmode realtime -rtocrmt 1";
                    }
                }

                if (OCROptions.includeICR)
                {
                    // ICR and barcoding each add their own flag after the OCR block.
                    RunOptions = RunOptions + " -oicr";
                }

                if (OCROptions.includeBarcoding)
                {
                    RunOptions = RunOptions + " -obarcode";
                }

                if (!OCROptions.checkSkew)
                {
                    // Skew detection is on unless -dsoff is sent.
                    RunOptions = RunOptions + " -dsoff";
                }

                if (OCROptions.check2D)
                {
                    RunOptions = RunOptions + " -ocrtwod";
                }

                if (OCROptions.confidence > 0)
                {
                    // For example, confidence 80 appends " -ocrwordconf 80".
                    RunOptions = RunOptions + " -ocrwordconf " + Conversions.ToString(OCROptions.confidence);
                }

                // rasterize
                if (OCROptions.rasterize)
                {
                    RunOptions = RunOptions + " -oraster";
                }

                // timeout sec
                if (OCROptions.timeoutSec > 0)
                {
                    // A timeout of 0 or less sends no -ot, and the engine's own default applies.
                    RunOptions = RunOptions + " -ot " + Conversions.ToString(OCROptions.timeoutSec);
                }

                if (OCROptions.exportTextFile)
                {
                    // The export format is sent as its enum integer.
                    RunOptions = RunOptions + " -ocroutput " + Conversions.ToString((int)OCROptions.exportFormat);
                    if (OCROptions.auxMergeMode == 0)
                    {
                        // Merge mode maps directly: 0 to 0, per-file to 1, and follow-folder merge
                        // to 2.
                        RunOptions = RunOptions + " -omergeoutput 0";
                    }
                    else if (OCROptions.auxMergeMode == PdfGUIConstants.cvAuxOcrMergeMode.PER_FILE_ONLY)
                    {
                        RunOptions = RunOptions + " -omergeoutput 1";
                    }
                    else if (OCROptions.auxMergeMode == PdfGUIConstants.cvAuxOcrMergeMode.FOLLOW_FOLDER_MERGE)
                    {
                        RunOptions = RunOptions + " -omergeoutput 2";
                    }
                }

                if (OCROptions.bUseExistingOCRLayer == true)
                {
                    // The argument is always 2 whenever the existing OCR layer is used.
                    RunOptions = RunOptions + " -ostreamtext " + Conversions.ToString(2);
                }


                // set up keep name flag when exporting text or getting confidence report            
                if ((OCROptions.OCRConfidenceReport.active |  OCROptions.exportTextFile))
                {
                    // -okeepname is sent for either a confidence report or text export.
                    RunOptions = RunOptions + " -okeepname";
                }

                // prepare and incorporate language options
                bool isUnicodeCollectionIncluded = false;
                // Realtime OCR (OCRType 0) sends no language or dictionary options, and the
                // unicode flag stays false.
                if (OCROptions.OCRType != 0)
                {
                    //need to check to see if we're using anything other than just English language
                    string OCRLangAcros = OCROptions.languages.GetSelectedAcronyms();
                    // Languages are sent unless English alone is selected. Comma separators become
                    // spaces, for example "ENGL,GERM" becomes "ENGL GERM".
                    if (OCROptions.languages.NumSelectedLanguages() > 1 | (OCROptions.languages.NumSelectedLanguages() == 1 & Operators.CompareString(OCRLangAcros, "ENGL", false) != 0))
                    {
                        // The flag and its acronyms are appended separately, with the
                        // comma-separated list turned into spaces.
                        RunOptions = RunOptions + " -lang ";
                        OCRLangAcros = OCROptions.languages.GetSelectedAcronyms();
                        OCRLangAcros = OCRLangAcros.Replace(",", " ");
                        RunOptions = RunOptions + OCRLangAcros;
                        // Stops at the first selected language with unicode coding.
                        foreach (object languageItem in OCROptions.languages.GetSelectedLanguageList())
                        {
                            // A null entry becomes the default structure, whose coding is then
                            // checked like any other.
                            DataStructures.cvOCRLanguage lang = languageItem == null ? default(DataStructures.cvOCRLanguage) : (DataStructures.cvOCRLanguage)languageItem;
                            if (lang.coding == PdfGUIConstants.cvOcrCodingType.OCR_CODING_UNICODE)
                            {
                                isUnicodeCollectionIncluded = true;
                                break;
                            }
                        }
                    }

                    // professional dictionaries
                    if (OCROptions.professionaldicts.NumSeletedProfDicts() > 0)
                    {
                        // Selected dictionary acronyms are sent space-separated, in the same way
                        // as languages.
                        RunOptions = RunOptions + " -vdict ";
                        string dictacros = OCROptions.professionaldicts.GetSelectedAcronyms();
                        dictacros = dictacros.Replace(",", " ");
                        RunOptions = RunOptions + dictacros;
                    }

                    // incorporate custom user dictionary
                    if (OCROptions.userDictionaryEnabled)
                    {
                        // The dictionary path is quoted; the ref argument is the field itself but
                        // is not changed.
                        RunOptions = RunOptions + " -ocrdict " + QuotedString(ref OCROptions.userDictionaryPath);
                    }
                }

                // wordsperline if not complex script
                if (!isUnicodeCollectionIncluded)
                {
                    // Words per line is sent only for line grouping and only when no unicode
                    // language was found.
                    if (OCROptions.textGrouping == PdfGUIConstants.OcrFormatSpecifier.OCR_FORMAT_LINES)
                    {
                        RunOptions = RunOptions + " -lsize " + Conversions.ToString((int)OCROptions.wordsPerLine);
                    }
                }

                // ocr zone options
                if (OCROptions.zones.useZones)
                {
                    // The zone file path comes from the caller and is quoted.
                    RunOptions = RunOptions + " -ocrzone " + QuotedString(ref OCRZoneFilename);
                }

                // PDF tunings for ocr
                if (OCROptions.includeOCR | OCROptions.includeICR)
                {
                    if (OCROptions.bTagOCRedPDFs)
                    {
                        // PDF tagging applies only when OCR or ICR is included.
                        RunOptions = RunOptions + " -tagpdf 1";
                    }
                }

                // bitonal thresholding for ocr
                if (OCROptions.bUseThreshold)
                {
                    if (OCROptions.OCRType == PdfGUIConstants.OcrModeSpecifier.OCRMODE_FAST)
                    {
                        // Fast OCR uses a fixed 175 threshold; other modes use -obmrc 117.
                        RunOptions = RunOptions + " -obthresh 175";
                    }
                    else
                    {
                        RunOptions = RunOptions + " -obmrc 117";
                    }
                }
            }

            if (CImageProcessingOptions.bitonalSmoothingLevel > 0)
            {
                // Each smoothing level is sent only when it is above zero, for example " -hb 2".
                RunOptions = RunOptions + " -hb " + Conversions.ToString((int)CImageProcessingOptions.bitonalSmoothingLevel);
            }

            if (CImageProcessingOptions.greySmoothingLevel > 0)
            {
                RunOptions = RunOptions + " -hg " + Conversions.ToString((int)CImageProcessingOptions.greySmoothingLevel);
            }

            if (CImageProcessingOptions.colorSmoothingLevel > 0)
            {
                RunOptions = RunOptions + " -hc " + Conversions.ToString((int)CImageProcessingOptions.colorSmoothingLevel);
            }

            if (CompressionOptions.bitonalStreams.MMRLevel != 0)
            {
                // An MMR level of 0 sends no -huffman.
                RunOptions = RunOptions + " -huffman " + Conversions.ToString((int)CompressionOptions.bitonalStreams.MMRLevel);
            }

            //  global value settings for the compression steps
            if (CompressionOptions.colorStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPEG & CompressionOptions.greyStreams.CompressionFilter != PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX)
            {
                // The JPEG quality for colour is sent only when grey is not JPX. Otherwise a JPX
                // ratio is sent for colour, even if the colour filter is not JPX.
                RunOptions = RunOptions + " -qualityc " + Conversions.ToString((int)CompressionOptions.colorStreams.JPEGQuality);
                if (CompressionOptions.colorStreams.JPEGSmoothingLevel > 0)
                {
                    RunOptions = RunOptions + " -dctsc " + Conversions.ToString((int)CompressionOptions.colorStreams.JPEGSmoothingLevel);
                }
            }
            else
            {
                minPrecision = 1;
                maxPrecision = 5;
                // The ratio is inverted, so JPXCompressionRatio 20 gives "0.05", with one to five
                // decimals.
                multiplierstr = USDecimalFormatted(1.0d / (float)CompressionOptions.colorStreams.JPXCompressionRatio, ref minPrecision, ref maxPrecision);
                RunOptions = RunOptions + " -jpxratioc " + multiplierstr;
            }

            // Grey mirrors the colour rule, using JPEG settings only when colour is not JPX.
            if ((CompressionOptions.greyStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPEG) & (CompressionOptions.colorStreams.CompressionFilter != PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX))
            {
                // For example, grey JPEG quality 85 appends " -qualityg 85".
                RunOptions = RunOptions + " -qualityg " + Conversions.ToString((int)CompressionOptions.greyStreams.JPEGQuality);
                if (CompressionOptions.greyStreams.JPEGSmoothingLevel > 0)
                {
                    RunOptions = RunOptions + " -dctsg " + Conversions.ToString((int)CompressionOptions.greyStreams.JPEGSmoothingLevel);
                }
            }
            else
            {
                minPrecision = 1;
                maxPrecision = 5;
                // The same inverted ratio as for colour, using the grey setting.
                multiplierstr = USDecimalFormatted(1.0d / (float)CompressionOptions.greyStreams.JPXCompressionRatio, ref minPrecision, ref maxPrecision);
                RunOptions = RunOptions + " -jpxratiog " + multiplierstr;
            }

            if (CompressionOptions.greyStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX | CompressionOptions.colorStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX)
            {
                // Resampling is taken from the grey stream settings and applies whenever either
                // stream uses JPX.
                if (CompressionOptions.greyStreams.resampleJPX)
                {
                    // temporarily borrowing the greystreamgroup object for JPX resampling limits
                    RunOptions = RunOptions + " -jpxresample 1";
                }
                else
                {
                    RunOptions = RunOptions + " -jpxresample 0";
                }
            }

            // greyscale and / or color remapping options

            if ((CImageProcessingOptions.greyRemapping == PdfGUIConstants.ColorspaceRemappingType.REMAP_BITONAL_AUTO_THRESHOLD & CompressionOptions.useMRC))
            {
                // This MRC binary mode replaces every colour and grey remapping flag below.
                RunOptions = RunOptions + " -forceMRC -mrcBinaryPDF -mrcGradThresh 122";
            }
            else
            {
                if (CImageProcessingOptions.colorRemapping == PdfGUIConstants.ColorspaceRemappingType.REMAP_GREYSCALE)
                {
                      // Colour remapping: grey, a manual threshold with its value, or dithering.
                      // Other values send nothing.
                      RunOptions = RunOptions + " -c2g";
                }
                else if (CImageProcessingOptions.colorRemapping == PdfGUIConstants.ColorspaceRemappingType.REMAP_BITONAL_MANUAL_THRESHOLD)
                {
                    // For example, threshold 128 appends " -c2b 128".
                    RunOptions = RunOptions + " -c2b " + Conversions.ToString((int)CImageProcessingOptions.colorThreshold);
                }
                else if (CImageProcessingOptions.colorRemapping == PdfGUIConstants.ColorspaceRemappingType.REMAP_BITONAL_DITHER)
                {
                    RunOptions = RunOptions + " -ditherc";
                }

                if (CImageProcessingOptions.greyRemapping == PdfGUIConstants.ColorspaceRemappingType.REMAP_BITONAL_MANUAL_THRESHOLD)
                {
                    // Grey remapping to bitonal sends its threshold value, or dithering instead.
                    RunOptions = RunOptions + " -g2b " + Conversions.ToString((int)CImageProcessingOptions.greyThreshold);
                }
                else if (CImageProcessingOptions.greyRemapping == PdfGUIConstants.ColorspaceRemappingType.REMAP_BITONAL_DITHER)
                {
                    RunOptions = RunOptions + " -ditherg";
                }
            }
            // color resampling handler: if not using resampling, don't use the filter
            if (CImageProcessingOptions.colorResampling.resample)
            {
                // if using resampling, check whether a percentage or a dpi value is used; for dpi values, the cutoff type selects the direction
                if (CImageProcessingOptions.colorResampling.valueType == PdfGUIConstants.ResamplingModifier.RESAMP_USE_PCT)
                {
                    // if the user has entered 100% custom resample rate, let the compression engine use the native resolution
                    if (CImageProcessingOptions.colorResampling.value != 100)
                    {
                        // computation: factor down to match the integer from the percentage dividing by 100
                        cmd = USDecimal(((0.01d * CImageProcessingOptions.colorResampling.value).ToString("###0.0#")));
                        // The percentage becomes a multiplier with up to two decimals: 50 gives
                        // 0.5 and 33 gives 0.33. At exactly 100 no -rsc is sent.
                        RunOptions = RunOptions + " -rsc " + cmd; // set multiplier in original resolution
                    }
                }
                else if (CImageProcessingOptions.colorResampling.valueType == 0)
                {
                    if (CImageProcessingOptions.colorResampling.cutoffType == 0)
                    {
                        // Cutoff 0 sends a plain dpi target, CUTOFF_UP sends the up variant, and
                        // any other cutoff sends the down variant.
                        RunOptions = RunOptions + " -rscdpi " + Conversions.ToString((int)CImageProcessingOptions.colorResampling.value);
                    }
                    else if (CImageProcessingOptions.colorResampling.cutoffType == PdfGUIConstants.ResamplingCutoffType.CUTOFF_UP)
                    {
                        RunOptions = RunOptions + " -rscupdpi " + Conversions.ToString((int)CImageProcessingOptions.colorResampling.value);
                    }
                    else
                    {
                        RunOptions = RunOptions + " -rscdwndpi " + Conversions.ToString((int)CImageProcessingOptions.colorResampling.value);
                    }
                }
                // The interpolation flag is sent whenever colour resampling is on, even when 100
                // percent sends no factor.
                RunOptions = RunOptions + " -rscinterp " + GetInterpolationModeName(CImageProcessingOptions.colorResampling.interpolation, true);
            }

            if (CImageProcessingOptions.greyResampling.resample)
            {
                // if using resampling, check whether a percentage or a dpi value is used; for dpi values, the cutoff type selects the direction
                if (CImageProcessingOptions.greyResampling.valueType == PdfGUIConstants.ResamplingModifier.RESAMP_USE_PCT)
                {
                    // if the user has entered 100% custom resample rate, let the compression engine use the native resolution
                    if (CImageProcessingOptions.greyResampling.value != 100)
                    {
                        // computation: factor down to match the integer from the percentage dividing by 100
                        cmd = USDecimal(((0.01d * CImageProcessingOptions.greyResampling.value).ToString("###0.0#")));
                        // Grey resampling follows the colour rules with the -rsg flags.
                        RunOptions = RunOptions + " -rsg " + cmd; // set multiplier in original resolution
                    }
                }
                else if (CImageProcessingOptions.greyResampling.valueType == 0)
                {
                    if (CImageProcessingOptions.greyResampling.cutoffType == 0)
                    {
                        // A plain grey dpi target for cutoff 0.
                        RunOptions = RunOptions + " -rsgdpi " + Conversions.ToString((int)CImageProcessingOptions.greyResampling.value);
                    }
                    else if (CImageProcessingOptions.greyResampling.cutoffType == PdfGUIConstants.ResamplingCutoffType.CUTOFF_UP)
                    {
                        RunOptions = RunOptions + " -rsgupdpi " + Conversions.ToString((int)CImageProcessingOptions.greyResampling.value);
                    }
                    else
                    {
                        RunOptions = RunOptions + " -rsgdwndpi " + Conversions.ToString((int)CImageProcessingOptions.greyResampling.value);
                    }
                }
                // The grey interpolation token is sent whenever grey resampling is on.
                RunOptions = RunOptions + " -rsginterp " + GetInterpolationModeName(CImageProcessingOptions.greyResampling.interpolation, true);
            }

            if (CImageProcessingOptions.bitonalResampling.resample)
            {
                // if using resampling, check whether a percentage or a dpi value is used; for dpi values, the cutoff type selects the direction
                if (CImageProcessingOptions.bitonalResampling.valueType == PdfGUIConstants.ResamplingModifier.RESAMP_USE_PCT)
                {
                    // if the user has entered 100% custom resample rate, let the compression engine use the native resolution
                    if (CImageProcessingOptions.bitonalResampling.value != 100)
                    {
                        // computation: factor down to match the integer from the percentage dividing by 100
                        cmd = USDecimal(((0.01d * CImageProcessingOptions.bitonalResampling.value).ToString("###0.0#")));
                        // Bitonal resampling follows the same rules with the -rsb flags.
                        RunOptions = RunOptions + " -rsb " + cmd; // set multiplier in original resolution
                    }
                }
                else if (CImageProcessingOptions.bitonalResampling.valueType == 0)
                {
                    if (CImageProcessingOptions.bitonalResampling.cutoffType == 0)
                    {
                        // A plain bitonal dpi target for cutoff 0.
                        RunOptions = RunOptions + " -rsbdpi " + Conversions.ToString((int)CImageProcessingOptions.bitonalResampling.value);
                    }
                    else if (CImageProcessingOptions.bitonalResampling.cutoffType == PdfGUIConstants.ResamplingCutoffType.CUTOFF_UP)
                    {
                        RunOptions = RunOptions + " -rsbupdpi " + Conversions.ToString((int)CImageProcessingOptions.bitonalResampling.value);
                    }
                    else
                    {
                        RunOptions = RunOptions + " -rsbdwndpi " + Conversions.ToString((int)CImageProcessingOptions.bitonalResampling.value);
                    }
                }
                // The bitonal interpolation token is sent whenever bitonal resampling is on.
                RunOptions = RunOptions + " -rsbinterp " + GetInterpolationModeName(CImageProcessingOptions.bitonalResampling.interpolation, true);
            }

            // remove blank pages

            if (CImageProcessingOptions.bRemoveBlankPages)
            {
                // The tolerance is sent in its default string form after the flag.
                RunOptions = RunOptions + " -removeblankpages " + Conversions.ToString(CImageProcessingOptions.blankPageTolerance);
            }

            // color and greyscale ICC profile compression setting flags

            if (CompressionOptions.colorStreams.compressIccImages)
            {
                // Colour ICC compression; grey has its own flag below.
                RunOptions = RunOptions + " -cconc";
                // Compress Color Indirect ICC and Image ICC
            }

            if (CompressionOptions.greyStreams.compressIccImages)
            {
                // Set independently of the colour ICC flag.
                RunOptions = RunOptions + " -ccong";
                // Compress Grey Indirect ICC and Image ICC
            }

            // fax output
            if (CompressionOptions.bitonalStreams.CompressionFilter == 0)
            {
                // Bitonal filter 0 selects fax-style output. The JBIG2 permission decides between
                // -bw2tif and -lbw.
                if (FeaturePermissions.JBIG2_Enabled == true)
                {
                    RunOptions = RunOptions + " -bw2tif"; // if compress, use jbig internal, but output as tiff g4
                }
                else
                {
                    RunOptions = RunOptions + " -lbw"; // write fax lines
                }
            }

            // force inline image object creation
            if (CompressionOptions.CompressAllInline)
            {
                // Sent whenever CompressAllInline is set.
                RunOptions = RunOptions + " -inline";
            }

            // Security options: Acrobat version dependent
            if (OutputSettings.acrobatVersion < 128)
            {
                // Decrypt
                if (SecurityOptions.inputFiles.decrypt == true)
                {
                    // An empty password sends nothing even when decrypt is set.
                    if (Strings.Len(SecurityOptions.inputFiles.password) > 0)
                    {
                        if (SecurityOptions.inputFiles.passwordType == 0)
                        {
                            // Password type 0 sends it as the owner password. A user-type password
                            // sends -userpw, and other types send nothing.
                            RunOptions = RunOptions + " -ownerpw " + SecurityOptions.inputFiles.password;
                        }
                        else if (SecurityOptions.inputFiles.passwordType == PdfGUIConstants.cvPasswordType.PWTYPE_USER_PASSWORD)
                        {
                            RunOptions = RunOptions + " -userpw " + SecurityOptions.inputFiles.password;
                        }
                    }
                }
                // Encrypt

                if (SecurityOptions.outputFiles.encrypt == true)
                {
                    // With no passwords counted, no -encrypt is sent even when encrypt is set.
                    if (SecurityOptions.outputFiles.numPasswords > 0)
                    {
                        // encrypt rev
                        RunOptions = RunOptions + " -encrypt " + Conversions.ToString((int)SecurityOptions.outputFiles.revision);

                        // passwords
                        if (Operators.CompareString(SecurityOptions.outputFiles.userPassword, "", false) != 0)
                        {
                            // The count comes first. For example, owner A and user B give " 2 A
                            // B", while owner A alone gives " 1 A".
                            RunOptions = RunOptions + " 2 " + SecurityOptions.outputFiles.ownerPassword + " " + SecurityOptions.outputFiles.userPassword;
                        }
                        else
                        {
                            RunOptions = RunOptions + " 1 " + SecurityOptions.outputFiles.ownerPassword;
                        }

                        // encrypt lock
                        RunOptions = RunOptions + " " + Conversions.ToString(SecurityOptions.outputFiles.flags);
                    }
                    // end if we have passwords at all
                }
                // end if we are to consider encryption
            }

            // In C#, & binds tighter than |, so this tests colour JPX without lossless, or grey
            // JPX without lossless.
            if (CompressionOptions.colorStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX & !CompressionOptions.colorStreams.useLossless | CompressionOptions.greyStreams.CompressionFilter == PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPX & !CompressionOptions.greyStreams.useLossless)
            {
                // Sent once even when both streams meet the test.
                RunOptions = RunOptions + " -jpxmode real";
            }

            // split: if the user has specified to step in at a certain interval
            if (OutputSettings.splitOutput)
            {
                // An interval of 1 or less sends a bare -split.
                if (OutputSettings.splitInterval > 1)
                {
                    // For example, interval 10 appends " -split 10".
                    RunOptions = RunOptions + " -split " + Conversions.ToString(OutputSettings.splitInterval);
                }
                else
                {
                    // An interval of 0 or 1 sends the bare flag.
                    RunOptions = RunOptions + " -split";
                }
            }

            // build up remaining settings
            if (bUseDocAttribConfig)
            {
                // Relies on the flag set by CreateXMLConfigFile for this job. The file name is
                // quoted.
                RunOptions = RunOptions + " -config " + QuotedString(ref ConfigXMLFilename);
            }

            // Compression extra flags
            if (Operators.CompareString(Strings.Trim(GlobalSettings.customFlags.compression), "", false) != 0)
            {
                // Custom flags are trimmed and appended last among the run options, before the PDF
                // options are added.
                RunOptions = RunOptions + " " + Strings.Trim(GlobalSettings.customFlags.compression);
            }

            // PdfRunOptions always carries the PDF options. RunOptions gets them only in rasterize
            // mode.
            PdfRunOptions = RunOptions;
            // PdfRunOptions is copied before the rasterize step, so it never gets PdfOptions
            // twice.
            PdfRunOptions = PdfRunOptions + PdfOptions;
            if (CImageProcessingOptions.pdfRasterization.rasterize)
            {
                 // In streaming mode RunOptions gets no PDF options; they exist only in
                 // PdfRunOptions.
                 RunOptions = RunOptions + PdfOptions;
            }


            // cmdPrefix is empty, so RunOptions keeps its leading space.
            RunOptions = cmdPrefix + RunOptions;


            // Starts as null so that the catch block closes the writer only if it was opened.
            StreamWriter file = null;
            // Only PdfRunOptions is saved to the right-click configuration file. Write errors are
            // swallowed, so a missing file leaves no trace here.
            try
            {
                // Opens with append false, replacing any earlier contents with the latest options.
                file = new StreamWriter(RightClickCompressCfgFile, false);
                // The file holds a single line: the PDF variant of the options.
                file.WriteLine(PdfRunOptions);
                // Closing flushes the line to disk; an exception before this point leaves the file
                // unwritten.
                file.Close();

            }
            catch (Exception)
            {
                // errors writing the configuration file are ignored
                if (file != null)
                {
                    // Closes a writer that failed during WriteLine or Close, and then clears the
                    // error state.
                    file.Close();
                }
                // Leaves no error in Err for callers; the option strings built above stay valid.
                Information.Err().Clear();
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
