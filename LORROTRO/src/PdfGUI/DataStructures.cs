/*
 * Plain mutable structs hold the settings of a PDF conversion GUI, covering compression, OCR,
 * image processing, cropping, security, output, FTP and batch jobs, as well as a license report
 * record and a command queue. Settings structs nest inside one another, so a whole job
 * configuration can be copied by assignment. Copying duplicates only value fields; collections,
 * arrays, queues, hashtables, list classes and WinForms panels stay shared between the copies. A
 * few structs have an initialize method that sets defaults or allocates their reference fields,
 * and cvOCRConfidence converts between text tokens and short codes in both directions.
 */
using System;

namespace LORROTRO.PdfGUI
{
    public static class DataStructures
    {
        /// <summary>
        /// Groups the zone settings used by OCR. A default instance has useZones false and both
        /// zoneList and filename null.
        /// </summary>
        public struct cvZoneInfo
        {
            public bool useZones;
            /// <summary>
            /// A Visual Basic Collection is a reference type, so every copy of this struct refers
            /// to the same list of zones.
            /// </summary>
            public global::Microsoft.VisualBasic.Collection zoneList;
            public string filename;
        }

        /// <summary>
        /// Stores the OCR confidence report options as short codes, with a setter that reads a text
        /// token and a getter that writes one back for each code. In a zero-initialized instance
        /// the getters return "txt", "page", "mean" and "pixel", because code 0 is the default for
        /// every field.
        /// </summary>
        public struct cvOCRConfidence
        {
            public bool active;
            public short format;
            public short level;
            public short measure;
            public short unit;

            /// <summary>
            /// The comparison is ordinal and case-sensitive, so "CSV" matches nothing. A null
            /// string or any unknown token leaves format unchanged rather than resetting it. The
            /// codes do not follow the order of the checks: csv maps to 2, txt to 0 and xml to 1.
            /// </summary>
            public void setFormat(string str)
            {
                if (str == "csv")
                {
                    format = 2;
                }
                else if (str == "txt")
                {
                    format = 0;
                }
                else if (str == "xml")
                {
                    format = 1;
                }
            }

            /// <summary>
            /// The codes are page 0, file 1, word 2 and char 3. Any other token, including null,
            /// keeps the current level.
            /// </summary>
            public void setLevel(string str)
            {
                if (str == "file")
                {
                    level = 1;
                }
                else if (str == "page")
                {
                    level = 0;
                }
                else if (str == "word")
                {
                    level = 2;
                }
                else if (str == "char")
                {
                    level = 3;
                }
            }

            /// <summary>
            /// The codes are mean 0, median 1 and min 2. An unmatched string leaves measure as it
            /// was.
            /// </summary>
            public void setMeasure(string str)
            {
                if (str == "mean")
                {
                    measure = 0;
                }
                else if (str == "median")
                {
                    measure = 1;
                }
                else if (str == "min")
                {
                    measure = 2;
                }
            }

            /// <summary>
            /// Only "pixel" (0) and "point" (1) are recognized. Anything else keeps the previous
            /// unit.
            /// </summary>
            public void setUnit(string str)
            {
                if (str == "pixel")
                {
                    unit = 0;
                }
                else if (str == "point")
                {
                    unit = 1;
                }
            }

            /// <summary>
            /// This is the inverse of setFormat. For example, setFormat("xml") stores 1, and this
            /// method then returns "xml". A code outside 0 to 2, for example 5 assigned directly to
            /// the public field, yields "error" and does not throw.
            /// </summary>
            public string getFormatAsStr()
            {
                string csv;

                if (format == 2)
                {
                    csv = "csv";
                }
                else if (format == 0)
                {
                    csv = "txt";
                }
                else if (format == 1)
                {
                    csv = "xml";
                }
                else
                {
                    csv = "error";
                }
                return csv;
            }

            /// <summary>
            /// Maps 0 to 3 back to page, file, word and char. Any other value gives "error", so a
            /// round trip through setLevel and this method is lossless only for the four known
            /// tokens.
            /// </summary>
            public string getLevelAsStr()
            {
                string csv;

                if (level == 3)
                {
                    csv = "char";
                }
                else if (level == 1)
                {
                    csv = "file";
                }
                else if (level == 0)
                {
                    csv = "page";
                }
                else if (level == 2)
                {
                    csv = "word";
                }
                else
                {
                    csv = "error";
                }
                return csv;
            }

            /// <summary>
            /// Returns "mean", "median" or "min" for codes 0, 1 and 2, and "error" for any other
            /// code.
            /// </summary>
            public string getMeasureAsStr()
            {
                string csv;

                if (measure == 0)
                {
                    csv = "mean";
                }
                else if (measure == 1)
                {
                    csv = "median";
                }
                else if (measure == 2)
                {
                    csv = "min";
                }
                else
                {
                    csv = "error";
                }
                return csv;
            }

            /// <summary>
            /// Returns "pixel" for 0 and "point" for 1. Every other value of unit produces "error".
            /// </summary>
            public string getUnitAsStr()
            {
                string csv;

                if (unit == 0)
                {
                    csv = "pixel";
                }
                else if (unit == 1)
                {
                    csv = "point";
                }
                else
                {
                    csv = "error";
                }
                return csv;
            }
        }


        /// <summary>
        /// Holds the process-wide run options, such as threading, overwrite behavior, skipping of
        /// compressed input and custom compression flags.
        /// </summary>
        public struct cvGlobalSettings
        {
            public bool bMultithreaded;
            public bool bForkEachFile;
            public int numThreads;
            public bool bClobber;
            public bool bSkipCompressed;
            public bool bSettingsCommitted;
            public cvCompDecompStringPair customFlags;

            /// <summary>
            /// Resets the fields listed here to single-threaded defaults: one thread, no clobber,
            /// no skipping, settings not committed. It also sets both custom flag strings to empty
            /// so that later code receives "" instead of null.
            /// </summary>
            public void initialize()
            {
                bMultithreaded = false;
                numThreads = 1;
                bClobber = false;
                bSkipCompressed = false;
                bSettingsCommitted = false;
                // customFlags is a field of this struct, so assigning its members here changes
                // this instance in place and not a temporary copy.
                customFlags.compression = "";
                customFlags.decompression = "";
            }
        }

        /// <summary>
        /// Holds the per-folder options, including recursion, replication of the folder tree into
        /// the destination, processed and error folders, merging, splitting, and the TIFF,
        /// PostScript and JPEG output options.
        /// </summary>
        public struct cvFileFolderSettings
        {
            public cvTiffOutputOptionSet tiffOptions;
            public cvPSOutputOptionSet psOptions;
            public cvJpegOutputOptionSet jpegOptions;
            public bool recursive;
            public bool replicateInDest;
            public bool replicateInProc;
            public bool replicateInErr;
            public bool mergedir;
            public string mergeFilename;
            public bool splitOutput;
            public int splitInterval;

            /// <summary>
            /// Fills in the folder defaults. Replication into all three folder trees is on, merging
            /// and splitting are off, and splitInterval is 1. The merge filename starts as an empty
            /// string, not null.
            /// </summary>
            public void initialize()
            {
                recursive = false;
                replicateInDest = true;
                replicateInProc = true;
                replicateInErr = true;
                mergedir = false;
                mergeFilename = "";
                splitOutput = false;
                splitInterval = 1;
                // The nested option structs are fields, so these assignments write straight into
                // this instance. Only the members named here get defaults; any other members of
                // those structs keep their prior values.
                tiffOptions.bitionalAlgorithm = PdfGUIConstants.TiffBitonalAlgorithmSpecifier.TIFF_BITONAL_ALGORITHM_CCITT4;
                tiffOptions.colorGreyAlgorithm = PdfGUIConstants.TiffColorGreyAlgorithmSpecifier.TIFF_COLORGREY_ALGORITHM_LZW;
                // quality is a short, and 80 is set only as the starting value. Nothing in this
                // method limits the range.
                jpegOptions.quality = 80;
                psOptions.PSLevel = 2;
                psOptions.removeFonts = false;
            }
        }

        /// <summary>
        /// Collects every OCR, recognition and barcode option for a job, including the languages,
        /// dictionaries, text export, zones, page range and confidence report settings.
        /// </summary>
        public struct cvOCRInfo
        {
            public bool includeRecognition;
            public bool includeOCR;
            public bool includeICR;
            public bool includeBarcoding;
            public PdfGUIConstants.OcrModeSpecifier OCRType;
            public int numVotingEngines;
            public bool rasterize;
            public int confidence;
            public bool fastOCR;
            public short selectivity;
            public bool checkSkew;
            public bool check2D;
            public clsCVOcrLanguageList languages;
            public clsCVOcrProfessionalDictList professionaldicts;
            public bool userDictionaryEnabled;
            public string userDictionaryPath;
            public PdfGUIConstants.OcrFormatSpecifier textGrouping;
            public short wordsPerLine;
            public int timeoutSec;
            public bool exportTextFile;
            public PdfGUIConstants.cvAuxOutputType exportFormat;
            public bool unicodeOutput;
            public PdfGUIConstants.cvAuxOcrMergeMode auxMergeMode;
            public bool exportVerificationFile;
            public cvZoneInfo zones;
            public PdfGUIConstants.AlternationTypes alternation;
            public short firstPage;
            public short lastPage;
            public bool bTagOCRedPDFs;
            public bool bUseThreshold;
            public cvOCRConfidence OCRConfidenceReport;
            public bool bUseExistingOCRLayer;

            /// <summary>
            /// Replaces the language and dictionary lists with new empty instances and discards any
            /// earlier selections. No other field is touched, so for example zones.zoneList stays
            /// null.
            /// </summary>
            public void Initialize()
            {
                languages = new clsCVOcrLanguageList();
                professionaldicts = new clsCVOcrProfessionalDictList();
            }
        }

        /// <summary>
        /// Pairs an int with a small byte array. The array is null until Initialize runs.
        /// </summary>
        public struct big_counter
        {
            public int @base;
            /// <summary>
            /// VBFixedArray(4) gives an upper bound of 4 in Visual Basic terms, which means 5
            /// elements numbered 0 to 4. Initialize allocates exactly that. The attribute itself
            /// allocates nothing.
            /// </summary>
            [global::Microsoft.VisualBasic.VBFixedArray(4)]
            public byte[] highbyte;

            public void Initialize()
            {
                // This assigns a new zeroed array, so any earlier contents are lost, and copies of
                // the struct made before the call keep the old array.
                highbyte = new byte[5];
            }
        }

        /// <summary>
        /// A fixed-layout record of license limits, counters, product version bytes, dates and a
        /// host identifier, made up of ints, bytes, two dt_vb_date values, a big_counter and a byte
        /// array.
        /// </summary>
        public struct dt_report_file_info
        {
            public int ProductID;
            public byte productVersionMajor;
            public byte productVersionMinor;
            public byte productVersionBuild;
            public byte productVersionRevision;
            public int licenseID;
            public int origLicenseID;
            public int maxDocSize;
            public int maxDailyPages;
            public int maxMonthlyPages;
            public int maxYearlyPages;
            public int maxAuxiliaryPages;
            public dt_vb_date expiryDate;
            public dt_vb_date creationDate;
            public int flags1;
            public int flags2;
            public int pad;
            public int dayCounter;
            public int monthCounter;
            public int yearCounter;
            public int auxCounter;
            public big_counter lifetimeCounter;
            /// <summary>
            /// Under the same rule as big_counter, VBFixedArray(24) declares indices 0 to 24, which
            /// is 25 bytes, matching the allocation in Initialize.
            /// </summary>
            [global::Microsoft.VisualBasic.VBFixedArray(24)]
            public byte[] hostid;

            /// <summary>
            /// Both arrays, the one in lifetimeCounter and hostid, must be allocated before use,
            /// because a default instance holds null for them.
            /// </summary>
            public void Initialize()
            {
                // lifetimeCounter is a field here, so calling its Initialize updates the stored
                // counter itself and not a temporary copy.
                lifetimeCounter.Initialize();
                hostid = new byte[25];
            }
        }

        /// <summary>
        /// A queue of pending commands together with the times it was last updated and last
        /// cleared.
        /// </summary>
        public struct cvCommandQueue
        {
            public DateTime lastUpdated;
            public DateTime lastCleared;
            public global::System.Collections.Queue items;

            /// <summary>
            /// Prepares an empty queue and stamps both times with the current local time.
            /// </summary>
            public void Initialize()
            {
                // Clearing the existing queue before replacing it also empties it for any other
                // struct copy that shares the same Queue reference. The null check covers a
                // default instance, whose items field is null.
                if (!ReferenceEquals(items, null))
                {
                    items.Clear();
                }
                // The new Queue is seen only by this instance. Copies made earlier keep pointing
                // at the old, now emptied, queue.
                items = new global::System.Collections.Queue();
                // DateTime.Now is read twice, so lastCleared and lastUpdated can differ by a few
                // ticks, with lastCleared set first.
                lastCleared = DateTime.Now;
                lastUpdated = DateTime.Now;
            }
        }

        /// <summary>
        /// Extended license data. The counters are unsigned, so they cannot hold negative values.
        /// </summary>
        public struct ExtendedLicenseInfo
        {
            public string hostID;
            public string errorString;
            public int lastUsed;
            public ulong lifetimeCounter;
            public uint netConcurrency;
            public uint maxProcessors;
        }

        /// <summary>
        /// Holds a byte range, so each bound lies between 0 and 255. No code here checks that min
        /// is at most max.
        /// </summary>
        public struct clsCVColorMaskRange
        {
            public byte min;
            public byte max;
        }

        public struct cvBatchInfo
        {
            public string command;
            public string batchFile;
            public string ftpSite;
            public string ftpFolder;
        }

        /// <summary>
        /// Options for compressing bitonal image streams: the filter, the lossless setting,
        /// halftone use, the algorithm and the MMR level.
        /// </summary>
        public struct cvBitonalCompressionOptions
        {
            public PdfGUIConstants.BitonalFilterSpecifier CompressionFilter;
            public bool useLossless;
            public PdfGUIConstants.LossTypeSpecifier losslessType;
            public bool UseHalftone;
            public PdfGUIConstants.BitonalAlgorithmSpecifier algorithm;
            public PdfGUIConstants.MMRLevelSpecifier MMRLevel;
        }

        /// <summary>
        /// One settings block for a color or grey stream. cvCompressionInfo holds two separate
        /// copies, so color and grey are configured independently.
        /// </summary>
        public struct cvColorGreyCompressionOptions
        {
            public PdfGUIConstants.ColorGreyFilterSpecifier CompressionFilter;
            public bool compressIccImages;
            public short JPEGQuality;
            public short JPEGSmoothingLevel;
            public PdfGUIConstants.JPXCompressionFactorPreset JPXNamedCompressionLevel;
            public short JPXCompressionRatio;
            public bool resampleJPX;
            public bool useLossless;
        }

        public struct cvColorInversionOptions
        {
            public PdfGUIConstants.InversionTypeSpecifier inversionType;
            public PdfGUIConstants.AlternationTypes alternation;
            public short firstPage;
            public short lastPage;
        }

        public struct cvCompDecompStringPair
        {
            public string compression;
            public string decompression;
        }

        /// <summary>
        /// Gathers the whole compression setup: bitonal, color and grey stream options, MRC
        /// settings, a minimum compression ratio and a flag for using globals.
        /// </summary>
        public struct cvCompressionInfo
        {
            public cvBitonalCompressionOptions bitonalStreams;
            public cvColorGreyCompressionOptions colorStreams;
            public cvColorGreyCompressionOptions greyStreams;
            public bool useMRC;
            public PdfGUIConstants.MRCDocTypeSpecifier MRCDocType;
            public PdfGUIConstants.MRCAppSpecifier MRCAppType;
            public short MRCQuality;
            public short MRCContrast;
            public bool MRCUseMasking;
            public bool CompressAllInline;
            public bool MRCAutoResample;
            public bool useMinCompRatio;
            /// <summary>
            /// Stored as a decimal, which keeps the ratio exact in base 10. useMinCompRatio and
            /// useMinRatioForPdfOnly are the flags that sit alongside it.
            /// </summary>
            public decimal minCompressionRatio;
            public bool useMinRatioForPdfOnly;
            public bool MRCUseBackgroundElimination;
            public int MRCReductionFactor;
            public int MRCEliminationQuality;
            public bool useGlobals;
        }

        /// <summary>
        /// Each crop mode keeps three boxes, outer, inner and pad, plus a fill color for the padded
        /// area.
        /// </summary>
        public struct cvCroppingInfo
        {
            public PdfGUIConstants.CroppingType cropmode;
            public cvfpBoundaryDimensions outerbox;
            public cvfpBoundaryDimensions innerbox;
            public cvfpBoundaryDimensions padbox;
            public PdfGUIConstants.CroppingFillColor padFillColor;
        }

        public struct cvDecompressionInfo
        {
            public bool useColorMode;
            public cvRasterizationOptions rasterization;
            public short JPEGQuality;
            public bool quietMode;
            public bool useLogfile;
            public string logfilePath;
            public PdfGUIConstants.ColorDecodingAlgorithmType colorAlgorithm;
        }

        /// <summary>
        /// Document-level output features, covering linearization, thumbnails, document info,
        /// viewer preferences and a metadata table.
        /// </summary>
        public struct cvDocumentFeatures
        {
            public bool linearize;
            public PdfGUIConstants.ThumbnailSpecifier thumbnailMode;
            public cvDocumentInfo DocInfo;
            public cvViewerPrefInfo ViewerPrefs;
            /// <summary>
            /// The Hashtable is a reference type. It is null by default and shared by every copy of
            /// the struct.
            /// </summary>
            public global::System.Collections.Hashtable Metadata;
        }

        public struct cvDocumentInfo
        {
            public bool UseCustom;
            public string Author;
            public string Title;
            public string Subject;
            public string Keywords;
            public PdfGUIConstants.TrappingModeSpecifier trapped;
        }

        public struct cvElectronicCompressionOptionSet
        {
            public bool removeMetadata;
            public bool optimizeContentStreams;
        }

        public struct cvFeaturePermissions
        {
            public bool OCR_Enabled;
            public bool MRC_Enabled;
            public bool JPX_Enabled;
            public bool JBIG2_Enabled;
            public bool ICR_Enabled;
            public bool Barcode_Enabled;
        }

        /// <summary>
        /// Describes one watched or batch folder entry: its input, output, processed and error
        /// paths, the actions for processed and failed files, and its own folder settings.
        /// </summary>
        public struct cvFileFolderItem
        {
            public PdfGUIConstants.FolderModeSpecifier itemType;
            public string inputFolder;
            public string outputFolder;
            public string processedFolder;
            public string errorFolder;
            public PdfGUIConstants.BatchProcessedAction processedAction;
            public PdfGUIConstants.BatchErrorAction errorAction;
            /// <summary>
            /// This is an embedded struct, so each folder item carries an independent copy of its
            /// settings. Its defaults come only from calling settings.initialize().
            /// </summary>
            public cvFileFolderSettings settings;
        }

        public struct cvFtpFolderPair
        {
            public string sitename;
            public PdfGUIConstants.cvFtpDirection direction;
            public string remoteFolder;
            public string localFolder;
        }

        /// <summary>
        /// The full image processing setup, with separate remapping, thresholds, resampling,
        /// smoothing and cropping for each colorspace, plus blank page removal, deskew, rotation,
        /// inversion and options for electronic PDFs.
        /// </summary>
        public struct cvImageProcessingInfo
        {
            public PdfGUIConstants.ColorspaceRemappingType colorRemapping;
            public byte colorThreshold;
            public cvResamplingItem colorResampling;
            public PdfGUIConstants.ColorspaceRemappingType greyRemapping;
            public byte greyThreshold;
            public cvResamplingItem greyResampling;
            public bool useBitonalCleaning;
            public bool useBitonalDespeckling;
            public bool useBitonalSmoothing;
            public PdfGUIConstants.SmoothingType bitonalSmoothingLevel;
            public PdfGUIConstants.SmoothingType greySmoothingLevel;
            public PdfGUIConstants.SmoothingType colorSmoothingLevel;
            public cvResamplingItem bitonalResampling;
            public bool bRemoveBlankPages;
            public int blankPageTolerance;
            public cvRasterizationOptions pdfRasterization;
            public cvCroppingInfo bitonalCropping;
            public cvCroppingInfo greyCropping;
            public cvCroppingInfo colorCropping;
            public bool deskewImages;
            public cvRotationOptions rotationOptions;
            public cvColorInversionOptions inversionOptions;
            public cvElectronicCompressionOptionSet electronicPdfMetadataOptions;
        }

        public struct cvInputSecurityInfo
        {
            public bool decrypt;
            public PdfGUIConstants.cvPasswordType passwordType;
            public string password;
        }

        public struct cvInterpolationColorspaceSet
        {
            public PdfGUIConstants.InterpolationParamSpecifier bitonal;
            public PdfGUIConstants.InterpolationParamSpecifier greyscale;
            public PdfGUIConstants.InterpolationParamSpecifier color;
        }

        public struct cvJpegOutputOptionSet
        {
            public short quality;
        }

        public struct cvOCRLanguage
        {
            public string naturalName;
            public string acronym;
            public PdfGUIConstants.cvOcrCodingType coding;
            public PdfGUIConstants.cvOcrLangGroup location;
            public bool selected;
        }

        public struct cvOCRProfDict
        {
            public string naturalName;
            public string acronym;
            public string lang;
            public bool available;
            public bool selected;
        }

        /// <summary>
        /// Output document options, including version, page size and margin, PDF/A profiles, JPEG
        /// thumbnails, and splitting and merging.
        /// </summary>
        public struct cvOutputOptions
        {
            public int acrobatVersion;
            public string outputSize;
            /// <summary>
            /// SizeF is a value type, so copying cvOutputOptions copies the dimensions too.
            /// </summary>
            public global::System.Drawing.SizeF outputDimensions;
            public decimal outputMargin;
            public PdfGUIConstants.PdfATypeSpecifier PdfAType;
            public cvPdfAColorProfileSettings PdfAColorProfiles;
            public PdfGUIConstants.cvJpegThumbnailSetting JpegThumbnailSetting;
            public int JpegThumbnailSize;
            public bool splitOutput;
            public int splitInterval;
            public bool mergeAllOutput;
            public string mergeFilePath;
            public bool forceRasterizeOnMerge;
        }

        /// <summary>
        /// Settings for encrypting output, with revision, password count, owner and user passwords
        /// and an int of flags.
        /// </summary>
        public struct cvOutputSecurityInfo
        {
            public bool encrypt;
            public short revision;
            public short numPasswords;
            public bool useInputPasswords;
            public string ownerPassword;
            public string userPassword;
            public int flags;
        }

        public struct cvPSOutputOptionSet
        {
            public bool removeFonts;
            public short PSLevel;
        }

        /// <summary>
        /// Holds references to two WinForms panels. Copying the struct does not copy the controls,
        /// so both copies refer to the same panels.
        /// </summary>
        public struct cvPanelItem
        {
            public global::System.Windows.Forms.Panel panel;
            public global::System.Windows.Forms.Panel subPanel;
        }

        public struct cvPdfAColorProfileSettings
        {
            public PdfGUIConstants.PdfA_RGBColorProfileSpecifier RGB;
            public PdfGUIConstants.PdfA_CMYKColorProfileSpecifier CMYK;
        }

        public struct cvRasterizationOptions
        {
            public bool rasterize;
            public short dpi;
            public PdfGUIConstants.PdfInputSpecifier colorTreatment;
            public bool keepBackground;
        }

        public struct cvResamplingItem
        {
            public bool resample;
            public PdfGUIConstants.ResamplingCutoffType cutoffType;
            public short value;
            public PdfGUIConstants.ResamplingModifier valueType;
            public PdfGUIConstants.InterpolationParamSpecifier interpolation;
        }

        public struct cvRotationOptions
        {
            public PdfGUIConstants.RotationTypeSpecifier rotationType;
            public PdfGUIConstants.RotationAngleSpecifier rotationAngle;
            public cvInterpolationColorspaceSet interpolation;
            public PdfGUIConstants.AlternationTypes alternation;
            public short firstPage;
            public short lastPage;
        }

        public struct cvSecurityInfo
        {
            public cvInputSecurityInfo inputFiles;
            public cvOutputSecurityInfo outputFiles;
        }

        /// <summary>
        /// Flags that choose which groups of settings are saved, plus one for automatic saving.
        /// </summary>
        public struct cvStickyOptions
        {
            public bool autoSave;
            public bool saveCompressionOptions;
            public bool saveDocFeatures;
            public bool saveAnnotations;
            public bool saveSecuritySettings;
            public bool saveDocList;
            public bool saveLoggingOptions;
            public bool saveUIOptions;
        }

        /// <summary>
        /// Text annotation layout, with four float margins, a page range with alternation, and
        /// left, center and right item collections. It also holds a start number named for Bates
        /// numbering.
        /// </summary>
        public struct cvTextAnnotationGroup
        {
            public float lMargin;
            public float rMargin;
            public float tMargin;
            public float bMargin;
            public short alternation;
            public short firstPage;
            public short lastPage;
            /// <summary>
            /// The three item collections are null by default and are shared when the struct is
            /// copied.
            /// </summary>
            public global::Microsoft.VisualBasic.Collection LeftItems;
            public global::Microsoft.VisualBasic.Collection CenterItems;
            public global::Microsoft.VisualBasic.Collection RightItems;
            public int batesStartNumber;
        }

        public struct cvTiffOutputOptionSet
        {
            public PdfGUIConstants.TiffBitonalAlgorithmSpecifier bitionalAlgorithm;
            public PdfGUIConstants.TiffColorGreyAlgorithmSpecifier colorGreyAlgorithm;
        }

        public struct cvUISettings
        {
            public bool warnOnStreamMerge;
            public bool warnOnMRCAutoThreshold;
            public bool warnOnLosslessJPX;
            public bool warnOnSplit;
            public bool warnOnMergeWithSubfolders;
            public PdfGUIConstants.StartupModeSpecifier startupGUIMode;
            public bool useQuickRun;
            public PdfGUIConstants.JobTypeSpecifier jobType;
            public PdfGUIConstants.OperationTypeSpecifier operationType;
            public bool showExistingWatchedFolders;
            public bool showToolTips;
        }

        public struct cvViewerPrefInfo
        {
            public bool UseCustom;
            public bool FullScreenMode;
            public bool FitToWindow;
            public bool CenterImage;
            public bool DisplayDocTitle;
            public bool ShowToolbar;
            public bool ShowMenubar;
            public PdfGUIConstants.PageLayoutSpecifier PageLayout;
            public PdfGUIConstants.PageModeSpecifier PageMode;
            public bool ShowWindowUI;
            public bool UseRTLOrder;
        }

        /// <summary>
        /// Watermark settings: whether to apply one, its opacity, the source file, and the pages it
        /// applies to.
        /// </summary>
        public struct cvWatermarkInfo
        {
            public bool watermarked;
            public float opacity;
            public string filename;
            public PdfGUIConstants.AlternationTypes alternation;
            public short firstPage;
            public short lastPage;
        }

        /// <summary>
        /// Four float bounds that cvCroppingInfo uses for its outer, inner and pad boxes.
        /// </summary>
        public struct cvfpBoundaryDimensions
        {
            public float leftBound;
            public float rightBound;
            public float topBound;
            public float bottomBound;
        }

        /// <summary>
        /// Wraps a single int for the date fields of dt_report_file_info.
        /// </summary>
        public struct dt_vb_date
        {
            public int dateval;
        }

        /// <summary>
        /// Four int parts of a version number, in major, minor, build and revision order.
        /// </summary>
        public struct version_data
        {
            public int major;
            public int minor;
            public int build;
            public int revision;
        }
    }
}
