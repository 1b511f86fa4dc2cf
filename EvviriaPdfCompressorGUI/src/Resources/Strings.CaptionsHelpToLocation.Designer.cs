namespace Evviria.PdfCompressor.GUI.Resources {
    internal partial class Strings {
        
        internal static string CAP_HLP_PDF_INPUT_RASTERIZATION {
            get {
                return ResourceManager.GetString("CAP_HLP_PDF_INPUT_RASTERIZATION", resourceCulture);
            }
        }
        
        internal static string CAP_HORIZONTAL_ALIGNMENT {
            get {
                return ResourceManager.GetString("CAP_HORIZONTAL_ALIGNMENT", resourceCulture);
            }
        }
        
        internal static string CAP_HORIZONTAL_ALIGNMENT_EVEN {
            get {
                return ResourceManager.GetString("CAP_HORIZONTAL_ALIGNMENT_EVEN", resourceCulture);
            }
        }
        
        internal static string CAP_HORIZONTAL_ALIGNMENT_ODD {
            get {
                return ResourceManager.GetString("CAP_HORIZONTAL_ALIGNMENT_ODD", resourceCulture);
            }
        }
        
        internal static string CAP_HOUR {
            get {
                return ResourceManager.GetString("CAP_HOUR", resourceCulture);
            }
        }
        
        internal static string CAP_HOURS {
            get {
                return ResourceManager.GetString("CAP_HOURS", resourceCulture);
            }
        }
        
        internal static string CAP_HOURS_SHORT {
            get {
                return ResourceManager.GetString("CAP_HOURS_SHORT", resourceCulture);
            }
        }
        
        internal static string CAP_ICC_ADOBE_RGB {
            get {
                return ResourceManager.GetString("CAP_ICC_ADOBE_RGB", resourceCulture);
            }
        }
        
        internal static string CAP_ICC_APPLE_RGB {
            get {
                return ResourceManager.GetString("CAP_ICC_APPLE_RGB", resourceCulture);
            }
        }
        
        internal static string CAP_ICC_COLORMATCH_RGB {
            get {
                return ResourceManager.GetString("CAP_ICC_COLORMATCH_RGB", resourceCulture);
            }
        }
        
        internal static string CAP_ICC_S_RGB {
            get {
                return ResourceManager.GetString("CAP_ICC_S_RGB", resourceCulture);
            }
        }
        
        internal static string CAP_IGNORE_EXT {
            get {
                return ResourceManager.GetString("CAP_IGNORE_EXT", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_CLR_INV {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_CLR_INV", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_COLOR_CONV {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_COLOR_CONV", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_CROP_MODE {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_CROP_MODE", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_CROPPING {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_CROPPING", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_DISTANCE {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_DISTANCE", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_PADDING_FILL_COLOR {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_PADDING_FILL_COLOR", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_POINT1 {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_POINT1", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_POINT2 {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_POINT2", resourceCulture);
            }
        }
        
        internal static string CAP_IMGPREP_SMOOTHING {
            get {
                return ResourceManager.GetString("CAP_IMGPREP_SMOOTHING", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_BATCH_FILE_PATH {
            get {
                return ResourceManager.GetString("CAP_IMPORT_BATCH_FILE_PATH", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_CV_JOBS {
            get {
                return ResourceManager.GetString("CAP_IMPORT_CV_JOBS", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_JOB_LIST {
            get {
                return ResourceManager.GetString("CAP_IMPORT_JOB_LIST", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_LIC {
            get {
                return ResourceManager.GetString("CAP_IMPORT_LIC", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_WIZARD {
            get {
                return ResourceManager.GetString("CAP_IMPORT_WIZARD", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_WIZARD_BATCH {
            get {
                return ResourceManager.GetString("CAP_IMPORT_WIZARD_BATCH", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_WIZARD_BATCH_NOT_FOUND {
            get {
                return ResourceManager.GetString("CAP_IMPORT_WIZARD_BATCH_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_WIZARD_DEFAULT_PROPERTIES {
            get {
                return ResourceManager.GetString("CAP_IMPORT_WIZARD_DEFAULT_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_WIZARD_SETTINGS {
            get {
                return ResourceManager.GetString("CAP_IMPORT_WIZARD_SETTINGS", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_WIZARD_SUMMARY {
            get {
                return ResourceManager.GetString("CAP_IMPORT_WIZARD_SUMMARY", resourceCulture);
            }
        }
        
        internal static string CAP_IMPORT_WIZARD_WELCOME {
            get {
                return ResourceManager.GetString("CAP_IMPORT_WIZARD_WELCOME", resourceCulture);
            }
        }
        
        internal static string CAP_INCH {
            get {
                return ResourceManager.GetString("CAP_INCH", resourceCulture);
            }
        }
        
        internal static string CAP_INCH_LONG {
            get {
                return ResourceManager.GetString("CAP_INCH_LONG", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_APPLE_NOTE {
            get {
                return ResourceManager.GetString("CAP_INFO_APPLE_NOTE", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_ATTACHMENT_DEFAULT {
            get {
                return ResourceManager.GetString("CAP_INFO_ATTACHMENT_DEFAULT", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_COPIED {
            get {
                return ResourceManager.GetString("CAP_INFO_COPIED", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_DEFAULT_RESOLUTION {
            get {
                return ResourceManager.GetString("CAP_INFO_DEFAULT_RESOLUTION", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_DOC_CLASS_BW {
            get {
                return ResourceManager.GetString("CAP_INFO_DOC_CLASS_BW", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_DOC_CLASS_CHECK {
            get {
                return ResourceManager.GetString("CAP_INFO_DOC_CLASS_CHECK", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_DOC_CLASS_MAGAZINE {
            get {
                return ResourceManager.GetString("CAP_INFO_DOC_CLASS_MAGAZINE", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_DOC_CLASS_PHOTO {
            get {
                return ResourceManager.GetString("CAP_INFO_DOC_CLASS_PHOTO", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_DOC_CLASS_STANDARD {
            get {
                return ResourceManager.GetString("CAP_INFO_DOC_CLASS_STANDARD", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_IMAGE_RESOLUTION_NOTE {
            get {
                return ResourceManager.GetString("CAP_INFO_IMAGE_RESOLUTION_NOTE", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_PAGE_SEGMENTATION {
            get {
                return ResourceManager.GetString("CAP_INFO_PAGE_SEGMENTATION", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_PDF_DEFAULT_PAGE_SIZE {
            get {
                return ResourceManager.GetString("CAP_INFO_PDF_DEFAULT_PAGE_SIZE", resourceCulture);
            }
        }
        
        internal static string CAP_INFO_TEXT_SENSITIVITY {
            get {
                return ResourceManager.GetString("CAP_INFO_TEXT_SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string CAP_INITIALIZING {
            get {
                return ResourceManager.GetString("CAP_INITIALIZING", resourceCulture);
            }
        }
        
        internal static string CAP_INPUT {
            get {
                return ResourceManager.GetString("CAP_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_INPUT_BORN_DIGITAL {
            get {
                return ResourceManager.GetString("CAP_INPUT_BORN_DIGITAL", resourceCulture);
            }
        }
        
        internal static string CAP_INPUT_FILTER {
            get {
                return ResourceManager.GetString("CAP_INPUT_FILTER", resourceCulture);
            }
        }
        
        internal static string CAP_INPUT_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_INPUT_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_INPUT_PAGES {
            get {
                return ResourceManager.GetString("CAP_INPUT_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_INPUT_TEXT {
            get {
                return ResourceManager.GetString("CAP_INPUT_TEXT", resourceCulture);
            }
        }
        
        internal static string CAP_INSERTING_DELETING_PAGES {
            get {
                return ResourceManager.GetString("CAP_INSERTING_DELETING_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_INVISIBLE {
            get {
                return ResourceManager.GetString("CAP_INVISIBLE", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_A4 {
            get {
                return ResourceManager.GetString("CAP_ITEM_A4", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_A5 {
            get {
                return ResourceManager.GetString("CAP_ITEM_A5", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_A6 {
            get {
                return ResourceManager.GetString("CAP_ITEM_A6", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CONFIDENCE_REP_LEVEL_CHAR {
            get {
                return ResourceManager.GetString("CAP_ITEM_CONFIDENCE_REP_LEVEL_CHAR", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CONFIDENCE_REP_LEVEL_FILE {
            get {
                return ResourceManager.GetString("CAP_ITEM_CONFIDENCE_REP_LEVEL_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CONFIDENCE_REP_LEVEL_PAGE {
            get {
                return ResourceManager.GetString("CAP_ITEM_CONFIDENCE_REP_LEVEL_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CONFIDENCE_REP_LEVEL_WORD {
            get {
                return ResourceManager.GetString("CAP_ITEM_CONFIDENCE_REP_LEVEL_WORD", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CONFIDENCE_REP_MEASURE_MEAN {
            get {
                return ResourceManager.GetString("CAP_ITEM_CONFIDENCE_REP_MEASURE_MEAN", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CONFIDENCE_REP_MEASURE_MEDIAN {
            get {
                return ResourceManager.GetString("CAP_ITEM_CONFIDENCE_REP_MEASURE_MEDIAN", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CONFIDENCE_REP_MEASURE_MIN {
            get {
                return ResourceManager.GetString("CAP_ITEM_CONFIDENCE_REP_MEASURE_MIN", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_CUSTOM {
            get {
                return ResourceManager.GetString("CAP_ITEM_CUSTOM", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CLR_INV_ALL {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CLR_INV_ALL", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CLR_INV_AUTO {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CLR_INV_AUTO", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_COLORCONV_BITONAL_DITHER {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_COLORCONV_BITONAL_DITHER", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_COLORCONV_BITONAL_THRESHOLD {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_COLORCONV_BITONAL_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_COLORCONV_GRAY {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_COLORCONV_GRAY", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_COLORCONV_NONE {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_COLORCONV_NONE", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CROP_AUTO {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CROP_AUTO", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CROP_BOTTOM {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CROP_BOTTOM", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CROP_CONSTRAINED {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CROP_CONSTRAINED", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CROP_FIXED {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CROP_FIXED", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CROP_LEFT {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CROP_LEFT", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CROP_RIGHT {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CROP_RIGHT", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_CROP_TOP {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_CROP_TOP", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_PADDING_BLACK {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_PADDING_BLACK", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_PADDING_WHITE {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_PADDING_WHITE", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_SMOOTHING_AUTO {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_SMOOTHING_AUTO", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_SMOOTHING_HIGH {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_SMOOTHING_HIGH", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_SMOOTHING_LOW {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_SMOOTHING_LOW", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_IMGPREP_SMOOTHING_NONE {
            get {
                return ResourceManager.GetString("CAP_ITEM_IMGPREP_SMOOTHING_NONE", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_LEGAL {
            get {
                return ResourceManager.GetString("CAP_ITEM_LEGAL", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_LETTER {
            get {
                return ResourceManager.GetString("CAP_ITEM_LETTER", resourceCulture);
            }
        }
        
        internal static string CAP_ITEM_SAME_AS_INPUT {
            get {
                return ResourceManager.GetString("CAP_ITEM_SAME_AS_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_JOB {
            get {
                return ResourceManager.GetString("CAP_JOB", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_PRIORITY {
            get {
                return ResourceManager.GetString("CAP_JOB_PRIORITY", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS_NO_SERVICE {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS_NO_SERVICE", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS_RUNNING {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS_RUNNING", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS_STARTING {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS_STARTING", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS_STOPPED {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS_STOPPED", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS_STOPPING {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS_STOPPING", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS_WATCHED {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS_WATCHED", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_STATUS_WORKING {
            get {
                return ResourceManager.GetString("CAP_JOB_STATUS_WORKING", resourceCulture);
            }
        }
        
        internal static string CAP_JOB_WIZARD {
            get {
                return ResourceManager.GetString("CAP_JOB_WIZARD", resourceCulture);
            }
        }
        
        internal static string CAP_JOBLIST_ORDER {
            get {
                return ResourceManager.GetString("CAP_JOBLIST_ORDER", resourceCulture);
            }
        }
        
        internal static string CAP_JOBLIST_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_JOBLIST_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_JOBLIST_WATCH {
            get {
                return ResourceManager.GetString("CAP_JOBLIST_WATCH", resourceCulture);
            }
        }
        
        internal static string CAP_JPEG {
            get {
                return ResourceManager.GetString("CAP_JPEG", resourceCulture);
            }
        }
        
        internal static string CAP_JPEG_QUALITY {
            get {
                return ResourceManager.GetString("CAP_JPEG_QUALITY", resourceCulture);
            }
        }
        
        internal static string CAP_KEEP {
            get {
                return ResourceManager.GetString("CAP_KEEP", resourceCulture);
            }
        }
        
        internal static string CAP_KEYWORDS {
            get {
                return ResourceManager.GetString("CAP_KEYWORDS", resourceCulture);
            }
        }
        
        internal static string CAP_KILOBYTES {
            get {
                return ResourceManager.GetString("CAP_KILOBYTES", resourceCulture);
            }
        }
        
        internal static string CAP_LAB_EXTENSIONS_TEXT {
            get {
                return ResourceManager.GetString("CAP_LAB_EXTENSIONS_TEXT", resourceCulture);
            }
        }
        
        internal static string CAP_LAB_METADATA {
            get {
                return ResourceManager.GetString("CAP_LAB_METADATA", resourceCulture);
            }
        }
        
        internal static string CAP_LAB_RETURN_MAIL {
            get {
                return ResourceManager.GetString("CAP_LAB_RETURN_MAIL", resourceCulture);
            }
        }
        
        internal static string CAP_LANG_AUTO {
            get {
                return ResourceManager.GetString("CAP_LANG_AUTO", resourceCulture);
            }
        }
        
        internal static string CAP_LANG_ENGLISH {
            get {
                return ResourceManager.GetString("CAP_LANG_ENGLISH", resourceCulture);
            }
        }
        
        internal static string CAP_LANG_FRENCH {
            get {
                return ResourceManager.GetString("CAP_LANG_FRENCH", resourceCulture);
            }
        }
        
        internal static string CAP_LANG_GERMAN {
            get {
                return ResourceManager.GetString("CAP_LANG_GERMAN", resourceCulture);
            }
        }
        
        internal static string CAP_LANG_KOREAN {
            get {
                return ResourceManager.GetString("CAP_LANG_KOREAN", resourceCulture);
            }
        }
        
        internal static string CAP_LAST_DOCUMENT_EXPORTED {
            get {
                return ResourceManager.GetString("CAP_LAST_DOCUMENT_EXPORTED", resourceCulture);
            }
        }
        
        internal static string CAP_LAST_LICENSE_ALERT {
            get {
                return ResourceManager.GetString("CAP_LAST_LICENSE_ALERT", resourceCulture);
            }
        }
        
        internal static string CAP_LAYERS_PANEL_AND_PAGE {
            get {
                return ResourceManager.GetString("CAP_LAYERS_PANEL_AND_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_LBL_IMPORT_NOTE {
            get {
                return ResourceManager.GetString("CAP_LBL_IMPORT_NOTE", resourceCulture);
            }
        }
        
        internal static string CAP_LEFT {
            get {
                return ResourceManager.GetString("CAP_LEFT", resourceCulture);
            }
        }
        
        internal static string CAP_LEVEL_128_BIT_AES {
            get {
                return ResourceManager.GetString("CAP_LEVEL_128_BIT_AES", resourceCulture);
            }
        }
        
        internal static string CAP_LEVEL_128_BIT_RC4 {
            get {
                return ResourceManager.GetString("CAP_LEVEL_128_BIT_RC4", resourceCulture);
            }
        }
        
        internal static string CAP_LEVEL_256_BIT_AES {
            get {
                return ResourceManager.GetString("CAP_LEVEL_256_BIT_AES", resourceCulture);
            }
        }
        
        internal static string CAP_LEVEL_40_BIT_RC4 {
            get {
                return ResourceManager.GetString("CAP_LEVEL_40_BIT_RC4", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_ALERT_NOTIFY_METHODS {
            get {
                return ResourceManager.GetString("CAP_LIC_ALERT_NOTIFY_METHODS", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_CAPACITY {
            get {
                return ResourceManager.GetString("CAP_LIC_CAPACITY", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_CONFIRM_MAIL_BODY {
            get {
                return ResourceManager.GetString("CAP_LIC_CONFIRM_MAIL_BODY", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_CONFIRM_MAIL_SUBJECT {
            get {
                return ResourceManager.GetString("CAP_LIC_CONFIRM_MAIL_SUBJECT", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEACTIVATE_WIZARD {
            get {
                return ResourceManager.GetString("CAP_LIC_DEACTIVATE_WIZARD", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEACTIVATE_WIZARD_PAGE_CHECKBOX {
            get {
                return ResourceManager.GetString("CAP_LIC_DEACTIVATE_WIZARD_PAGE_CHECKBOX", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEACTIVATE_WIZARD_PAGE_DEACTIVATE {
            get {
                return ResourceManager.GetString("CAP_LIC_DEACTIVATE_WIZARD_PAGE_DEACTIVATE", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEACTIVATE_WIZARD_PAGE_FINISHED {
            get {
                return ResourceManager.GetString("CAP_LIC_DEACTIVATE_WIZARD_PAGE_FINISHED", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEACTIVATE_WIZARD_PAGE_ONLINE_STATUS_TRANSFER {
            get {
                return ResourceManager.GetString("CAP_LIC_DEACTIVATE_WIZARD_PAGE_ONLINE_STATUS_TRANSFER", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEACTIVATE_WIZARD_PAGE_WELCOME {
            get {
                return ResourceManager.GetString("CAP_LIC_DEACTIVATE_WIZARD_PAGE_WELCOME", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEACTIVATE_WIZARD_SAVE_LICENSE_REQ {
            get {
                return ResourceManager.GetString("CAP_LIC_DEACTIVATE_WIZARD_SAVE_LICENSE_REQ", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DEMO {
            get {
                return ResourceManager.GetString("CAP_LIC_DEMO", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_DISABLED {
            get {
                return ResourceManager.GetString("CAP_LIC_DISABLED", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_ENABLED {
            get {
                return ResourceManager.GetString("CAP_LIC_ENABLED", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_EXPIRED {
            get {
                return ResourceManager.GetString("CAP_LIC_EXPIRED", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_HAS_COMPRESSION {
            get {
                return ResourceManager.GetString("CAP_LIC_HAS_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_HAS_OCR {
            get {
                return ResourceManager.GetString("CAP_LIC_HAS_OCR", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_HAS_PDF_CONV {
            get {
                return ResourceManager.GetString("CAP_LIC_HAS_PDF_CONV", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_INSTALLATION_DATE {
            get {
                return ResourceManager.GetString("CAP_LIC_INSTALLATION_DATE", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_NA {
            get {
                return ResourceManager.GetString("CAP_LIC_NA", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_NEXT_REFILL {
            get {
                return ResourceManager.GetString("CAP_LIC_NEXT_REFILL", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_NO_RESTRICTION {
            get {
                return ResourceManager.GetString("CAP_LIC_NO_RESTRICTION", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_NOT_VALID_AFTER {
            get {
                return ResourceManager.GetString("CAP_LIC_NOT_VALID_AFTER", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_NOT_VALID_BEFORE {
            get {
                return ResourceManager.GetString("CAP_LIC_NOT_VALID_BEFORE", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_ONLINE_ACTIVATION {
            get {
                return ResourceManager.GetString("CAP_LIC_ONLINE_ACTIVATION", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_PAGES {
            get {
                return ResourceManager.GetString("CAP_LIC_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_PAGES_CJK {
            get {
                return ResourceManager.GetString("CAP_LIC_PAGES_CJK", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_PAGES_CJK_ONLY {
            get {
                return ResourceManager.GetString("CAP_LIC_PAGES_CJK_ONLY", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_PAGES_GOTHIC {
            get {
                return ResourceManager.GetString("CAP_LIC_PAGES_GOTHIC", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_PRIORITY {
            get {
                return ResourceManager.GetString("CAP_LIC_PRIORITY", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_PROPERTY {
            get {
                return ResourceManager.GetString("CAP_LIC_PROPERTY", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_QUOTA {
            get {
                return ResourceManager.GetString("CAP_LIC_QUOTA", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_REMAIN {
            get {
                return ResourceManager.GetString("CAP_LIC_REMAIN", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_STAT_TO_WIN_EVENT_LOG {
            get {
                return ResourceManager.GetString("CAP_LIC_STAT_TO_WIN_EVENT_LOG", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_UNLIMITED {
            get {
                return ResourceManager.GetString("CAP_LIC_UNLIMITED", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_UNLIMITED_PAGES {
            get {
                return ResourceManager.GetString("CAP_LIC_UNLIMITED_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_LIC_VALUE {
            get {
                return ResourceManager.GetString("CAP_LIC_VALUE", resourceCulture);
            }
        }
        
        internal static string CAP_LICENSE_ALERT {
            get {
                return ResourceManager.GetString("CAP_LICENSE_ALERT", resourceCulture);
            }
        }
        
        internal static string CAP_LICENSE_ALERT_CRITERA {
            get {
                return ResourceManager.GetString("CAP_LICENSE_ALERT_CRITERA", resourceCulture);
            }
        }
        
        internal static string CAP_LICENSE_ALERT_HISTORY {
            get {
                return ResourceManager.GetString("CAP_LICENSE_ALERT_HISTORY", resourceCulture);
            }
        }
        
        internal static string CAP_LICENSE_ALERTS {
            get {
                return ResourceManager.GetString("CAP_LICENSE_ALERTS", resourceCulture);
            }
        }
        
        internal static string CAP_LICENSE_INFO_DATE {
            get {
                return ResourceManager.GetString("CAP_LICENSE_INFO_DATE", resourceCulture);
            }
        }
        
        internal static string CAP_LICENSE_MESSAGES {
            get {
                return ResourceManager.GetString("CAP_LICENSE_MESSAGES", resourceCulture);
            }
        }
        
        internal static string CAP_LICENSED_CORES {
            get {
                return ResourceManager.GetString("CAP_LICENSED_CORES", resourceCulture);
            }
        }
        
        internal static string CAP_LOCATION {
            get {
                return ResourceManager.GetString("CAP_LOCATION", resourceCulture);
            }
        }
    }
}
