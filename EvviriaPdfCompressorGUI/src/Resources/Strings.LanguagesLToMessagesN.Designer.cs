namespace Evviria.PdfCompressor.GUI.Resources {
    internal partial class Strings {

        internal static string LANG_Latvian {
            get {
                return ResourceManager.GetString("LANG_Latvian", resourceCulture);
            }
        }
        
        internal static string LANG_LatvianGothic {
            get {
                return ResourceManager.GetString("LANG_LatvianGothic", resourceCulture);
            }
        }

        internal static string LANG_Lezgin {
            get {
                return ResourceManager.GetString("LANG_Lezgin", resourceCulture);
            }
        }

        internal static string LANG_Lithuanian {
            get {
                return ResourceManager.GetString("LANG_Lithuanian", resourceCulture);
            }
        }
        
        internal static string LANG_Luba {
            get {
                return ResourceManager.GetString("LANG_Luba", resourceCulture);
            }
        }
        
        internal static string LANG_Macedonian {
            get {
                return ResourceManager.GetString("LANG_Macedonian", resourceCulture);
            }
        }
        
        internal static string LANG_Malagasy {
            get {
                return ResourceManager.GetString("LANG_Malagasy", resourceCulture);
            }
        }

        internal static string LANG_Malay {
            get {
                return ResourceManager.GetString("LANG_Malay", resourceCulture);
            }
        }

        internal static string LANG_Malinke {
            get {
                return ResourceManager.GetString("LANG_Malinke", resourceCulture);
            }
        }
        
        internal static string LANG_Maltese {
            get {
                return ResourceManager.GetString("LANG_Maltese", resourceCulture);
            }
        }

        internal static string LANG_Mansi {
            get {
                return ResourceManager.GetString("LANG_Mansi", resourceCulture);
            }
        }
        
        internal static string LANG_Maori {
            get {
                return ResourceManager.GetString("LANG_Maori", resourceCulture);
            }
        }
        
        internal static string LANG_Mari {
            get {
                return ResourceManager.GetString("LANG_Mari", resourceCulture);
            }
        }
        
        internal static string LANG_Maya {
            get {
                return ResourceManager.GetString("LANG_Maya", resourceCulture);
            }
        }
        
        internal static string LANG_Miao {
            get {
                return ResourceManager.GetString("LANG_Miao", resourceCulture);
            }
        }
        
        internal static string LANG_Minankabaw {
            get {
                return ResourceManager.GetString("LANG_Minankabaw", resourceCulture);
            }
        }
        
        internal static string LANG_Mohawk {
            get {
                return ResourceManager.GetString("LANG_Mohawk", resourceCulture);
            }
        }

        internal static string LANG_Mongol {
            get {
                return ResourceManager.GetString("LANG_Mongol", resourceCulture);
            }
        }

        internal static string LANG_Mordvin {
            get {
                return ResourceManager.GetString("LANG_Mordvin", resourceCulture);
            }
        }

        internal static string LANG_Nahuatl {
            get {
                return ResourceManager.GetString("LANG_Nahuatl", resourceCulture);
            }
        }

        internal static string LANG_Nenets {
            get {
                return ResourceManager.GetString("LANG_Nenets", resourceCulture);
            }
        }
        
        internal static string LANG_Nivkh {
            get {
                return ResourceManager.GetString("LANG_Nivkh", resourceCulture);
            }
        }
        
        internal static string LANG_Nogay {
            get {
                return ResourceManager.GetString("LANG_Nogay", resourceCulture);
            }
        }
        
        internal static string LANG_Norwegian {
            get {
                return ResourceManager.GetString("LANG_Norwegian", resourceCulture);
            }
        }

        internal static string LANG_NorwegianBokmal {
            get {
                return ResourceManager.GetString("LANG_NorwegianBokmal", resourceCulture);
            }
        }

        internal static string LANG_NorwegianNynorsk {
            get {
                return ResourceManager.GetString("LANG_NorwegianNynorsk", resourceCulture);
            }
        }
        
        internal static string LANG_Nyanja {
            get {
                return ResourceManager.GetString("LANG_Nyanja", resourceCulture);
            }
        }
        
        internal static string LANG_Occidental {
            get {
                return ResourceManager.GetString("LANG_Occidental", resourceCulture);
            }
        }

        internal static string LANG_Ojibway {
            get {
                return ResourceManager.GetString("LANG_Ojibway", resourceCulture);
            }
        }
        
        internal static string LANG_OldEnglish {
            get {
                return ResourceManager.GetString("LANG_OldEnglish", resourceCulture);
            }
        }
        
        internal static string LANG_OldFrench {
            get {
                return ResourceManager.GetString("LANG_OldFrench", resourceCulture);
            }
        }

        internal static string LANG_OldGerman {
            get {
                return ResourceManager.GetString("LANG_OldGerman", resourceCulture);
            }
        }
        
        internal static string LANG_OldItalian {
            get {
                return ResourceManager.GetString("LANG_OldItalian", resourceCulture);
            }
        }
        
        internal static string LANG_OldSpanish {
            get {
                return ResourceManager.GetString("LANG_OldSpanish", resourceCulture);
            }
        }

        internal static string LANG_Ossetic {
            get {
                return ResourceManager.GetString("LANG_Ossetic", resourceCulture);
            }
        }
        
        internal static string LANG_Papiamento {
            get {
                return ResourceManager.GetString("LANG_Papiamento", resourceCulture);
            }
        }

        internal static string LANG_Pascal {
            get {
                return ResourceManager.GetString("LANG_Pascal", resourceCulture);
            }
        }
        
        internal static string LANG_PidginEnglish {
            get {
                return ResourceManager.GetString("LANG_PidginEnglish", resourceCulture);
            }
        }
        
        internal static string LANG_Polish {
            get {
                return ResourceManager.GetString("LANG_Polish", resourceCulture);
            }
        }
        
        internal static string LANG_PortugueseBrazilian {
            get {
                return ResourceManager.GetString("LANG_PortugueseBrazilian", resourceCulture);
            }
        }

        internal static string LANG_PortugueseStandard {
            get {
                return ResourceManager.GetString("LANG_PortugueseStandard", resourceCulture);
            }
        }

        internal static string LANG_Provencal {
            get {
                return ResourceManager.GetString("LANG_Provencal", resourceCulture);
            }
        }

        internal static string LANG_Quechua {
            get {
                return ResourceManager.GetString("LANG_Quechua", resourceCulture);
            }
        }

        internal static string LANG_RhaetoRomanic {
            get {
                return ResourceManager.GetString("LANG_RhaetoRomanic", resourceCulture);
            }
        }
        
        internal static string LANG_Romanian {
            get {
                return ResourceManager.GetString("LANG_Romanian", resourceCulture);
            }
        }
        
        internal static string LANG_RomanianMoldavia {
            get {
                return ResourceManager.GetString("LANG_RomanianMoldavia", resourceCulture);
            }
        }

        internal static string LANG_Romany {
            get {
                return ResourceManager.GetString("LANG_Romany", resourceCulture);
            }
        }

        internal static string LANG_Ruanda {
            get {
                return ResourceManager.GetString("LANG_Ruanda", resourceCulture);
            }
        }

        internal static string LANG_Rundi {
            get {
                return ResourceManager.GetString("LANG_Rundi", resourceCulture);
            }
        }

        internal static string LANG_Russian {
            get {
                return ResourceManager.GetString("LANG_Russian", resourceCulture);
            }
        }
        
        internal static string LANG_RussianOldSpelling {
            get {
                return ResourceManager.GetString("LANG_RussianOldSpelling", resourceCulture);
            }
        }

        internal static string LANG_Samoan {
            get {
                return ResourceManager.GetString("LANG_Samoan", resourceCulture);
            }
        }

        internal static string LANG_Selkup {
            get {
                return ResourceManager.GetString("LANG_Selkup", resourceCulture);
            }
        }
        
        internal static string LANG_SerbianCyrillic {
            get {
                return ResourceManager.GetString("LANG_SerbianCyrillic", resourceCulture);
            }
        }
        
        internal static string LANG_SerbianLatin {
            get {
                return ResourceManager.GetString("LANG_SerbianLatin", resourceCulture);
            }
        }
             
        internal static string LANG_Shona {
            get {
                return ResourceManager.GetString("LANG_Shona", resourceCulture);
            }
        }

        internal static string LANG_Sioux {
            get {
                return ResourceManager.GetString("LANG_Sioux", resourceCulture);
            }
        }

        internal static string LANG_Slovak {
            get {
                return ResourceManager.GetString("LANG_Slovak", resourceCulture);
            }
        }

        internal static string LANG_Slovenian {
            get {
                return ResourceManager.GetString("LANG_Slovenian", resourceCulture);
            }
        }

        internal static string LANG_Somali {
            get {
                return ResourceManager.GetString("LANG_Somali", resourceCulture);
            }
        }
        
        internal static string LANG_Sorbian {
            get {
                return ResourceManager.GetString("LANG_Sorbian", resourceCulture);
            }
        }
        
        internal static string LANG_Sotho {
            get {
                return ResourceManager.GetString("LANG_Sotho", resourceCulture);
            }
        }
        
        internal static string LANG_Spanish {
            get {
                return ResourceManager.GetString("LANG_Spanish", resourceCulture);
            }
        }
        
        internal static string LANG_Sunda {
            get {
                return ResourceManager.GetString("LANG_Sunda", resourceCulture);
            }
        }
        
        internal static string LANG_Swahili {
            get {
                return ResourceManager.GetString("LANG_Swahili", resourceCulture);
            }
        }

        internal static string LANG_Swazi {
            get {
                return ResourceManager.GetString("LANG_Swazi", resourceCulture);
            }
        }
        
        internal static string LANG_Swedish {
            get {
                return ResourceManager.GetString("LANG_Swedish", resourceCulture);
            }
        }

        internal static string LANG_Tabassaran {
            get {
                return ResourceManager.GetString("LANG_Tabassaran", resourceCulture);
            }
        }

        internal static string LANG_Tagalog {
            get {
                return ResourceManager.GetString("LANG_Tagalog", resourceCulture);
            }
        }
        
        internal static string LANG_Tahitian {
            get {
                return ResourceManager.GetString("LANG_Tahitian", resourceCulture);
            }
        }
        
        internal static string LANG_Tajik {
            get {
                return ResourceManager.GetString("LANG_Tajik", resourceCulture);
            }
        }
        
        internal static string LANG_Tatar {
            get {
                return ResourceManager.GetString("LANG_Tatar", resourceCulture);
            }
        }
        
        internal static string LANG_Thai {
            get {
                return ResourceManager.GetString("LANG_Thai", resourceCulture);
            }
        }
        
        internal static string LANG_Tinpo {
            get {
                return ResourceManager.GetString("LANG_Tinpo", resourceCulture);
            }
        }

        internal static string LANG_Tongan {
            get {
                return ResourceManager.GetString("LANG_Tongan", resourceCulture);
            }
        }
        
        internal static string LANG_Tswana {
            get {
                return ResourceManager.GetString("LANG_Tswana", resourceCulture);
            }
        }
        
        internal static string LANG_Tun {
            get {
                return ResourceManager.GetString("LANG_Tun", resourceCulture);
            }
        }
        
        internal static string LANG_Turkish {
            get {
                return ResourceManager.GetString("LANG_Turkish", resourceCulture);
            }
        }
        
        internal static string LANG_Turkmen {
            get {
                return ResourceManager.GetString("LANG_Turkmen", resourceCulture);
            }
        }
        
        internal static string LANG_Tuvin {
            get {
                return ResourceManager.GetString("LANG_Tuvin", resourceCulture);
            }
        }

        internal static string LANG_Udmurt {
            get {
                return ResourceManager.GetString("LANG_Udmurt", resourceCulture);
            }
        }

        internal static string LANG_UighurCyrillic {
            get {
                return ResourceManager.GetString("LANG_UighurCyrillic", resourceCulture);
            }
        }

        internal static string LANG_UighurLatin {
            get {
                return ResourceManager.GetString("LANG_UighurLatin", resourceCulture);
            }
        }

        internal static string LANG_Ukrainian {
            get {
                return ResourceManager.GetString("LANG_Ukrainian", resourceCulture);
            }
        }
        
        internal static string LANG_UzbekCyrillic {
            get {
                return ResourceManager.GetString("LANG_UzbekCyrillic", resourceCulture);
            }
        }
        
        internal static string LANG_UzbekLatin {
            get {
                return ResourceManager.GetString("LANG_UzbekLatin", resourceCulture);
            }
        }
        
        internal static string LANG_Vietnamese {
            get {
                return ResourceManager.GetString("LANG_Vietnamese", resourceCulture);
            }
        }
        
        internal static string LANG_Visayan {
            get {
                return ResourceManager.GetString("LANG_Visayan", resourceCulture);
            }
        }

        internal static string LANG_Welsh {
            get {
                return ResourceManager.GetString("LANG_Welsh", resourceCulture);
            }
        }

        internal static string LANG_Wolof {
            get {
                return ResourceManager.GetString("LANG_Wolof", resourceCulture);
            }
        }

        internal static string LANG_Xhosa {
            get {
                return ResourceManager.GetString("LANG_Xhosa", resourceCulture);
            }
        }

        internal static string LANG_Yakut {
            get {
                return ResourceManager.GetString("LANG_Yakut", resourceCulture);
            }
        }

        internal static string LANG_Yiddish {
            get {
                return ResourceManager.GetString("LANG_Yiddish", resourceCulture);
            }
        }

        internal static string LANG_Zapotec {
            get {
                return ResourceManager.GetString("LANG_Zapotec", resourceCulture);
            }
        }

        internal static string LANG_Zulu {
            get {
                return ResourceManager.GetString("LANG_Zulu", resourceCulture);
            }
        }

        internal static string MSG_ALERT_HISTORY_EMPTY {
            get {
                return ResourceManager.GetString("MSG_ALERT_HISTORY_EMPTY", resourceCulture);
            }
        }
        
        internal static string MSG_ALERT_METHOD_MISSING {
            get {
                return ResourceManager.GetString("MSG_ALERT_METHOD_MISSING", resourceCulture);
            }
        }
        
        internal static string MSG_ALERT_REMAINING_MISSING {
            get {
                return ResourceManager.GetString("MSG_ALERT_REMAINING_MISSING", resourceCulture);
            }
        }
        
        internal static string MSG_ALERT_TRIGGER_MISSING {
            get {
                return ResourceManager.GetString("MSG_ALERT_TRIGGER_MISSING", resourceCulture);
            }
        }

        internal static string MSG_AT_LEAST_ONE_OCR_LANGUAGE {
            get {
                return ResourceManager.GetString("MSG_AT_LEAST_ONE_OCR_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string MSG_AT_LEAST_ONE_OCR_TEXT_TYPE {
            get {
                return ResourceManager.GetString("MSG_AT_LEAST_ONE_OCR_TEXT_TYPE", resourceCulture);
            }
        }
                
        internal static string MSG_BARCODE_SPLITTING_TURNED_OFF {
            get {
                return ResourceManager.GetString("MSG_BARCODE_SPLITTING_TURNED_OFF", resourceCulture);
            }
        }

        internal static string MSG_CANNOT_ACCESS_SERVICE {
            get {
                return ResourceManager.GetString("MSG_CANNOT_ACCESS_SERVICE", resourceCulture);
            }
        }

        internal static string MSG_CANNOT_RUN_DCOM_TOOL {
            get {
                return ResourceManager.GetString("MSG_CANNOT_RUN_DCOM_TOOL", resourceCulture);
            }
        }
                
        internal static string MSG_CAP_LIC_DEACTIVATE_WIZARD_ONLINE_REQUEST_FAILED {
            get {
                return ResourceManager.GetString("MSG_CAP_LIC_DEACTIVATE_WIZARD_ONLINE_REQUEST_FAILED", resourceCulture);
            }
        }

        internal static string MSG_CAPSLOCK_ON {
            get {
                return ResourceManager.GetString("MSG_CAPSLOCK_ON", resourceCulture);
            }
        }

        internal static string MSG_CONFIG_ERROR {
            get {
                return ResourceManager.GetString("MSG_CONFIG_ERROR", resourceCulture);
            }
        }

        internal static string MSG_CONFIRM_DELETE_ALL_JOBS {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_DELETE_ALL_JOBS", resourceCulture);
            }
        }
        
        internal static string MSG_CONFIRM_DELETE_JOB {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_DELETE_JOB", resourceCulture);
            }
        }
        
        internal static string MSG_CONFIRM_START_ALLJOB_ENTRIES {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_START_ALLJOB_ENTRIES", resourceCulture);
            }
        }
        
        internal static string MSG_CONFIRM_START_API_MODE {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_START_API_MODE", resourceCulture);
            }
        }
        
        internal static string MSG_CONFIRM_START_API_MODE_2 {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_START_API_MODE_2", resourceCulture);
            }
        }

        internal static string MSG_CONFIRM_START_JOBLIST_MODE {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_START_JOBLIST_MODE", resourceCulture);
            }
        }
        
        internal static string MSG_CONFIRM_START_JOBLIST_MODE_2 {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_START_JOBLIST_MODE_2", resourceCulture);
            }
        }

        internal static string MSG_CONFIRM_STOP_ALLJOB_ENTRIES {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_STOP_ALLJOB_ENTRIES", resourceCulture);
            }
        }
        
        internal static string MSG_COULDNT_SEND_EMAIL {
            get {
                return ResourceManager.GetString("MSG_COULDNT_SEND_EMAIL", resourceCulture);
            }
        }

        internal static string MSG_CV_KEY_RETURNED {
            get {
                return ResourceManager.GetString("MSG_CV_KEY_RETURNED", resourceCulture);
            }
        }
        
        internal static string MSG_SOLNELIN_LIC_READ_FAIL {
            get {
                return ResourceManager.GetString("MSG_SOLNELIN_LIC_READ_FAIL", resourceCulture);
            }
        }

        internal static string MSG_DCOM_TOOL_RETURNED_ERRORCODE {
            get {
                return ResourceManager.GetString("MSG_DCOM_TOOL_RETURNED_ERRORCODE", resourceCulture);
            }
        }

        internal static string MSG_DIR_INVALID_ERR_MOVE {
            get {
                return ResourceManager.GetString("MSG_DIR_INVALID_ERR_MOVE", resourceCulture);
            }
        }
        
        internal static string MSG_DIR_INVALID_IN {
            get {
                return ResourceManager.GetString("MSG_DIR_INVALID_IN", resourceCulture);
            }
        }
        
        internal static string MSG_DIR_INVALID_MOVE_IN {
            get {
                return ResourceManager.GetString("MSG_DIR_INVALID_MOVE_IN", resourceCulture);
            }
        }
        
        internal static string MSG_DIR_INVALID_OCR_ADD_OUT {
            get {
                return ResourceManager.GetString("MSG_DIR_INVALID_OCR_ADD_OUT", resourceCulture);
            }
        }
        
        internal static string MSG_DIR_INVALID_OCR_ERR_MOVE {
            get {
                return ResourceManager.GetString("MSG_DIR_INVALID_OCR_ERR_MOVE", resourceCulture);
            }
        }
        
        internal static string MSG_DIR_INVALID_OUT {
            get {
                return ResourceManager.GetString("MSG_DIR_INVALID_OUT", resourceCulture);
            }
        }
        
        internal static string MSG_DOC_SPLIT_OUTPUT_FILE_RENAMING {
            get {
                return ResourceManager.GetString("MSG_DOC_SPLIT_OUTPUT_FILE_RENAMING", resourceCulture);
            }
        }

        internal static string MSG_EMAIL_INVALID {
            get {
                return ResourceManager.GetString("MSG_EMAIL_INVALID", resourceCulture);
            }
        }

        internal static string MSG_EMAIL_NOT_USING_SERVICE_CREDENTIALS {
            get {
                return ResourceManager.GetString("MSG_EMAIL_NOT_USING_SERVICE_CREDENTIALS", resourceCulture);
            }
        }

        internal static string MSG_EMAIL_SENT {
            get {
                return ResourceManager.GetString("MSG_EMAIL_SENT", resourceCulture);
            }
        }

        internal static string MSG_EMPTY_PATH {
            get {
                return ResourceManager.GetString("MSG_EMPTY_PATH", resourceCulture);
            }
        }

        internal static string MSG_ERR_CREATE_ATTACHMENT {
            get {
                return ResourceManager.GetString("MSG_ERR_CREATE_ATTACHMENT", resourceCulture);
            }
        }
        
        internal static string MSG_ERR_HTTP_SEND {
            get {
                return ResourceManager.GetString("MSG_ERR_HTTP_SEND", resourceCulture);
            }
        }
        
        internal static string MSG_ERR_READ_ATTACHMENT {
            get {
                return ResourceManager.GetString("MSG_ERR_READ_ATTACHMENT", resourceCulture);
            }
        }

        internal static string MSG_FAILED_SHOW_LOGFILE {
            get {
                return ResourceManager.GetString("MSG_FAILED_SHOW_LOGFILE", resourceCulture);
            }
        }
        
        internal static string MSG_FAILED_SHOW_MANUAL {
            get {
                return ResourceManager.GetString("MSG_FAILED_SHOW_MANUAL", resourceCulture);
            }
        }
        
        internal static string MSG_FAILED_TO_GET_LICENSE {
            get {
                return ResourceManager.GetString("MSG_FAILED_TO_GET_LICENSE", resourceCulture);
            }
        }

        internal static string MSG_FTP_EMPTY_CREDS {
            get {
                return ResourceManager.GetString("MSG_FTP_EMPTY_CREDS", resourceCulture);
            }
        }
        
        internal static string MSG_FTP_EMPTY_HOST {
            get {
                return ResourceManager.GetString("MSG_FTP_EMPTY_HOST", resourceCulture);
            }
        }

        internal static string MSG_FTP_USE_SAME_WARN {
            get {
                return ResourceManager.GetString("MSG_FTP_USE_SAME_WARN", resourceCulture);
            }
        }

        internal static string MSG_IMPORT_ERROR {
            get {
                return ResourceManager.GetString("MSG_IMPORT_ERROR", resourceCulture);
            }
        }
        
        internal static string MSG_INVALID_CHAR_IN_PATH {
            get {
                return ResourceManager.GetString("MSG_INVALID_CHAR_IN_PATH", resourceCulture);
            }
        }
        
        internal static string MSG_INVALID_OR_EMPTY_SUFFIX {
            get {
                return ResourceManager.GetString("MSG_INVALID_OR_EMPTY_SUFFIX", resourceCulture);
            }
        }
        
        internal static string MSG_INVALID_PERCENT_VALUE {
            get {
                return ResourceManager.GetString("MSG_INVALID_PERCENT_VALUE", resourceCulture);
            }
        }
        
        internal static string MSG_INVALID_PORT_NUMBER {
            get {
                return ResourceManager.GetString("MSG_INVALID_PORT_NUMBER", resourceCulture);
            }
        }
        
        internal static string MSG_INVALID_TIME_PERIOD {
            get {
                return ResourceManager.GetString("MSG_INVALID_TIME_PERIOD", resourceCulture);
            }
        }

        internal static string MSG_JOB_PRIO_NO_CORE {
            get {
                return ResourceManager.GetString("MSG_JOB_PRIO_NO_CORE", resourceCulture);
            }
        }
        
        internal static string MSG_LDEMO_COUNTDOWN_DAYS {
            get {
                return ResourceManager.GetString("MSG_LDEMO_COUNTDOWN_DAYS", resourceCulture);
            }
        }
        
        internal static string MSG_LDEMO_COUNTDOWN_HAURS {
            get {
                return ResourceManager.GetString("MSG_LDEMO_COUNTDOWN_HAURS", resourceCulture);
            }
        }

        internal static string MSG_LDEMO_EXPIRED {
            get {
                return ResourceManager.GetString("MSG_LDEMO_EXPIRED", resourceCulture);
            }
        }

        internal static string MSG_LIC_DEACTIVATE_REQUEST_FAIL {
            get {
                return ResourceManager.GetString("MSG_LIC_DEACTIVATE_REQUEST_FAIL", resourceCulture);
            }
        }

        internal static string MSG_LIC_ENTERED_INVALID {
            get {
                return ResourceManager.GetString("MSG_LIC_ENTERED_INVALID", resourceCulture);
            }
        }

        internal static string MSG_LIC_ERR_APP_LOAD_FAILURE {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_APP_LOAD_FAILURE", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_CMDLINE_PARAM {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_CMDLINE_PARAM", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_FILE_ACCESS {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_FILE_ACCESS", resourceCulture);
            }
        }

        internal static string MSG_LIC_ERR_HARDWARE_PROTECTION {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_HARDWARE_PROTECTION", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_INCORRECT_FILE {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_INCORRECT_FILE", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_NO_CMDLINE_PARAMS {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_NO_CMDLINE_PARAMS", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_NO_INTERNET {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_NO_INTERNET", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_NO_LIC_SERVCE {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_NO_LIC_SERVCE", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_NO_USB_KEY {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_NO_USB_KEY", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_ONLINE_ACTIVATION_FAIL {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_ONLINE_ACTIVATION_FAIL", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_REQUEST_CREATION_FAIL {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_REQUEST_CREATION_FAIL", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_SAVE_REQUEST_FAILED {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_SAVE_REQUEST_FAILED", resourceCulture);
            }
        }

        internal static string MSG_LIC_ERR_SERIAL_ALREADY_ACTIVATED {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_SERIAL_ALREADY_ACTIVATED", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_SERIAL_INVALID {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_SERIAL_INVALID", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_SEVERAL_USB_KEYS {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_SEVERAL_USB_KEYS", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_UNABLE_TO_ACTIVATE {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_UNABLE_TO_ACTIVATE", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_UNKNOWN {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_ERR_UPDATE_FAILED {
            get {
                return ResourceManager.GetString("MSG_LIC_ERR_UPDATE_FAILED", resourceCulture);
            }
        }

        internal static string MSG_LIC_IMPORT_AND_UPDATE_SUCCEEDED {
            get {
                return ResourceManager.GetString("MSG_LIC_IMPORT_AND_UPDATE_SUCCEEDED", resourceCulture);
            }
        }

        internal static string MSG_LIC_IMPORT_FAIL {
            get {
                return ResourceManager.GetString("MSG_LIC_IMPORT_FAIL", resourceCulture);
            }
        }

        internal static string MSG_LIC_IMPORT_JOBS_RUNNING {
            get {
                return ResourceManager.GetString("MSG_LIC_IMPORT_JOBS_RUNNING", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_IMPORT_OCR_NOTINIT {
            get {
                return ResourceManager.GetString("MSG_LIC_IMPORT_OCR_NOTINIT", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_IMPORT_SUCCEEDED {
            get {
                return ResourceManager.GetString("MSG_LIC_IMPORT_SUCCEEDED", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_NO_ERRORS {
            get {
                return ResourceManager.GetString("MSG_LIC_NO_ERRORS", resourceCulture);
            }
        }

        internal static string MSG_LIC_ONLINE_ACTIVATION_SUCCEEDED {
            get {
                return ResourceManager.GetString("MSG_LIC_ONLINE_ACTIVATION_SUCCEEDED", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_PROOF_FAIL {
            get {
                return ResourceManager.GetString("MSG_LIC_PROOF_FAIL", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_REQUEST_FAIL {
            get {
                return ResourceManager.GetString("MSG_LIC_REQUEST_FAIL", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_REQUEST_FAILED {
            get {
                return ResourceManager.GetString("MSG_LIC_REQUEST_FAILED", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_REQUEST_NO_SERVICE {
            get {
                return ResourceManager.GetString("MSG_LIC_REQUEST_NO_SERVICE", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_REQUEST_SUCCEEDED {
            get {
                return ResourceManager.GetString("MSG_LIC_REQUEST_SUCCEEDED", resourceCulture);
            }
        }

        internal static string MSG_LIC_SAVE_FAILED_ONLINE_REQUEST {
            get {
                return ResourceManager.GetString("MSG_LIC_SAVE_FAILED_ONLINE_REQUEST", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_SERIAL_NUMBER_CHANGED {
            get {
                return ResourceManager.GetString("MSG_LIC_SERIAL_NUMBER_CHANGED", resourceCulture);
            }
        }
        
        internal static string MSG_LIC_UPDATED_SUCCESS {
            get {
                return ResourceManager.GetString("MSG_LIC_UPDATED_SUCCESS", resourceCulture);
            }
        }
        
        internal static string MSG_LICENSE_DATA {
            get {
                return ResourceManager.GetString("MSG_LICENSE_DATA", resourceCulture);
            }
        }

        internal static string MSG_MAIL_SEND_SUCCESSFULLY {
            get {
                return ResourceManager.GetString("MSG_MAIL_SEND_SUCCESSFULLY", resourceCulture);
            }
        }
        
        internal static string MSG_MAPI_ERROR {
            get {
                return ResourceManager.GetString("MSG_MAPI_ERROR", resourceCulture);
            }
        }
        
        internal static string MSG_MULTIPLE_OCR_TEXT_TYPES {
            get {
                return ResourceManager.GetString("MSG_MULTIPLE_OCR_TEXT_TYPES", resourceCulture);
            }
        }
        
        internal static string MSG_NAME_EMPTY {
            get {
                return ResourceManager.GetString("MSG_NAME_EMPTY", resourceCulture);
            }
        }
    }
}
