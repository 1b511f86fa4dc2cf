using Microsoft.VisualBasic.CompilerServices;

namespace LORROTRO.PdfGUI
{
    [StandardModule()]
    public sealed class PdfGUIConstants
{
    
    // Global constants associated with versioning
    public const string DEFAULT_VERSION = "6.5";
    public const string COMPANY_NAME = "SOLNELIN Technologies";
    public const string COMPANY_NAME_SHORT = "SOLNELIN";
    public const string COMPANY_FOLDER_NAME = "SolneLin";
    
    // Settings constants
    public const short RATIOSELECT_AUTOMATIC = 0;
    public const short RATIOSELECT_BYVALUE = 1;
    public const int LANDSCAPE_MIN_TIMEOUT = 240;
    public const short PDF_AUTO_DPI = -1;
    public const short nMRCDocTypes = 11;
    public const short nMRCAppTypes = 5;
    public const string TIMEFORMAT_AMPM = "hh:Nn AMPM";
    public const string TIMEFORMAT_24HR = "Hh:Nn";
    public const int DT_USE_NODELOCK = 0x1;
    public const int DT_USE_MAXDOCSIZE = 0x2;
    public const int DT_USE_DAILYMAX = 0x4;
    public const int DT_USE_MONTHLYMAX = 0x8;
    public const int DT_USE_YEARLYMAX = 0x10;
    public const int DT_USE_AUXILIARY = 0x20;
    public const int DT_USE_PAGELIMIT = 0x40;
    public const int DT_USE_TIMELIMIT = 0x80;
    public const int DT_EVAL_LICENSE = 0x100;
    public const int DT_BATCH_LICENSE = 0x200;
    public const int DT_ENABLE_OCR = 0x400;
    public const int DT_ENABLE_NETWORK = 0x800;
    public const int DT_USE_VALIDITY_PERIOD = 0x1000;
    public const int DT_USE_WATERMARK = 0x2000;
    public const int DT_ENABLE_JBIG2 = 0x4000;
    public const int DT_USE_SEMAPHORE = 0x8000;
    public const int DT_DISABLE_JPX = 0x10000;
    public const int DT_DISABLE_MRC = 0x20000;
    public const int DT_ENABLE_ICR = 0x40000;
    public const int DT_ENABLE_BARCODE = 0x80000;
    public const int DT_SERVER_LOGIN_REQUIRED = 0x100000;
    public const int DT_ENABLE_API = 0x200000;
    public const int DT_ENABLE_KCM = 0x400000;
    public const int CVPROD_XLVIEWER = 0x1;
    public const int CVPROD_LITEVIEWER = 0x2;
    public const int CVPROD_FREEVIEWER = 0x4;
    public const int CVPROD_PDFCOMPRESSOR = 0x8;
    public const int CVPROD_LORVOLIN_PREMIEROCR = 0x9;
    public const int CVPROD_PDFMAESTRO = 0x10;
    public const int CVPROD_PDFCOMPRESSOR_DESKTOP = 0x20;
    public const int CVPROD_PDFMAESTRO_DESKTOP = 0x40;
    public const int CVPROD_COMPRESSION_API = 0x80;
    public const int CVPROD_TRAPEZE = 0x100;
    public const int CVPROD_TRAPEZE_INVOICES = 0x200;
    public const int CVPROD_DOCARCHIVER = 0x400;
    public const int DT_LICMODE_ORIGINAL = 0;
    public const int DT_LICMODE_UPGRADE = 1;
    public const int DT_LICMODE_REPLACE = 2;
    public const short IDGRABBERFORM_EMAILLABEL_TOP_DEFAULT = 2040;
    public const short MAX_PATH = 260;
    
    // OCR ConfidenceReport Format
    public class OCRConRep
    {
        public OCRConRep() { }
        // OCR Confidence Report Format Option
        public enum FORMAT : int
        {
            F_TXT,
            F_XML,
            F_CSV,
        }
    
        // OCR Confidence Report Level Options
        public enum LEVEL : int
        {
            L_PAGE,
            L_FILE,
            L_WORD,
            L_CHAR,
        }
    
        // OCR Confidence Report Measure Options
        public enum MEASURE : int
        {
            M_MEAN,
            M_MEDIAN,
            M_MIN,
        }
    
        // OCR Confidence Report Unit Options
        public enum UNIT : int
        {
            U_PIXEL,
            U_POINT,
        }
    }
    
    
    // Generic API Errors
    public enum APIErr : int
    {
        // No Error Return Code
        NO_ERROR = 0,
        // 1: Unknown Error Return Code
        UNKNOWN_ERROR,
        // * File I/O specific error messages
        UNINITIALIZED_WRITER,
        COULD_NOT_OPEN_OUTPUT,
        COULD_NOT_OPEN_INPUT,
        // 5: Ignore or fix image first - only set in our DBT or FSC
        INPUT_NOT_BILEVEL,
        // 6.DBTEST returned this error
        INPUT_CORRUPTED,
        INPUT_UNKNOWN_FORMAT,
        COULD_NOT_CLOSE_OUTPUT,
        // * Compression function parameters invalid.
        INVALID_OPTIONS,
        // 10
        EMPTY_FILE,
        NO_MEM,
        // * License/security error messages
        LICENSE_NOT_FOUND,
        LICENSE_EXPIRED,
        LICENSE_INSUFFICIENT,
        LICENSE_WRONG_HOSTID,
        LICENSE_VIOLATION,
        LICENSE_GENERAL_ERROR,
        LICENSE_AMBIGUOUS_MODEL,
        DONGLE_MAXED_OUT,
        DONGLE_BATTERY_DEAD,
        REGISTRY_ERROR,
        BAD_MAGIC_NUMBER,
        // * Streaming messages.
        NON_STREAM_INPUT,
        O_ERROR,
        // * Returned by StreamCodecs
        DOC_TOO_LONG,
        // * PAnsi problem
        BAD_PARAM,
        //  * PDF returned this
        EVAL_DOESNT_SUPPORT,
        OUT_OF_DISK_SPACE,
        CV_GENERATED_PDF,
        INVALID_CONFIG_FILE,
        OUTPUT_NAME_TOO_LONG,
        // * Added as LM2 license uses DONGLE_OR_LICENSE_ERROR in addition to others.
        DAMAGED_INSTALLATION,
        LICENSE_USAGE_LOG_ERROR,
        // * Returned by RuntimeGUI if decompressed output is > 2GB
        OUTPUT_SIZE_TOO_LARGE,
        STOP_BY_CVWIN,
        //  * Error in preprocessing TIFF bilevel image as a DIB.
        PREPROCESS_DIB_ERROR,
        //  * Added for the license testing call cvVerifyLicense, 
        //  *  indicates user has canceled license validation 
        LICENSE_CANCELLED,
        TOTAL_ERRORS,
    }
    
    public enum AlignmentType : int
    {
        ALIGN_LEFT,
        ALIGN_CENTER,
        ALIGN_RIGHT,
    }
    public enum AlternationTypes : int
    {
        ALTERNATE_NONE,
        ALTERNATE_ODD,
        ALTERNATE_EVEN,
    }
    public enum AnnotationTypeSpecifier : int
    {
        ANNOT_DATE,
        ANNOT_PAGENUM,
        ANNOT_BATES,
        ANNOT_CUSTOM,
        // Legacy, for backward compatibility ONLY
        ANNOT_UNDEFINED = 99,
    }
    public enum BatchErrorAction : int
    {
        ACTION_NONE,
        ACTION_MOVE,
    }
    public enum BatchProcessedAction : int
    {
        ACTION_NONE,
        ACTION_DELETE,
        ACTION_MOVE,
    }
    public enum BitonalAlgorithmSpecifier : int
    {
        // High media compression, low speed
        COMPRESSION_ALG_COMPACT,
        // Low compression, high speed
        COMPRESSION_ALG_FAST,
    }
    public enum BitonalFilterSpecifier : int
    {
        BFILTER_CCITT4,
        BFILTER_JBIG2,
    }
    public enum ColorDecodingAlgorithmType : int
    {
        COLORALG_JPEG,
        COLORALG_RGBPB,
    }
    public enum ColorGreyFilterSpecifier : int
    {
        CGFILTER_JPEG,
        CGFILTER_JPX,
    }
    public enum ColorQualityLevels : int
    {
        COLORQUALITY_VERYLOW = 200,
        COLORQUALITY_LOW = 100,
        COLORQUALITY_MEDIUM = 50,
        COLORQUALITY_HIGH = 25,
        COLORQUALITY_VERYHIGH = 10,
        DEFAULT_COLOR_QUALITY = 25,
    }
    public enum ColorRatioLevels : int
    {
        COLORRATIO_VERYLOW = 10,
        COLORRATIO_LOW = 25,
        COLORRATIO_MEDIUM = 50,
        COLORRATIO_HIGH = 100,
        COLORRATIO_VERYHIGH = 200,
        DEFAULT_COLOR_RATIO = 25,
    }
    public enum ColorTypes : int
    {
        CTYPE_BITONAL,
        CTYPE_GREYSCALE,
        CTYPE_COLOR,
    }
    public enum ColorscaleSpecifier : int
    {
        COLORSCALE_RED,
        COLORSCALE_GREEN,
        COLORSCALE_BLUE,
        COLORSCALE_GRAY,
    }
    public enum ColorspaceRemappingType : int
    {
        REMAP_NONE,
        REMAP_BITONAL_AUTO_THRESHOLD,
        REMAP_BITONAL_MANUAL_THRESHOLD,
        REMAP_BITONAL_DITHER,
        REMAP_GREYSCALE,
    }
    public enum CompressionInputTypeCode : int
    {
        C_TIFF_FORMAT,
        C_PDF_FORMAT,
        C_JPEG_FORMAT,
        C_BMP_FORMAT,
        C_GIF_FORMAT,
        C_JP2_FORMAT,
        C_J2K_FORMAT,
        C_JPC_FORMAT,
        C_PNG_FORMAT,
        C_TGA_FORMAT,
        C_WMF_FORMAT,
        C_PCX_FORMAT,
        C_ICO_FORMAT,
        C_PNM_FORMAT,
        C_XML_FORMAT,
        C_MISC_IMAGE_FORMAT = 98,
        C_ANY_FORMAT = 99,
    }
    public enum CompressionValueSliders : int
    {
        CSLD_GREYSCALE = 0,
        CSLD_COLOR,
        CSLD_MRC_QUALITY,
        CSLD_MRC_CONTRAST,
    }
    public enum CroppingFillColor : int
    {
        CROPCOLOR_WHITE,
        CROPCOLOR_BLACK,
        CROPCOLOR_TRANSPARENT,
    }
    public enum CroppingType : int
    {
        CROPPING_NONE,
        CROPPING_FIXED,
        CROPPING_CONSTRAINED,
        CROPPING_AUTO,
    }
    public enum DTLicenseErrorCodes : int
    {
        DT_LICERR_OK,
        DT_LICENSE_VIOLATION,
        DT_REGISTRY_ERROR,
        DT_FILE_ERROR,
        DT_LICERR_LICENSE_EXPIRED,
        DT_LICERR_NO_MORE_UNITS_TO_CONSUME,
        DT_LICERR_NOT_ENOUGH_UNITS_TO_CONSUME,
        DT_LICERR_FILE_TOO_BIG,
        DT_LICERR_DATA_LOAD_FAILED,
        DT_LICERR_DATA_WRITE_FAILED,
        DT_LICERR_LICENSE_NOT_FOUND,
        DT_LICERR_LICENSE_INVALID,
        DT_LICERR_INSTALL_FILE_NOT_FOUND,
        DT_LICERR_INSTALL_FILE_CANNOT_OPEN,
        DT_LICERR_INSTALL_FILE_CORRUPT,
        DT_LICERR_CLOCK_TAMPERING_DETECTED,
        DT_LICERR_NONSEQUENTIAL_UPGRADE,
        DT_LICERR_LICENSE_ALREADY_INSTALLED,
        // These are not returned by the API. 
        // They are test return codes for use in GetLicenseStatus or Verify
        DT_LICERR_MGR_CTRUPDATE,
        DT_LICERR_LIC_CTRUPDATE,
        DT_LICERR_LIC_NOTOK,
        DT_LICERR_MGR_NOTOK,
        DT_LICERR_OTHER_ERROR,
        DT_LICERR_INCORRECT_HOSTID,
        // Sometimes returned by cvValidateLicense. 
        // This should always result in an LDT file that can be replaced. 
        DT_LICERR_USAGE_LOG,
    }
    public enum DecompressionOutputTypeCode : int
    {
        U_TIFF_FORMAT,
        U_PDF_FORMAT,
        U_JPEG_FORMAT,
        U_BMP_FORMAT,
        U_GIF_FORMAT,
        U_JP2_FORMAT,
        U_JPC_FORMAT,
        U_PNG_FORMAT,
        U_TGA_FORMAT,
        U_PCX_FORMAT,
        U_ICO_FORMAT,
        U_PS_FORMAT,
        U_MISC_IMAGE_FORMAT = 98,
        U_ANY_FORMAT = 99,
    }
    public enum ElectronicPdfCompressionSpecifier : int
    {
        // No compression
        ECOMPRESS_NONE = 0,
        ECOMPRESS_PRIVATE_PAGE_METADATA = 1,
        ECOMPRESS_DOCUMENT_METADATA = 2,
        ECOMPRESS_ALL_METADATA = 3,
        ECOMPRESS_FLATTEN_CONTENT_STREAMS = 4,
        ECOMPRESS_OPTIMIZE_CONTENT_STREAMS = 8,
    }
    public enum FolderModeSpecifier : int
    {
        ENTIRE_FOLDER,
        INDIVIDUAL_FILE,
        OTHER_FOLDER_MODE,
    }
    public enum InterpolationParamSpecifier : int
    {
        MIN_INVALID,
        FASTEST_NN,
        NEAREST_NEIGHBOR,
        SMOOTH_BRESENHAM,
        SMART_BICUBIC,
        SMART_BICUBIC_DILATE,
        BICUBIC,
        MAX_INVALID,
    }
    public enum InversionTypeSpecifier : int
    {
        INVERT_OPTION_NONE,
        INVERT_OPTION_AUTO,
        INVERT_OPTION_MANUAL,
    }
    public enum JPXCompressionFactorPreset : int
    {
        JPXFACTOR_MINIMUM,
        JPXFACTOR_LOW,
        JPXFACTOR_MEDIUM,
        JPXFACTOR_HIGH,
        JPXFACTOR_MAXIMUM,
        JPXFACTOR_UNSPECIFIED = 99,
    }
    public enum JobTypeSpecifier : int
    {
        JT_BATCH_RUN,
        JT_WATCHED_FOLDER,
        JT_SCRIPT_RUN,
    }
    public enum LossTypeSpecifier : int
    {
        // High compression, low speed
        LOSSLESS_COMPACT,
        // Low compression, high speed
        LOSSLESS_STANDARD,
        LOSSLESS_FAST,
    }
    public enum MMRLevelSpecifier : int
    {
        MMR_NONE,
        MMR_AUTO = 2,
        MMR_FULL = 1,
    }
    public enum MRCAppSpecifier : int
    {
        MRCAPP_GENERAL,
        MRCAPP_SCREEN,
        MRCAPP_PREPRESS,
        MRCAPP_PRESS,
        MRCAPP_ARCHIVE,
    }
    public enum MRCDocTypeSpecifier : int
    {
        MRCDOC_GENERAL,
        MRCDOC_FAX,
        MRCDOC_LEGAL,
        MRCDOC_MAGAZINE,
        MRCDOC_MEMO,
        MRCDOC_NEWSPAPER,
        MRCDOC_MANUAL,
        MRCDOC_SPREADSHEET,
        MRCDOC_CHECK,
        MRCDOC_INVOICE,
        MRCDOC_LOAN,
    }
    public enum OCRZoneTypeSpecifier : int
    {
        ZONETYPE_OCR,
        ZONETYPE_ICR,
        ZONETYPE_BARCODE,
    }
    public enum OcrDictionaryType : int
    {
        OCRDICT_STD_LANG,
        OCRDICT_USER,
    }
    public enum OcrFormatSpecifier : int
    {
        OCR_FORMAT_WORDS,
        OCR_FORMAT_LINES,
    }
    public enum OcrModeSpecifier : int
    {
        OCRMODE_REALTIME,
        OCRMODE_FAST,
        OCRMODE_ACCURATE,
        OCRMODE_SUPER_ACCURATE,
    }
    public enum OperationTypeSpecifier : int
    {
        ACTION_COMPRESS,
        ACTION_DECOMPRESS,
        ACTION_OTHER,
    }
    public enum PageLayoutSpecifier : int
    {
        PL_SINGLE_PAGE,  // Window shows one page at a time
        PL_ONE_COLUMN,  // Window shows one column with pages in continuous sequence
        PL_TWO_COLUMN_LEFT,  // Window shows two columns with odd pages at left
        PL_TWO_COLUMN_RIGHT,  // Window shows two columns with odd pages at right
    }
    public enum PageModeSpecifier : int
    {
        PM_USE_NONE,  // Document panel is not shown,
        PM_USE_OUTLINES,  // OpenDestination shows document outline
        PM_USE_THUMBS,    // OpenDestination shows thumbnails
        PM_USE_OC,        // OpenDestination shows OptionalContent
    }
    public enum PdfATypeSpecifier : int
    {
        PDFA_NONE,
        PDFA_1B,
        PDFA_1A,
    }
    public enum PdfA_CMYKColorProfileSpecifier : int
    {
        PDFA_CMYKCOLORPROFILE_UNKNOWN = -1,
    }
    public enum PdfA_RGBColorProfileSpecifier : int
    {
        PDFA_RGBCOLORPROFILE_SRGB,
        PDFA_RGBCOLORPROFILE_ADOBE,
        PDFA_RGBCOLORPROFILE_APPLE,
        PDFA_RGBCOLORPROFILE_COLORMATCH,
    }
    public enum PdfInputSpecifier : int
    {
        PDF_COLORSPACE_AUTO,
        PDF_COLORSPACE_BITONAL,
        PDF_COLORSPACE_GREYSCALE,
        PDF_COLORSPACE_COLOR,
    }
    public enum PdfSecurityFeature : int
    {
        ALLOW_PRINT = 0x1,
        MODIFY_CONTENTS = 0x2,
        COPY_EXTRACT = 0x4,
        ADD_MODIFY = 0x8,
        FILL_FORMS = 0x10,
        EXTRACT = 0x20,
        ASSEMBLE = 0x40,
        PRINT_GOOD = 0x80,
    }
    public enum ResamplingCutoffType : int
    {
        CUTOFF_EXACT,
        CUTOFF_UP,
        CUTOFF_DOWN,
    }
    public enum ResamplingModifier : int
    {
        RESAMP_NONE = -1,
        RESAMP_USE_DPI,
        RESAMP_USE_PCT,
    }
    public enum RotationAngleSpecifier : int
    {
        ROTATION_ANGLE_90,
        ROTATION_ANGLE_270,
        ROTATION_ANGLE_180,
    }
    public enum RotationTypeSpecifier : int
    {
        ROTATE_OPTION_NONE,
        ROTATE_OPTION_DESKEW,
        ROTATE_OPTION_FLIP,
        ROTATE_OPTION_DELANDSCAPE,
        ROTATE_OPTION_MANUAL,
    }
    public enum SecurityModelSpecifier : int
    {
        // No security on codecs.
        CV_NO_SECURITY,
        CV_PRIVILEGE_SECURITY,
        // The next four are deprecated and should no longer be used.
        CV_NEWLOCK_SECURITY,
        CV_DATELOCK_SECURITY,
        CV_NODELOCK_UNDATED_SECURITY,
        CV_NODELOCK_DATED_SECURITY,
        // Current recommended scheme. Hardware key and internet activation.
        CV_HASP_SECURITY,
    }
    public enum ServiceControllerAction : int
    {
        SERVICE_START,
        SERVICE_STOP,
        SERVICE_RESTART,
        SERVICE_PAUSE,
        SERVICE_CONTINUE,
    }
    public enum ServicePostAction : int
    {
        SVC_DELETE,
        SVC_MOVE,
        SVC_NONE,
    }
    public enum SmoothingType : int
    {
        SMOOTHING_NONE,
        SMOOTHING_AUTO,
        SMOOTHING_LOW,
        SMOOTHING_HIGH,
    }
    public enum StartupModeSpecifier : int
    {
        STARTMODE_QUICKRUN,
        STARTMODE_FULL_GUI,
        STARTMODE_CHOOSE,
    }
    public enum ThumbnailSpecifier : int
    {
        THUMB_ON,
        THUMB_OFF,
        THUMB_AUTO,
    }
    public enum TiffBitonalAlgorithmSpecifier : int
    {
        TIFF_BITONAL_ALGORITHM_RAW,
        TIFF_BITONAL_ALGORITHM_LZW,
        TIFF_BITONAL_ALGORITHM_CCITT3,
        TIFF_BITONAL_ALGORITHM_CCITT4,
        TIFF_BITONAL_ALGORITHM_CCITT_RLE,
    }
    public enum TiffColorGreyAlgorithmSpecifier : int
    {
        TIFF_COLORGREY_ALGORITHM_RAW,
        TIFF_COLORGREY_ALGORITHM_LZW,
        TIFF_COLORGREY_ALGORITHM_JPEG_RGB,
        TIFF_COLORGREY_ALGORITHM_JPEG_YCBCR,
        TIFF_COLORGREY_ALGORITHM_PACKBITS,
        TIFF_COLORGREY_ALGORITHM_RAW_CMYK,
        TIFF_COLORGREY_ALGORITHM_LZW_CMYK,
        TIFF_COLORGREY_ALGORITHM_JPEG_CMYK,
        TIFF_COLORGREY_ALGORITHM_PACKBITS_CMYK,
    }
    public enum TrappingModeSpecifier : int
    {
        TRAPMODE_UNKNOWN,
        TRAPMODE_FALSE,
        TRAPMODE_TRUE,
    }
    public enum UnitsScaleID : int
    {
        UNITS_INCHES,
        UNITS_CENTIMETERS,
        UNITS_POINTS,
    }
    public enum UnitsSystemTypes : int
    {
        UNITSYSTEM_ENGLISH,
        UNITSYSTEM_METRIC,
    }
    public enum WFConfigFileOption : int
    {
        WFCONFIG_ALL_ITEMS = 0,
        WFCONFIG_EXISTING_ONLY = 0x1,
        WFCONFIG_NEW_ONLY = 0x2,
        WFCONFIG_ACTIVE_ONLY = 0x4,
        WFCONFIG_INACTIVE_ONLY = 0x8,
    }
    public enum WFPrioritySpecifier : int
    {
        WFP_DEFAULT_ORDER,
        WFP_LEXICOGRAPHIC_ORDER,
        WFP_SMALLEST_TO_LARGEST,
        WFP_OLDEST_TO_NEWEST,
    }
    public enum WFTimeframeSpecifier : int
    {
        WFTF_USE_DEFAULT_SCHEDULE,
        WFTF_USE_LOCAL_SCHEDULE,
    }
    public enum cvAnnotationType : int
    {
        HEADER,
        FOOTER,
        STAMP,
        WATERMARK,
    }
    public enum cvAuxOcrMergeMode : int
    {
        NONE,
        PER_FILE_ONLY,
        FOLLOW_FOLDER_MERGE,
    }
    public enum cvAuxOutputType : int
    {
        OUTPUT_PLAIN_TEXT_ASCII,
        OUTPUT_EXCEL_97_2000,
        OUTPUT_HTML_4_0,
        OUTPUT_OPEN_EBOOK_1_0,
        OUTPUT_EPUB = 3,
        OUTPUT_POWERPOINT_97_RTF,
        OUTPUT_RTF,
        OUTPUT_WORD_2000_RTF,
        OUTPUT_WORDPAD_RTF,
        OUTPUT_WORDPERFECT_10,
        OUTPUT_XML,
        OUTPUT_PUBLISHER_98_RTF = 13,
        OUTPUT_MS_WORD_2000_XP = 15,
        OUTPUT_MS_WORD = 15,
        OUTPUT_PLAIN_TEXT_UNICODE,
        OUTPUT_XPS,
        OUTPUT_XPS_SEARCHABLE,
    }
    public enum cvConnectionResult : int
    {
        CRESULT_NONE,
        CRESULT_SUCCESS,
        CRESULT_FAILURE,
        CRESULT_FOLDER_NOT_FOUND,
    }
    public enum cvFileTypeSelection : int
    {
        FILETYPES_ALL,
        FILETYPES_NON_STREAM_ONLY,
        FILETYPES_STREAM_ONLY,
    }
    public enum cvFilesystemType : int
    {
        CV_FSTYPE_LOCAL_NETWORK,
        CV_FSTYPE_SHAREPOINT,
        CV_FSTYPE_FTP_SITE,
    }
    public enum cvFtpDirection : int
    {
        CV_FTP_DOWNLOAD,
        CV_FTP_UPLOAD,
    }
    public enum cvFtpPort : int
    {
        DEFAULT_FTP_PORT = 21,
        DEFAULT_SFTP_PORT = 22,
    }
    public enum cvJobErrorCodes : int
    {
        ERRCODE_SUCCESS,
        ERRCODE_STOPPED_BY_USER = -1,
        ERRCODE_CREATE_BATCH_FILE = -2,
        ERRCODE_START_BATCH = -3,
    }
    public enum cvJpegThumbnailSetting : int
    {
        NONE,
        ALL_PAGES,
        FIRST_PAGE,
        FIRST_NONBLANK,
    }
    public enum cvOcrCodingType : int
    {
        OCR_CODING_ASCII,
        OCR_CODING_UNICODE,
    }
    public enum cvOcrExistingStreamOption : int
    {
        OCR_LAYER_REPLACE,
        OCR_LAYER_INSERT,
        OCR_LAYER_SKIP,
        OCR_LAYER_SKIP_SOLNELIN,
    }
    public enum cvOcrLangGroup : int
    {
        OCR_GROUP_STANDARD,
        OCR_GROUP_LANGPACK_MAIN,
        OCR_GROUP_LANGPACK_ASIAN,
    }
    public enum cvPasswordType : int
    {
        PWTYPE_OWNER_PASSWORD,
        PWTYPE_USER_PASSWORD,
    }
    public enum cvQuickRunNavID : int
    {
        QUICKRUN_BACK,
        QUICKRUN_NEXT,
    }
    public enum cvWizardJobTypeSpecifier : int
    {
        JT_BATCH_FILE,
        JT_BATCH_FOLDER,
        JT_WATCHED_FOLDER,
    }
}
}
