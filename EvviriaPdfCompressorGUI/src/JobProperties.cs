/*
 * Holds every setting of one compression job as public fields with defaults, together with the
 * numeric codes those fields take. JobPropertyHelper copies, writes and loads the fields: Save
 * writes a header line and then the fields to a UTF-8 stream, and SaveToRegistry and
 * LoadFromRegistry go through a RegistryNode. After a registry load, path fields are rewritten to
 * UNC form and MigrateProperties turns deprecated fields into their current replacements.
 * Passwords are stored as hex strings made by a 32-round block cipher in SetEncryptedPassword and
 * read back by GetUncryptedPassword. Nested BarcodeDef and OcrZoneDef items live in binding lists,
 * and SetAllMissing passes the parent's missing flag on to them.
 */
namespace Evviria.PdfCompressor.GUI
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Globalization;
  using System.IO;
  using System.Reflection;
  using System.Security.Cryptography;
  using System.Text;

  using Microsoft.Win32;

  using Evviria.Common.Utilities;

  /// <summary>
  /// Container of properties describing a job.
  /// </summary>
  /// <remarks>
  /// Instances of this class are used for creation of jobs in the GUI and
  /// configuration of jobs reported from the server, as well as for serialization
  /// and deserialization of jobs in lists in files and in the registry.
  /// </remarks>
  [Serializable]
  public sealed class JobProperties: PropertyContainerBase
  {
    #region Enumerations and constants

    // Bookmarks/outline placement in viewer.
    public const int cJPM_PDF_Document_Layout_Page_Only       = 1;
    /// <summary>
    /// The document layout codes run from 1 to 4 and have no 0. A new job's docLayout starts at the
    /// page-only value 1.
    /// </summary>
    public const int cJPM_PDF_Document_Layout_Page_Outlines   = 2;
    public const int cJPM_PDF_Document_Layout_Page_Thumbnails = 3;
    public const int cJPM_PDF_Document_Layout_Page_Optional_Content = 4;

    // Panel visibility
    public const int cJPM_PDF_Page_Layout_Standard         = 0;
    /// <summary>
    /// Page layout codes run from 0 to 4. Zero is the standard layout, so an integer field left at
    /// its default of zero selects it.
    /// </summary>
    public const int cJPM_PDF_Page_Layout_Single_Page      = 1;
    public const int cJPM_PDF_Page_Layout_One_Column       = 2;
    public const int cJPM_PDF_Page_Layout_Two_Column_Left  = 3;
    public const int cJPM_PDF_Page_Layout_Two_Column_Right = 4;

    // Page zoom
    public const int cJPM_PDF_Zoom_Standard = 0;
    /// <summary>
    /// The fit modes use negative codes from -1 to -6, which keeps them apart from the standard
    /// value 0 and from any positive number.
    /// </summary>
    public const int cJPM_PDF_Zoom_Fit      = -1;
    public const int cJPM_PDF_Zoom_FitH     = -2;
    public const int cJPM_PDF_Zoom_FitV     = -3;
    public const int cJPM_PDF_Zoom_FitB     = -4;
    public const int cJPM_PDF_Zoom_FitBH    = -5;
    public const int cJPM_PDF_Zoom_FitBV    = -6;

    // License capability flags.
    public const int LT_LIC_FEATURE_SIG = 0x0008000;
    /// <summary>
    /// Each feature flag is a single bit (0x800, 0x1000, 0x2000, 0x8000), so the flags can be OR-ed
    /// into one mask and tested with AND. The core value 0x1F instead covers the five lowest bits
    /// at once.
    /// </summary>
    public const int LT_LIC_FEATURE_COMP = 0x0002000;
    public const int LT_LIC_FEATURE_OCR = 0x0001000;
    public const int LT_LIC_FEATURE_PDFCONV = 0x0000800;
    public const int LT_LIC_FEATURE_CORE = 0x0000001F;

    /// <summary>
    /// Equals the number of ocrLang fields (ocrLang0 to ocrLang7) that GetOcrLangBits returns and
    /// SetOcrLangBits fills. That gives 8 x 32 = 256 language bits.
    /// </summary>
    public const int OCR_LANG_ARRAY_MAX = 8;
    
    /// <summary>
    /// jobType starts at PDF_JOBTYPE_STD, and ResetJobStatus writes that value back when it resets
    /// a job.
    /// </summary>
    public const int PDF_JOBTYPE_STD  = 1;
    public const int PDF_JOBTYPE_API  = 2;
    public const int PDF_JOBTYPE_JOBLIST = 3;

    // Operation status (of job or script).
    public const int PDF_STAT_GUI_STOPPED = 0;
    /// <summary>
    /// The GUI and server sets reuse the same numbers, with 0 and 1 meaning stopped and running in
    /// both. A stored value can therefore only be read together with the field it came from. The
    /// server set has no code 4.
    /// </summary>
    public const int PDF_STAT_GUI_RUNNING = 1;
    public const int PDF_STAT_GUI_FINISH =  2;
    public const int PDF_STAT_SRV_STOPPED = 0;
    public const int PDF_STAT_SRV_RUNNING = 1;
    public const int PDF_STAT_SRV_WORKING = 2;
    public const int PDF_STAT_SRV_SIGNAL_STOP = 3;
    public const int PDF_STAT_SRV_IDLE = 5;

    // Masks for accepted input file formats.
    public const int PDF_IN_MASK_TIFF      = 0x00001;
    /// <summary>
    /// Each input format takes its own bit, so formatsIn can hold any combination. Bit 0x100 and
    /// the bits between 0x40000 and 0x100000 are not assigned here.
    /// </summary>
    public const int PDF_IN_MASK_BMP       = 0x00002;
    public const int PDF_IN_MASK_JPEG      = 0x00004;
    public const int PDF_IN_MASK_PNM       = 0x00008;
    public const int PDF_IN_MASK_JP2       = 0x00010;
    public const int PDF_IN_MASK_PDF       = 0x00020;
    public const int PDF_IN_MASK_OFFICE    = 0x00040;
    public const int PDF_IN_MASK_EMAIL     = 0x00080;
    public const int PDF_IN_MASK_PNG       = 0x00200;
    public const int PDF_IN_MASK_GIF       = 0x00400;
    public const int PDF_IN_MASK_JPM       = 0x00800;
    public const int PDF_IN_MASK_DOC       = 0x01000;
    public const int PDF_IN_MASK_XLS       = 0x02000;
    public const int PDF_IN_MASK_PPT       = 0x04000;
    public const int PDF_IN_MASK_VISIO     = 0x08000;
    public const int PDF_IN_MASK_ODT       = 0x10000;
    public const int PDF_IN_MASK_ODS       = 0x20000;
    public const int PDF_IN_MASK_ODP       = 0x40000;
    public const int PDF_IN_MASK_PROJECT   = 0x00100000;
    public const int PDF_IN_MASK_TXT       = 0x00200000;
    public const int PDF_IN_MASK_HTM       = 0x00400000;
    public const int PDF_IN_MASK_HWP       = 0x00800000;

    /// <summary>
    /// CUSTOM (0x10000000) lies outside ALL (0x00ffffff), so the ALL mask never includes it.
    /// DEFAULT works out to 0x63F: TIFF, BMP, JPEG, PNM, JP2 and PDF (0x3F) plus PNG (0x200) and
    /// GIF (0x400).
    /// </summary>
    public const int PDF_IN_MASK_CUSTOM    = 0x10000000;
    public const int PDF_IN_MASK_ALL       = 0x00ffffff;
    public const int PDF_IN_MASK_DEFAULT   = PDF_IN_MASK_TIFF | PDF_IN_MASK_BMP | PDF_IN_MASK_JPEG | PDF_IN_MASK_PNM | PDF_IN_MASK_JP2 | PDF_IN_MASK_PDF | PDF_IN_MASK_PNG | PDF_IN_MASK_GIF;
    
    // Document input modes.
    public const int PDF_MODE_PDF_RASTER = 0;
    /// <summary>
    /// MigrateProperties turns any value other than AUTO into a rasterizePdfInput code and a
    /// narrowed formatsIn, then sets modePdf back to AUTO. Code 3 is not defined and falls into the
    /// migration's final else branch.
    /// </summary>
    public const int PDF_MODE_PDF_STRUCT = 1;
    public const int PDF_MODE_PDF_OCR    = 2;
    public const int PDF_MODE_PDF_CONV   = 4;
    public const int PDF_MODE_PDF_AUTO   = 5;

    // Rasterize PDF Input.
    public const int PDF_RASTERIZE_PDF_AUTO   = 0;
    /// <summary>
    /// MigrateProperties maps the old modes as follows: RASTER and OCR become ALWAYS, STRUCT and
    /// CONV become NEVER, and any other value becomes AUTO.
    /// </summary>
    public const int PDF_RASTERIZE_PDF_ALWAYS = 1;
    public const int PDF_RASTERIZE_PDF_NEVER  = 2;

    // Input file handling modes.
    public const int PDF_MODE_IN_KEEP       = 0;
    /// <summary>
    /// modeIn has no initializer, so a new job starts with KEEP (0).
    /// </summary>
    public const int PDF_MODE_IN_DEL        = 1;
    public const int PDF_MODE_IN_MOVE       = 2;

    // Profiles for compression modes (predefined).
    public const int PDF_PROFILE_STD        = 0;
    /// <summary>
    /// PHOTO is the only profile that IsQualityLossless accepts, and BW makes Jp2Allowed false.
    /// profile starts at STD (0).
    /// </summary>
    public const int PDF_PROFILE_INV        = 1;
    public const int PDF_PROFILE_CHECK      = 2;
    public const int PDF_PROFILE_PHOTO      = 3;
    public const int PDF_PROFILE_BW         = 4;
    public const int PDF_PROFILE_MAGAZINE   = 5;

    // Profile bilevel mode.
    public const int PDF_BILEVEL_JB2        = 0;
    /// <summary>
    /// bilevel has no initializer, so it starts at JB2 (0).
    /// </summary>
    public const int PDF_BILEVEL_G4         = 1;

    // Profile image enhance mode.
    public const int PDF_IMG_ENH_ON             = 1;
    /// <summary>
    /// The ENH pair and the ENHANCE levels share numbers: PDF_IMG_ENH_ON and PDF_IMG_ENHANCE_MEDIUM
    /// are both 1. The field that holds a value decides which set it belongs to. imgEnhMode starts
    /// at PDF_IMG_ENH_ON.
    /// </summary>
    public const int PDF_IMG_ENH_OCR_ONLY       = 2;
    public const int PDF_IMG_ENHANCE_LOW        = 0;
    public const int PDF_IMG_ENHANCE_MEDIUM     = 1;
    public const int PDF_IMG_ENHANCE_HIGH       = 2;

    // Profile foreground enhance mode.
    public const int PDF_FG_ENHANCE_NO     = 0;
    /// <summary>
    /// fgEnhance has no initializer, so it starts at NO (0).
    /// </summary>
    public const int PDF_FG_ENHANCE_MEDIUM = 1;
    public const int PDF_FG_ENHANCE_HIGH   = 2;
    public const int PDF_FG_ENHANCE_MAX    = 3;

    // Profile image coder.
    public const int PDF_IMG_CODER_AUTO     = 0;
    /// <summary>
    /// Choosing the JPEG coder makes Jp2Allowed false. AUTO (0) is the default because imgCoder has
    /// no initializer.
    /// </summary>
    public const int PDF_IMG_CODER_JPEG2000 = 1;
    public const int PDF_IMG_CODER_JPEG     = 2;

    /* watermarks and background graphics */

    // Horizontal alignment
    public const int PDF_POS_HOR_LEFT   = 0;
    /// <summary>
    /// posHor and posVert have no initializers, so they start at LEFT and TOP (both 0). The text
    /// line positions are initialized to CENTER instead.
    /// </summary>
    public const int PDF_POS_HOR_CENTER = 1;
    public const int PDF_POS_HOR_RIGHT  = 2;

    // Vertical alignment
    public const int PDF_POS_VERT_TOP    = 0;
    /// <summary>
    /// The second text line's vertical position, textPosVert1, starts at BOTTOM. textPosVert0 has
    /// no initializer and so starts at TOP.
    /// </summary>
    public const int PDF_POS_VERT_CENTER = 1;
    public const int PDF_POS_VERT_BOTTOM = 2;

    // Length/Size unit
    public const int PDF_UNIT_MM         = 0;
    /// <summary>
    /// The unit field is initialized to PERCENTAGE. Fields without an initializer would start at MM
    /// (0).
    /// </summary>
    public const int PDF_UNIT_PERCENTAGE = 1;

    // for text lines
    public const int PDF_TEXT_MODE_FILL      = 0;
    /// <summary>
    /// textMode0 and textMode1 have no initializers, so both text lines start in FILL mode (0).
    /// </summary>
    public const int PDF_TEXT_MODE_STROKE    = 1;
    public const int PDF_TEXT_MODE_INVISIBLE = 2;

    /* OCR parameters */

    public const int PDF_OCR_FORMAT_NUM         = 12;
    /// <summary>
    /// The count 12 matches the twelve single-bit output format flags below, from XML (0x0001) to
    /// CONFIDENCE_REP (0x0800).
    /// </summary>
    public const int PDF_OCR_MODE_ACCURATE      = 0;
    public const int PDF_OCR_MODE_FAST          = 1;
    public const int PDF_OCR_MODE_BALANCED      = 2;

    // Zonal OCR flags
    public const int PDF_ZONAL_OCR_ENABLED                        = 0x00000001;
    /// <summary>
    /// These flags are separate bits that combine with OR: enabled, restricted to large pages, and
    /// the unit used for that size restriction.
    /// </summary>
    public const int PDF_ZONAL_OCR_RESTRICTED_TO_LARGE_PAGES      = 0x00000002;
    public const int PDF_ZONAL_OCR_PAGE_SIZE_RESTRICTION_UNIT_INCH = 0x00000004;

    // OCR text types
    public const int PDF_OCR_TEXT_TYPE_NORMAL           = 0x0001;
    /// <summary>
    /// Each text type is a distinct bit up to 0x80. LAST is set to GOTHIC, the highest of these
    /// bits.
    /// </summary>
    public const int PDF_OCR_TEXT_TYPE_TYPEWRITER       = 0x0002;
    public const int PDF_OCR_TEXT_TYPE_MATRIX           = 0x0004;
    public const int PDF_OCR_TEXT_TYPE_OCR_A            = 0x0008;
    public const int PDF_OCR_TEXT_TYPE_OCR_B            = 0x0010;
    public const int PDF_OCR_TEXT_TYPE_MICR_E13B        = 0x0020;
    public const int PDF_OCR_TEXT_TYPE_MICR_CMC7        = 0x0040;
    public const int PDF_OCR_TEXT_TYPE_GOTHIC           = 0x0080;
    public const int PDF_OCR_TEXT_TYPE_LAST             = PDF_OCR_TEXT_TYPE_GOTHIC;

    /// <summary>
    /// The suppress unit codes 0 to 2 are listed in the order millimetre, inch, pixel.
    /// </summary>
    public const int PDF_OCR_SUPPRESS_UNIT_MM = 0;
    public const int PDF_OCR_SUPPRESS_UNIT_IN = 1;
    public const int PDF_OCR_SUPPRESS_UNIT_PX = 2;

    /// <summary>
    /// ALL is 0, so a range filter field left at zero applies no odd or even page filter.
    /// </summary>
    public const int PDF_OCR_RANGE_FILTER_ALL = 0;
    public const int PDF_OCR_RANGE_FILTER_ODD = 1;
    public const int PDF_OCR_RANGE_FILTER_EVEN = 2;

    /* BPD parameters */

    public const int PDF_BPD_UNIT_MM = 0;
    /// <summary>
    /// The blank page detection margins use either millimetres (0) or inches (1).
    /// </summary>
    public const int PDF_BPD_UNIT_IN = 1;

    /* document transformation parameters */

    public const int PDF_TRANSFORMATION_UNIT_MM = 0;
    /// <summary>
    /// The transformation units use the same 0 for millimetres and 1 for inches as the BPD units.
    /// </summary>
    public const int PDF_TRANSFORMATION_UNIT_IN = 1;

    /* scaling page format */

    public const int PDF_SCALE_FMT_SAME_AS_IN = 0;
    /// <summary>
    /// CUSTOM is the last code, 6. SAME_AS_IN (0) keeps the input format and is the default for an
    /// uninitialized pageScaleFormat.
    /// </summary>
    public const int PDF_SCALE_FMT_A4         = 1;
    public const int PDF_SCALE_FMT_A5         = 2;
    public const int PDF_SCALE_FMT_A6         = 3;
    public const int PDF_SCALE_FMT_LETTER     = 4;
    public const int PDF_SCALE_FMT_LEGAL      = 5;
    public const int PDF_SCALE_FMT_CUSTOM     = 6;

    // additional OCR output formats
    public const int PDF_OCR_FORMAT_XML                     = 0x0001;
    /// <summary>
    /// These are bit flags that combine in ocrFormats. XML_ALL (0x0401) is XML (0x0001) OR NUANCE
    /// (0x0400). Any nonzero ocrFormats makes HasOcrAdditionalOutput true.
    /// </summary>
    public const int PDF_OCR_FORMAT_RTF                     = 0x0002;
    public const int PDF_OCR_FORMAT_TXT                     = 0x0004;
    public const int PDF_OCR_FORMAT_XLS                     = 0x0008;
    public const int PDF_OCR_FORMAT_PPT                     = 0x0010;
    public const int PDF_OCR_FORMAT_HTML                    = 0x0020;
    public const int PDF_OCR_FORMAT_CSV                     = 0x0040;
    public const int PDF_OCR_FORMAT_ALTO                    = 0x0080;
    public const int PDF_OCR_FORMAT_EPUB                    = 0x0100;
    public const int PDF_OCR_FORMAT_DOC                     = 0x0200;
    public const int PDF_OCR_FORMAT_NUANCE                  = 0x0400;
    public const int PDF_OCR_FORMAT_CONFIDENCE_REP          = 0x0800;
    public const int PDF_OCR_FORMAT_XML_ALL                 = 0x0401;

    // Nuance ACTR level flag
    public const int PDF_OCR_NUANCE_LEVEL_CHAR              = 0x0000;
    /// <summary>
    /// The Nuance level is a choice between character level (0) and word level (1).
    /// </summary>
    public const int PDF_OCR_NUANCE_LEVEL_WORD              = 0x0001;

    // additional OCR output format suboptions
    public const int PDF_OCR_TEXT_UTF8                      = 0x0000;
    /// <summary>
    /// The TXT and RTF suboptions reuse the numbers 0 to 2, so each value only has meaning
    /// alongside its own output format. UTF-8 and Word 2000 are the zero defaults.
    /// </summary>
    public const int PDF_OCR_TEXT_ANSI                      = 0x0001;
    public const int PDF_OCR_RTF_WORD2000                   = 0x0000;
    public const int PDF_OCR_RTF_WORDPAD                    = 0x0001;
    public const int PDF_OCR_RTF_PPOINT97                   = 0x0002;

    // Output formats
    public const int OUT_FORMAT_NONE    =    0;

    // PDF variants
    public const int OUT_FORMAT_PDF_17  =   80;
    /// <summary>
    /// The PDF codes are not contiguous. IsPdfOutput treats every value from 1 to 3999 as PDF, and
    /// CanEmbedArbitraryFiles tests the range 81 to 113, which holds the PDF/A-2 and PDF/A-3 codes.
    /// </summary>
    public const int OUT_FORMAT_PDFA_1B =   51;
    public const int OUT_FORMAT_PDFA_1A =   52;
    public const int OUT_FORMAT_PDFA_2U =   81;
    public const int OUT_FORMAT_PDFA_2B =   82;
    public const int OUT_FORMAT_PDFA_2A =   83;
    public const int OUT_FORMAT_PDFA_3U =  111;
    public const int OUT_FORMAT_PDFA_3B =  112;
    public const int OUT_FORMAT_PDFA_3A =  113;

    // Raster image formats
    public const int OUT_FORMAT_TIFF    = 4000;
    /// <summary>
    /// Every raster code is at least 4000, which is what IsRasterImageOutput tests. Only JPEG and
    /// PNG count as single-page formats; TIFF does not.
    /// </summary>
    public const int OUT_FORMAT_JPEG    = 4100;
    public const int OUT_FORMAT_PNG     = 4200;

    // Commands
    public const int PDF_CMD_NONE = 0x0000;
    /// <summary>
    /// The command codes are sequential values, not bit flags, so each value stands for exactly one
    /// command.
    /// </summary>
    public const int PDF_CMD_STAT_UPDATE = 0x0001;
    public const int PDF_CMD_LIC_INFO = 0x0002;
    public const int PDF_CMD_ERROR_CHECK = 0x0003;
    public const int PDF_CMD_PROGRESS = 0x0004;
    public const int PDF_CMD_RELOAD_LIST = 0x0005;
    public const int PDF_CMD_EMAIL_CHECK = 0x0006;

    // Information requests
    public const int PDF_INFO_LIC_REQUEST_SUCCESS = 0x00;
    /// <summary>
    /// The information codes are also sequential, from 0x00 to 0x05.
    /// </summary>
    public const int PDF_INFO_LIC_IMPORT_SUCCESS = 0x01;
    public const int PDF_INFO_LIC_OCR_ACTIVATE = 0x02;
    public const int PDF_INFO_LIC_OCR_OK = 0x03;
    public const int PDF_INFO_LIC_DEACTIVATE_SUCCESS = 0x04;
    public const int PDF_INFO_LIC_IMPORT_AND_UPDATE_CORES_SUCCESS = 0x05;

    // password and security constants
    public const int PDF_PASS_INPUT_OPEN = 0x0000;
    /// <summary>
    /// These IDs choose the password field in GetUncryptedPassword and SetEncryptedPassword, and
    /// the key row G_CRY_KEY[id % 4]. As a result IDs 0 and 4 share a row, and so do IDs 1 and 5.
    /// </summary>
    public const int PDF_PASS_INPUT_PERM = 0x0001;
    public const int PDF_PASS_OUTPUT_OPEN = 0x0002;
    public const int PDF_PASS_OUTPUT_PERM = 0x0003;
    public const int PDF_PASS_FTP_IN = 0x0004;
    public const int PDF_PASS_FTP_OUT = 0x0005;

    /// <summary>
    /// The compatibility revisions are sequential codes from 0 to 3.
    /// </summary>
    public const int PDF_SEC_COMPAT_R3 = 0x0000;
    public const int PDF_SEC_COMPAT_R5 = 0x0001;
    public const int PDF_SEC_COMPAT_R7 = 0x0002;
    public const int PDF_SEC_COMPAT_R9 = 0x0003;

    public const int PDF_SEC_MODE_NONE = 0x0000;
    /// <summary>
    /// secMode has no initializer, so a new job starts with NONE (0).
    /// </summary>
    public const int PDF_SEC_MODE_COPY = 0x0001;
    public const int PDF_SEC_MODE_APPLY = 0x0002;

    // special progress ids
    public const int PDF_PROGRESS_SEP_CHAR   = 0x0001;

    // processing steps, extended when OCR was introduced
    public const int PDF_PROC_STEP_START     = 0x0000;
    /// <summary>
    /// The processing steps are numbered in sequence, with OCR (4) and conversion (5) coming after
    /// the compression steps.
    /// </summary>
    public const int PDF_PROC_STEP_COMPRESS  = 0x0001;
    public const int PDF_PROC_STEP_RECODE    = 0x0002;
    public const int PDF_PROC_STEP_FORMAT    = 0x0003;
    public const int PDF_PROC_STEP_OCR       = 0x0004;
    public const int PDF_PROC_STEP_CONV      = 0x0005;

    // process ordering
    public const int PDF_PROCESS_ORDER_LIST  = 0x0000;
    /// <summary>
    /// LIST (0) processes jobs in list order and PRIO (1) orders them by priority.
    /// </summary>
    public const int PDF_PROCESS_ORDER_PRIO  = 0x0001;

    public const int PDF_MAINT_ID_INVALID                = -1;
    /// <summary>
    /// INVALID is -1 and EMPTY is 0, which keeps both apart from the positive maintenance IDs
    /// below.
    /// </summary>
    public const int PDF_MAINT_ID_EMPTY                  =  0;

    public const int PDF_MAINT_ID_FIX_USAGE_OF_MISSING_FONT_RES                      =  9;
    /// <summary>
    /// The Priority property uses this constant as the number 10 in its scaling arithmetic.
    /// </summary>
    public const int PDF_MAINT_ID_PDF_REC_SEG_ALL_COVERAGE                           =  10;
    public const int PDF_MAINT_ID_OEBB_ADD_BARCODE                                   =  13;

    // embed as attachment flags
    public const int PDF_EMAIL_ATT_IGNORE                 = 0x00;
    /// <summary>
    /// The first three values are exclusive modes. The specific options that follow are separate
    /// bits (1, 2 and 4) and combine with OR; SPECIFIC_NONE (0) has no bit set.
    /// </summary>
    public const int PDF_EMAIL_ATT_DEFAULT                = 0x01;
    public const int PDF_EMAIL_ATT_SPECIFIC               = 0x02;
    public const int PDF_EMAIL_ATT_SPECIFIC_NONE          = 0x00;
    public const int PDF_EMAIL_ATT_EMBED_ORIGINAL         = 0x01;
    public const int PDF_EMAIL_ATT_EMBED_PDF              = 0x02;
    public const int PDF_EMAIL_ATT_APPEND_PAGES           = 0x04;

    // filter match flags
    public const int PDF_EMAIL_FILTER_OFF                 = 0x00;
    /// <summary>
    /// The filter modes are off (0), keep matching (1) and keep non-matching (2).
    /// </summary>
    public const int PDF_EMAIL_FILTER_MATCHING            = 0x01;
    public const int PDF_EMAIL_FILTER_NON_MATCHING        = 0x02;

    // thumbnail modes
    public const int PDF_THUMB_UPDATE                     = 0x00;
    /// <summary>
    /// MigrateProperties raises pageThumbMode from UPDATE to CREATE when the deprecated thumbnail
    /// flag is set.
    /// </summary>
    public const int PDF_THUMB_REMOVE                     = 0x01;
    public const int PDF_THUMB_CREATE                     = 0x02;

    // options for overwrite
    public const int OUTPUT_OVERWRITE_ERROR = 0x00;
    /// <summary>
    /// The overwrite options are exclusive codes from 0 to 2.
    /// </summary>
    public const int OUTPUT_OVERWRITE       = 0x01;
    public const int OUTPUT_AUTORENAME      = 0x02;

    // data selection
    public const int PDF_DATA_ALL       = 0;
    /// <summary>
    /// The data selection values are sequential codes from 0 to 3.
    /// </summary>
    public const int PDF_DATA_STATUS    = 1;
    public const int PDF_DATA_SRV_STAT  = 2;
    public const int PDF_DATA_SUSPENDED = 3;

    public const string REG_NAME_ENTRY   = "ID";
    public const string REG_NAME_DEFAULT = "Default";

    public static readonly String DEFAULT_ENTRY_NAME = REG_NAME_DEFAULT;
    /// <summary>
    /// Pairs a fixed GUID with the name "Default". The identifier is created once, when the class
    /// is initialized.
    /// </summary>
    public static readonly JobIdentifier DEFAULT_ENTRY_ID = new JobIdentifier(new Guid("A7FB0C20-10BD-4F0C-BF6E-333DCC95AE52"), DEFAULT_ENTRY_NAME);
    [IgnoreField]
    public readonly RegistryKey _superKey = Registry.LocalMachine;
    public const int DEFAULT_PRIORITY = 60;
    /// <summary>
    /// Set only by the static constructor, because the setter is private.
    /// </summary>
    public static String REG_NAME_KEY_INSTALLER
    {
      get;
      private set;
    }

    public static String REG_NAME_KEY
    {
      get;
      private set;
    }

    public static String ApplicationName
    {
      get;
      private set;
    }
    /// <summary>
    /// These strings are the header identifiers that can start a list file. Save only ever writes
    /// PDF_FILE_ID_MAESTRO_UTF8, followed by the entry index, the GUI version and a timestamp.
    /// </summary>
    public static readonly String PDF_FILE_ID_OLD = "LANVILIA_PDF_COMPRESSOR_ENTRY_START";
    public static readonly String PDF_FILE_ID_LT_ANSI = "SOLBERIA_PDF_COMPRESSOR_ENTRY_START_ANSI";
    public static readonly String PDF_FILE_ID_LT_UTF8 = "SOLBERIA_PDF_COMPRESSOR_ENTRY_START_UTF8";
    public static readonly String PDF_FILE_ID_ANSI = "EVVIRIA_PDF_COMPRESSOR_ENTRY_START_ANSI";
    public static readonly String PDF_FILE_ID_UTF8 = "EVVIRIA_PDF_COMPRESSOR_ENTRY_START_UTF8";
    public static readonly String PDF_FILE_ID_MAESTRO_ANSI = "EVVIRIA_MAESTRO_ENTRY_START_ANSI";
    public static readonly String PDF_FILE_ID_MAESTRO_UTF8 = "EVVIRIA_MAESTRO_ENTRY_START_UTF8";
    public static readonly String PDF_FILE_ID_PREMIERCOMP_ANSI = "LORVOLIN_PREMIERCOMPRESSION_ENTRY_START_ANSI";
    public static readonly String PDF_FILE_ID_PREMIERCOMP_UTF8 = "LORVOLIN_PREMIERCOMPRESSION_ENTRY_START_UTF8";
    public static readonly char[] KEY_VAL_SEP = { ' ', '\t' };
    // file names for update signals in return values
    public static readonly String PDF_SIG_LISTFILE = "filelist.txt";
    public static readonly String PDF_SIG_LISTRESULT = "reslist.txt";
    public static readonly String PDF_ERR_ID = "error";

    static JobProperties()
    {
      ApplicationName = Evviria.PdfCompressor.GUI.Resources.Strings.APP_NAME_MAESTRO;
      REG_NAME_KEY = "Software\\Evviria\\Maestro";
      // Must run after REG_NAME_KEY is assigned, because it appends to it. The result is
      // "Software\Evviria\Maestro\Installer".
      REG_NAME_KEY_INSTALLER = REG_NAME_KEY + "\\Installer";
    }

    /// <summary>
    /// Gets whether the output format is a PDF format.
    /// </summary>
    public bool HasPdfOutput { get { return IsPdfOutput(outputFormat); } }

    /// <summary>
    /// Returns whether the the parameter is a PDF output format.
    /// </summary>
    public static bool IsPdfOutput(int outputFormat) { return outputFormat > OUT_FORMAT_NONE && outputFormat < OUT_FORMAT_TIFF; }

    /// <summary>
    /// Gets whether the output format is a PDF/A format.
    /// </summary>
    public bool HasPdfaOutput { get { return IsPdfaOutput(outputFormat); } }

    /// <summary>
    /// Returns whether the the parameter is a PDF/A output format.
    /// </summary>
    public static bool IsPdfaOutput(int outputFormat) { return outputFormat == OUT_FORMAT_PDFA_1B || outputFormat == OUT_FORMAT_PDFA_1A || outputFormat == OUT_FORMAT_PDFA_2B || outputFormat == OUT_FORMAT_PDFA_2U || outputFormat == OUT_FORMAT_PDFA_2A || outputFormat == OUT_FORMAT_PDFA_3B || outputFormat == OUT_FORMAT_PDFA_3U || outputFormat == OUT_FORMAT_PDFA_3A; }

    /// <summary>
    /// Gets whether the output format is a PDF/A-1 format.
    /// </summary>
    public bool HasPdfa1Output { get { return IsPdfa1Output(outputFormat); } }

    /// <summary>
    /// Returns whether the parameter is a PDF/A-1 output format.
    /// </summary>
    public static bool IsPdfa1Output(int outputFormat) { return outputFormat == OUT_FORMAT_PDFA_1B || outputFormat == OUT_FORMAT_PDFA_1A; }

    /// <summary>
    /// Gets whether the output format is a PDF/A-2 format.
    /// </summary>
    public bool HasPdfa2Output { get { return IsPdfa2Output(outputFormat); } }

    /// <summary>
    /// Returns whether the parameter is a PDF/A-2 output format.
    /// </summary>
    public static bool IsPdfa2Output(int outputFormat) { return outputFormat == OUT_FORMAT_PDFA_2B || outputFormat == OUT_FORMAT_PDFA_2U || outputFormat == OUT_FORMAT_PDFA_2A; }

    /// <summary>
    /// Gets whether the output format is a PDF/A-3 format.
    /// </summary>
    public bool HasPdfa3Output { get { return IsPdfa3Output(outputFormat); } }

    /// <summary>
    /// Returns whether the parameter is a PDF/A-3 output format.
    /// </summary>
    public static bool IsPdfa3Output(int outputFormat) { return outputFormat == OUT_FORMAT_PDFA_3B || outputFormat == OUT_FORMAT_PDFA_3U || outputFormat == OUT_FORMAT_PDFA_3A; }


    /// <summary>
    /// Gets whether the output format is a PDF/A format with conformance level A.
    /// </summary>
    public bool HasPdfaConfLevelAOutput { get { return IsPdfaConfLevelAOutput(outputFormat); } }

    /// <summary>
    /// Returns whether the parameter is a PDF/A output format with conformance level A.
    /// </summary>
    public static bool IsPdfaConfLevelAOutput(int outputFormat) { return outputFormat == OUT_FORMAT_PDFA_1A || outputFormat == OUT_FORMAT_PDFA_2A || outputFormat == OUT_FORMAT_PDFA_3A; }

    /// <summary>
    /// True for PDF 1.7 (80) or any value from 81 to 113, a range that holds all six PDF/A-2 and
    /// PDF/A-3 codes. PDF/A-1 (51 and 52) and the raster formats fall outside it.
    /// </summary>
    public bool CanEmbedArbitraryFiles { get { return outputFormat == OUT_FORMAT_PDF_17 || (outputFormat >= OUT_FORMAT_PDFA_2U && outputFormat <= OUT_FORMAT_PDFA_3A); } }

    /// <summary>
    /// Gets whether the output format is a raster image format.
    /// </summary>
    public bool HasRasterImageOutput { get { return IsRasterImageOutput(outputFormat); } }

    /// <summary>
    /// Returns whether the parameter is a raster image output format.
    /// </summary>
    public static bool IsRasterImageOutput(int outputFormat) { return outputFormat >= OUT_FORMAT_TIFF; }

    /// <summary>
    /// Gets whether the output format has a single page per document output format.
    /// </summary>
    public bool HasSinglePageOutputFormat { get { return IsSinglePageOutputFormat(outputFormat); } }

    /// <summary>
    /// Returns whether the parameter is a single page per document output format.
    /// </summary>
    public static bool IsSinglePageOutputFormat(int outputFormat) { return outputFormat == OUT_FORMAT_JPEG || outputFormat == OUT_FORMAT_PNG; }

    /// <summary>
    /// Gets whether JPEG 2000 image coding may be used with the current settings.
    /// </summary>
    public bool Jp2Allowed { get { return profile != PDF_PROFILE_BW && outputFormat != OUT_FORMAT_PDFA_1A && outputFormat != OUT_FORMAT_PDFA_1B && imgCoder != PDF_IMG_CODER_JPEG; } }

    /// <summary>
    /// Gets whether the current settings result in lossless image quality.
    /// </summary>
    public bool IsQualityLossless { get { return Jp2Allowed && profile == PDF_PROFILE_PHOTO && quality == 11; } }
    #endregion Enumerations and constants

    #region Properties

    [IgnoreField(IgnoreForFiles = false)]
    public bool listdefault;
    /// <summary>
    /// srvStat and status hold codes from the server and GUI PDF_STAT sets. ResetJobStatus sets
    /// both to 0 (stopped), in memory and in the registry.
    /// </summary>
    [IgnoreField(IgnoreForRegistry = false)]
    [ReadOnlyField(ReadOnlyInRegistry = false, CreateOnlyInRegistry = true)]
    public int srvStat;
    [IgnoreField(IgnoreForRegistry = false)]
    [ReadOnlyField(ReadOnlyInRegistry = false, CreateOnlyInRegistry = true)]
    public int status;
    [IgnoreField(IgnoreForRegistry = false)]
    [ReadOnlyField(ReadOnlyInRegistry = false, CreateOnlyInRegistry = true)]
    public int secondsLeft;
    public long schedLast;
    [IgnoreField(IgnoreForRegistry = false)]
    [ReadOnlyField(ReadOnlyInRegistry = false, CreateOnlyInRegistry = true)]
    public bool scheduledRun;
    /// <summary>
    /// Takes PDF_RASTERIZE codes. MigrateProperties derives it from an old modePdf value.
    /// </summary>
    public int rasterizePdfInput;
    public int preprocSmoothBW;
    public int preprocSmoothCG;
    public int preprocColorConversion;
    public bool preprocClean;
    public bool preprocDespeckle;
    public int preprocColorInversion;
    public int preprocCropping;
    public int preprocCroppingUnit;
    public int preprocCropBox1X1;
    public int preprocCropBox1Y1;
    public int preprocCropBox1X2;
    public int preprocCropBox1Y2;
    public int preprocCropBox2X1;
    public int preprocCropBox2Y1;
    public int preprocCropBox2X2;
    public int preprocCropBox2Y2;
    public int preprocPaddingLeft;
    public int preprocPaddingTop;
    public int preprocPaddingRight;
    public int preprocPaddingBottom;
    public int preprocPaddingColor;
    public bool deskew;
    public bool detectOrient;
    /// <summary>
    /// Deprecated. When this value was loaded and ocrDetectTables was not, MigrateProperties copies
    /// its inverse into ocrDetectTables.
    /// </summary>
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool ocrDisableTableRec;
    /// <summary>
    /// A bitmask of PDF_OCR_FORMAT flags. Zero means no additional OCR output.
    /// </summary>
    public int ocrFormats;
    public bool ocrWordLevelXML;
    public int ocrTXT;
    public bool ocrRetainTextLayout;
    public int ocrRTF;
    public int ocrNuanceLevel;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool ocrAbbyyXMLDeskewed;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int ocrAbbyyXML;
    public bool ocrExtra;
    public bool ocrPageRange;
    public int ocrPageRangeStart;
    public int ocrPageRangeEnd;
    public int ocrPageRangeFilter;
    public bool ocrSuppress;
    public int ocrSuppressUnit;
    public bool ocrSkipIfTextOnPage;
    public bool ocrEmbedFonts;
    public bool ocrErrsAsWarn;
    /// <summary>
    /// Deprecated. When it is true, MigrateProperties sets ocrErrNoTextFound to true.
    /// </summary>
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool ocrErrOnEmptyPage;
    public bool ocrErrNoTextFound;
    public int zonalOcrMode;
    public int zonalOcrMinWidth;
    public int zonalOcrMinHeight;
    /// <summary>
    /// Deprecated. When it was loaded as true, MigrateProperties sets outputFormat to
    /// OUT_FORMAT_NONE.
    /// </summary>
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool ocrNoPdf;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool ocrFastBinarization;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool detectColor;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool ocrEqualizeBrightness;
    /// <summary>
    /// Together with ocrLang1, these eight words form a 256-bit language set. Language ID n sits in
    /// word n / 32 at bit n % 32.
    /// </summary>
    public uint ocrLang0;
    public uint ocrLang2;
    public uint ocrLang3;
    public uint ocrLang4;
    public uint ocrLang5;
    public uint ocrLang6;
    public uint ocrLang7;
    public int confRepLevel;
    public int confRepMeasure;
    public bool barcode;
    public int barcodeSearchMode;
    /// <summary>
    /// Deprecated barcode settings. MigrateProperties copies them by field name into the first
    /// BarcodeDef when it has to create one.
    /// </summary>
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int barcodeType;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int barcodePos;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int barP1XDist;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int barP1YDist;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int barP2XDist;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int barP2YDist;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool barUseRegExp;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public string barRegExp;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool barExclude;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool splitBarcode;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool barAddBookmark;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool barMatchRecurring;
    public bool isFileList;
    public bool recurse;
    public bool cleanIn;
    public bool isHot;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public uint rasterFixedFormat;
    public bool ignoreExt;
    public bool merge;
    public int fileSortOrder;
    public bool inLock;
    /// <summary>
    /// EncryptPasswords only encrypts the password fields while this flag is true.
    /// </summary>
    [IgnoreField(IgnoreForFiles = false)]
    public bool uncodedPasswd;
    public bool interpolate;
    public bool keepXFA;
    public bool removeControlChars;
    public bool removeInvisibleText;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool rasterizer;
    public bool inputLimit;
    public bool insensSort;
    public bool inputSkipFileSize;
    public int inputMinFileSize;
    public bool inputSkipSignedFiles;
    public bool copyIn;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool restrictPdfConversion;
    public bool borndigUseExcelPageLayout;
    public bool borndigForceOpenOffice;
    public bool borndigNoTagging;
    public bool borndigNoPUAMapping;
    public bool borndigDoNotHideOffice;
    public bool wrapJpegWithoutRecoding;
    public bool wrapJpegWithoutValidation;
    public bool useInputOrientation;
    public bool blankPageDtctn;
    public int bpdMarginLeft;
    public int bpdMarginUpper;
    public int bpdMarginRight;
    public int bpdMarginLower;
    public int bpdUnit;
    public bool deleteBlankPages;
    public bool ovwrtOut;
    public bool suffixOut;
    public bool cleanOut;
    public bool copyOut;
    public int modeIn;
    public bool ovwrtMove;
    public bool moveOnErr;
    public bool ovwrtErr;
    public bool executeCmdOnSuccess;
    public bool executeCmdOnFailure;
    public bool scheduled;
    public long schedStart;
    public int schedInterval;
    public int schedDuration;
    public bool timeOutEnabled;
    public int processingTimeOut;
    public bool filterInputNames;
    public bool filterMetaPart;
    public bool filterMetaIsRegEx;
    public bool renameInput;
    public bool continueOnCriticalError;
    public bool moveOnOcrErr;
    public bool cleanOcrErr;
    public bool ovwrtOcrErr;
    public bool writeAuditLog;
    public bool needOpenPass;
    public bool needPermPass;
    public int access;
    public int secMode;
    public bool thumbOut;
    public int pageThumbMode;
    public bool addStructTags;
    public bool disableAdvancedStructTagsEngine;
    public bool improveExistingTagging;
    public bool removeTagging;
    public bool layerOff;
    /// <summary>
    /// Deprecated. MigrateProperties converts it to pageThumbMode CREATE and then clears it.
    /// </summary>
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool thumbnail;
    public bool ignoreCorruptXMP;
    public bool exportMask;
    public bool splitOutput;
    public bool renameOutput;
    public bool omitOutExtension;
    public bool borndigIgnoreMailPartsMissingError;
    public bool inFileBookmarks;
    public int pageLayout;
    public int viewerLayout;
    public int initialZoom;
    public int initialPage;
    public int emailAttSpecific;
    public int emailAttFilterMatch;
    public int emailAttPdfFilterMatch;
    public int pageScaleFormat;
    public int pageScaleUnit;
    public bool pagePaddingEnabled;
    public int pagePaddingUnit;
    public int pagePadding;
    public bool pagePaddingStroke;
    public int pagePaddingStrokeColor;
    public int profile;
    public bool autoDpi;
    public int bilevel;
    public bool jb2GlobalDict;
    public int fgEnhance;
    public int imgCoder;
    public int posHor;
    public int posVert;
    public bool embedXMP;
    public bool embedXMPreplace;
    public bool embedXMPextraDir;
    public bool copyXMP;
    public bool filelistXMP;
    public bool embedBookm;
    public bool embedBookmReplace;
    public bool embedBookmExtraDir;
    public bool embedOCRresults;
    public bool embedOCRextraDir;
    public bool embedDataInputProcessing;
    public bool embedSourceFile;
    public bool embedOtherFile;
    public bool embedOtherFileExtraDir;
    public bool embedOtherFileIsDir;
    public int embedOtherFileRelationship;
    public bool embedZUGFeRDxml;
    public bool embedZUGFeRDExtraDir;
    public bool textEqual0;
    public int textPosVert0;
    public int textFont0;
    public int textMode0;
    public int textFontColor0;
    public bool textEqual1;
    public int textFont1;
    public int textMode1;
    public int textFontColor1;
    public bool batesStampingEnabled;
    public bool ftpInputActivated;
    public bool ftpInUseFtps;
    public bool ftpInUseSSHFtp;
    public bool ftpInUsePassiveTransfers;
    public bool ftpInUseAnonymousLogin;
    public bool ftpOutputActivated;
    public bool ftpOutUseSameAsIn;
    public bool ftpOutUseFtps;
    public bool ftpOutUseSSHFtp;
    public bool ftpOutUsePassiveTransfers;
    public bool ftpOutUseAnonymousLogin;

    /// <summary>
    /// ResetJobStatus sets jobType back to this default.
    /// </summary>
    [IgnoreField(IgnoreForRegistry = false)]
    [ReadOnlyField(ReadOnlyInRegistry = false, CreateOnlyInRegistry = true)]
    public int jobType = PDF_JOBTYPE_STD;
    [IgnoreField(IgnoreForRegistry = false)]
    [ReadOnlyField(ReadOnlyInRegistry = false, CreateOnlyInRegistry = true)]
    public string guid = "";
    public string name = "New Entry";
    [IgnoreField(IgnoreForRegistry = false)]
    public string suspended = "";
    [IgnoreField(IgnoreForRegistry = false)]
    public string joblist = "";
    public string listFlag = "";
    /// <summary>
    /// Starts at AUTO, so MigrateProperties leaves the mode settings of a newly created job alone.
    /// </summary>
    public int modePdf = PDF_MODE_PDF_AUTO;
    public bool optBitonal = true;
    public bool optColor = true;
    public int preprocColorConvThreshold = 175;
    public bool optOcr = true;
    public int fastOcr = 1;
    public bool ocrPreBinarize = true;
    public bool ocrDetectPictures = true;
    public bool ocrDetectTables = true;
    public bool ocrSplitOnlyBySeparators = true;
    public bool ocrAutoColumnMode = true;
    public bool ocrFullXML = true;
    public string ocrExtraDir = "";
    public int ocrSuppressWidth = 594;
    public int ocrSuppressHeight = 841;
    /// <summary>
    /// Each zone is a PropertyContainerBase, and SetAllMissing visits every entry in this list.
    /// </summary>
    public BindingList<OcrZoneDef> ocrZones = new BindingList<OcrZoneDef>();
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public bool ocrSingleLinePerCell = true;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int ocrTextType = PDF_OCR_TEXT_TYPE_NORMAL;
    /// <summary>
    /// The default 128 is bit 7 of the second word, which under the layout SetOcrLangBits uses is
    /// language ID 39.
    /// </summary>
    public uint ocrLang1 = 128;
    public BindingList<BarcodeDef> barcodeList = new BindingList<BarcodeDef>();
    /// <summary>
    /// HasEmailInput checks formatsIn when isDir is true and the extension of pathIn otherwise.
    /// </summary>
    public bool isDir = true;
    public string pathIn = "";
    public int seconds = 30;
    /// <summary>
    /// A new job accepts the PDF_IN_MASK_DEFAULT formats, 0x63F.
    /// </summary>
    public uint formatsIn = PDF_IN_MASK_DEFAULT;
    /// <summary>
    /// Deprecated. When the CUSTOM input bit is set and extraExtensions is empty, MigrateProperties
    /// uses it to fill extraExtensions.
    /// </summary>
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public string extensions = "";
    public int dpiMin = 200;
    public int dpiMax = 300;
    /// <summary>
    /// Once encrypted, these hold lowercase hex, 16 characters per cipher block. They are cleared
    /// to "" when SetEncryptedPassword is given an empty password.
    /// </summary>
    public string pdfPasswd = "";
    public string pdfIPPasswd = "";
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public string paperSize = "letter";
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int paperWidth = 612;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int paperHeigth = 792;
    public int inputMaxPages = 1;
    public int bpdTileSize = 142;
    public int bpdBlockSize = 1;
    public int bpdSensitivity = 80;
    public int bpdThreshold = 9;
    public bool outNext = true;
    public string pathOut = "";
    public string suffixStr = "_FX###";
    public bool useObjectStreams = true;
    public string pathMove = "";
    public bool cleanMove = true;
    public string pathErr = "";
    public bool cleanErr = true;
    public int priority = DEFAULT_PRIORITY;
    public string cmdOnSuccess = "";
    public string cmdOnFailure = "";
    public string extraExtensions = "";
    public string filterInputNamePattern = "";
    public bool filterInputNameMatch = true;
    public string filterMetaKey = "";
    public string filterMetaValue = "";
    public string filterOutPath = "";
    public bool filterMatch = true;
    /// <summary>
    /// Templates like this contain a single %, so NeedsTemplateProcessing reports that they must be
    /// expanded and are not constant.
    /// </summary>
    public string inputTemplate = "%F";
    public string pathOcrErr = "";
    public string maintKey = "";
    public string clientIdAuditLog = "";
    public string pathAuditLog = "";
    public int compatibility = 1;
    public string pdfOOPasswd = "";
    public string pdfOPPasswd = "";
    public bool thumbFirst = true;
    public int thumbQ = 90;
    public int thumbX = 150;
    public int thumbY = 150;
    public string thumbTpl = "%F-t%03P";
    public bool keepExistingTags = true;
    public bool linearized = true;
    public bool layer = true;
    public bool copyBookmarks = true;
    public int chunkPages = 10;
    public string outputTemplate = "%F_%02P-%02L";
    public int outputIntentIcc = 1;
    public int docLayout = cJPM_PDF_Document_Layout_Page_Only;
    public string title = "";
    public string author = "";
    public string subject = "";
    public string keywords = "";
    public int emailAttConversion = 1;
    public string emailAttFilterTypes = "";
    public string emailAttPdfFilterTypes = "";
    public int pageScaleWidth = 210;
    public int pageScaleHeight = 297;
    public int jpegQuality = 85;
    /// <summary>
    /// A quality of 11 combined with the PHOTO profile and Jp2Allowed makes IsQualityLossless true.
    /// </summary>
    public int quality = 6;
    public int textSens = 60;
    public int defDpi = 300;
    [ReadOnlyField]
    [DeprecatedField(RemoveFromRegistry = true)]
    public int readerComp = -1;
    /// <summary>
    /// The default, PDF/A-2U (81), makes HasPdfOutput, HasPdfaOutput and CanEmbedArbitraryFiles
    /// true.
    /// </summary>
    public int outputFormat = OUT_FORMAT_PDFA_2U;
    public bool jb2PattMatch = true;
    public bool jb2Lossless = true;
    public int imgEnhMode = PDF_IMG_ENH_ON;
    public string pathWatermark = "";
    public int transparency = 30;
    public int unit = PDF_UNIT_PERCENTAGE;
    public int borderHor = 5;
    public int borderVert = 5;
    public int maxWidth = 20;
    public int maxHeight = 20;
    public bool scale = true;
    public int dpi = 72;
    public string embedXMPpathIn = "";
    public string embedXMPinputTemplate = "%F.xmp";
    public string embedBookmPathIn = "";
    public string embedBookmInputTemplate = "%F-bkmk.xml";
    public string embedOCRpathIn = "";
    public string embedOCRinputTemplate = "%F-ocr.xml";
    public string embedOtherFilePathIn = "";
    public string embedOtherFileTemplate = "%F.ext";
    public bool embedOtherFileAutoMimetype = true;
    public string embedOtherFileMimetype = "application/octet-stream";
    public string embedZUGFeRDPathIn = "";
    public string embedZUGFeRDTemplate = "%F.xml";
    public string textOdd0 = "";
    public string textEven0 = "";
    public int textPosHorOdd0 = PDF_POS_HOR_CENTER;
    public int textPosHorEven0 = PDF_POS_HOR_CENTER;
    public int textFontSize0 = 12;
    public string textOdd1 = "";
    public string textEven1 = "";
    public int textPosHorOdd1 = PDF_POS_HOR_CENTER;
    public int textPosHorEven1 = PDF_POS_HOR_CENTER;
    public int textPosVert1 = PDF_POS_VERT_BOTTOM;
    public int textFontSize1 = 12;
    public long batesStampingNextValue = 1;
    public string ftpInHost = "";
    public string ftpInDefaultFolder = "";
    public string ftpInUsername = "";
    /// <summary>
    /// The FTP passwords use IDs PDF_PASS_FTP_IN (4) and PDF_PASS_FTP_OUT (5) in the password
    /// encryption methods.
    /// </summary>
    public string ftpInPassword = "";
    public int ftpInPort = 21;
    public int ftpInTimeout = 30;
    public int ftpInDisconnect = 600;
    public string ftpOutHost = "";
    public string ftpOutDefaultFolder = "";
    public string ftpOutUsername = "";
    public string ftpOutPassword = "";
    public int ftpOutPort = 21;
    public int ftpOutTimeout = 30;
    public int ftpOutDisconnect = 600;
    #endregion Properties

    /// <summary>
    /// Default constructor.
    /// </summary>
    public JobProperties()
    {
    }


    /// <summary>
    /// Copy constructor.
    /// </summary>
    public JobProperties(JobProperties other)
    {
      // Checked before the copy, so a null argument fails at once instead of partway through
      // CopyProperties.
      if (other == null)
        throw new ArgumentNullException("other");
      // Copies the job fields from other into this instance, which by this point holds the field
      // initializer defaults.
      JobPropertyHelper.CopyProperties(other, this);
    }


    /// <summary>
    /// Determines the values for all properties.
    /// </summary>
    public override void SetAllMissing(bool missing)
    {
      // The base class only handles this object's own fields. The loops that follow pass the same
      // flag to every barcode and OCR zone, so nested items never keep an older missing state.
      base.SetAllMissing(missing);

      foreach (var definition in barcodeList)
      {
        definition.SetAllMissing(missing);
      }

      foreach (var definition in ocrZones)
      {
        definition.SetAllMissing(missing);
      }
    }
    #region Encrypi/Decrypt


    /// <summary>
    /// Converts all uncrypted passwords to an encrypted version.
    /// </summary>
    public void EncryptPasswords()
    {
      // Each non-empty password field is replaced with its hex cipher text under the matching
      // PDF_PASS ID. Empty or null fields stay as they are.
      if (uncodedPasswd)
      {
        if (!string.IsNullOrEmpty(pdfPasswd))
        {
          SetEncryptedPassword(PDF_PASS_INPUT_OPEN, pdfPasswd);
        }
        if (!string.IsNullOrEmpty(pdfIPPasswd))
        {
          SetEncryptedPassword(PDF_PASS_INPUT_PERM, pdfIPPasswd);
        }
        if (!string.IsNullOrEmpty(pdfOOPasswd))
        {
          SetEncryptedPassword(PDF_PASS_OUTPUT_OPEN, pdfOOPasswd);
        }
        if (!string.IsNullOrEmpty(pdfOPPasswd))
        {
          SetEncryptedPassword(PDF_PASS_OUTPUT_PERM, pdfOPPasswd);
        }
        if (!string.IsNullOrEmpty(ftpInPassword))
        {
          SetEncryptedPassword(PDF_PASS_FTP_IN, ftpInPassword);
        }
        if (!string.IsNullOrEmpty(ftpOutPassword))
        {
          SetEncryptedPassword(PDF_PASS_FTP_OUT, ftpOutPassword);
        }
      }
    }
    #endregion Encrypt/Decrypt

    /// <summary>
    /// Backward compatibility stuff
    /// </summary>
    public bool MigrateProperties()
    {
      // Runs only when ZUGFeRD embedding is on and none of its three dedicated settings were
      // loaded. In that case it takes the values from the generic embedOtherFile settings and
      // turns generic embedding off.
      if (embedZUGFeRDxml)
      {
        if (IsMissing("embedZUGFeRDExtraDir") && IsMissing("embedZUGFeRDPathIn") && IsMissing("embedZUGFeRDTemplate"))
        {
          embedZUGFeRDExtraDir = embedOtherFileExtraDir;
          embedZUGFeRDPathIn = embedOtherFilePathIn;
          embedZUGFeRDTemplate = embedOtherFileTemplate;

          embedOtherFile = false;
        }
      }

      if (modePdf != PDF_MODE_PDF_AUTO)
      {
        // This mask covers TIFF, BMP, JPEG, PNM, JP2 and PDF, 0x3F in total, and is used to narrow
        // formatsIn for the raster and OCR modes.
        uint maskAllBut = PDF_IN_MASK_TIFF | PDF_IN_MASK_BMP | PDF_IN_MASK_JPEG | PDF_IN_MASK_PNM | PDF_IN_MASK_JP2 | PDF_IN_MASK_PDF;
        uint maskGraphics = 0x107FF6E0;

        // The raster and OCR modes differ only in optOcr. Both force rasterizing and narrow
        // formatsIn to the 0x3F formats.
        if (modePdf == PDF_MODE_PDF_RASTER)
        {
          rasterizePdfInput = PDF_RASTERIZE_PDF_ALWAYS;
          formatsIn &= maskAllBut;
          optOcr = false;
          optBitonal = true;
          optColor = true;
        }
        else if (modePdf == PDF_MODE_PDF_OCR)
        {
          rasterizePdfInput = PDF_RASTERIZE_PDF_ALWAYS;
          formatsIn &= maskAllBut;
          optOcr = true;
          optBitonal = true;
          optColor = true;
        }
        else if (modePdf == PDF_MODE_PDF_STRUCT)
        {
          rasterizePdfInput = PDF_RASTERIZE_PDF_NEVER;
          formatsIn &= PDF_IN_MASK_PDF;
        }
        else if (modePdf == PDF_MODE_PDF_CONV)
        {
          // The conversion mode switches off OCR and both optimization flags, and keeps only the
          // formatsIn bits that maskGraphics allows.
          rasterizePdfInput = PDF_RASTERIZE_PDF_NEVER;
          formatsIn &= maskGraphics;
          optOcr = false;
          optBitonal = false;
          optColor = false;
        }
        else
        {
          // Any other non-AUTO value, such as the undefined 3, only resets rasterizing to AUTO.
          rasterizePdfInput = PDF_RASTERIZE_PDF_AUTO;
        }
        // Resetting the mode means a later load of the same data skips this whole block.
        modePdf = PDF_MODE_PDF_AUTO;
      }

      // For example, formatsIn with the CUSTOM bit set, extraExtensions empty and extensions "abc"
      // gives extraExtensions "BORNDIG abc:" and clears the CUSTOM bit.
      if ((formatsIn & PDF_IN_MASK_CUSTOM) != 0 && String.IsNullOrEmpty(extraExtensions) && !String.IsNullOrEmpty(extensions))
      {
        extraExtensions = "BORNDIG " + extensions + ":";
        formatsIn &= ~(uint)PDF_IN_MASK_CUSTOM;
      }

      // Applies only when outputFormat was missing from the loaded data. readerComp 50, 60 or 70
      // becomes PDF 1.7 (80), and any other positive value is copied as it is, so 51 becomes
      // PDF/A-1B.
      if (IsMissing("outputFormat") && readerComp > OUT_FORMAT_NONE)
      {
        switch (readerComp)
        {
          case 50:
          case 60:
          case 70:
            {
              outputFormat = OUT_FORMAT_PDF_17;
            }
            break;

          default:
            {
              outputFormat = readerComp;
            }
            break;
        }
      }

      // migrate thumbnail to pageThumbMode
      if (thumbnail && pageThumbMode == PDF_THUMB_UPDATE)
      {
        pageThumbMode = PDF_THUMB_CREATE;
        thumbnail = false;
      }

      // migrate ocrErrOnEmptyPage into ocrErrNoTextFound
      if (ocrErrOnEmptyPage)
      {
        // Only a true old value is carried over. A false one never clears ocrErrNoTextFound.
        ocrErrNoTextFound = ocrErrOnEmptyPage;
      }

      // migrate ocrDisableTableRec into ocrDetectTables
      if (IsMissing("ocrDetectTables") && !IsMissing("ocrDisableTableRec"))
      {
        // The old flag meant the opposite, so it is inverted: ocrDisableTableRec true gives
        // ocrDetectTables false.
        ocrDetectTables = !ocrDisableTableRec;
      }

      // migrate ocrNoPdf
      if (!IsMissing("ocrNoPdf"))
      {
        // This runs after the readerComp step, so a true ocrNoPdf overrides whatever output format
        // that step chose.
        if (ocrNoPdf)
        {
          outputFormat = OUT_FORMAT_NONE;
        }
      }

      // migrate barcode param and create initial barcodeDef
      if (!IsMissing("barcodeType"))
      {
        // A new definition is built only when the list is still empty and barcodes are enabled, so
        // loading again does not add a duplicate.
        if ((barcodeList.Count == 0) && (barcode))
        {
          BarcodeDef newBarcode = new BarcodeDef();
          // JobProperties has no field with this name, so the copy loop below does not overwrite
          // it.
          newBarcode.barFirstInArea = true;
          // For each public field of BarcodeDef, the loop looks for a public field of the same
          // name on JobProperties and copies its value when that field is found and not null.
          FieldInfo[] newInfos = newBarcode.GetType().GetFields();
          foreach (FieldInfo newInfo in newInfos)
          {
            FieldInfo oldInfo = GetType().GetField(newInfo.Name);
            if (oldInfo != null)
            {
              object value = oldInfo.GetValue(this);
              if (value != null)
              {
                // The old barcodeType is an int while the new one is a string, so a value of 2 is
                // stored as "2".
                if (newInfo.FieldType == typeof(string) && oldInfo.FieldType != typeof(string))
                {
                  newInfo.SetValue(newBarcode, value.ToString());
                }
                else
                  newInfo.SetValue(newBarcode, value);
              }
            }
          }
          barcodeList.Add(newBarcode);
        }
      }
      // Nothing in this method can fail without throwing, so it always returns true.
      return true;
    }


    /// <summary>
    /// Saves the properties into the given stream, in UTF-8 text format.
    /// </summary>
    public void Save(Stream stream, int index)
    {
      if (stream == null)
        throw new ArgumentNullException("stream");

      // UTF-8 is written without a byte order mark. The writer is created with leaveOpen set to
      // true, so disposing it flushes the output but leaves the caller's stream open.
      Encoding encoding = new UTF8Encoding(false);
      using (StreamWriter wtr = new StreamWriter(stream, encoding, 1024, true))
      {
        // Force use of English date/time format (required for server).
        DateTimeFormatInfo dtFormat = new CultureInfo("en-US", false).DateTimeFormat;
        // The day and month names are taken from the en-US format. The day, time and year come
        // from the custom format string applied to the local time.
        DateTime now = DateTime.Now;
        string dts = String.Format("{0} {1} {2}", dtFormat.GetAbbreviatedDayName(now.DayOfWeek), dtFormat.GetAbbreviatedMonthName(now.Month), now.ToString("dd HH:mm:ss yyyy"));
        // Writes one header line: the UTF-8 identifier, the entry index, the entry assembly's file
        // version and the timestamp, in that order.
        wtr.WriteLine("{0} {1} GUI version {2}, list entry written {3}", PDF_FILE_ID_MAESTRO_UTF8, index, AssemblyUtils.GetEntryAssemblyFileVersion().ToString(), dts);

        // The property lines follow the header inside the same using block, so they are flushed
        // before the writer is disposed.
        JobPropertyHelper.WriteProperties(this, wtr);
      }
    }


    /// <summary>
    /// Save the properties into the registry at the given key.
    /// </summary>
    public bool SaveToRegistry(string parentKey)
    {
      // If the node cannot be opened, the method returns false and nothing is written.
      var node = RegistryNode.OpenRegistryNode(parentKey, true);
      if (node == null)
      {
        return false;
      }

      JobPropertyHelper.SaveProperties(this, node);
      return true;
    }


    /// <summary>
    /// Resets the server/job status in the registry at the given key.
    /// </summary>
    public bool ResetJobStatus(string parentKey)
    {
      var node = RegistryNode.OpenRegistryNode(parentKey, true);
      if (node == null)
      {
        return false;
      }

      // The &= operator evaluates every SetValue call, so all three values are written even after
      // one fails. The result is false if any of them failed.
      bool success = true;

      srvStat = PDF_STAT_SRV_STOPPED;
      success &= node.SetValue("srvStat", srvStat);
      status = PDF_STAT_GUI_STOPPED;
      success &= node.SetValue("status", status);
      jobType = PDF_JOBTYPE_STD;
      success &= node.SetValue("jobType", jobType);

      return success;
    }


    private bool LoadRawFromRegistry(string parentKey)
    {
      // Passes false as the second argument, where the save methods pass true. A node that cannot
      // be opened returns false before any field is changed.
      var node = RegistryNode.OpenRegistryNode(parentKey, false);
      if (node == null)
      {
        return false;
      }

      JobPropertyHelper.LoadProperties(this, node);
      return true;
    }


    /// <summary>
    /// Load the properties from the registry.
    /// </summary>
    public bool LoadFromRegistry(string parentKey)
    {
      if (!LoadRawFromRegistry(parentKey))
      {
        return false;
      }

      // convert the UNC paths
      this.pathIn = Utils.UncPath.ConvertToUnc(this.pathIn);
      // Every path setting in the job goes through ConvertToUnc, so paths loaded from the registry
      // come back in UNC form.
      this.filterOutPath = Utils.UncPath.ConvertToUnc(this.filterOutPath);
      this.pathOut = Utils.UncPath.ConvertToUnc(this.pathOut);
      this.pathMove = Utils.UncPath.ConvertToUnc(this.pathMove);
      this.pathErr = Utils.UncPath.ConvertToUnc(this.pathErr);
      this.ocrExtraDir = Utils.UncPath.ConvertToUnc(this.ocrExtraDir);
      this.pathOcrErr = Utils.UncPath.ConvertToUnc(this.pathOcrErr);
      this.embedXMPpathIn = Utils.UncPath.ConvertToUnc(this.embedXMPpathIn);
      this.embedBookmPathIn = Utils.UncPath.ConvertToUnc(this.embedBookmPathIn);
      this.embedOCRpathIn = Utils.UncPath.ConvertToUnc(this.embedOCRpathIn);
      this.embedOtherFilePathIn = Utils.UncPath.ConvertToUnc(this.embedOtherFilePathIn);
      this.embedZUGFeRDPathIn = Utils.UncPath.ConvertToUnc(this.embedZUGFeRDPathIn);
      this.pathWatermark = Utils.UncPath.ConvertToUnc(this.pathWatermark);

      // Migration runs after the UNC conversion, so paths copied during migration, such as the
      // ZUGFeRD path, already have their converted form. The return value is ignored because it is
      // always true.
      MigrateProperties();

      return true;
    }


    /// <summary>
    /// Gets the uncrypted version of the password with the given ID.
    /// </summary>
    /// <returns>The password if successful, otherwise an empty string.</returns>
    public string GetUncryptedPassword(int id)
    {
      string cip;
      switch (id)
      {
        case PDF_PASS_INPUT_OPEN:
          cip = pdfPasswd;
          break;
        case PDF_PASS_INPUT_PERM:
          cip = pdfIPPasswd;
          break;
        case PDF_PASS_OUTPUT_OPEN:
          cip = pdfOOPasswd;
          break;
        case PDF_PASS_OUTPUT_PERM:
          cip = pdfOPPasswd;
          break;
        case PDF_PASS_FTP_IN:
          cip = ftpInPassword;
          break;
        case PDF_PASS_FTP_OUT:
          cip = ftpOutPassword;
          break;
        default:
          // An unknown ID returns an empty string without reading any field.
          return String.Empty;
      }

      // The cipher text must be a whole number of 16-character blocks. With 48 characters, 24 % 8
      // is 0 and decoding goes ahead; with 40 characters, 20 % 8 is 4 and the method returns
      // empty. An empty string passes and decodes to "".
      if ((cip.Length / 2) % 8 != 0) 
      {
        return String.Empty;
      }
      
      string uncipp = String.Empty;
      int len = cip.Length;
      // Each 16-character block gives at most 6 plaintext bytes. For example, 48 characters give
      // an 18-byte buffer.
      byte[] buf = new byte[(cip.Length / 16) * 6];
      int state = 0;
      uint[] v = new uint[2];

      int i = 0;
      while (i < len)
      {
        // If either half fails to parse as hex, decoding stops and the method returns the bytes
        // collected so far.
        if (!UInt32.TryParse(cip.Substring(i, 8), System.Globalization.NumberStyles.HexNumber, null, out v[0]))
        {
          break;
        }
        i += 8;
        if (!UInt32.TryParse(cip.Substring(i, 8), System.Globalization.NumberStyles.HexNumber, null, out v[1]))
        {
          break;
        }
        i += 8;
        // Uses the same key row, G_CRY_KEY[id % 4], that SetEncryptedPassword used for this ID.
        byte[] key = Decipher(v, G_CRY_KEY[id % 4]);
        for (int j = 0; j < 6; j++)
        {
          // A zero byte ends this block's contribution, which drops the zero padding added during
          // encryption. Bytes 6 and 7 of each block are never copied, because they carry the
          // chaining bits and not password data.
          if (key[j] == 0)
          {
            break;
          }
          buf[state++] = key[j];
        }
      }

      // The collected bytes are decoded as UTF-8 in one step, so a character whose bytes span two
      // blocks is still read correctly.
      uncipp = new String(System.Text.Encoding.UTF8.GetChars(buf, 0, state));
      return uncipp;
    }


    /// <summary>
    /// Sets the encrypted version of the password with the given ID.
    /// </summary>
    public void SetEncryptedPassword(int id, string password)
    {
      string cip = String.Empty;
      // A null or empty password leaves cip as "", and the switch below then clears the chosen
      // field.
      if (!String.IsNullOrEmpty(password)) 
      {
        byte[] buf = System.Text.Encoding.UTF8.GetBytes(password);
        uint[] v = { 0, 0 };
        uint[] w = new uint[2];

        int len = buf.Length;

        // Short passwords are padded up to at least 16 bytes and then rounded up to a multiple of
        // 6. A 3-byte password becomes 18 bytes (3 blocks), and a 20-byte one becomes 24 bytes (4
        // blocks).
        if (len < 16)
        {
          len = 16;
        }

        len = ((len + 5) / 6) * 6;       // round next multiple of 6
       
        byte[] nbuf = new byte[len];
        // The extra bytes stay zero. GetUncryptedPassword treats a zero as the end of a block's
        // data.
        System.Array.Copy(buf, nbuf, buf.Length);

        int k = 0;

        // Seeds the chaining value for the first block. Each later block takes its seed from the
        // previous block's output.
        w[1] = 0x42EF8E61;

        while (k < len)
        {
          v[0] = 0;
          // The high 16 bits of the second word come from the previous cipher output. The low 16
          // bits receive data bytes 4 and 5, so each block holds 6 data bytes.
          v[1] = w[1] & 0xffff0000;
          // Data bytes 0 to 3 are packed little-endian into the first word, matching the byte
          // order Decipher uses to unpack them.
          for (int x = 0; x < 4; x++)
          {
            v[0] |= ((uint)nbuf[k++] << (x * 8));
          }

          for (int x = 0; x < 2; x++)
          {
            v[1] |= (uint)(nbuf[k++] << (x * 8));
          }

          // The result goes into w, which is written out as cipher text and also seeds the next
          // block's high bits.
          Encipher(v, w, G_CRY_KEY[id % 4]);
          for (int x = 0; x < 2; x++)
          {
            // Each block adds 16 lowercase hex characters, so 3 blocks give 48 characters, a
            // length GetUncryptedPassword accepts.
            cip += w[x].ToString("x8");
          }
        }
      }

      // For an unknown ID the cipher text is still computed, but no field stores it.
      switch (id)
      {
        case PDF_PASS_INPUT_OPEN:
          pdfPasswd = cip;
          break;
        case PDF_PASS_INPUT_PERM:
          pdfIPPasswd = cip;
          break;
        case PDF_PASS_OUTPUT_OPEN:
          pdfOOPasswd = cip;
          break;
        case PDF_PASS_OUTPUT_PERM:
          pdfOPPasswd = cip;
          break;
        case PDF_PASS_FTP_IN:
          ftpInPassword = cip;
          break;
        case PDF_PASS_FTP_OUT:
          ftpOutPassword = cip;
          break;
        default:
          break;
      }
    }


    /// <summary>
    /// Returns true when the template holds a single % sign and so needs expanding. Otherwise it
    /// returns the literal value, with "%%" reduced to "%". For example, "a%%b" gives false with
    /// "a%b", and "%F.xmp" gives true with "".
    /// </summary>
    public static bool NeedsTemplateProcessing(string template, out string constantValue)
    {
      // For null or empty input, constantValue is the input itself, null or "", and the method
      // returns false.
      constantValue = template;

      if (string.IsNullOrEmpty(template))
      {
        return false;
      }

      // mask out pairs of percent signs
      string nonTrailing = template.Replace("%%", "");

      if (!nonTrailing.Contains("%"))
      {
        // no single percent signs at all, string is constant
        constantValue = template.Replace("%%", "%");
        return false;
      }

      // A template that needs processing has no constant value, so the out parameter is set to
      // empty.
      constantValue = string.Empty;
      return true;
    }


    /// <summary>
    /// Returns true as soon as any template needs processing, leaving constantValues null.
    /// Otherwise it returns false with one constant per template. A null array gives false with
    /// null, and an empty array gives false with an empty array.
    /// </summary>
    public static bool NeedTemplateProcessing(string[] templates, out string[] constantValues)
    {
      constantValues = null;

      if (templates == null)
        return false;

      string[] constants = new string[templates.Length];
      for (int i = 0; i < constants.Length; i++)
      {
        if (NeedsTemplateProcessing(templates[i], out constants[i]))
          return true;
      }
      constantValues = constants;
      return false;
    }

    #region OCR languages
    /// <summary>
    /// Collects the provided OCR language parameters as a uint[].
    /// </summary>
    public uint[] GetOcrLangBits()
    {
      // The words are returned in language ID order, so element i holds IDs 32*i to 32*i+31.
      return new uint[] { ocrLang0, ocrLang1, ocrLang2, ocrLang3, ocrLang4, ocrLang5, ocrLang6, ocrLang7 };
    }


    /// <summary>
    /// Sets the provided OCR language parameters from a list of 32-bit units.
    /// </summary>
    /// <param name="languageIDs"></param>
    public void SetOcrLangBits(List<int> languageIDs)
    {
      uint[] ocrLang = new uint[8];
      int langId = 0;
      // The outer loop walks 8 words of 32 bits, counting langId from 0 to 255. ID 0 sets bit 0 of
      // ocrLang0, and ID 39 sets bit 7 of ocrLang1 (value 128).
      for (int i = 0; i < 8; i++)
      {
        ocrLang[i] = 0;
        for (int j = 0; j < 32; j++)
        {
          uint b = 1u << j;
          // Each bit position is looked up in the list once. IDs below 0 or above 255 are never
          // reached and are ignored, and duplicate IDs set the same bit.
          if(languageIDs.Contains(langId))
            ocrLang[i] |= b;
          langId++;
        }
      };
      ocrLang0 = ocrLang[0];
      ocrLang1 = ocrLang[1];
      ocrLang2 = ocrLang[2];
      ocrLang3 = ocrLang[3];
      ocrLang4 = ocrLang[4];
      ocrLang5 = ocrLang[5];
      ocrLang6 = ocrLang[6];
      ocrLang7 = ocrLang[7];
    }
    #endregion
    #region Encryption/decryption stuff

    /// <summary>
    /// Runs 32 rounds over the two-word block v with the four key words, adding delta to sum on
    /// each round. The result is written to w and v is left unchanged.
    /// </summary>
    private void Encipher(uint[] v, uint[] w, uint[] k)
    {
      uint v0 = v[0], v1 = v[1], sum = 0;
      uint delta = 0x9e3779b9;
      uint k0 = k[0];
      uint k1 = k[1];
      uint k2 = k[2];
      uint k3 = k[3];
      uint n = 32;

      while (n-- > 0)
      {
        sum += delta;
        v0 += ((v1 << 4) + k0) ^ (v1 + sum) ^ ((v1 >> 5) + k1);
        v1 += ((v0 << 4) + k2) ^ (v0 + sum) ^ ((v0 >> 5) + k3);
      }
      w[0] = v0; w[1] = v1;
    }


    /// <summary>
    /// Undoes Encipher. sum starts at 0xC6EF3720, which is 32 x delta modulo 2^32, and each round
    /// subtracts in the reverse order of the encryption round. The result is returned as bytes.
    /// </summary>
    private byte[] Decipher(uint[] v, uint[] k)
    {
      uint        v0 = v[0], v1 = v[1];
      uint        sum = 0xC6EF3720;
      uint        delta = 0x9e3779b9;
      uint        k0 = k[0];
      uint        k1 = k[1];
      uint        k2 = k[2];
      uint        k3 = k[3];
      uint        n = 32;

      while (n-- > 0)
      {
          v1 -= ((v0 << 4) + k2) ^ (v0 + sum) ^ ((v0 >> 5) + k3);
          v0 -= ((v1 << 4) + k0) ^ (v1 + sum) ^ ((v1 >> 5) + k1);
          sum -= delta;
      }

      // Unpacks little-endian, the first word into bytes 0 to 3 and the second into bytes 4 to 7,
      // matching how SetEncryptedPassword packed the data.
      byte[] s = new byte[8];
      s[0] = (byte)(v0 & 0xff);
      s[1] = (byte)((v0 >> 8) & 0xff);
      s[2] = (byte)((v0 >> 16) & 0xff);
      s[3] = (byte)((v0 >> 24) & 0xff);
      s[4] = (byte)(v1 & 0xff);
      s[5] = (byte)((v1 >> 8) & 0xff);
      s[6] = (byte)((v1 >> 16) & 0xff);
      s[7] = (byte)((v1 >> 24) & 0xff);

      return s;
    }

    /// <summary>
    /// Four key rows of four words each. Each password ID selects a row with id % 4.
    /// </summary>
    private static readonly uint[][] G_CRY_KEY = { new uint[] { 0x00000000, 0x00000000, 0x00000000, 0x00000000 },
                                              new uint[] { 0x00000000, 0x00000000, 0x00000000, 0x00000000 },
                                              new uint[] { 0x00000000, 0x00000000, 0x00000000, 0x00000000 },
                                              new uint[] { 0x00000000, 0x00000000, 0x00000000, 0x00000000 } };


    #endregion // Encryption/decryption stuff
    #region Output Format

    public string GetOutputFormatString()
    {
      return GetOutputFormatString(outputFormat);
    }

    /// <summary>
    /// Maps each OUT_FORMAT code to its display caption. An unlisted code returns an empty string.
    /// </summary>
    public static string GetOutputFormatString(int outputFormat)
    {
      switch (outputFormat)
      {
        case OUT_FORMAT_PDF_17:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_17;
        case OUT_FORMAT_PDFA_1A:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_1A;
        case OUT_FORMAT_PDFA_1B:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_1B;
        case OUT_FORMAT_PDFA_2A:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_2A;
        case OUT_FORMAT_PDFA_2B:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_2B;
        case OUT_FORMAT_PDFA_2U:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_2U;
        case OUT_FORMAT_PDFA_3A:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_3A;
        case OUT_FORMAT_PDFA_3B:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_3B;
        case OUT_FORMAT_PDFA_3U:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PDF_A_3U;
        case OUT_FORMAT_TIFF:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_TIFF;
        case OUT_FORMAT_JPEG:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_JPEG;
        case OUT_FORMAT_PNG:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_PNG;
        case OUT_FORMAT_NONE:
          return Evviria.PdfCompressor.GUI.Resources.Strings.CAP_NO_OUTPUT;
      }

      return string.Empty;
    }
    #endregion
    #region Zones

    /// <summary>
    /// BarcodeDef stores this mode as a number string, so Standard is kept as "0".
    /// </summary>
    public enum BarcodeSearchMode
    {
      Standard,
      Extended,
      ExtendedMulti
    }

    /// <summary>
    /// OcrZoneDef.ToString reads these bits: a set Point flag means that coordinate is measured
    /// from the right or bottom edge, and UnitInch chooses inches over centimetres.
    /// </summary>
    [Flags]
    public enum ZonePosition
    {
      UnitInch       = 0x01,
      RestrictToArea = 0x80,
      Point1XRight   = 0x100,
      Point1YBottom  = 0x200,
      Point2XRight   = 0x400,
      Point2YBottom  = 0x800
    }
    #endregion Zones
    #region Barcodes
    /// <summary>
    /// One barcode search definition. The zone distances are stored as integer thousandths and
    /// exposed as doubles through the alias properties.
    /// </summary>
    public class BarcodeDef: PropertyContainerBase
    {
      public string barcodeName;
      public String barcodeType;
      public int barcodePos;
      public int barcodeIndex;
      public int barP1XDist;
      public int barP1YDist;
      public int barP2XDist;
      public int barP2YDist;
      public bool barUseRegExp;
      public String barRegExp;
      public bool barExclude;
      public bool splitBarcode;
      public bool barAddBookmark;
      public bool barMatchRecurring;
      public bool barFirstInArea;
      public int barMinHigh;
      public int barMinLength;
      public int barMinBars;

      public BarcodeDef()
      {
        barcodeName = "";
        barcodeType = ((int)BarcodeSearchMode.Standard).ToString();
        // 0x400 | 0x800 gives 0xC00. Point 2 is measured from the right and bottom, point 1 from
        // the left and top, and the unit is centimetres.
        barcodePos = (int)ZonePosition.Point2XRight | (int)ZonePosition.Point2YBottom;
        barP1XDist = 0;
        barP1YDist = 0;
        barP2XDist = 0;
        barP2YDist = 0;
        barUseRegExp = false;
        barRegExp = "";
        barExclude = false;
        splitBarcode = false;
        barAddBookmark = false;
        barMatchRecurring = false;
        barFirstInArea = false;
        // 254 thousandths, so BarMinHigh reads back as 0.254.
        barMinHigh = 254;
        barMinLength = 3;
        barMinBars = 14;
      }

      /// <summary>
      /// Copies each field by hand, so a field added to the class also has to be added here.
      /// </summary>
      public BarcodeDef(BarcodeDef other)
      {
        this.barcodeName = other.barcodeName;
        this.barcodeType = other.barcodeType;
        this.barcodePos = other.barcodePos;
        this.barcodeIndex = other.barcodeIndex;
        this.barP1XDist = other.barP1XDist;
        this.barP1YDist = other.barP1YDist;
        this.barP2XDist = other.barP2XDist;
        this.barP2YDist = other.barP2YDist;
        this.barUseRegExp = other.barUseRegExp;
        this.barRegExp = other.barRegExp;
        this.barExclude = other.barExclude;
        this.splitBarcode = other.splitBarcode;
        this.barAddBookmark = other.barAddBookmark;
        this.barMatchRecurring = other.barMatchRecurring;
        this.barFirstInArea = other.barFirstInArea;
        this.barMinHigh = other.barMinHigh;
        this.barMinLength = other.barMinLength;
        this.barMinBars = other.barMinBars;
      }


      // Backward compatibility stuff

      public int p {
        // Always reads 0, and assigned values are discarded.
        get { return 0; }
        set { }
      }
      // backward-compatible aliases for arrays

      public int Index
      {
        get
        {
          return this.barcodeIndex;
        }
        set
        {
          this.barcodeIndex = value;
        }
      }

      public int ZonePos
      {
        get
        {
          return this.barcodePos;
        }
        set
        {
          this.barcodePos = value;
        }
      }

      /// <summary>
      /// A value of 1.5 is stored as 1500. The cast truncates toward zero, so 1.2345 becomes 1234.
      /// </summary>
      public double Point1XDist
      {
        get
        {
          return ((double)this.barP1XDist) / 1000;
        }
        set
        {
          this.barP1XDist = (int)(value * 1000);
        }
      }

      public double Point1YDist
      {
        get
        {
          return ((double)this.barP1YDist) / 1000;
        }
        set
        {
          this.barP1YDist = (int)(value * 1000);
        }
      }

      public double Point2XDist
      {
        get
        {
          return ((double)this.barP2XDist) / 1000;
        }
        set
        {
          this.barP2XDist = (int)(value * 1000);
        }
      }

      public double Point2YDist
      {
        get
        {
          return ((double)this.barP2YDist) / 1000;
        }
        set
        {
          this.barP2YDist = (int)(value * 1000);
        }
      }

      public double BarMinHigh
      {
        get
        {
          return barMinHigh / 1000d;
        }
        set
        {
          barMinHigh = (int)(value * 1000);
        }
      }
      // Backward compatibility stuff

      public bool IsUnitInch()
      {
        // True when the UnitInch bit (0x01) is set in barcodePos.
        return (barcodePos & (int)ZonePosition.UnitInch) == (int)ZonePosition.UnitInch;
      }
      #region ToString for user-displayable labels

      public override string ToString()
      {
        if (!string.IsNullOrWhiteSpace(barcodeName))
        {
          // The index is shown one-based, so barcodeIndex 0 appears as number 1 in the label.
          return string.Format(Evviria.PdfCompressor.GUI.Resources.Strings.STR_BARCODE_LABEL_WITH_NAME, barcodeIndex + 1, barcodeName);
        }
        return string.Format(Evviria.PdfCompressor.GUI.Resources.Strings.STR_BARCODE_LABEL, barcodeIndex + 1);
      }
      #endregion
    }
    #endregion Barcodes

    #region Additional zones for OCR
    /// <summary>
    /// An extra OCR zone. It uses the same ZonePosition bits and the same thousandths storage as
    /// BarcodeDef.
    /// </summary>
    public class OcrZoneDef: PropertyContainerBase
    {
      public string ocrZoneName;
      public int    ocrZonePos;
      public int    ocrZoneP1XDist;
      public int    ocrZoneP1YDist;
      public int    ocrZoneP2XDist;
      public int    ocrZoneP2YDist;

      public OcrZoneDef()
      {
        ocrZoneName = "";
        ocrZonePos = (int)ZonePosition.Point2XRight | (int)ZonePosition.Point2YBottom;
        ocrZoneP1XDist = 0;
        ocrZoneP1YDist = 0;
        ocrZoneP2XDist = 0;
        ocrZoneP2YDist = 0;
      }

      public OcrZoneDef(OcrZoneDef other)
      {
        this.ocrZoneName = other.ocrZoneName;
        this.ocrZonePos = other.ocrZonePos;
        this.ocrZoneP1XDist = other.ocrZoneP1XDist;
        this.ocrZoneP1YDist = other.ocrZoneP1YDist;
        this.ocrZoneP2XDist = other.ocrZoneP2XDist;
        this.ocrZoneP2YDist = other.ocrZoneP2YDist;
      }


      // backward-compatible aliases for arrays
      public int ZonePos
      {
        get
        {
          return this.ocrZonePos;
        }
        set
        {
          this.ocrZonePos = value;
        }
      }

      public double Point1XDist
      {
        get { return ((double)ocrZoneP1XDist) / 1000; }
        set
        {

          // Values above Int32.MaxValue clamp to it. For example, 3,000,000 becomes 3e9 after
          // scaling, which is stored as 2147483647. Smaller values are truncated toward zero.
          double newValue = value * 1000;

          if (newValue > Int32.MaxValue)
            ocrZoneP1XDist = Int32.MaxValue;
          else
            ocrZoneP1XDist = (int)newValue;
        }
      }

      public double Point1YDist
      {
        get { return ((double)ocrZoneP1YDist) / 1000; }
        set
        {
          double newValue = value * 1000;

          if (newValue > Int32.MaxValue)
            ocrZoneP1YDist = Int32.MaxValue;
          else
            ocrZoneP1YDist = (int)newValue;
        }
      }

      public double Point2XDist
      {
        get { return ((double)ocrZoneP2XDist) / 1000; }
        set
        {
          double newValue = value * 1000;

          if (newValue > Int32.MaxValue)
            ocrZoneP2XDist = Int32.MaxValue;
          else
            ocrZoneP2XDist = (int)newValue;
        }
      }

      public double Point2YDist
      {
        get { return ((double)ocrZoneP2YDist) / 1000; }
        set
        {
          double newValue = value * 1000;

          if (newValue > Int32.MaxValue)
            ocrZoneP2YDist = Int32.MaxValue;
          else
            ocrZoneP2YDist = (int)newValue;
        }
      }

      public bool UnitIsInch()
      {
        // True when the UnitInch bit (0x01) is set in ocrZonePos.
        return (ocrZonePos & (int)ZonePosition.UnitInch) == (int)ZonePosition.UnitInch;
      }


      public override string ToString()
      {
        // Each part of the label comes from one ZonePosition bit. Cleared bits give the
        // centimetre, left and top captions.
        string unit  = UnitIsInch() ? Evviria.PdfCompressor.GUI.Resources.Strings.CAP_INCH : Evviria.PdfCompressor.GUI.Resources.Strings.CAP_CENTIMETER;
        string point1x = ((ocrZonePos & (int)ZonePosition.Point1XRight) == (int)ZonePosition.Point1XRight) ? Evviria.PdfCompressor.GUI.Resources.Strings.STR_RIGHT : Evviria.PdfCompressor.GUI.Resources.Strings.STR_LEFT;
        string point1y = ((ocrZonePos & (int)ZonePosition.Point1YBottom) == (int)ZonePosition.Point1YBottom) ? Evviria.PdfCompressor.GUI.Resources.Strings.STR_BOTTOM : Evviria.PdfCompressor.GUI.Resources.Strings.STR_TOP;
        string point2x = ((ocrZonePos & (int)ZonePosition.Point2XRight) == (int)ZonePosition.Point2XRight) ? Evviria.PdfCompressor.GUI.Resources.Strings.STR_RIGHT : Evviria.PdfCompressor.GUI.Resources.Strings.STR_LEFT;
        string point2y = ((ocrZonePos & (int)ZonePosition.Point2YBottom) == (int)ZonePosition.Point2YBottom) ? Evviria.PdfCompressor.GUI.Resources.Strings.STR_BOTTOM : Evviria.PdfCompressor.GUI.Resources.Strings.STR_TOP;
        // An empty or whitespace name falls back to the generic zone caption.
        string name  = string.IsNullOrWhiteSpace(ocrZoneName) ? Evviria.PdfCompressor.GUI.Resources.Strings.NAME_OCR_ZONE : ocrZoneName;

        // Produces text of the form "name ( x1 [side] / y1 [side] x x2 [side] / y2 [side] unit )".
        // The distances are the double alias values, formatted in the current culture.
        return name + " ( " + this.Point1XDist + " [" + point1x + "] / " + this.Point1YDist + " [" + point1y + "] x " + this.Point2XDist + " [" + point2x + "] / " + this.Point2YDist + " [" + point2y + "] " + unit + " )";
      }
    }
    #endregion
    #region Batch List stuff
    
    /// <summary>
    /// The fileSortOrder field has no initializer, so it starts at ASCENDING (0).
    /// </summary>
    public enum FileSortOrder
    {
      ASCENDING,
      DESCENDING
    }
    #endregion Batch List stuff
    #region Embed Other File stuff
    
    /// <summary>
    /// NONE is 0, and the other members count up from 1. embedOtherFileRelationship therefore
    /// starts at NONE.
    /// </summary>
    public enum EmbedOtherFileRelationship
    {
      NONE = 0,
      UNSPECIFIED,
      SOURCE,
      DATA,
      ALTERNATIVE,
      SUPPLEMENT
    }
    #endregion Embed Other File stuff
    #region Misc

    public bool HasEmailInput
    {
      get
      {
        // In directory mode the email input bit decides. For a single file, the extensions .msg,
        // .eml and .emlx count, compared without regard to case.
        return (isDir && ((formatsIn & JobProperties.PDF_IN_MASK_EMAIL) != 0))
          || (!isDir
              && (pathIn.EndsWith(".msg", StringComparison.OrdinalIgnoreCase)
                  || pathIn.EndsWith(".eml", StringComparison.OrdinalIgnoreCase)
                  || pathIn.EndsWith(".emlx", StringComparison.OrdinalIgnoreCase)));
      }
    }

    public bool HasOcrAdditionalOutput { get { return this.ocrFormats != 0; } }

    public int Priority
    {
      get
      {
        // Turns the stored 0 to 100 priority into a level, with the constants standing for 1 and
        // 10 and the result clamped to 1 to 10. The default 60 gives 11 - 6 = 5, 100 gives 1, and
        // 0 gives 11, which clamps to 10.
        return Math.Max(PDF_JOBTYPE_STD, Math.Min(PDF_MAINT_ID_PDF_REC_SEG_ALL_COVERAGE, 11 - this.priority / PDF_MAINT_ID_PDF_REC_SEG_ALL_COVERAGE));
      }
      set
      {
        // Reverses the getter and clamps the result to 0 to 100. Level 5 gives 110 - 50 = 60, and
        // level 1 gives 100.
        this.priority = Math.Max(0, Math.Min(100, 110 - value * PDF_MAINT_ID_PDF_REC_SEG_ALL_COVERAGE));
      }
    }
    #endregion Misc

    #region timestamp conversion
    /// <summary>
    /// A new value is built on every call, with DateTimeKind Unspecified.
    /// </summary>
    public static DateTime Epoch { get { return new DateTime(1970, 1, 1, 0, 0, 0, 0); } }

    public static DateTime EpochSecondsToLocalDateTime(long seconds)
    {
      // ToLocalTime treats the Unspecified epoch value as UTC, so the seconds count from UTC and
      // the result is shifted to local time.
      return Epoch.AddSeconds(seconds).ToLocalTime();
    }

    public static long LocalDateTimeToEpochSeconds(DateTime dateTime)
    {
      // ToUniversalTime treats Local and Unspecified values as local time and leaves Utc values as
      // they are. Convert.ToInt64 rounds fractional seconds to the nearest whole second, with
      // halves going to the even number.
      var diff = dateTime.ToUniversalTime() - JobProperties.Epoch;
      return Convert.ToInt64(diff.TotalSeconds);
    }
    #endregion
  }
}
