namespace Evviria.PdfCompressor.GUI.Resources {
    internal partial class Strings {
        
        internal static string CAP_RAD_HIGH_COMPRESSION_EFFICIENCY {
            get {
                return ResourceManager.GetString("CAP_RAD_HIGH_COMPRESSION_EFFICIENCY", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_IMPORT_BATCH_DIR {
            get {
                return ResourceManager.GetString("CAP_RAD_IMPORT_BATCH_DIR", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_IMPORT_BATCH_FILE {
            get {
                return ResourceManager.GetString("CAP_RAD_IMPORT_BATCH_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_IMPORT_DEFAULT_PDF {
            get {
                return ResourceManager.GetString("CAP_RAD_IMPORT_DEFAULT_PDF", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_IMPORT_DEFAULT_PDFA {
            get {
                return ResourceManager.GetString("CAP_RAD_IMPORT_DEFAULT_PDFA", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_RAD_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_INPUT_FOLDER {
            get {
                return ResourceManager.GetString("CAP_RAD_INPUT_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_JBIG2 {
            get {
                return ResourceManager.GetString("CAP_RAD_JBIG2", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_KEEP_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_RAD_KEEP_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_LOCAL_SYSTEM {
            get {
                return ResourceManager.GetString("CAP_RAD_LOCAL_SYSTEM", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_LOSSLESS_ENCODING {
            get {
                return ResourceManager.GetString("CAP_RAD_LOSSLESS_ENCODING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_LOSSY_ENCODING {
            get {
                return ResourceManager.GetString("CAP_RAD_LOSSY_ENCODING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_MIME_TYPE {
            get {
                return ResourceManager.GetString("CAP_RAD_MIME_TYPE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_MOVE_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_RAD_MOVE_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_NEVER {
            get {
                return ResourceManager.GetString("CAP_RAD_NEVER", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_OCR_ACCURATE {
            get {
                return ResourceManager.GetString("CAP_RAD_OCR_ACCURATE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_OCR_BALANCED {
            get {
                return ResourceManager.GetString("CAP_RAD_OCR_BALANCED", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_OCR_FAST {
            get {
                return ResourceManager.GetString("CAP_RAD_OCR_FAST", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_OFF {
            get {
                return ResourceManager.GetString("CAP_RAD_OFF", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_ONLINE_SERVICES_ALLOWED {
            get {
                return ResourceManager.GetString("CAP_RAD_ONLINE_SERVICES_ALLOWED", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_OTHER_DIR {
            get {
                return ResourceManager.GetString("CAP_RAD_OTHER_DIR", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_OUTPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_RAD_OUTPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_OUTPUT_FOLDER {
            get {
                return ResourceManager.GetString("CAP_RAD_OUTPUT_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_PROCESS_MATCHING {
            get {
                return ResourceManager.GetString("CAP_RAD_PROCESS_MATCHING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_REMOVE_XFA {
            get {
                return ResourceManager.GetString("CAP_RAD_REMOVE_XFA", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_SKIP_MATCHING {
            get {
                return ResourceManager.GetString("CAP_RAD_SKIP_MATCHING", resourceCulture);
            }
        }
        
        internal static string CAP_RADIO_SORT_ASC {
            get {
                return ResourceManager.GetString("CAP_RADIO_SORT_ASC", resourceCulture);
            }
        }
        
        internal static string CAP_RADIO_SORT_DESC {
            get {
                return ResourceManager.GetString("CAP_RADIO_SORT_DESC", resourceCulture);
            }
        }
        
        internal static string CAP_RASTER_IMAGES {
            get {
                return ResourceManager.GetString("CAP_RASTER_IMAGES", resourceCulture);
            }
        }
        
        internal static string CAP_READ_LOCAL_COPY {
            get {
                return ResourceManager.GetString("CAP_READ_LOCAL_COPY", resourceCulture);
            }
        }
        
        internal static string CAP_READER_3_0_AND_LATER {
            get {
                return ResourceManager.GetString("CAP_READER_3_0_AND_LATER", resourceCulture);
            }
        }
        
        internal static string CAP_READER_5_0_AND_LATER {
            get {
                return ResourceManager.GetString("CAP_READER_5_0_AND_LATER", resourceCulture);
            }
        }
        
        internal static string CAP_READER_7_0_AND_LATER {
            get {
                return ResourceManager.GetString("CAP_READER_7_0_AND_LATER", resourceCulture);
            }
        }
        
        internal static string CAP_READER_9_0_AND_LATER {
            get {
                return ResourceManager.GetString("CAP_READER_9_0_AND_LATER", resourceCulture);
            }
        }
        
        internal static string CAP_READY {
            get {
                return ResourceManager.GetString("CAP_READY", resourceCulture);
            }
        }
        
        internal static string CAP_RECIPIENT_E_MAIL_ADDRESS {
            get {
                return ResourceManager.GetString("CAP_RECIPIENT_E_MAIL_ADDRESS", resourceCulture);
            }
        }
        
        internal static string CAP_RELDATA_ALTERNATIVE {
            get {
                return ResourceManager.GetString("CAP_RELDATA_ALTERNATIVE", resourceCulture);
            }
        }
        
        internal static string CAP_RELDATA_SUPPLEMENT {
            get {
                return ResourceManager.GetString("CAP_RELDATA_SUPPLEMENT", resourceCulture);
            }
        }
        
        internal static string CAP_RELDOC_DATA {
            get {
                return ResourceManager.GetString("CAP_RELDOC_DATA", resourceCulture);
            }
        }
        
        internal static string CAP_RELDOC_NONE {
            get {
                return ResourceManager.GetString("CAP_RELDOC_NONE", resourceCulture);
            }
        }
        
        internal static string CAP_RELDOC_SOURCE {
            get {
                return ResourceManager.GetString("CAP_RELDOC_SOURCE", resourceCulture);
            }
        }
        
        internal static string CAP_RELDOC_UNSPECIFIED {
            get {
                return ResourceManager.GetString("CAP_RELDOC_UNSPECIFIED", resourceCulture);
            }
        }
        
        internal static string CAP_REMAINING {
            get {
                return ResourceManager.GetString("CAP_REMAINING", resourceCulture);
            }
        }
        
        internal static string CAP_REMOVE_FROM_TASKBAR {
            get {
                return ResourceManager.GetString("CAP_REMOVE_FROM_TASKBAR", resourceCulture);
            }
        }
        
        internal static string CAP_REQUEST_LIC {
            get {
                return ResourceManager.GetString("CAP_REQUEST_LIC", resourceCulture);
            }
        }
        
        internal static string CAP_RESOLUTION_HIGH {
            get {
                return ResourceManager.GetString("CAP_RESOLUTION_HIGH", resourceCulture);
            }
        }
        
        internal static string CAP_RESOLUTION_INCREASED {
            get {
                return ResourceManager.GetString("CAP_RESOLUTION_INCREASED", resourceCulture);
            }
        }
        
        internal static string CAP_RESOLUTION_REGULAR {
            get {
                return ResourceManager.GetString("CAP_RESOLUTION_REGULAR", resourceCulture);
            }
        }
        
        internal static string CAP_RESTART_TIME {
            get {
                return ResourceManager.GetString("CAP_RESTART_TIME", resourceCulture);
            }
        }
        
        internal static string CAP_RIGHT {
            get {
                return ResourceManager.GetString("CAP_RIGHT", resourceCulture);
            }
        }
        
        internal static string CAP_RTF_FORMAT_POWER_POINT97 {
            get {
                return ResourceManager.GetString("CAP_RTF_FORMAT_POWER_POINT97", resourceCulture);
            }
        }
        
        internal static string CAP_RTF_FORMAT_WORD_2000 {
            get {
                return ResourceManager.GetString("CAP_RTF_FORMAT_WORD_2000", resourceCulture);
            }
        }
        
        internal static string CAP_RTF_FORMAT_WORD_PAD {
            get {
                return ResourceManager.GetString("CAP_RTF_FORMAT_WORD_PAD", resourceCulture);
            }
        }
        
        internal static string CAP_RUN_DCOM_CONFIG {
            get {
                return ResourceManager.GetString("CAP_RUN_DCOM_CONFIG", resourceCulture);
            }
        }
        
        internal static string CAP_SCALE_PAGE_FMT {
            get {
                return ResourceManager.GetString("CAP_SCALE_PAGE_FMT", resourceCulture);
            }
        }
        
        internal static string CAP_SCHEDULED_DURATION {
            get {
                return ResourceManager.GetString("CAP_SCHEDULED_DURATION", resourceCulture);
            }
        }
        
        internal static string CAP_SCHEDULED_INTERVAL {
            get {
                return ResourceManager.GetString("CAP_SCHEDULED_INTERVAL", resourceCulture);
            }
        }
        
        internal static string CAP_SCHEDULED_START_TIME {
            get {
                return ResourceManager.GetString("CAP_SCHEDULED_START_TIME", resourceCulture);
            }
        }
        
        internal static string CAP_SEARCH_TEXT {
            get {
                return ResourceManager.GetString("CAP_SEARCH_TEXT", resourceCulture);
            }
        }
        
        internal static string CAP_SECOND {
            get {
                return ResourceManager.GetString("CAP_SECOND", resourceCulture);
            }
        }
        
        internal static string CAP_SECONDS {
            get {
                return ResourceManager.GetString("CAP_SECONDS", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_FAILURE_FOLDER {
            get {
                return ResourceManager.GetString("CAP_SELECT_FAILURE_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_FILE_EMBEDDING_FOLDER {
            get {
                return ResourceManager.GetString("CAP_SELECT_FILE_EMBEDDING_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_SELECT_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_INPUT_FOLDER {
            get {
                return ResourceManager.GetString("CAP_SELECT_INPUT_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_JOBLIST_FOLDER {
            get {
                return ResourceManager.GetString("CAP_SELECT_JOBLIST_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_LOGFILE {
            get {
                return ResourceManager.GetString("CAP_SELECT_LOGFILE", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_OUTPUT_FOLDER {
            get {
                return ResourceManager.GetString("CAP_SELECT_OUTPUT_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_SUCCESS_FOLDER {
            get {
                return ResourceManager.GetString("CAP_SELECT_SUCCESS_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_SELECT_WATERMARK_FILE {
            get {
                return ResourceManager.GetString("CAP_SELECT_WATERMARK_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_SEND_HTTP {
            get {
                return ResourceManager.GetString("CAP_SEND_HTTP", resourceCulture);
            }
        }
        
        internal static string CAP_SENDER_NAME {
            get {
                return ResourceManager.GetString("CAP_SENDER_NAME", resourceCulture);
            }
        }
        
        internal static string CAP_SENDERS_E_MAIL_ADDRESS {
            get {
                return ResourceManager.GetString("CAP_SENDERS_E_MAIL_ADDRESS", resourceCulture);
            }
        }
        
        internal static string CAP_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("CAP_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string CAP_SHORTCUTS {
            get {
                return ResourceManager.GetString("CAP_SHORTCUTS", resourceCulture);
            }
        }
        
        internal static string CAP_SHOW {
            get {
                return ResourceManager.GetString("CAP_SHOW", resourceCulture);
            }
        }
        
        internal static string CAP_SHOW_COPYRIGHTS {
            get {
                return ResourceManager.GetString("CAP_SHOW_COPYRIGHTS", resourceCulture);
            }
        }
        
        internal static string CAP_SHOW_LOGFILE {
            get {
                return ResourceManager.GetString("CAP_SHOW_LOGFILE", resourceCulture);
            }
        }
        
        internal static string CAP_SHOW_TASKBAR_STATUS {
            get {
                return ResourceManager.GetString("CAP_SHOW_TASKBAR_STATUS", resourceCulture);
            }
        }
        
        internal static string CAP_SINGLE_PAGE {
            get {
                return ResourceManager.GetString("CAP_SINGLE_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_SINGLE_PAGE_CONTINUOUS {
            get {
                return ResourceManager.GetString("CAP_SINGLE_PAGE_CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string CAP_SIZE_KB {
            get {
                return ResourceManager.GetString("CAP_SIZE_KB", resourceCulture);
            }
        }
        
        internal static string CAP_SKIPPED_FILES_ARE {
            get {
                return ResourceManager.GetString("CAP_SKIPPED_FILES_ARE", resourceCulture);
            }
        }
        
        internal static string CAP_SMTP_PORT_NUMBER {
            get {
                return ResourceManager.GetString("CAP_SMTP_PORT_NUMBER", resourceCulture);
            }
        }
        
        internal static string CAP_SMTP_SERVER_NAME_IP {
            get {
                return ResourceManager.GetString("CAP_SMTP_SERVER_NAME_IP", resourceCulture);
            }
        }
        
        internal static string CAP_SOME_ENTRIES_RUNNING {
            get {
                return ResourceManager.GetString("CAP_SOME_ENTRIES_RUNNING", resourceCulture);
            }
        }
        
        internal static string CAP_STANDARD {
            get {
                return ResourceManager.GetString("CAP_STANDARD", resourceCulture);
            }
        }
        
        internal static string CAP_START {
            get {
                return ResourceManager.GetString("CAP_START", resourceCulture);
            }
        }
        
        internal static string CAP_START_ALL_JOB_ENTRIES {
            get {
                return ResourceManager.GetString("CAP_START_ALL_JOB_ENTRIES", resourceCulture);
            }
        }
        
        internal static string CAP_START_API_MODE_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_START_API_MODE_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_START_AUTOMATIC_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_START_AUTOMATIC_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_START_JOB_LIST_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_START_JOB_LIST_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_START_WIZARD {
            get {
                return ResourceManager.GetString("CAP_START_WIZARD", resourceCulture);
            }
        }
        
        internal static string CAP_STATUS {
            get {
                return ResourceManager.GetString("CAP_STATUS", resourceCulture);
            }
        }
        
        internal static string CAP_STATUS_BAR {
            get {
                return ResourceManager.GetString("CAP_STATUS_BAR", resourceCulture);
            }
        }
        
        internal static string CAP_STATUS_READY {
            get {
                return ResourceManager.GetString("CAP_STATUS_READY", resourceCulture);
            }
        }
        
        internal static string CAP_STD_PDF {
            get {
                return ResourceManager.GetString("CAP_STD_PDF", resourceCulture);
            }
        }
        
        internal static string CAP_STOP {
            get {
                return ResourceManager.GetString("CAP_STOP", resourceCulture);
            }
        }
        
        internal static string CAP_STOP_ALL_JOB_ENTRIES {
            get {
                return ResourceManager.GetString("CAP_STOP_ALL_JOB_ENTRIES", resourceCulture);
            }
        }
        
        internal static string CAP_STOP_API_MODE_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_STOP_API_MODE_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_STOP_AUTOMATIC_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_STOP_AUTOMATIC_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_STOP_JOB_LIST_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_STOP_JOB_LIST_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_SUBJECT {
            get {
                return ResourceManager.GetString("CAP_SUBJECT", resourceCulture);
            }
        }
        
        internal static string CAP_SUFFIX {
            get {
                return ResourceManager.GetString("CAP_SUFFIX", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_ATTACHMENTS {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_ATTACHMENTS", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_CONTACT {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_CONTACT", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_DATA {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_DATA", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_DESCRIPTION {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_GENERAL {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_GENERAL", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_JOBS {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_JOBS", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_WIZARD_PAGE_CONTACT {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_WIZARD_PAGE_CONTACT", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_WIZARD_PAGE_DESCRIPTION {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_WIZARD_PAGE_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_WIZARD_PAGE_FILES {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_WIZARD_PAGE_FILES", resourceCulture);
            }
        }
        
        internal static string CAP_SUPPORT_REQUEST_WIZARD_PAGE_SEND {
            get {
                return ResourceManager.GetString("CAP_SUPPORT_REQUEST_WIZARD_PAGE_SEND", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_ADVANCED {
            get {
                return ResourceManager.GetString("CAP_TAB_ADVANCED", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_ADVANCED_INPUT {
            get {
                return ResourceManager.GetString("CAP_TAB_ADVANCED_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_ADVOCR_COMMON {
            get {
                return ResourceManager.GetString("CAP_TAB_ADVOCR_COMMON", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_ADVOCR_ERROR {
            get {
                return ResourceManager.GetString("CAP_TAB_ADVOCR_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_ADVOCR_ZONAL {
            get {
                return ResourceManager.GetString("CAP_TAB_ADVOCR_ZONAL", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_BARCODES {
            get {
                return ResourceManager.GetString("CAP_TAB_BARCODES", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_BATES_STAMPING {
            get {
                return ResourceManager.GetString("CAP_TAB_BATES_STAMPING", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_BORN_DIGITAL {
            get {
                return ResourceManager.GetString("CAP_TAB_BORN_DIGITAL", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_BPD {
            get {
                return ResourceManager.GetString("CAP_TAB_BPD", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_COMPRESSION {
            get {
                return ResourceManager.GetString("CAP_TAB_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_CONFIGURATION {
            get {
                return ResourceManager.GetString("CAP_TAB_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_CONVERSION_OPTION {
            get {
                return ResourceManager.GetString("CAP_TAB_CONVERSION_OPTION", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_DATA_EMBEDDING {
            get {
                return ResourceManager.GetString("CAP_TAB_DATA_EMBEDDING", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_EMBEDDING {
            get {
                return ResourceManager.GetString("CAP_TAB_EMBEDDING", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_EXTENSIONS {
            get {
                return ResourceManager.GetString("CAP_TAB_EXTENSIONS", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_FILE_EMBEDDING {
            get {
                return ResourceManager.GetString("CAP_TAB_FILE_EMBEDDING", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_FILENAME_FILTER {
            get {
                return ResourceManager.GetString("CAP_TAB_FILENAME_FILTER", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_FILTER_INPUT {
            get {
                return ResourceManager.GetString("CAP_TAB_FILTER_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_FOOTER {
            get {
                return ResourceManager.GetString("CAP_TAB_FOOTER", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_FTP {
            get {
                return ResourceManager.GetString("CAP_TAB_FTP", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_GENERAL {
            get {
                return ResourceManager.GetString("CAP_TAB_GENERAL", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_HEADER {
            get {
                return ResourceManager.GetString("CAP_TAB_HEADER", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_IMAGEPREP {
            get {
                return ResourceManager.GetString("CAP_TAB_IMAGEPREP", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_INPUT {
            get {
                return ResourceManager.GetString("CAP_TAB_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_LICENSE {
            get {
                return ResourceManager.GetString("CAP_TAB_LICENSE", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_LICENSE_ALERTS {
            get {
                return ResourceManager.GetString("CAP_TAB_LICENSE_ALERTS", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_METADATA {
            get {
                return ResourceManager.GetString("CAP_TAB_METADATA", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_MISC {
            get {
                return ResourceManager.GetString("CAP_TAB_MISC", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_OCR {
            get {
                return ResourceManager.GetString("CAP_TAB_OCR", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_OFFICE_INPUT {
            get {
                return ResourceManager.GetString("CAP_TAB_OFFICE_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_TAB_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_OUTPUT {
            get {
                return ResourceManager.GetString("CAP_TAB_OUTPUT", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_PDF_INITIAL_VIEW {
            get {
                return ResourceManager.GetString("CAP_TAB_PDF_INITIAL_VIEW", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_PDF_INPUT {
            get {
                return ResourceManager.GetString("CAP_TAB_PDF_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_PDF_INPUT_FILTER {
            get {
                return ResourceManager.GetString("CAP_TAB_PDF_INPUT_FILTER", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_PDF_SECURITY {
            get {
                return ResourceManager.GetString("CAP_TAB_PDF_SECURITY", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_POST_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_TAB_POST_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_SERVICE {
            get {
                return ResourceManager.GetString("CAP_TAB_SERVICE", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_TAGGING {
            get {
                return ResourceManager.GetString("CAP_TAB_TAGGING", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_THUMBNAILS {
            get {
                return ResourceManager.GetString("CAP_TAB_THUMBNAILS", resourceCulture);
            }
        }
        
        internal static string CAP_TAB_TRANSFORMATION {
            get {
                return ResourceManager.GetString("CAP_TAB_TRANSFORMATION", resourceCulture);
            }
        }
        
        internal static string CAP_TABLE_REC_OPT {
            get {
                return ResourceManager.GetString("CAP_TABLE_REC_OPT", resourceCulture);
            }
        }
        
        internal static string CAP_TEMPLATE_STRINGS {
            get {
                return ResourceManager.GetString("CAP_TEMPLATE_STRINGS", resourceCulture);
            }
        }
        
        internal static string CAP_TEXT_FORMAT_ANSI {
            get {
                return ResourceManager.GetString("CAP_TEXT_FORMAT_ANSI", resourceCulture);
            }
        }
        
        internal static string CAP_TEXT_FORMAT_ANSI_FORMATTED {
            get {
                return ResourceManager.GetString("CAP_TEXT_FORMAT_ANSI_FORMATTED", resourceCulture);
            }
        }
        
        internal static string CAP_TEXT_FORMAT_UTF8 {
            get {
                return ResourceManager.GetString("CAP_TEXT_FORMAT_UTF8", resourceCulture);
            }
        }
        
        internal static string CAP_TEXT_FORMAT_UTF8_FORMATTED {
            get {
                return ResourceManager.GetString("CAP_TEXT_FORMAT_UTF8_FORMATTED", resourceCulture);
            }
        }
        
        internal static string CAP_THUMB_AUTO {
            get {
                return ResourceManager.GetString("CAP_THUMB_AUTO", resourceCulture);
            }
        }
        
        internal static string CAP_THUMB_OFF {
            get {
                return ResourceManager.GetString("CAP_THUMB_OFF", resourceCulture);
            }
        }
        
        internal static string CAP_THUMB_ON {
            get {
                return ResourceManager.GetString("CAP_THUMB_ON", resourceCulture);
            }
        }
        
        internal static string CAP_THUMBNAIL_MODE {
            get {
                return ResourceManager.GetString("CAP_THUMBNAIL_MODE", resourceCulture);
            }
        }
        
        internal static string CAP_THUMBNAIL_NAME_TEMPLATE {
            get {
                return ResourceManager.GetString("CAP_THUMBNAIL_NAME_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string CAP_TIFF {
            get {
                return ResourceManager.GetString("CAP_TIFF", resourceCulture);
            }
        }
        
        internal static string CAP_TIMER {
            get {
                return ResourceManager.GetString("CAP_TIMER", resourceCulture);
            }
        }
        
        internal static string CAP_TITLE {
            get {
                return ResourceManager.GetString("CAP_TITLE", resourceCulture);
            }
        }
        
        internal static string CAP_TOOLBAR {
            get {
                return ResourceManager.GetString("CAP_TOOLBAR", resourceCulture);
            }
        }
        
        internal static string CAP_TOP {
            get {
                return ResourceManager.GetString("CAP_TOP", resourceCulture);
            }
        }
        
        internal static string CAP_TRANS_PADDING_ENABLED {
            get {
                return ResourceManager.GetString("CAP_TRANS_PADDING_ENABLED", resourceCulture);
            }
        }
        
        internal static string CAP_TRANS_PADDING_STROKE {
            get {
                return ResourceManager.GetString("CAP_TRANS_PADDING_STROKE", resourceCulture);
            }
        }
        
        internal static string CAP_TRANS_PADDING_VALUE {
            get {
                return ResourceManager.GetString("CAP_TRANS_PADDING_VALUE", resourceCulture);
            }
        }
        
        internal static string CAP_TRANSPARENCY {
            get {
                return ResourceManager.GetString("CAP_TRANSPARENCY", resourceCulture);
            }
        }
        
        internal static string CAP_TWO_UP_CONTINOUOUS_COVER_PAGE {
            get {
                return ResourceManager.GetString("CAP_TWO_UP_CONTINOUOUS_COVER_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_TWO_UP_CONTINOUOUS_FACING {
            get {
                return ResourceManager.GetString("CAP_TWO_UP_CONTINOUOUS_FACING", resourceCulture);
            }
        }
        
        internal static string CAP_TWO_UP_COVER_PAGE {
            get {
                return ResourceManager.GetString("CAP_TWO_UP_COVER_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_TWO_UP_FACING {
            get {
                return ResourceManager.GetString("CAP_TWO_UP_FACING", resourceCulture);
            }
        }
    }
}
