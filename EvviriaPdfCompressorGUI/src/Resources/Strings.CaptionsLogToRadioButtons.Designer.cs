namespace Evviria.PdfCompressor.GUI.Resources {
    internal partial class Strings {
        
        internal static string CAP_LOG_ALERTS_TO_EVENT_LOG {
            get {
                return ResourceManager.GetString("CAP_LOG_ALERTS_TO_EVENT_LOG", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LEVEL_DEBUGGING {
            get {
                return ResourceManager.GetString("CAP_LOG_LEVEL_DEBUGGING", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LEVEL_ERROR {
            get {
                return ResourceManager.GetString("CAP_LOG_LEVEL_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LEVEL_EXINFO {
            get {
                return ResourceManager.GetString("CAP_LOG_LEVEL_EXINFO", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LEVEL_INFO {
            get {
                return ResourceManager.GetString("CAP_LOG_LEVEL_INFO", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LEVEL_WARNING {
            get {
                return ResourceManager.GetString("CAP_LOG_LEVEL_WARNING", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LIMIT_100MB {
            get {
                return ResourceManager.GetString("CAP_LOG_LIMIT_100MB", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LIMIT_10MB {
            get {
                return ResourceManager.GetString("CAP_LOG_LIMIT_10MB", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LIMIT_500MB {
            get {
                return ResourceManager.GetString("CAP_LOG_LIMIT_500MB", resourceCulture);
            }
        }
        
        internal static string CAP_LOG_LIMIT_UNLIMITED {
            get {
                return ResourceManager.GetString("CAP_LOG_LIMIT_UNLIMITED", resourceCulture);
            }
        }
        
        internal static string CAP_LOSSLESS {
            get {
                return ResourceManager.GetString("CAP_LOSSLESS", resourceCulture);
            }
        }
        
        internal static string CAP_LOW {
            get {
                return ResourceManager.GetString("CAP_LOW", resourceCulture);
            }
        }
        
        internal static string CAP_LOW_RESOLUTION {
            get {
                return ResourceManager.GetString("CAP_LOW_RESOLUTION", resourceCulture);
            }
        }
        
        internal static string CAP_MAGAZINE {
            get {
                return ResourceManager.GetString("CAP_MAGAZINE", resourceCulture);
            }
        }
        
        internal static string CAP_MAGNIFICATION {
            get {
                return ResourceManager.GetString("CAP_MAGNIFICATION", resourceCulture);
            }
        }
        
        internal static string CAP_MAIL_ADDRESS {
            get {
                return ResourceManager.GetString("CAP_MAIL_ADDRESS", resourceCulture);
            }
        }
        
        internal static string CAP_MAIL_ADDRESSES {
            get {
                return ResourceManager.GetString("CAP_MAIL_ADDRESSES", resourceCulture);
            }
        }
        
        internal static string CAP_MAINTENANCE_DESCRIPTION {
            get {
                return ResourceManager.GetString("CAP_MAINTENANCE_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string CAP_MAINTENANCE_KEY {
            get {
                return ResourceManager.GetString("CAP_MAINTENANCE_KEY", resourceCulture);
            }
        }
        
        internal static string CAP_MARGIN_LEFT_RIGHT {
            get {
                return ResourceManager.GetString("CAP_MARGIN_LEFT_RIGHT", resourceCulture);
            }
        }
        
        internal static string CAP_MARGIN_TOP_BOTTOM {
            get {
                return ResourceManager.GetString("CAP_MARGIN_TOP_BOTTOM", resourceCulture);
            }
        }
        
        internal static string CAP_MASK {
            get {
                return ResourceManager.GetString("CAP_MASK", resourceCulture);
            }
        }
        
        internal static string CAP_MAX_CONVERSION_TIME {
            get {
                return ResourceManager.GetString("CAP_MAX_CONVERSION_TIME", resourceCulture);
            }
        }
        
        internal static string CAP_MAX_DPI {
            get {
                return ResourceManager.GetString("CAP_MAX_DPI", resourceCulture);
            }
        }
        
        internal static string CAP_MAX_PARALLEL_CONVERSIONS {
            get {
                return ResourceManager.GetString("CAP_MAX_PARALLEL_CONVERSIONS", resourceCulture);
            }
        }
        
        internal static string CAP_MAXIMAL_DPI {
            get {
                return ResourceManager.GetString("CAP_MAXIMAL_DPI", resourceCulture);
            }
        }
        
        internal static string CAP_MAXIMUM_HEIGHT {
            get {
                return ResourceManager.GetString("CAP_MAXIMUM_HEIGHT", resourceCulture);
            }
        }
        
        internal static string CAP_MAXIMUM_SIZE {
            get {
                return ResourceManager.GetString("CAP_MAXIMUM_SIZE", resourceCulture);
            }
        }
        
        internal static string CAP_MAXIMUM_WIDTH {
            get {
                return ResourceManager.GetString("CAP_MAXIMUM_WIDTH", resourceCulture);
            }
        }
        
        internal static string CAP_MERGE {
            get {
                return ResourceManager.GetString("CAP_MERGE", resourceCulture);
            }
        }
        
        internal static string CAP_MESSAGE_SENT {
            get {
                return ResourceManager.GetString("CAP_MESSAGE_SENT", resourceCulture);
            }
        }
        
        internal static string CAP_MESSAGE_SUBJECT {
            get {
                return ResourceManager.GetString("CAP_MESSAGE_SUBJECT", resourceCulture);
            }
        }
        
        internal static string CAP_METADATA_AUTHOR {
            get {
                return ResourceManager.GetString("CAP_METADATA_AUTHOR", resourceCulture);
            }
        }
        
        internal static string CAP_METADATA_EMBEDDING_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_METADATA_EMBEDDING_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_METADATA_KEY_TO_CHECK {
            get {
                return ResourceManager.GetString("CAP_METADATA_KEY_TO_CHECK", resourceCulture);
            }
        }
        
        internal static string CAP_METADATA_KEYWORDS {
            get {
                return ResourceManager.GetString("CAP_METADATA_KEYWORDS", resourceCulture);
            }
        }
        
        internal static string CAP_METADATA_SUBJECT {
            get {
                return ResourceManager.GetString("CAP_METADATA_SUBJECT", resourceCulture);
            }
        }
        
        internal static string CAP_METADATA_TITLE {
            get {
                return ResourceManager.GetString("CAP_METADATA_TITLE", resourceCulture);
            }
        }
        
        internal static string CAP_MIDDLE {
            get {
                return ResourceManager.GetString("CAP_MIDDLE", resourceCulture);
            }
        }
        
        internal static string CAP_MILLIMETER {
            get {
                return ResourceManager.GetString("CAP_MILLIMETER", resourceCulture);
            }
        }
        
        internal static string CAP_MIN_DPI {
            get {
                return ResourceManager.GetString("CAP_MIN_DPI", resourceCulture);
            }
        }
        
        internal static string CAP_MINIMAL_DPI {
            get {
                return ResourceManager.GetString("CAP_MINIMAL_DPI", resourceCulture);
            }
        }
        
        internal static string CAP_MINUTE {
            get {
                return ResourceManager.GetString("CAP_MINUTE", resourceCulture);
            }
        }
        
        internal static string CAP_MINUTES {
            get {
                return ResourceManager.GetString("CAP_MINUTES", resourceCulture);
            }
        }
        
        internal static string CAP_MINUTES_SHORT {
            get {
                return ResourceManager.GetString("CAP_MINUTES_SHORT", resourceCulture);
            }
        }
        
        internal static string CAP_MISC {
            get {
                return ResourceManager.GetString("CAP_MISC", resourceCulture);
            }
        }
        
        internal static string CAP_MODDATE {
            get {
                return ResourceManager.GetString("CAP_MODDATE", resourceCulture);
            }
        }
        
        internal static string CAP_MONTH {
            get {
                return ResourceManager.GetString("CAP_MONTH", resourceCulture);
            }
        }
        
        internal static string CAP_MOST_RECENT_VERSION {
            get {
                return ResourceManager.GetString("CAP_MOST_RECENT_VERSION", resourceCulture);
            }
        }
        
        internal static string CAP_MOVE {
            get {
                return ResourceManager.GetString("CAP_MOVE", resourceCulture);
            }
        }
        
        internal static string CAP_MOVE_DOWN {
            get {
                return ResourceManager.GetString("CAP_MOVE_DOWN", resourceCulture);
            }
        }
        
        internal static string CAP_MOVE_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_MOVE_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_MOVE_UP {
            get {
                return ResourceManager.GetString("CAP_MOVE_UP", resourceCulture);
            }
        }
        
        internal static string CAP_MRC {
            get {
                return ResourceManager.GetString("CAP_MRC", resourceCulture);
            }
        }
        
        internal static string CAP_MRC_MODE_ONLY {
            get {
                return ResourceManager.GetString("CAP_MRC_MODE_ONLY", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_FACTORYDEFAULTS {
            get {
                return ResourceManager.GetString("CAP_MSG_FACTORYDEFAULTS", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_IMPORT_DEFAULT_CHANGED {
            get {
                return ResourceManager.GetString("CAP_MSG_IMPORT_DEFAULT_CHANGED", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_IMPORT_DEFAULT_UNCHANGED {
            get {
                return ResourceManager.GetString("CAP_MSG_IMPORT_DEFAULT_UNCHANGED", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_LIC_ALERT_BODY {
            get {
                return ResourceManager.GetString("CAP_MSG_LIC_ALERT_BODY", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_LIC_ALERT_SENDER {
            get {
                return ResourceManager.GetString("CAP_MSG_LIC_ALERT_SENDER", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_NEED_GUI_RESTART {
            get {
                return ResourceManager.GetString("CAP_MSG_NEED_GUI_RESTART", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_QUERY_RESTART_SERVICE {
            get {
                return ResourceManager.GetString("CAP_MSG_QUERY_RESTART_SERVICE", resourceCulture);
            }
        }
        
        internal static string CAP_MSG_STOP_JOBS_BEFORE_SERVICE {
            get {
                return ResourceManager.GetString("CAP_MSG_STOP_JOBS_BEFORE_SERVICE", resourceCulture);
            }
        }
        
        internal static string CAP_NAME {
            get {
                return ResourceManager.GetString("CAP_NAME", resourceCulture);
            }
        }
        
        internal static string CAP_NAME_TEMPLATE {
            get {
                return ResourceManager.GetString("CAP_NAME_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string CAP_NAVIGATION_TAB {
            get {
                return ResourceManager.GetString("CAP_NAVIGATION_TAB", resourceCulture);
            }
        }
        
        internal static string CAP_NEW {
            get {
                return ResourceManager.GetString("CAP_NEW", resourceCulture);
            }
        }
        
        internal static string CAP_NEXT_TO_INPUT {
            get {
                return ResourceManager.GetString("CAP_NEXT_TO_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_NO_OUTPUT {
            get {
                return ResourceManager.GetString("CAP_NO_OUTPUT", resourceCulture);
            }
        }
        
        internal static string CAP_NO_PUA_MAPPING {
            get {
                return ResourceManager.GetString("CAP_NO_PUA_MAPPING", resourceCulture);
            }
        }
        
        internal static string CAP_NO_SECURITY {
            get {
                return ResourceManager.GetString("CAP_NO_SECURITY", resourceCulture);
            }
        }
        
        internal static string CAP_NO_SERVICE {
            get {
                return ResourceManager.GetString("CAP_NO_SERVICE", resourceCulture);
            }
        }
        
        internal static string CAP_NO_TAGGING {
            get {
                return ResourceManager.GetString("CAP_NO_TAGGING", resourceCulture);
            }
        }
        
        internal static string CAP_NONE {
            get {
                return ResourceManager.GetString("CAP_NONE", resourceCulture);
            }
        }
        
        internal static string CAP_NONE_SELECTED {
            get {
                return ResourceManager.GetString("CAP_NONE_SELECTED", resourceCulture);
            }
        }
        
        internal static string CAP_NOTIFICATION_METHODS {
            get {
                return ResourceManager.GetString("CAP_NOTIFICATION_METHODS", resourceCulture);
            }
        }
        
        internal static string CAP_NOTIFICATIOS {
            get {
                return ResourceManager.GetString("CAP_NOTIFICATIOS", resourceCulture);
            }
        }
        
        internal static string CAP_NUM_LICENSED_CORES {
            get {
                return ResourceManager.GetString("CAP_NUM_LICENSED_CORES", resourceCulture);
            }
        }
        
        internal static string CAP_NUM_SECONDS_CHECKS {
            get {
                return ResourceManager.GetString("CAP_NUM_SECONDS_CHECKS", resourceCulture);
            }
        }
        
        internal static string CAP_OCR {
            get {
                return ResourceManager.GetString("CAP_OCR", resourceCulture);
            }
        }
        
        internal static string CAP_OCR_EMBEDDING_INFO {
            get {
                return ResourceManager.GetString("CAP_OCR_EMBEDDING_INFO", resourceCulture);
            }
        }
        
        internal static string CAP_OCR_LANGUAGES {
            get {
                return ResourceManager.GetString("CAP_OCR_LANGUAGES", resourceCulture);
            }
        }
        
        internal static string CAP_OCR_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_OCR_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_OCR_PAGE_RANGE {
            get {
                return ResourceManager.GetString("CAP_OCR_PAGE_RANGE", resourceCulture);
            }
        }
        
        internal static string CAP_OCR_RESULT_EMBEDDING_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_OCR_RESULT_EMBEDDING_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_OCR_RESULT_FILE_LOCATION {
            get {
                return ResourceManager.GetString("CAP_OCR_RESULT_FILE_LOCATION", resourceCulture);
            }
        }
        
        internal static string CAP_OK {
            get {
                return ResourceManager.GetString("CAP_OK", resourceCulture);
            }
        }
        
        internal static string CAP_ON_FAILURE {
            get {
                return ResourceManager.GetString("CAP_ON_FAILURE", resourceCulture);
            }
        }
        
        internal static string CAP_ON_SUCCESS {
            get {
                return ResourceManager.GetString("CAP_ON_SUCCESS", resourceCulture);
            }
        }
        
        internal static string CAP_ONCE_A_DAY {
            get {
                return ResourceManager.GetString("CAP_ONCE_A_DAY", resourceCulture);
            }
        }
        
        internal static string CAP_ONLINE_SERVICE_INTERNAL_SERVER_ERROR {
            get {
                return ResourceManager.GetString("CAP_ONLINE_SERVICE_INTERNAL_SERVER_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_ONLINE_SERVICE_LICENSE_AMBIGUOUS {
            get {
                return ResourceManager.GetString("CAP_ONLINE_SERVICE_LICENSE_AMBIGUOUS", resourceCulture);
            }
        }
        
        internal static string CAP_ONLINE_SERVICE_LICENSE_UNKNOWN {
            get {
                return ResourceManager.GetString("CAP_ONLINE_SERVICE_LICENSE_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string CAP_ONLINE_SERVICE_PAYMENT_ERROR {
            get {
                return ResourceManager.GetString("CAP_ONLINE_SERVICE_PAYMENT_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_OPEN_MAIN_WINDOW {
            get {
                return ResourceManager.GetString("CAP_OPEN_MAIN_WINDOW", resourceCulture);
            }
        }
        
        internal static string CAP_OPEN_MANUAL {
            get {
                return ResourceManager.GetString("CAP_OPEN_MANUAL", resourceCulture);
            }
        }
        
        internal static string CAP_OPEN_PASSWORD {
            get {
                return ResourceManager.GetString("CAP_OPEN_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CAP_OPEN_TO_PAGE {
            get {
                return ResourceManager.GetString("CAP_OPEN_TO_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_OPTIONS_MENU {
            get {
                return ResourceManager.GetString("CAP_OPTIONS_MENU", resourceCulture);
            }
        }
        
        internal static string CAP_OUT_FILE_SUFFIX {
            get {
                return ResourceManager.GetString("CAP_OUT_FILE_SUFFIX", resourceCulture);
            }
        }
        
        internal static string CAP_OUTLINE {
            get {
                return ResourceManager.GetString("CAP_OUTLINE", resourceCulture);
            }
        }
        
        internal static string CAP_OUTPUT {
            get {
                return ResourceManager.GetString("CAP_OUTPUT", resourceCulture);
            }
        }
        
        internal static string CAP_OUTPUT_AUTORENAME {
            get {
                return ResourceManager.GetString("CAP_OUTPUT_AUTORENAME", resourceCulture);
            }
        }
        
        internal static string CAP_OUTPUT_FORMAT_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_OUTPUT_FORMAT_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_OUTPUT_INTENT {
            get {
                return ResourceManager.GetString("CAP_OUTPUT_INTENT", resourceCulture);
            }
        }
        
        internal static string CAP_OUTPUT_OVERWRITE {
            get {
                return ResourceManager.GetString("CAP_OUTPUT_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string CAP_OUTPUT_OVERWRITE_ERROR {
            get {
                return ResourceManager.GetString("CAP_OUTPUT_OVERWRITE_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_PAGE {
            get {
                return ResourceManager.GetString("CAP_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_PAGE_COUNT {
            get {
                return ResourceManager.GetString("CAP_PAGE_COUNT", resourceCulture);
            }
        }
        
        internal static string CAP_PAGE_COUNTER {
            get {
                return ResourceManager.GetString("CAP_PAGE_COUNTER", resourceCulture);
            }
        }
        
        internal static string CAP_PAGE_LAYOUT {
            get {
                return ResourceManager.GetString("CAP_PAGE_LAYOUT", resourceCulture);
            }
        }
        
        internal static string CAP_PAGE_ONLY {
            get {
                return ResourceManager.GetString("CAP_PAGE_ONLY", resourceCulture);
            }
        }
        
        internal static string CAP_PAGES {
            get {
                return ResourceManager.GetString("CAP_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_PAGES_DONE {
            get {
                return ResourceManager.GetString("CAP_PAGES_DONE", resourceCulture);
            }
        }
        
        internal static string CAP_PAGES_PANEL_AND_PAGE {
            get {
                return ResourceManager.GetString("CAP_PAGES_PANEL_AND_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_PAGES_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_PAGES_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_PAPER_SIZE {
            get {
                return ResourceManager.GetString("CAP_PAPER_SIZE", resourceCulture);
            }
        }
        
        internal static string CAP_PASSWORD {
            get {
                return ResourceManager.GetString("CAP_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CAP_PAUSE {
            get {
                return ResourceManager.GetString("CAP_PAUSE", resourceCulture);
            }
        }
        
        internal static string CAP_PDF {
            get {
                return ResourceManager.GetString("CAP_PDF", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_17 {
            get {
                return ResourceManager.GetString("CAP_PDF_17", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_1A {
            get {
                return ResourceManager.GetString("CAP_PDF_A_1A", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_1B {
            get {
                return ResourceManager.GetString("CAP_PDF_A_1B", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_2A {
            get {
                return ResourceManager.GetString("CAP_PDF_A_2A", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_2B {
            get {
                return ResourceManager.GetString("CAP_PDF_A_2B", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_2U {
            get {
                return ResourceManager.GetString("CAP_PDF_A_2U", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_3A {
            get {
                return ResourceManager.GetString("CAP_PDF_A_3A", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_3B {
            get {
                return ResourceManager.GetString("CAP_PDF_A_3B", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_A_3U {
            get {
                return ResourceManager.GetString("CAP_PDF_A_3U", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_COMPATIBILITY {
            get {
                return ResourceManager.GetString("CAP_PDF_COMPATIBILITY", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_OPTIMIZE {
            get {
                return ResourceManager.GetString("CAP_PDF_OPTIMIZE", resourceCulture);
            }
        }
        
        internal static string CAP_PDF_OUTPUT_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_PDF_OUTPUT_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_PDFA_PROHIBITS_PDF_SECURITY {
            get {
                return ResourceManager.GetString("CAP_PDFA_PROHIBITS_PDF_SECURITY", resourceCulture);
            }
        }
        
        internal static string CAP_PDFC7_MIGRATION_BTN_IGNORE {
            get {
                return ResourceManager.GetString("CAP_PDFC7_MIGRATION_BTN_IGNORE", resourceCulture);
            }
        }
        
        internal static string CAP_PDFC7_MIGRATION_BTN_IGNORE_DESC {
            get {
                return ResourceManager.GetString("CAP_PDFC7_MIGRATION_BTN_IGNORE_DESC", resourceCulture);
            }
        }
        
        internal static string CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_FAXG4 {
            get {
                return ResourceManager.GetString("CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_FAXG4", resourceCulture);
            }
        }
        
        internal static string CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_FAXG4_DESC {
            get {
                return ResourceManager.GetString("CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_FAXG4_DESC", resourceCulture);
            }
        }
        
        internal static string CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_JBIG_LOSSLESS {
            get {
                return ResourceManager.GetString("CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_JBIG_LOSSLESS", resourceCulture);
            }
        }
        
        internal static string CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_JBIG_LOSSLESS_DESC {
            get {
                return ResourceManager.GetString("CAP_PDFC7_MIGRATION_BTN_SWITCH_TO_JBIG_LOSSLESS_DESC", resourceCulture);
            }
        }
        
        internal static string CAP_PERCENTAGE {
            get {
                return ResourceManager.GetString("CAP_PERCENTAGE", resourceCulture);
            }
        }
        
        internal static string CAP_PERMISSIONS_PASSWORD {
            get {
                return ResourceManager.GetString("CAP_PERMISSIONS_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CAP_PHOTO {
            get {
                return ResourceManager.GetString("CAP_PHOTO", resourceCulture);
            }
        }
        
        internal static string CAP_PIXELS {
            get {
                return ResourceManager.GetString("CAP_PIXELS", resourceCulture);
            }
        }
        
        internal static string CAP_PNG {
            get {
                return ResourceManager.GetString("CAP_PNG", resourceCulture);
            }
        }
        
        internal static string CAP_POINT1 {
            get {
                return ResourceManager.GetString("CAP_POINT1", resourceCulture);
            }
        }
        
        internal static string CAP_POINT2 {
            get {
                return ResourceManager.GetString("CAP_POINT2", resourceCulture);
            }
        }
        
        internal static string CAP_POSITION {
            get {
                return ResourceManager.GetString("CAP_POSITION", resourceCulture);
            }
        }
        
        internal static string CAP_PRESS_CTRL_V {
            get {
                return ResourceManager.GetString("CAP_PRESS_CTRL_V", resourceCulture);
            }
        }
        
        internal static string CAP_PRINT_NONE {
            get {
                return ResourceManager.GetString("CAP_PRINT_NONE", resourceCulture);
            }
        }
        
        internal static string CAP_PRIO_HIGHEST {
            get {
                return ResourceManager.GetString("CAP_PRIO_HIGHEST", resourceCulture);
            }
        }
        
        internal static string CAP_PRIO_LOWEST {
            get {
                return ResourceManager.GetString("CAP_PRIO_LOWEST", resourceCulture);
            }
        }
        
        internal static string CAP_PRIO_RANGE {
            get {
                return ResourceManager.GetString("CAP_PRIO_RANGE", resourceCulture);
            }
        }
        
        internal static string CAP_PRIO_RANGE_ATLEAST {
            get {
                return ResourceManager.GetString("CAP_PRIO_RANGE_ATLEAST", resourceCulture);
            }
        }
        
        internal static string CAP_PRIO_RANGE_EXACTLY {
            get {
                return ResourceManager.GetString("CAP_PRIO_RANGE_EXACTLY", resourceCulture);
            }
        }
        
        internal static string CAP_PRIO_RANGE_UNRESTRICTED {
            get {
                return ResourceManager.GetString("CAP_PRIO_RANGE_UNRESTRICTED", resourceCulture);
            }
        }
        
        internal static string CAP_PRIORITY {
            get {
                return ResourceManager.GetString("CAP_PRIORITY", resourceCulture);
            }
        }
        
        internal static string CAP_PRIORITY_LOW {
            get {
                return ResourceManager.GetString("CAP_PRIORITY_LOW", resourceCulture);
            }
        }
        
        internal static string CAP_PRIORITY_NORMAL {
            get {
                return ResourceManager.GetString("CAP_PRIORITY_NORMAL", resourceCulture);
            }
        }
        
        internal static string CAP_PRIORITY_PROCESSING_ORDER {
            get {
                return ResourceManager.GetString("CAP_PRIORITY_PROCESSING_ORDER", resourceCulture);
            }
        }
        
        internal static string CAP_PROC_TIMEOUT {
            get {
                return ResourceManager.GetString("CAP_PROC_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string CAP_PROCESS_PRIORITY {
            get {
                return ResourceManager.GetString("CAP_PROCESS_PRIORITY", resourceCulture);
            }
        }
        
        internal static string CAP_PRODUCER {
            get {
                return ResourceManager.GetString("CAP_PRODUCER", resourceCulture);
            }
        }
        
        internal static string CAP_PROGRESS {
            get {
                return ResourceManager.GetString("CAP_PROGRESS", resourceCulture);
            }
        }
        
        internal static string CAP_PROPERTIES {
            get {
                return ResourceManager.GetString("CAP_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string CAP_PROPERTIES_OF {
            get {
                return ResourceManager.GetString("CAP_PROPERTIES_OF", resourceCulture);
            }
        }
        
        internal static string CAP_QUALITY {
            get {
                return ResourceManager.GetString("CAP_QUALITY", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_ACCOUNT {
            get {
                return ResourceManager.GetString("CAP_RAD_ACCOUNT", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_ALWAYS {
            get {
                return ResourceManager.GetString("CAP_RAD_ALWAYS", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_AUTO {
            get {
                return ResourceManager.GetString("CAP_RAD_AUTO", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_AUTO_DETECT {
            get {
                return ResourceManager.GetString("CAP_RAD_AUTO_DETECT", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_CONVERT_MATCHING {
            get {
                return ResourceManager.GetString("CAP_RAD_CONVERT_MATCHING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_CONVERT_NON_MATCHING {
            get {
                return ResourceManager.GetString("CAP_RAD_CONVERT_NON_MATCHING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_CUSTOM_CREDENTIALS {
            get {
                return ResourceManager.GetString("CAP_RAD_CUSTOM_CREDENTIALS", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_DELETE_INPUT_FILE {
            get {
                return ResourceManager.GetString("CAP_RAD_DELETE_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_DIRECTORY {
            get {
                return ResourceManager.GetString("CAP_RAD_DIRECTORY", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_DRAGDROP_NAME {
            get {
                return ResourceManager.GetString("CAP_RAD_DRAGDROP_NAME", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_DRAGDROP_NUMBER {
            get {
                return ResourceManager.GetString("CAP_RAD_DRAGDROP_NUMBER", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_EMBED_MATCHING {
            get {
                return ResourceManager.GetString("CAP_RAD_EMBED_MATCHING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_EMBED_NON_MATCHING {
            get {
                return ResourceManager.GetString("CAP_RAD_EMBED_NON_MATCHING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_ERROR_XFA {
            get {
                return ResourceManager.GetString("CAP_RAD_ERROR_XFA", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_FAST_ENCODING {
            get {
                return ResourceManager.GetString("CAP_RAD_FAST_ENCODING", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_FAX_G4 {
            get {
                return ResourceManager.GetString("CAP_RAD_FAX_G4", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_FILE {
            get {
                return ResourceManager.GetString("CAP_RAD_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_RAD_GENERAL_INPUT_DIR {
            get {
                return ResourceManager.GetString("CAP_RAD_GENERAL_INPUT_DIR", resourceCulture);
            }
        }
    }
}
