namespace Evviria.PdfCompressor.GUI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Strings {

        internal static string MSG_NETWORK_PATH_LOCAL_SYSTEM {
            get {
                return ResourceManager.GetString("MSG_NETWORK_PATH_LOCAL_SYSTEM", resourceCulture);
            }
        }
        
        internal static string MSG_NO_PDF_NOR_OCR_OUTPUT {
            get {
                return ResourceManager.GetString("MSG_NO_PDF_NOR_OCR_OUTPUT", resourceCulture);
            }
        }
        
        internal static string MSG_NON_EXISTING_PATH {
            get {
                return ResourceManager.GetString("MSG_NON_EXISTING_PATH", resourceCulture);
            }
        }
        
        internal static string MSG_OCR_OUTPUT_FOLDER_EMPTY {
            get {
                return ResourceManager.GetString("MSG_OCR_OUTPUT_FOLDER_EMPTY", resourceCulture);
            }
        }
        
        internal static string MSG_OCR_XML_ALTO_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("MSG_OCR_XML_ALTO_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string MSG_OCR_XML_VS_DESKEWING {
            get {
                return ResourceManager.GetString("MSG_OCR_XML_VS_DESKEWING", resourceCulture);
            }
        }
        
        internal static string MSG_ONLINE_SERVICE_GDPR_ACCEPT_CAPTION {
            get {
                return ResourceManager.GetString("MSG_ONLINE_SERVICE_GDPR_ACCEPT_CAPTION", resourceCulture);
            }
        }
        
        internal static string MSG_ONLINE_SERVICE_GDPR_ACCEPT_DETAILS {
            get {
                return ResourceManager.GetString("MSG_ONLINE_SERVICE_GDPR_ACCEPT_DETAILS", resourceCulture);
            }
        }
        
        internal static string MSG_ONLINE_SERVICE_GDPR_ACCEPT_DETAILS_CAPTION {
            get {
                return ResourceManager.GetString("MSG_ONLINE_SERVICE_GDPR_ACCEPT_DETAILS_CAPTION", resourceCulture);
            }
        }
        
        internal static string MSG_ONLINE_SERVICE_GDPR_ACCEPT_SHORT {
            get {
                return ResourceManager.GetString("MSG_ONLINE_SERVICE_GDPR_ACCEPT_SHORT", resourceCulture);
            }
        }
        
        internal static string MSG_ONLINE_SERVICE_UPDATE_CHECK_AUTO_DISABLED {
            get {
                return ResourceManager.GetString("MSG_ONLINE_SERVICE_UPDATE_CHECK_AUTO_DISABLED", resourceCulture);
            }
        }
        
        internal static string MSG_OUT_OF_RANGE_GENERIC_MAX {
            get {
                return ResourceManager.GetString("MSG_OUT_OF_RANGE_GENERIC_MAX", resourceCulture);
            }
        }
        
        internal static string MSG_OUT_OF_RANGE_GENERIC_MIN {
            get {
                return ResourceManager.GetString("MSG_OUT_OF_RANGE_GENERIC_MIN", resourceCulture);
            }
        }
        
        internal static string MSG_PAGE_SPLITTING_TURNED_OFF {
            get {
                return ResourceManager.GetString("MSG_PAGE_SPLITTING_TURNED_OFF", resourceCulture);
            }
        }
        
        internal static string MSG_PDF_NO_OPT_SELECTED {
            get {
                return ResourceManager.GetString("MSG_PDF_NO_OPT_SELECTED", resourceCulture);
            }
        }
        
        internal static string MSG_PDFA_VS_PDF_SECURITY {
            get {
                return ResourceManager.GetString("MSG_PDFA_VS_PDF_SECURITY", resourceCulture);
            }
        }
        
        internal static string MSG_PDFA1_NOT_LOSSLESS {
            get {
                return ResourceManager.GetString("MSG_PDFA1_NOT_LOSSLESS", resourceCulture);
            }
        }
        
        internal static string MSG_PROGRESS_CONVERT {
            get {
                return ResourceManager.GetString("MSG_PROGRESS_CONVERT", resourceCulture);
            }
        }
        
        internal static string MSG_PROGRESS_FORMAT {
            get {
                return ResourceManager.GetString("MSG_PROGRESS_FORMAT", resourceCulture);
            }
        }
        
        internal static string MSG_PROGRESS_OCR {
            get {
                return ResourceManager.GetString("MSG_PROGRESS_OCR", resourceCulture);
            }
        }
        
        internal static string MSG_PROGRESS_PAGE {
            get {
                return ResourceManager.GetString("MSG_PROGRESS_PAGE", resourceCulture);
            }
        }
        
        internal static string MSG_PROGRESS_PDF {
            get {
                return ResourceManager.GetString("MSG_PROGRESS_PDF", resourceCulture);
            }
        }
        
        internal static string MSG_PROGRESS_START {
            get {
                return ResourceManager.GetString("MSG_PROGRESS_START", resourceCulture);
            }
        }
        
        internal static string MSG_REGISTRY_READ_ACCESS_FAILED {
            get {
                return ResourceManager.GetString("MSG_REGISTRY_READ_ACCESS_FAILED", resourceCulture);
            }
        }
        
        internal static string MSG_REGISTRY_WRITE_ACCESS_FAILED {
            get {
                return ResourceManager.GetString("MSG_REGISTRY_WRITE_ACCESS_FAILED", resourceCulture);
            }
        }
        
        internal static string MSG_REMAINING_M_OF_N {
            get {
                return ResourceManager.GetString("MSG_REMAINING_M_OF_N", resourceCulture);
            }
        }
        
        internal static string MSG_RETURN_EMAIL_MISSING {
            get {
                return ResourceManager.GetString("MSG_RETURN_EMAIL_MISSING", resourceCulture);
            }
        }
        
        internal static string MSG_SUBJECT_EMPTY {
            get {
                return ResourceManager.GetString("MSG_SUBJECT_EMPTY", resourceCulture);
            }
        }
        
        internal static string MSG_SUPPORT_REQUEST_GDPR {
            get {
                return ResourceManager.GetString("MSG_SUPPORT_REQUEST_GDPR", resourceCulture);
            }
        }
        
        internal static string MSG_SUPPORT_REQUEST_SEND {
            get {
                return ResourceManager.GetString("MSG_SUPPORT_REQUEST_SEND", resourceCulture);
            }
        }
        
        internal static string MSG_SUPPORT_TICKET_CREATED {
            get {
                return ResourceManager.GetString("MSG_SUPPORT_TICKET_CREATED", resourceCulture);
            }
        }
        
        internal static string MSG_UNKNOWN_LOG_LEVEL {
            get {
                return ResourceManager.GetString("MSG_UNKNOWN_LOG_LEVEL", resourceCulture);
            }
        }
        
        internal static string MSG_UNKNOWN_LOG_SIZE_LIMIT {
            get {
                return ResourceManager.GetString("MSG_UNKNOWN_LOG_SIZE_LIMIT", resourceCulture);
            }
        }
        
        internal static string MSG_UPDATE_CHECK_FAILED {
            get {
                return ResourceManager.GetString("MSG_UPDATE_CHECK_FAILED", resourceCulture);
            }
        }
        
        internal static string MSG_UPDATE_CHECK_FAILED_TRY_DISABLE {
            get {
                return ResourceManager.GetString("MSG_UPDATE_CHECK_FAILED_TRY_DISABLE", resourceCulture);
            }
        }
        
        internal static string MSG_UPDATE_SETTING_TO_PDFC8 {
            get {
                return ResourceManager.GetString("MSG_UPDATE_SETTING_TO_PDFC8", resourceCulture);
            }
        }
        
        internal static string MSG_UPDATE_SETTING_TO_PDFC8_EXTENDED {
            get {
                return ResourceManager.GetString("MSG_UPDATE_SETTING_TO_PDFC8_EXTENDED", resourceCulture);
            }
        }
        
        internal static string MSG_USED_M_OF_N {
            get {
                return ResourceManager.GetString("MSG_USED_M_OF_N", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_ALTO_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("MSG_WARN_ALTO_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_AVAIL_COPIES_BD {
            get {
                return ResourceManager.GetString("MSG_WARN_AVAIL_COPIES_BD", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_AVAIL_COPIES_BOTH {
            get {
                return ResourceManager.GetString("MSG_WARN_AVAIL_COPIES_BOTH", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_AVAIL_COPIES_MSG {
            get {
                return ResourceManager.GetString("MSG_WARN_AVAIL_COPIES_MSG", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_AVAIL_COPIES_STD {
            get {
                return ResourceManager.GetString("MSG_WARN_AVAIL_COPIES_STD", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_AVAIL_COPIES_TITLE {
            get {
                return ResourceManager.GetString("MSG_WARN_AVAIL_COPIES_TITLE", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_BAR_INVALID {
            get {
                return ResourceManager.GetString("MSG_WARN_BAR_INVALID", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_BORNDIGITAL_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("MSG_WARN_BORNDIGITAL_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_BPD_BLOCK_TILE {
            get {
                return ResourceManager.GetString("MSG_WARN_BPD_BLOCK_TILE", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_BYPASS_VS_PDF_A_OUTPUT {
            get {
                return ResourceManager.GetString("MSG_WARN_BYPASS_VS_PDF_A_OUTPUT", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_BYPASS_VS_PDF_A_OUTPUT_2 {
            get {
                return ResourceManager.GetString("MSG_WARN_BYPASS_VS_PDF_A_OUTPUT_2", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_DURATION_GREATER_INTERVAL {
            get {
                return ResourceManager.GetString("MSG_WARN_DURATION_GREATER_INTERVAL", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_EXPORT_MASK {
            get {
                return ResourceManager.GetString("MSG_WARN_EXPORT_MASK", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_FILE_NAME_EMPTY {
            get {
                return ResourceManager.GetString("MSG_WARN_FILE_NAME_EMPTY", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_FTP_INPUT_OUTPUT_CONSISTENCY {
            get {
                return ResourceManager.GetString("MSG_WARN_FTP_INPUT_OUTPUT_CONSISTENCY", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_IMPORT {
            get {
                return ResourceManager.GetString("MSG_WARN_IMPORT", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_INPUT_OPT {
            get {
                return ResourceManager.GetString("MSG_WARN_INPUT_OPT", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_JB2_FAST_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("MSG_WARN_JB2_FAST_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_JOBFILE_ERR {
            get {
                return ResourceManager.GetString("MSG_WARN_JOBFILE_ERR", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_JOBLIST_SECONDS {
            get {
                return ResourceManager.GetString("MSG_WARN_JOBLIST_SECONDS", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_JPM_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("MSG_WARN_JPM_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_LICNOTIFY_TASKBAR_OPT {
            get {
                return ResourceManager.GetString("MSG_WARN_LICNOTIFY_TASKBAR_OPT", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_LICNOTIFY_TASKBAR_OPT2 {
            get {
                return ResourceManager.GetString("MSG_WARN_LICNOTIFY_TASKBAR_OPT2", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_LOGFILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("MSG_WARN_LOGFILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_MINMAX_DPI {
            get {
                return ResourceManager.GetString("MSG_WARN_MINMAX_DPI", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_NO_METADATA_KEY {
            get {
                return ResourceManager.GetString("MSG_WARN_NO_METADATA_KEY", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_NO_SKIPPED_DIRECTORY {
            get {
                return ResourceManager.GetString("MSG_WARN_NO_SKIPPED_DIRECTORY", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_OCR_ADDITIONAL {
            get {
                return ResourceManager.GetString("MSG_WARN_OCR_ADDITIONAL", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_OCR_PAGE_RANGE_CONSISTENCY {
            get {
                return ResourceManager.GetString("MSG_WARN_OCR_PAGE_RANGE_CONSISTENCY", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_OLD_DEMO {
            get {
                return ResourceManager.GetString("MSG_WARN_OLD_DEMO", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_OPTIMIZED_DPI {
            get {
                return ResourceManager.GetString("MSG_WARN_OPTIMIZED_DPI", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_PDF_A_CONF_A_DISABLE_OCR {
            get {
                return ResourceManager.GetString("MSG_WARN_PDF_A_CONF_A_DISABLE_OCR", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_PDF_A_CONF_A_NO_OCR {
            get {
                return ResourceManager.GetString("MSG_WARN_PDF_A_CONF_A_NO_OCR", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_PDF_A_CONF_A_NO_TAGS {
            get {
                return ResourceManager.GetString("MSG_WARN_PDF_A_CONF_A_NO_TAGS", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_PDF_SECURITY_NO_PASSWORD {
            get {
                return ResourceManager.GetString("MSG_WARN_PDF_SECURITY_NO_PASSWORD", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_PDF_SECURITY_UNICODE_PASSWORD {
            get {
                return ResourceManager.GetString("MSG_WARN_PDF_SECURITY_UNICODE_PASSWORD", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_RASTER_OUTPUT_NOT_IN_DEMO {
            get {
                return ResourceManager.GetString("MSG_WARN_RASTER_OUTPUT_NOT_IN_DEMO", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_RASTER_OUTPUT_PDF_RASTERIZE {
            get {
                return ResourceManager.GetString("MSG_WARN_RASTER_OUTPUT_PDF_RASTERIZE", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_RESTART_HOURS {
            get {
                return ResourceManager.GetString("MSG_WARN_RESTART_HOURS", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_RESTART_MINUTES {
            get {
                return ResourceManager.GetString("MSG_WARN_RESTART_MINUTES", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_SINGLE_PAGE_OUTPUT_FORMAT {
            get {
                return ResourceManager.GetString("MSG_WARN_SINGLE_PAGE_OUTPUT_FORMAT", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_WATCH_SECONDS {
            get {
                return ResourceManager.GetString("MSG_WARN_WATCH_SECONDS", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_ZUGFERD_MERGE {
            get {
                return ResourceManager.GetString("MSG_WARN_ZUGFERD_MERGE", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_ZUGFERD_PDF_VERSION {
            get {
                return ResourceManager.GetString("MSG_WARN_ZUGFERD_PDF_VERSION", resourceCulture);
            }
        }
        
        internal static string NAME_AUTO_MODE {
            get {
                return ResourceManager.GetString("NAME_AUTO_MODE", resourceCulture);
            }
        }
        
        internal static string NAME_CPU_MAX_CORES {
            get {
                return ResourceManager.GetString("NAME_CPU_MAX_CORES", resourceCulture);
            }
        }
        
        internal static string NAME_DOCUMENTATION_FOLDER {
            get {
                return ResourceManager.GetString("NAME_DOCUMENTATION_FOLDER", resourceCulture);
            }
        }
        
        internal static string NAME_HANDBOOK_FILE {
            get {
                return ResourceManager.GetString("NAME_HANDBOOK_FILE", resourceCulture);
            }
        }
        
        internal static string NAME_HANDBOOK_FILE_MAESTRO {
            get {
                return ResourceManager.GetString("NAME_HANDBOOK_FILE_MAESTRO", resourceCulture);
            }
        }
        
        internal static string NAME_HANDBOOK_FILE_PREMIERCOMP {
            get {
                return ResourceManager.GetString("NAME_HANDBOOK_FILE_PREMIERCOMP", resourceCulture);
            }
        }
        
        internal static string NAME_INCH {
            get {
                return ResourceManager.GetString("NAME_INCH", resourceCulture);
            }
        }
        
        internal static string NAME_LIC_IMPORT_FILE_TYPE {
            get {
                return ResourceManager.GetString("NAME_LIC_IMPORT_FILE_TYPE", resourceCulture);
            }
        }
        
        internal static string NAME_LIC_REQUEST_FILE_TYPE {
            get {
                return ResourceManager.GetString("NAME_LIC_REQUEST_FILE_TYPE", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_AUTODETECT {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_AUTODETECT", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_AZTEC {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_AZTEC", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_CODABAR {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_CODABAR", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_CODE_128 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_CODE_128", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_CODE_39 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_CODE_39", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_CODE_39_EXT {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_CODE_39_EXT", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_CODE_93 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_CODE_93", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_DATAMATRIX {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_DATAMATRIX", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_EAN {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_EAN", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_IATA_2_OF_5 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_IATA_2_OF_5", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_INDUSTRIAL_2_OF_5 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_INDUSTRIAL_2_OF_5", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_INTERLEAVED_2_OF_5 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_INTERLEAVED_2_OF_5", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_MATRIX_2_OF_5 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_MATRIX_2_OF_5", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_PATCH {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_PATCH", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_PDF417 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_PDF417", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_POSNET {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_POSNET", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_POSTNET {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_POSTNET", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_QRCODE {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_QRCODE", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_UCC128 {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_UCC128", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_UPC_A {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_UPC_A", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_BARCODETYPE_UPC_E {
            get {
                return ResourceManager.GetString("NAME_OCR_BARCODETYPE_UPC_E", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_DOTMATRIXPRINTER {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_DOTMATRIXPRINTER", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_GOTHIC {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_GOTHIC", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_MICR_CMC7 {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_MICR_CMC7", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_MICR_E13B {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_MICR_E13B", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_NORMAL {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_NORMAL", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_OCR_A {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_OCR_A", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_OCR_B {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_OCR_B", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_TEXTTYPE_TYPEWRITER {
            get {
                return ResourceManager.GetString("NAME_OCR_TEXTTYPE_TYPEWRITER", resourceCulture);
            }
        }
        
        internal static string NAME_OCR_ZONE {
            get {
                return ResourceManager.GetString("NAME_OCR_ZONE", resourceCulture);
            }
        }
        
        internal static string NUM_LICENSED_CORES {
            get {
                return ResourceManager.GetString("NUM_LICENSED_CORES", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_Africa {
            get {
                return ResourceManager.GetString("OCRFILTER_Africa", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_All {
            get {
                return ResourceManager.GetString("OCRFILTER_All", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_Asia {
            get {
                return ResourceManager.GetString("OCRFILTER_Asia", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_Common {
            get {
                return ResourceManager.GetString("OCRFILTER_Common", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_Europe {
            get {
                return ResourceManager.GetString("OCRFILTER_Europe", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_International {
            get {
                return ResourceManager.GetString("OCRFILTER_International", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_LatinAmerica {
            get {
                return ResourceManager.GetString("OCRFILTER_LatinAmerica", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_NorthAmerica {
            get {
                return ResourceManager.GetString("OCRFILTER_NorthAmerica", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_Oceania {
            get {
                return ResourceManager.GetString("OCRFILTER_Oceania", resourceCulture);
            }
        }
        
        internal static string OCRFILTER_Selected {
            get {
                return ResourceManager.GetString("OCRFILTER_Selected", resourceCulture);
            }
        }
        
        internal static string PRODUCT_WIZARD {
            get {
                return ResourceManager.GetString("PRODUCT_WIZARD", resourceCulture);
            }
        }
        
        internal static string STR_ACTIVE_CVLICENSE_KEY {
            get {
                return ResourceManager.GetString("STR_ACTIVE_CVLICENSE_KEY", resourceCulture);
            }
        }
        
        internal static string STR_ADD {
            get {
                return ResourceManager.GetString("STR_ADD", resourceCulture);
            }
        }
        
        internal static string STR_BARCODE_LABEL {
            get {
                return ResourceManager.GetString("STR_BARCODE_LABEL", resourceCulture);
            }
        }
        
        internal static string STR_BARCODE_LABEL_WITH_NAME {
            get {
                return ResourceManager.GetString("STR_BARCODE_LABEL_WITH_NAME", resourceCulture);
            }
        }
        
        internal static string STR_BOTTOM {
            get {
                return ResourceManager.GetString("STR_BOTTOM", resourceCulture);
            }
        }
        
        internal static string STR_CBOBOX_DEF_PDF_PAPER_SIZE {
            get {
                return ResourceManager.GetString("STR_CBOBOX_DEF_PDF_PAPER_SIZE", resourceCulture);
            }
        }
        
        internal static string STR_CENTER {
            get {
                return ResourceManager.GetString("STR_CENTER", resourceCulture);
            }
        }
        
        internal static string STR_COMPANY {
            get {
                return ResourceManager.GetString("STR_COMPANY", resourceCulture);
            }
        }
        
        internal static string STR_CONNECTING {
            get {
                return ResourceManager.GetString("STR_CONNECTING", resourceCulture);
            }
        }
        
        internal static string STR_CORES {
            get {
                return ResourceManager.GetString("STR_CORES", resourceCulture);
            }
        }
        
        internal static string STR_CUSTOMER_NUMBER {
            get {
                return ResourceManager.GetString("STR_CUSTOMER_NUMBER", resourceCulture);
            }
        }
        
        internal static string STR_CV_EMAIL_DESC {
            get {
                return ResourceManager.GetString("STR_CV_EMAIL_DESC", resourceCulture);
            }
        }
        
        internal static string STR_CV_ENTER_SERIAL {
            get {
                return ResourceManager.GetString("STR_CV_ENTER_SERIAL", resourceCulture);
            }
        }
        
        internal static string STR_CV_LICENSE_FOUND {
            get {
                return ResourceManager.GetString("STR_CV_LICENSE_FOUND", resourceCulture);
            }
        }
        
        internal static string STR_CV_RETURN {
            get {
                return ResourceManager.GetString("STR_CV_RETURN", resourceCulture);
            }
        }
        
        internal static string STR_DISTRIBUTED_CVLICENSE_KEY {
            get {
                return ResourceManager.GetString("STR_DISTRIBUTED_CVLICENSE_KEY", resourceCulture);
            }
        }
        
        internal static string STR_EMAIL {
            get {
                return ResourceManager.GetString("STR_EMAIL", resourceCulture);
            }
        }
        
        internal static string STR_EMAIL_SERVER {
            get {
                return ResourceManager.GetString("STR_EMAIL_SERVER", resourceCulture);
            }
        }
        
        internal static string STR_EMAIL_SUBJECT {
            get {
                return ResourceManager.GetString("STR_EMAIL_SUBJECT", resourceCulture);
            }
        }
        
        internal static string STR_EMAIL_TO {
            get {
                return ResourceManager.GetString("STR_EMAIL_TO", resourceCulture);
            }
        }
        
        internal static string STR_HOST_NAME {
            get {
                return ResourceManager.GetString("STR_HOST_NAME", resourceCulture);
            }
        }
        
        internal static string STR_IMGPREP_INFO_CROPPING_MODE {
            get {
                return ResourceManager.GetString("STR_IMGPREP_INFO_CROPPING_MODE", resourceCulture);
            }
        }
        
        internal static string STR_INVALID {
            get {
                return ResourceManager.GetString("STR_INVALID", resourceCulture);
            }
        }
        
        internal static string STR_LEFT {
            get {
                return ResourceManager.GetString("STR_LEFT", resourceCulture);
            }
        }
        
        internal static string STR_NAME {
            get {
                return ResourceManager.GetString("STR_NAME", resourceCulture);
            }
        }
        
        internal static string STR_NO_CVLICENSE_INSTALLED {
            get {
                return ResourceManager.GetString("STR_NO_CVLICENSE_INSTALLED", resourceCulture);
            }
        }
        
        internal static string STR_NOTES {
            get {
                return ResourceManager.GetString("STR_NOTES", resourceCulture);
            }
        }
        
        internal static string STR_OCR_PAGE_RANGE_ALL {
            get {
                return ResourceManager.GetString("STR_OCR_PAGE_RANGE_ALL", resourceCulture);
            }
        }
        
        internal static string STR_OCR_PAGE_RANGE_EVEN {
            get {
                return ResourceManager.GetString("STR_OCR_PAGE_RANGE_EVEN", resourceCulture);
            }
        }
        
        internal static string STR_OCR_PAGE_RANGE_ODD {
            get {
                return ResourceManager.GetString("STR_OCR_PAGE_RANGE_ODD", resourceCulture);
            }
        }
        
        internal static string STR_OCR_PAGE_RANGE_TO {
            get {
                return ResourceManager.GetString("STR_OCR_PAGE_RANGE_TO", resourceCulture);
            }
        }
        
        internal static string STR_OS_VERSION {
            get {
                return ResourceManager.GetString("STR_OS_VERSION", resourceCulture);
            }
        }
    }
}
