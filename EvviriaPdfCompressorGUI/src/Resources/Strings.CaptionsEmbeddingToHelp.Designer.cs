namespace Evviria.PdfCompressor.GUI.Resources {
    internal partial class Strings {
        
        internal static string CAP_EMBED_ORIGINAL {
            get {
                return ResourceManager.GetString("CAP_EMBED_ORIGINAL", resourceCulture);
            }
        }
        
        internal static string CAP_ENABLE_CONTENT_COPYING {
            get {
                return ResourceManager.GetString("CAP_ENABLE_CONTENT_COPYING", resourceCulture);
            }
        }
        
        internal static string CAP_ENABLE_CONTENT_COPYING_IMPAIRED {
            get {
                return ResourceManager.GetString("CAP_ENABLE_CONTENT_COPYING_IMPAIRED", resourceCulture);
            }
        }
        
        internal static string CAP_ENABLE_E_MAIL_ALERTS {
            get {
                return ResourceManager.GetString("CAP_ENABLE_E_MAIL_ALERTS", resourceCulture);
            }
        }
        
        internal static string CAP_ENABLE_TEXT_ACCESS {
            get {
                return ResourceManager.GetString("CAP_ENABLE_TEXT_ACCESS", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_AUTOMATIC {
            get {
                return ResourceManager.GetString("CAP_ENCODER_AUTOMATIC", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_HIGH_QUALITY {
            get {
                return ResourceManager.GetString("CAP_ENCODER_HIGH_QUALITY", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_INCREASED_QUALITY {
            get {
                return ResourceManager.GetString("CAP_ENCODER_INCREASED_QUALITY", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_JPEG {
            get {
                return ResourceManager.GetString("CAP_ENCODER_JPEG", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_JPEG2000 {
            get {
                return ResourceManager.GetString("CAP_ENCODER_JPEG2000", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_MAX_QUALITY {
            get {
                return ResourceManager.GetString("CAP_ENCODER_MAX_QUALITY", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_RESOLUTION_HIGH {
            get {
                return ResourceManager.GetString("CAP_ENCODER_RESOLUTION_HIGH", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_RESOLUTION_LOW {
            get {
                return ResourceManager.GetString("CAP_ENCODER_RESOLUTION_LOW", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_RESOLUTION_MEDIUM {
            get {
                return ResourceManager.GetString("CAP_ENCODER_RESOLUTION_MEDIUM", resourceCulture);
            }
        }
        
        internal static string CAP_ENCODER_STANDARD {
            get {
                return ResourceManager.GetString("CAP_ENCODER_STANDARD", resourceCulture);
            }
        }
        
        internal static string CAP_ENTER_LICENSE_KEY {
            get {
                return ResourceManager.GetString("CAP_ENTER_LICENSE_KEY", resourceCulture);
            }
        }
        
        internal static string CAP_ENTER_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("CAP_ENTER_SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string CAP_ENTRY {
            get {
                return ResourceManager.GetString("CAP_ENTRY", resourceCulture);
            }
        }
        
        internal static string CAP_ENTRY_EVEN_PAGES {
            get {
                return ResourceManager.GetString("CAP_ENTRY_EVEN_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_ENTRY_NAME {
            get {
                return ResourceManager.GetString("CAP_ENTRY_NAME", resourceCulture);
            }
        }
        
        internal static string CAP_ENTRY_ODD_PAGES {
            get {
                return ResourceManager.GetString("CAP_ENTRY_ODD_PAGES", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_AUTH {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_AUTH", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_CONNECT {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_CONNECT", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_DIRECTORY_OPEN {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_DIRECTORY_OPEN", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_DISCONNECT {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_DISCONNECT", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_HANDLE_CLOSE {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_HANDLE_CLOSE", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_INIT_SUB {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_INIT_SUB", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_INSTANCE {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_INSTANCE", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_LOGIN {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_LOGIN", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_MISSING_CREDS {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_MISSING_CREDS", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_MISSING_HOST {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_MISSING_HOST", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_SUCCESS {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_SUCCESS", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_FTP_UNLOCK {
            get {
                return ResourceManager.GetString("CAP_ERR_FTP_UNLOCK", resourceCulture);
            }
        }
        
        internal static string CAP_ERR_SET_UI_LANGUAGE {
            get {
                return ResourceManager.GetString("CAP_ERR_SET_UI_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string CAP_ERROR {
            get {
                return ResourceManager.GetString("CAP_ERROR", resourceCulture);
            }
        }
        
        internal static string CAP_ERRORS_OCCURRED {
            get {
                return ResourceManager.GetString("CAP_ERRORS_OCCURRED", resourceCulture);
            }
        }
        
        internal static string CAP_EXISTING_FILES {
            get {
                return ResourceManager.GetString("CAP_EXISTING_FILES", resourceCulture);
            }
        }
        
        internal static string CAP_EXIT {
            get {
                return ResourceManager.GetString("CAP_EXIT", resourceCulture);
            }
        }
        
        internal static string CAP_EXPLAIN_PT {
            get {
                return ResourceManager.GetString("CAP_EXPLAIN_PT", resourceCulture);
            }
        }
        
        internal static string CAP_EXPORT_JOB {
            get {
                return ResourceManager.GetString("CAP_EXPORT_JOB", resourceCulture);
            }
        }
        
        internal static string CAP_EXPORT_JOB_LIST {
            get {
                return ResourceManager.GetString("CAP_EXPORT_JOB_LIST", resourceCulture);
            }
        }
        
        internal static string CAP_EXTRA_EXTENSIONS {
            get {
                return ResourceManager.GetString("CAP_EXTRA_EXTENSIONS", resourceCulture);
            }
        }
        
        internal static string CAP_FE_INPUT {
            get {
                return ResourceManager.GetString("CAP_FE_INPUT", resourceCulture);
            }
        }
        
        internal static string CAP_FE_RELSHIP_DOC {
            get {
                return ResourceManager.GetString("CAP_FE_RELSHIP_DOC", resourceCulture);
            }
        }
        
        internal static string CAP_FILE {
            get {
                return ResourceManager.GetString("CAP_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_FILE_EMBEDDING_INFO {
            get {
                return ResourceManager.GetString("CAP_FILE_EMBEDDING_INFO", resourceCulture);
            }
        }
        
        internal static string CAP_FILE_EMBEDDING_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_FILE_EMBEDDING_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_FILE_NAME {
            get {
                return ResourceManager.GetString("CAP_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string CAP_FILE_NAME_TEMPLATE {
            get {
                return ResourceManager.GetString("CAP_FILE_NAME_TEMPLATE", resourceCulture);
            }
        }
        
        internal static string CAP_FILE_TYPE {
            get {
                return ResourceManager.GetString("CAP_FILE_TYPE", resourceCulture);
            }
        }
        
        internal static string CAP_FILENAME {
            get {
                return ResourceManager.GetString("CAP_FILENAME", resourceCulture);
            }
        }
        
        internal static string CAP_FILLED {
            get {
                return ResourceManager.GetString("CAP_FILLED", resourceCulture);
            }
        }
        
        internal static string CAP_FILLING_SIGNING {
            get {
                return ResourceManager.GetString("CAP_FILLING_SIGNING", resourceCulture);
            }
        }
        
        internal static string CAP_FILNAME_FILTER_PATTERN {
            get {
                return ResourceManager.GetString("CAP_FILNAME_FILTER_PATTERN", resourceCulture);
            }
        }
        
        internal static string CAP_FILTER {
            get {
                return ResourceManager.GetString("CAP_FILTER", resourceCulture);
            }
        }
        
        internal static string CAP_FIT_HEIGHT {
            get {
                return ResourceManager.GetString("CAP_FIT_HEIGHT", resourceCulture);
            }
        }
        
        internal static string CAP_FIT_PAGE {
            get {
                return ResourceManager.GetString("CAP_FIT_PAGE", resourceCulture);
            }
        }
        
        internal static string CAP_FIT_VISIBLE {
            get {
                return ResourceManager.GetString("CAP_FIT_VISIBLE", resourceCulture);
            }
        }
        
        internal static string CAP_FIT_WIDTH {
            get {
                return ResourceManager.GetString("CAP_FIT_WIDTH", resourceCulture);
            }
        }
        
        internal static string CAP_FMT_SELECTED_REMAINING {
            get {
                return ResourceManager.GetString("CAP_FMT_SELECTED_REMAINING", resourceCulture);
            }
        }
        
        internal static string CAP_FOLLOWING_SECURITY_SETTINGS {
            get {
                return ResourceManager.GetString("CAP_FOLLOWING_SECURITY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string CAP_FONT {
            get {
                return ResourceManager.GetString("CAP_FONT", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_COURIER_ROMAN {
            get {
                return ResourceManager.GetString("CAP_FONT_COURIER_ROMAN", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_COURIER_ROMAN_BOLD {
            get {
                return ResourceManager.GetString("CAP_FONT_COURIER_ROMAN_BOLD", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_COURIER_ROMAN_BOLD_ITALIC {
            get {
                return ResourceManager.GetString("CAP_FONT_COURIER_ROMAN_BOLD_ITALIC", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_COURIER_ROMAN_ITALIC {
            get {
                return ResourceManager.GetString("CAP_FONT_COURIER_ROMAN_ITALIC", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_HELVETICA_ROMAN {
            get {
                return ResourceManager.GetString("CAP_FONT_HELVETICA_ROMAN", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_HELVETICA_ROMAN_BOLD {
            get {
                return ResourceManager.GetString("CAP_FONT_HELVETICA_ROMAN_BOLD", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_HELVETICA_ROMAN_BOLD_ITALIC {
            get {
                return ResourceManager.GetString("CAP_FONT_HELVETICA_ROMAN_BOLD_ITALIC", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_HELVETICA_ROMAN_ITALIC {
            get {
                return ResourceManager.GetString("CAP_FONT_HELVETICA_ROMAN_ITALIC", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_SIZE {
            get {
                return ResourceManager.GetString("CAP_FONT_SIZE", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_TIMES_ROMAN {
            get {
                return ResourceManager.GetString("CAP_FONT_TIMES_ROMAN", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_TIMES_ROMAN_BOLD {
            get {
                return ResourceManager.GetString("CAP_FONT_TIMES_ROMAN_BOLD", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_TIMES_ROMAN_BOLD_ITALIC {
            get {
                return ResourceManager.GetString("CAP_FONT_TIMES_ROMAN_BOLD_ITALIC", resourceCulture);
            }
        }
        
        internal static string CAP_FONT_TIMES_ROMAN_ITALIC {
            get {
                return ResourceManager.GetString("CAP_FONT_TIMES_ROMAN_ITALIC", resourceCulture);
            }
        }
        
        internal static string CAP_FORCE_LIBREOFFICE {
            get {
                return ResourceManager.GetString("CAP_FORCE_LIBREOFFICE", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_DEFAULT_FOLDER {
            get {
                return ResourceManager.GetString("CAP_FTP_DEFAULT_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_DISCONNECT {
            get {
                return ResourceManager.GetString("CAP_FTP_DISCONNECT", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_HOST {
            get {
                return ResourceManager.GetString("CAP_FTP_HOST", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_PASSWORD {
            get {
                return ResourceManager.GetString("CAP_FTP_PASSWORD", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_PORT {
            get {
                return ResourceManager.GetString("CAP_FTP_PORT", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_SECONDS {
            get {
                return ResourceManager.GetString("CAP_FTP_SECONDS", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_TIMEOUT {
            get {
                return ResourceManager.GetString("CAP_FTP_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string CAP_FTP_USERNAME {
            get {
                return ResourceManager.GetString("CAP_FTP_USERNAME", resourceCulture);
            }
        }
        
        internal static string CAP_FULL_RESOLUTION {
            get {
                return ResourceManager.GetString("CAP_FULL_RESOLUTION", resourceCulture);
            }
        }
        
        internal static string CAP_GENERAL_INPUT_DIRECTORY {
            get {
                return ResourceManager.GetString("CAP_GENERAL_INPUT_DIRECTORY", resourceCulture);
            }
        }
        
        internal static string CAP_GETTING_STARTED {
            get {
                return ResourceManager.GetString("CAP_GETTING_STARTED", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_ALERT_METHODS {
            get {
                return ResourceManager.GetString("CAP_GRP_ALERT_METHODS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_AUDITLOG {
            get {
                return ResourceManager.GetString("CAP_GRP_AUDITLOG", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_BPD_MARGINS {
            get {
                return ResourceManager.GetString("CAP_GRP_BPD_MARGINS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_COMPATIBILITY2 {
            get {
                return ResourceManager.GetString("CAP_GRP_COMPATIBILITY2", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_CREDENTIALS {
            get {
                return ResourceManager.GetString("CAP_GRP_CREDENTIALS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_DATA_EMBEDDING {
            get {
                return ResourceManager.GetString("CAP_GRP_DATA_EMBEDDING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_DEFAULT_RESOLUTION {
            get {
                return ResourceManager.GetString("CAP_GRP_DEFAULT_RESOLUTION", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_DOCUMENT_CLASS {
            get {
                return ResourceManager.GetString("CAP_GRP_DOCUMENT_CLASS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_DRAGDROP {
            get {
                return ResourceManager.GetString("CAP_GRP_DRAGDROP", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_E_MAIL_SETUP {
            get {
                return ResourceManager.GetString("CAP_GRP_E_MAIL_SETUP", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_EMAIL_ATTACHMENT_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_EMAIL_ATTACHMENT_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_EMAIL_SERVER_SETTINGS {
            get {
                return ResourceManager.GetString("CAP_GRP_EMAIL_SERVER_SETTINGS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_ERROR_HANDLING {
            get {
                return ResourceManager.GetString("CAP_GRP_ERROR_HANDLING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_FILE_EMBEDDING {
            get {
                return ResourceManager.GetString("CAP_GRP_FILE_EMBEDDING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_FILTER_ATTACHMENTS {
            get {
                return ResourceManager.GetString("CAP_GRP_FILTER_ATTACHMENTS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_FILTER_ATTACHMENTS_TO_CONVERT {
            get {
                return ResourceManager.GetString("CAP_GRP_FILTER_ATTACHMENTS_TO_CONVERT", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_FTP_LOGIN {
            get {
                return ResourceManager.GetString("CAP_GRP_FTP_LOGIN", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_FTP_SITE_PROPERTIES {
            get {
                return ResourceManager.GetString("CAP_GRP_FTP_SITE_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMAGE_ENCODER_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_IMAGE_ENCODER_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMAGE_RESOLUTION_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_IMAGE_RESOLUTION_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMGPREP_BITONAL {
            get {
                return ResourceManager.GetString("CAP_GRP_IMGPREP_BITONAL", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMGPREP_COLOR {
            get {
                return ResourceManager.GetString("CAP_GRP_IMGPREP_COLOR", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMGPREP_CROPBOX {
            get {
                return ResourceManager.GetString("CAP_GRP_IMGPREP_CROPBOX", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMGPREP_CROPBOX_INNER {
            get {
                return ResourceManager.GetString("CAP_GRP_IMGPREP_CROPBOX_INNER", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMGPREP_CROPBOX_OUTER {
            get {
                return ResourceManager.GetString("CAP_GRP_IMGPREP_CROPBOX_OUTER", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_IMGPREP_PADDING {
            get {
                return ResourceManager.GetString("CAP_GRP_IMGPREP_PADDING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_INPUT_FILE_RENAMING {
            get {
                return ResourceManager.GetString("CAP_GRP_INPUT_FILE_RENAMING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_INPUT_FORMATS {
            get {
                return ResourceManager.GetString("CAP_GRP_INPUT_FORMATS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_JBIG2_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_JBIG2_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_JOBLIST_FOLDER {
            get {
                return ResourceManager.GetString("CAP_GRP_JOBLIST_FOLDER", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_LANGUAGE {
            get {
                return ResourceManager.GetString("CAP_GRP_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_LAYOUT_AND_MAGNIFICATION {
            get {
                return ResourceManager.GetString("CAP_GRP_LAYOUT_AND_MAGNIFICATION", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_LOGFILE {
            get {
                return ResourceManager.GetString("CAP_GRP_LOGFILE", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_SOLBERIA_MAINTENANCE {
            get {
                return ResourceManager.GetString("CAP_GRP_SOLBERIA_MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_MASK_CODEC {
            get {
                return ResourceManager.GetString("CAP_GRP_MASK_CODEC", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_MESSAGE_PROPERTIES {
            get {
                return ResourceManager.GetString("CAP_GRP_MESSAGE_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_METADATA_FILTER {
            get {
                return ResourceManager.GetString("CAP_GRP_METADATA_FILTER", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_MRC_COMPRESSION_ONLY {
            get {
                return ResourceManager.GetString("CAP_GRP_MRC_COMPRESSION_ONLY", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_OCR_ERROR_HANDLING {
            get {
                return ResourceManager.GetString("CAP_GRP_OCR_ERROR_HANDLING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_OCR_MODE {
            get {
                return ResourceManager.GetString("CAP_GRP_OCR_MODE", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_OCR_OUTPUT_FORMATS {
            get {
                return ResourceManager.GetString("CAP_GRP_OCR_OUTPUT_FORMATS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_ONLINE_SERVICES {
            get {
                return ResourceManager.GetString("CAP_GRP_ONLINE_SERVICES", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_OPTIONS_FAILURE {
            get {
                return ResourceManager.GetString("CAP_GRP_OPTIONS_FAILURE", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_OPTIONS_SUCCESS {
            get {
                return ResourceManager.GetString("CAP_GRP_OPTIONS_SUCCESS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_OUTPUT_FILE_RENAMING {
            get {
                return ResourceManager.GetString("CAP_GRP_OUTPUT_FILE_RENAMING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_OUTPUT_SPLITTNG {
            get {
                return ResourceManager.GetString("CAP_GRP_OUTPUT_SPLITTNG", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PAGE_COUNTER_WARNINGS {
            get {
                return ResourceManager.GetString("CAP_GRP_PAGE_COUNTER_WARNINGS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PDF_CONVERSION {
            get {
                return ResourceManager.GetString("CAP_GRP_PDF_CONVERSION", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PDF_DEFAULT_PAGE_SIZE {
            get {
                return ResourceManager.GetString("CAP_GRP_PDF_DEFAULT_PAGE_SIZE", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PDF_INPUT_CTRLCHAR_MISSING_GLYPHS {
            get {
                return ResourceManager.GetString("CAP_GRP_PDF_INPUT_CTRLCHAR_MISSING_GLYPHS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PDF_INPUT_RASTERIZATION {
            get {
                return ResourceManager.GetString("CAP_GRP_PDF_INPUT_RASTERIZATION", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PDF_INPUT_REMOVE_HIDDEN_TEXT {
            get {
                return ResourceManager.GetString("CAP_GRP_PDF_INPUT_REMOVE_HIDDEN_TEXT", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PDF_METADATA {
            get {
                return ResourceManager.GetString("CAP_GRP_PDF_METADATA", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PDF_OPTIMIZATION {
            get {
                return ResourceManager.GetString("CAP_GRP_PDF_OPTIMIZATION", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PERIODIC_LIC_STATUS_LOGGING {
            get {
                return ResourceManager.GetString("CAP_GRP_PERIODIC_LIC_STATUS_LOGGING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_PRIORITY_PROCESSING {
            get {
                return ResourceManager.GetString("CAP_GRP_PRIORITY_PROCESSING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_RASTERIZE_PDF {
            get {
                return ResourceManager.GetString("CAP_GRP_RASTERIZE_PDF", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_RESAMPLING {
            get {
                return ResourceManager.GetString("CAP_GRP_RESAMPLING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_SCALE {
            get {
                return ResourceManager.GetString("CAP_GRP_SCALE", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_SEGMENTATION_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_SEGMENTATION_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_SEND_DIRECTLY {
            get {
                return ResourceManager.GetString("CAP_GRP_SEND_DIRECTLY", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_SORT_ORDER {
            get {
                return ResourceManager.GetString("CAP_GRP_SORT_ORDER", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_STRUCT_TAGS {
            get {
                return ResourceManager.GetString("CAP_GRP_STRUCT_TAGS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_SUPPORT {
            get {
                return ResourceManager.GetString("CAP_GRP_SUPPORT", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_TEXT_COLOR_RES {
            get {
                return ResourceManager.GetString("CAP_GRP_TEXT_COLOR_RES", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_TEXT_SENSITIVITY {
            get {
                return ResourceManager.GetString("CAP_GRP_TEXT_SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_TIME_PERIOD_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_TIME_PERIOD_NOTIFICATIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_TIME_SCHEDULED {
            get {
                return ResourceManager.GetString("CAP_GRP_TIME_SCHEDULED", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_TRANS_PADDING {
            get {
                return ResourceManager.GetString("CAP_GRP_TRANS_PADDING", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_TRANS_PADDING_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_TRANS_PADDING_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_UPDATES {
            get {
                return ResourceManager.GetString("CAP_GRP_UPDATES", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_USER_INTERFACE_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_USER_INTERFACE_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_WINDOW_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_GRP_WINDOW_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_XFA_PDF {
            get {
                return ResourceManager.GetString("CAP_GRP_XFA_PDF", resourceCulture);
            }
        }
        
        internal static string CAP_GRP_ZONE_PROP {
            get {
                return ResourceManager.GetString("CAP_GRP_ZONE_PROP", resourceCulture);
            }
        }
        
        internal static string CAP_HDR_COMPATIBILITY {
            get {
                return ResourceManager.GetString("CAP_HDR_COMPATIBILITY", resourceCulture);
            }
        }
        
        internal static string CAP_HDR_FILE {
            get {
                return ResourceManager.GetString("CAP_HDR_FILE", resourceCulture);
            }
        }
        
        internal static string CAP_HDR_QUALITY {
            get {
                return ResourceManager.GetString("CAP_HDR_QUALITY", resourceCulture);
            }
        }
        
        internal static string CAP_HDR_RECOGNITION {
            get {
                return ResourceManager.GetString("CAP_HDR_RECOGNITION", resourceCulture);
            }
        }
        
        internal static string CAP_HEADER_FOOTER_OPTIONS {
            get {
                return ResourceManager.GetString("CAP_HEADER_FOOTER_OPTIONS", resourceCulture);
            }
        }
        
        internal static string CAP_HELP {
            get {
                return ResourceManager.GetString("CAP_HELP", resourceCulture);
            }
        }
        
        internal static string CAP_HELP_FOR {
            get {
                return ResourceManager.GetString("CAP_HELP_FOR", resourceCulture);
            }
        }
        
        internal static string CAP_HIGH {
            get {
                return ResourceManager.GetString("CAP_HIGH", resourceCulture);
            }
        }
        
        internal static string CAP_HLP_FILE_NAME_FILTERS {
            get {
                return ResourceManager.GetString("CAP_HLP_FILE_NAME_FILTERS", resourceCulture);
            }
        }
        
        internal static string CAP_HLP_FORMATS {
            get {
                return ResourceManager.GetString("CAP_HLP_FORMATS", resourceCulture);
            }
        }
    }
}
