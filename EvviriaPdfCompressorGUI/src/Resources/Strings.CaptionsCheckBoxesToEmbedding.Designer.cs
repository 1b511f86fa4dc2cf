namespace Evviria.PdfCompressor.GUI.Resources {
    internal partial class Strings {
        
        internal static string CAP_CHK_EMAIL_ATTACHMENT_ERR_AS_WARN {
            get {
                return ResourceManager.GetString("CAP_CHK_EMAIL_ATTACHMENT_ERR_AS_WARN", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EMBED_BOOKMARK_PER_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_CHK_EMBED_BOOKMARK_PER_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EMBED_BOOKMARKS {
            get {
                return ResourceManager.GetString("CAP_CHK_EMBED_BOOKMARKS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EMBED_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_CHK_EMBED_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EMBED_METADATA {
            get {
                return ResourceManager.GetString("CAP_CHK_EMBED_METADATA", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EMBED_OCR_RESULTS {
            get {
                return ResourceManager.GetString("CAP_CHK_EMBED_OCR_RESULTS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EMBED_OTHER {
            get {
                return ResourceManager.GetString("CAP_CHK_EMBED_OTHER", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EMBED_THUMBNAILS {
            get {
                return ResourceManager.GetString("CAP_CHK_EMBED_THUMBNAILS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_ENABLE_LAYER_SWITCHES {
            get {
                return ResourceManager.GetString("CAP_CHK_ENABLE_LAYER_SWITCHES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EQUALIZE_BRIGHTNESS {
            get {
                return ResourceManager.GetString("CAP_CHK_EQUALIZE_BRIGHTNESS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EVEN_SAME_AS_ODD {
            get {
                return ResourceManager.GetString("CAP_CHK_EVEN_SAME_AS_ODD", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EXCLUDE_BARCODE_PAGES {
            get {
                return ResourceManager.GetString("CAP_CHK_EXCLUDE_BARCODE_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EXECUTE_CMD {
            get {
                return ResourceManager.GetString("CAP_CHK_EXECUTE_CMD", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EXPORT_SEGMENTATION_MASK {
            get {
                return ResourceManager.GetString("CAP_CHK_EXPORT_SEGMENTATION_MASK", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_EXTRA_EXTENSIONS {
            get {
                return ResourceManager.GetString("CAP_CHK_EXTRA_EXTENSIONS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FAST_WEB_VIEW {
            get {
                return ResourceManager.GetString("CAP_CHK_FAST_WEB_VIEW", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FASTBIN {
            get {
                return ResourceManager.GetString("CAP_CHK_FASTBIN", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FIRST_PAGE_ONLY {
            get {
                return ResourceManager.GetString("CAP_CHK_FIRST_PAGE_ONLY", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FOR_UPDATES {
            get {
                return ResourceManager.GetString("CAP_CHK_FOR_UPDATES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FTP_USE_ANON_LOGIN {
            get {
                return ResourceManager.GetString("CAP_CHK_FTP_USE_ANON_LOGIN", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FTP_USE_FTPS {
            get {
                return ResourceManager.GetString("CAP_CHK_FTP_USE_FTPS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FTP_USE_PASSIVE_TRANSFERS {
            get {
                return ResourceManager.GetString("CAP_CHK_FTP_USE_PASSIVE_TRANSFERS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FTP_USE_SAME_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_CHK_FTP_USE_SAME_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FTP_USE_SSHFTP {
            get {
                return ResourceManager.GetString("CAP_CHK_FTP_USE_SSHFTP", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_FULL_SCREEN_MODE {
            get {
                return ResourceManager.GetString("CAP_CHK_FULL_SCREEN_MODE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_HIDE_MENU_BAR {
            get {
                return ResourceManager.GetString("CAP_CHK_HIDE_MENU_BAR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_HIDE_TOOLBARS {
            get {
                return ResourceManager.GetString("CAP_CHK_HIDE_TOOLBARS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_HIDE_WINDOW_CONTROLS {
            get {
                return ResourceManager.GetString("CAP_CHK_HIDE_WINDOW_CONTROLS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IGNORE_EMAIL_PARTS_ERROR {
            get {
                return ResourceManager.GetString("CAP_CHK_IGNORE_EMAIL_PARTS_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IGNORE_METADATA_ERROR {
            get {
                return ResourceManager.GetString("CAP_CHK_IGNORE_METADATA_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IMGPREP_CLEANING {
            get {
                return ResourceManager.GetString("CAP_CHK_IMGPREP_CLEANING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IMGPREP_COLORCONV_THRESHOLD {
            get {
                return ResourceManager.GetString("CAP_CHK_IMGPREP_COLORCONV_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IMGPREP_DESPECKLING {
            get {
                return ResourceManager.GetString("CAP_CHK_IMGPREP_DESPECKLING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IMPORT_DONT_ASK {
            get {
                return ResourceManager.GetString("CAP_CHK_IMPORT_DONT_ASK", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IMPORT_SETTINGS_MAESTRO {
            get {
                return ResourceManager.GetString("CAP_CHK_IMPORT_SETTINGS_MAESTRO", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IMPORT_SETTINGS_PDFCOMPRESSOR {
            get {
                return ResourceManager.GetString("CAP_CHK_IMPORT_SETTINGS_PDFCOMPRESSOR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_IMPORT_SETTINGS_PREMIEROCR {
            get {
                return ResourceManager.GetString("CAP_CHK_IMPORT_SETTINGS_PREMIEROCR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_INCREASE_TEXT_COLOR_QUALITY {
            get {
                return ResourceManager.GetString("CAP_CHK_INCREASE_TEXT_COLOR_QUALITY", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_INPUT_FTP {
            get {
                return ResourceManager.GetString("CAP_CHK_INPUT_FTP", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_INPUT_LOCK_FILES {
            get {
                return ResourceManager.GetString("CAP_CHK_INPUT_LOCK_FILES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_INPUT_MERGE_PAGES {
            get {
                return ResourceManager.GetString("CAP_CHK_INPUT_MERGE_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_INPUT_SUBFOLDERS {
            get {
                return ResourceManager.GetString("CAP_CHK_INPUT_SUBFOLDERS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_INPUT_WATCH {
            get {
                return ResourceManager.GetString("CAP_CHK_INPUT_WATCH", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_INTERPOLATE_IMAGES {
            get {
                return ResourceManager.GetString("CAP_CHK_INTERPOLATE_IMAGES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_JB2_GLOBAL_DICT {
            get {
                return ResourceManager.GetString("CAP_CHK_JB2_GLOBAL_DICT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_JOBLIST_LOGGING {
            get {
                return ResourceManager.GetString("CAP_CHK_JOBLIST_LOGGING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_JPM_TO_PDF {
            get {
                return ResourceManager.GetString("CAP_CHK_JPM_TO_PDF", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_MATCH_REGEX {
            get {
                return ResourceManager.GetString("CAP_CHK_MATCH_REGEX", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_MATCH_WHOLE_NAME {
            get {
                return ResourceManager.GetString("CAP_CHK_MATCH_WHOLE_NAME", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_MATCH_WHOLE_VAL {
            get {
                return ResourceManager.GetString("CAP_CHK_MATCH_WHOLE_VAL", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_NUM_LIC_DAYS_REMAINING {
            get {
                return ResourceManager.GetString("CAP_CHK_NUM_LIC_DAYS_REMAINING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OBJECT_LEVEL_COMPRESSION {
            get {
                return ResourceManager.GetString("CAP_CHK_OBJECT_LEVEL_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_AUTO_COLUMN_MODE {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_AUTO_COLUMN_MODE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_CSV {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_CSV", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_DESKEWING {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_DESKEWING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_DETECT_ORIENTATION {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_DETECT_ORIENTATION", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_DETECT_PICT {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_DETECT_PICT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_DETECT_TABLES {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_DETECT_TABLES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_DETECT_TEXT_COLOR {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_DETECT_TEXT_COLOR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_EMBED_FONTS {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_EMBED_FONTS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_EPUB {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_EPUB", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_ERROR {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_HTML {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_HTML", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_MS_EXCEL {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_MS_EXCEL", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_MS_POWERPOINT {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_MS_POWERPOINT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_MS_WORD {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_MS_WORD", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_NO_PDF_FILES {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_NO_PDF_FILES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_OUTPUT_FOLDER {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_OUTPUT_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_PAGE_RANGE {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_PAGE_RANGE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_PLAIN_TEXT {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_PLAIN_TEXT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_PRE_BINARIZE {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_PRE_BINARIZE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_RETAIN_LAYOUT {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_RETAIN_LAYOUT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_RICH_TEXT {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_RICH_TEXT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_SKIP_IF_TEXT_ON_PAGE {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_SKIP_IF_TEXT_ON_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_SUPPRESS_PAGES {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_SUPPRESS_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_TABLE_SPLIT_SEP {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_TABLE_SPLIT_SEP", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OCR_XML {
            get {
                return ResourceManager.GetString("CAP_CHK_OCR_XML", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OPTIMIZED_DPI {
            get {
                return ResourceManager.GetString("CAP_CHK_OPTIMIZED_DPI", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OUTPUT_FTP {
            get {
                return ResourceManager.GetString("CAP_CHK_OUTPUT_FTP", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_OVERWRITE_EXISTING {
            get {
                return ResourceManager.GetString("CAP_CHK_OVERWRITE_EXISTING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_PRIORITY_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_CHK_PRIORITY_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_READ_INPUT_PAGES {
            get {
                return ResourceManager.GetString("CAP_CHK_READ_INPUT_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_REMOVE_HIDDEN_TEXT {
            get {
                return ResourceManager.GetString("CAP_CHK_REMOVE_HIDDEN_TEXT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_RENAME_INPUT_FILES {
            get {
                return ResourceManager.GetString("CAP_CHK_RENAME_INPUT_FILES", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_RENAME_TEMPLATE {
            get {
                return ResourceManager.GetString("CAP_CHK_RENAME_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_REPLACE_BOOKMARKS {
            get {
                return ResourceManager.GetString("CAP_CHK_REPLACE_BOOKMARKS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_REPLACE_METADATA {
            get {
                return ResourceManager.GetString("CAP_CHK_REPLACE_METADATA", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_REQUIRE_OPEN_PASSWORD {
            get {
                return ResourceManager.GetString("CAP_CHK_REQUIRE_OPEN_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_REQUIRE_PERMISSIONS_PASSWORD {
            get {
                return ResourceManager.GetString("CAP_CHK_REQUIRE_PERMISSIONS_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_RESTRICT_BARCODE_AREA {
            get {
                return ResourceManager.GetString("CAP_CHK_RESTRICT_BARCODE_AREA", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_RESTRICT_PDF_CONVERSION {
            get {
                return ResourceManager.GetString("CAP_CHK_RESTRICT_PDF_CONVERSION", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_SCALE_IMAGE_TO {
            get {
                return ResourceManager.GetString("CAP_CHK_SCALE_IMAGE_TO", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_SPLIT_INTO_CHUNKS {
            get {
                return ResourceManager.GetString("CAP_CHK_SPLIT_INTO_CHUNKS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_SPLIT_UPON_BARCODE {
            get {
                return ResourceManager.GetString("CAP_CHK_SPLIT_UPON_BARCODE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_STRUCT_TAGS {
            get {
                return ResourceManager.GetString("CAP_CHK_STRUCT_TAGS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_TAG_ENGINE_DISABLE_ADVANCED {
            get {
                return ResourceManager.GetString("CAP_CHK_TAG_ENGINE_DISABLE_ADVANCED", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_TAGS_IMPROVE_EXISTING {
            get {
                return ResourceManager.GetString("CAP_CHK_TAGS_IMPROVE_EXISTING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_TAGS_KEEP_EXISTING {
            get {
                return ResourceManager.GetString("CAP_CHK_TAGS_KEEP_EXISTING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_TAGS_REMOVE_EXISTING {
            get {
                return ResourceManager.GetString("CAP_CHK_TAGS_REMOVE_EXISTING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_TAGS_REPLACE_EXISTING {
            get {
                return ResourceManager.GetString("CAP_CHK_TAGS_REPLACE_EXISTING", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_THROW_ERROR {
            get {
                return ResourceManager.GetString("CAP_CHK_THROW_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_TIME_SINCE_LAST_ACTIVITY {
            get {
                return ResourceManager.GetString("CAP_CHK_TIME_SINCE_LAST_ACTIVITY", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_USE_LAYOUT_ANALYSIS {
            get {
                return ResourceManager.GetString("CAP_CHK_USE_LAYOUT_ANALYSIS", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_WARN_PAGES_BELOW_NUMBER {
            get {
                return ResourceManager.GetString("CAP_CHK_WARN_PAGES_BELOW_NUMBER", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_WARN_PAGES_BELOW_PERCENT {
            get {
                return ResourceManager.GetString("CAP_CHK_WARN_PAGES_BELOW_PERCENT", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_WINDOW_INITIAL_PAGE {
            get {
                return ResourceManager.GetString("CAP_CHK_WINDOW_INITIAL_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_WRITE_LOCALLY_AND_MOVE {
            get {
                return ResourceManager.GetString("CAP_CHK_WRITE_LOCALLY_AND_MOVE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_ZONAL_OCR {
            get {
                return ResourceManager.GetString("CAP_CHK_ZONAL_OCR", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_ZONAL_SIZE {
            get {
                return ResourceManager.GetString("CAP_CHK_ZONAL_SIZE", resourceCulture);
            }
        }
        
        internal static string CAP_CHK_ZUGFERD {
            get {
                return ResourceManager.GetString("CAP_CHK_ZUGFERD", resourceCulture);
            }
        }
        
        internal static string CAP_CLONE_JOB {
            get {
                return ResourceManager.GetString("CAP_CLONE_JOB", resourceCulture);
            }
        }
        
        internal static string CAP_CLOSE_MAIN_WINDOW {
            get {
                return ResourceManager.GetString("CAP_CLOSE_MAIN_WINDOW", resourceCulture);
            }
        }
        
        internal static string CAP_COMMENTING_FILLING_SIGNING {
            get {
                return ResourceManager.GetString("CAP_COMMENTING_FILLING_SIGNING", resourceCulture);
            }
        }
        
        internal static string CAP_COMPATIBILITY {
            get {
                return ResourceManager.GetString("CAP_COMPATIBILITY", resourceCulture);
            }
        }
        
        internal static string CAP_COMPLETING_REQUIRE_ASSISTANCE {
            get {
                return ResourceManager.GetString("CAP_COMPLETING_REQUIRE_ASSISTANCE", resourceCulture);
            }
        }
        
        internal static string CAP_COMPRESSION_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_COMPRESSION_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_CONFIDENCE_REP_LEVEL {
            get {
                return ResourceManager.GetString("CAP_CONFIDENCE_REP_LEVEL", resourceCulture);
            }
        }
        
        internal static string CAP_CONFIDENCE_REP_MEASURE {
            get {
                return ResourceManager.GetString("CAP_CONFIDENCE_REP_MEASURE", resourceCulture);
            }
        }
        
        internal static string CAP_CONFIRM_PASSWORD {
            get {
                return ResourceManager.GetString("CAP_CONFIRM_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CAP_COPY_LICENSE_INFO {
            get {
                return ResourceManager.GetString("CAP_COPY_LICENSE_INFO", resourceCulture);
            }
        }
        
        internal static string CAP_COPY_SECURITY_SETTINGS {
            get {
                return ResourceManager.GetString("CAP_COPY_SECURITY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string CAP_COPYRIGHT_INFORMATION {
            get {
                return ResourceManager.GetString("CAP_COPYRIGHT_INFORMATION", resourceCulture);
            }
        }
        
        internal static string CAP_CORE {
            get {
                return ResourceManager.GetString("CAP_CORE", resourceCulture);
            }
        }
        
        internal static string CAP_CPUConfiguration {
            get {
                return ResourceManager.GetString("CAP_CPUConfiguration", resourceCulture);
            }
        }
        
        internal static string CAP_CREATIONDATE {
            get {
                return ResourceManager.GetString("CAP_CREATIONDATE", resourceCulture);
            }
        }
        
        internal static string CAP_CREATOR {
            get {
                return ResourceManager.GetString("CAP_CREATOR", resourceCulture);
            }
        }
        
        internal static string CAP_CURRENT_DOCUMENT {
            get {
                return ResourceManager.GetString("CAP_CURRENT_DOCUMENT", resourceCulture);
            }
        }
        
        internal static string CAP_CURRENT_VERSION {
            get {
                return ResourceManager.GetString("CAP_CURRENT_VERSION", resourceCulture);
            }
        }
        
        internal static string CAP_CUSTOM_MESSAGE {
            get {
                return ResourceManager.GetString("CAP_CUSTOM_MESSAGE", resourceCulture);
            }
        }
        
        internal static string CAP_CV_EMAIL {
            get {
                return ResourceManager.GetString("CAP_CV_EMAIL", resourceCulture);
            }
        }
        
        internal static string CAP_DAY {
            get {
                return ResourceManager.GetString("CAP_DAY", resourceCulture);
            }
        }
        
        internal static string CAP_DAYS {
            get {
                return ResourceManager.GetString("CAP_DAYS", resourceCulture);
            }
        }
        
        internal static string CAP_DEACTIVATE_LIC {
            get {
                return ResourceManager.GetString("CAP_DEACTIVATE_LIC", resourceCulture);
            }
        }
        
        internal static string CAP_DECREMENTS {
            get {
                return ResourceManager.GetString("CAP_DECREMENTS", resourceCulture);
            }
        }
        
        internal static string CAP_DEFAULT {
            get {
                return ResourceManager.GetString("CAP_DEFAULT", resourceCulture);
            }
        }
        
        internal static string CAP_DEFAULT_PROPERTIES {
            get {
                return ResourceManager.GetString("CAP_DEFAULT_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string CAP_DEFAULT_PROPERTIES_NOTE {
            get {
                return ResourceManager.GetString("CAP_DEFAULT_PROPERTIES_NOTE", resourceCulture);
            }
        }
        
        internal static string CAP_DELETE {
            get {
                return ResourceManager.GetString("CAP_DELETE", resourceCulture);
            }
        }
        
        internal static string CAP_DELETE_ALL_JOB_ENTRIES {
            get {
                return ResourceManager.GetString("CAP_DELETE_ALL_JOB_ENTRIES", resourceCulture);
            }
        }
        
        internal static string CAP_DELETE2 {
            get {
                return ResourceManager.GetString("CAP_DELETE2", resourceCulture);
            }
        }
        
        internal static string CAP_DETECT_BARCODE_TYPE {
            get {
                return ResourceManager.GetString("CAP_DETECT_BARCODE_TYPE", resourceCulture);
            }
        }
        
        internal static string CAP_DIRECTORY {
            get {
                return ResourceManager.GetString("CAP_DIRECTORY", resourceCulture);
            }
        }
        
        internal static string CAP_DISPLAY {
            get {
                return ResourceManager.GetString("CAP_DISPLAY", resourceCulture);
            }
        }
        
        internal static string CAP_DISPLAY_ALERTS_ON_SCREEN {
            get {
                return ResourceManager.GetString("CAP_DISPLAY_ALERTS_ON_SCREEN", resourceCulture);
            }
        }
        
        internal static string CAP_DISTANCE_FROM {
            get {
                return ResourceManager.GetString("CAP_DISTANCE_FROM", resourceCulture);
            }
        }
        
        internal static string CAP_DLG_CV_LICENSE {
            get {
                return ResourceManager.GetString("CAP_DLG_CV_LICENSE", resourceCulture);
            }
        }
        
        internal static string CAP_DLG_DEACTIVATE_LIC {
            get {
                return ResourceManager.GetString("CAP_DLG_DEACTIVATE_LIC", resourceCulture);
            }
        }
        
        internal static string CAP_DLG_IMPORT_LIC {
            get {
                return ResourceManager.GetString("CAP_DLG_IMPORT_LIC", resourceCulture);
            }
        }
        
        internal static string CAP_DLG_LICENSE_ALERTS {
            get {
                return ResourceManager.GetString("CAP_DLG_LICENSE_ALERTS", resourceCulture);
            }
        }
        
        internal static string CAP_DLG_REQUEST_LIC {
            get {
                return ResourceManager.GetString("CAP_DLG_REQUEST_LIC", resourceCulture);
            }
        }
        
        internal static string CAP_DLG_SUPPORT {
            get {
                return ResourceManager.GetString("CAP_DLG_SUPPORT", resourceCulture);
            }
        }
        
        internal static string CAP_DOCUMENT_TITLE {
            get {
                return ResourceManager.GetString("CAP_DOCUMENT_TITLE", resourceCulture);
            }
        }
        
        internal static string CAP_DPI {
            get {
                return ResourceManager.GetString("CAP_DPI", resourceCulture);
            }
        }
        
        internal static string CAP_EDIT_DEFAULT_PROPERTIES {
            get {
                return ResourceManager.GetString("CAP_EDIT_DEFAULT_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string CAP_EMAIL_ATTACHMENT_DEFAULT {
            get {
                return ResourceManager.GetString("CAP_EMAIL_ATTACHMENT_DEFAULT", resourceCulture);
            }
        }
        
        internal static string CAP_EMAIL_ATTACHMENT_IGNORE {
            get {
                return ResourceManager.GetString("CAP_EMAIL_ATTACHMENT_IGNORE", resourceCulture);
            }
        }
        
        internal static string CAP_EMAIL_ATTACHMENT_SPECIFIC {
            get {
                return ResourceManager.GetString("CAP_EMAIL_ATTACHMENT_SPECIFIC", resourceCulture);
            }
        }
        
        internal static string CAP_EMAIL_CONFIGURATION_WARNING {
            get {
                return ResourceManager.GetString("CAP_EMAIL_CONFIGURATION_WARNING", resourceCulture);
            }
        }
        
        internal static string CAP_EMAIL_ERROR {
            get {
                return ResourceManager.GetString("CAP_EMAIL_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_EMAIL_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_EMAIL_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_EMBED_AS_PAGES {
            get {
                return ResourceManager.GetString("CAP_EMBED_AS_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_EMBED_AS_PDF {
            get {
                return ResourceManager.GetString("CAP_EMBED_AS_PDF", resourceCulture);
            }
        }
        
        internal static string CAP_EMBED_JPEG_WITHOUT_RECODING {
            get {
                return ResourceManager.GetString("CAP_EMBED_JPEG_WITHOUT_RECODING", resourceCulture);
            }
        }
        
        internal static string CAP_EMBED_JPEG_WITHOUT_VALIDATION {
            get {
                return ResourceManager.GetString("CAP_EMBED_JPEG_WITHOUT_VALIDATION", resourceCulture);
            }
        }
    }
}
