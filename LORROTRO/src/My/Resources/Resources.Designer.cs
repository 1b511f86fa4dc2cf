#pragma warning disable 1591

namespace LORROTRO.My.Resources {
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class Resources {

        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LORROTRO.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string S_ABANDON_FTP_SITEDEF {
            get {
                return ResourceManager.GetString("S_ABANDON_FTP_SITEDEF", resourceCulture);
            }
        }
        
        internal static string S_ABANDON_OPTIMIZER {
            get {
                return ResourceManager.GetString("S_ABANDON_OPTIMIZER", resourceCulture);
            }
        }
        
        internal static string S_ABANDON_QUICK_JOB {
            get {
                return ResourceManager.GetString("S_ABANDON_QUICK_JOB", resourceCulture);
            }
        }
        
        internal static string S_ABANDON_SETUP_Q {
            get {
                return ResourceManager.GetString("S_ABANDON_SETUP_Q", resourceCulture);
            }
        }
        
        internal static string S_ACROBAT_VERSION {
            get {
                return ResourceManager.GetString("S_ACROBAT_VERSION", resourceCulture);
            }
        }
        
        internal static string S_ACROBAT_VERSION_BASELINE {
            get {
                return ResourceManager.GetString("S_ACROBAT_VERSION_BASELINE", resourceCulture);
            }
        }
        
        internal static string S_ACTIVATION_CODE_RETURNED {
            get {
                return ResourceManager.GetString("S_ACTIVATION_CODE_RETURNED", resourceCulture);
            }
        }
        
        internal static string S_ADD_FOOTER {
            get {
                return ResourceManager.GetString("S_ADD_FOOTER", resourceCulture);
            }
        }
        
        internal static string S_ADD_FTP_SITE {
            get {
                return ResourceManager.GetString("S_ADD_FTP_SITE", resourceCulture);
            }
        }
        
        internal static string S_ADD_HEADER {
            get {
                return ResourceManager.GetString("S_ADD_HEADER", resourceCulture);
            }
        }
        
        internal static string S_ADD_NEW_FOLDERS_Q {
            get {
                return ResourceManager.GetString("S_ADD_NEW_FOLDERS_Q", resourceCulture);
            }
        }
        
        internal static string S_ADD_THIS_FOOTER {
            get {
                return ResourceManager.GetString("S_ADD_THIS_FOOTER", resourceCulture);
            }
        }
        
        internal static string S_ADD_THIS_HEADER {
            get {
                return ResourceManager.GetString("S_ADD_THIS_HEADER", resourceCulture);
            }
        }
        
        internal static string S_ADVANCED_HIDE {
            get {
                return ResourceManager.GetString("S_ADVANCED_HIDE", resourceCulture);
            }
        }
        
        internal static string S_ADVANCED_SHOW {
            get {
                return ResourceManager.GetString("S_ADVANCED_SHOW", resourceCulture);
            }
        }
        
        internal static string S_ALL_PAGES {
            get {
                return ResourceManager.GetString("S_ALL_PAGES", resourceCulture);
            }
        }
        
        internal static string S_ANNOTATION_DIMENSION_BOTTOM {
            get {
                return ResourceManager.GetString("S_ANNOTATION_DIMENSION_BOTTOM", resourceCulture);
            }
        }
        
        internal static string S_ANNOTATION_DIMENSION_TOP {
            get {
                return ResourceManager.GetString("S_ANNOTATION_DIMENSION_TOP", resourceCulture);
            }
        }
        
        internal static string S_ANNOTATION_FORMAT_PREFIX {
            get {
                return ResourceManager.GetString("S_ANNOTATION_FORMAT_PREFIX", resourceCulture);
            }
        }
        
        internal static string S_ANNOTATION_FORMAT_STYLE {
            get {
                return ResourceManager.GetString("S_ANNOTATION_FORMAT_STYLE", resourceCulture);
            }
        }
        
        internal static string S_ANNOTATION_FORMAT_TEXT {
            get {
                return ResourceManager.GetString("S_ANNOTATION_FORMAT_TEXT", resourceCulture);
            }
        }
        
        internal static string S_ANNOTATIONS_NOTICE_EVAL {
            get {
                return ResourceManager.GetString("S_ANNOTATIONS_NOTICE_EVAL", resourceCulture);
            }
        }
        
        internal static string S_APPLY_SETTINGS_UNIVERSALLY_Q {
            get {
                return ResourceManager.GetString("S_APPLY_SETTINGS_UNIVERSALLY_Q", resourceCulture);
            }
        }
        
        internal static string S_APPLY_TO_EXISTING_COMP_WFOLDERS {
            get {
                return ResourceManager.GetString("S_APPLY_TO_EXISTING_COMP_WFOLDERS", resourceCulture);
            }
        }
        
        internal static string S_APPLY_TO_EXISTING_DECOMP_WFOLDERS {
            get {
                return ResourceManager.GetString("S_APPLY_TO_EXISTING_DECOMP_WFOLDERS", resourceCulture);
            }
        }
        
        internal static string S_ARE_YOU_SURE {
            get {
                return ResourceManager.GetString("S_ARE_YOU_SURE", resourceCulture);
            }
        }
        
        internal static string S_ASIAN_LANGUAGE_TURN_OFF_NOTICE {
            get {
                return ResourceManager.GetString("S_ASIAN_LANGUAGE_TURN_OFF_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_ASIAN_LANGUAGE_TURN_ON_NOTICE {
            get {
                return ResourceManager.GetString("S_ASIAN_LANGUAGE_TURN_ON_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_ASIAN_OCR_INELIGIBLE_FOR_SELECT_ALL {
            get {
                return ResourceManager.GetString("S_ASIAN_OCR_INELIGIBLE_FOR_SELECT_ALL", resourceCulture);
            }
        }
        
        internal static string S_ASK_DELETE_CONFIGURATIONS {
            get {
                return ResourceManager.GetString("S_ASK_DELETE_CONFIGURATIONS", resourceCulture);
            }
        }
        
        internal static string S_AUDIT_LOG_PATH_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_AUDIT_LOG_PATH_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_AUTO_THRESHOLD_DEACTIVATED {
            get {
                return ResourceManager.GetString("S_AUTO_THRESHOLD_DEACTIVATED", resourceCulture);
            }
        }
        
        internal static string S_AUTO_THRESHOLD_LONG_NOTICE {
            get {
                return ResourceManager.GetString("S_AUTO_THRESHOLD_LONG_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_AUTO_THRESHOLD_OFF_FOR_ALL {
            get {
                return ResourceManager.GetString("S_AUTO_THRESHOLD_OFF_FOR_ALL", resourceCulture);
            }
        }
        
        internal static string S_AUTO_THRESHOLD_SHORT_NOTICE {
            get {
                return ResourceManager.GetString("S_AUTO_THRESHOLD_SHORT_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_AUTOMATIC {
            get {
                return ResourceManager.GetString("S_AUTOMATIC", resourceCulture);
            }
        }
        
        internal static string S_AUXILIARY_LICENSE_COUNTER_CORRUPT {
            get {
                return ResourceManager.GetString("S_AUXILIARY_LICENSE_COUNTER_CORRUPT", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_EPUB {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_EPUB", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_EXCEL_97_2000 {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_EXCEL_97_2000", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_FORMATTED_TEXT {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_FORMATTED_TEXT", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_HTML_3_2 {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_HTML_3_2", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_HTML_4_0 {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_HTML_4_0", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_MS_WORD {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_MS_WORD", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_MS_WORD_2000_XP {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_MS_WORD_2000_XP", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_MS_WORD_97 {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_MS_WORD_97", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_OPEN_EBOOK_1_0 {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_OPEN_EBOOK_1_0", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_POWERPOINT_97_RTF {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_POWERPOINT_97_RTF", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_PUBLISHER_98 {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_PUBLISHER_98", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_RTF {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_RTF", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_RTF_WORD_97_LARGER {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_RTF_WORD_97_LARGER", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_TEXT_ASCII {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_TEXT_ASCII", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_TEXT_UNICODE {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_TEXT_UNICODE", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_WORD_2000_RTF {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_WORD_2000_RTF", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_WORDPAD_RTF {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_WORDPAD_RTF", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_WORDPERFECT_10 {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_WORDPERFECT_10", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_XML {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_XML", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_XPS {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_XPS", resourceCulture);
            }
        }
        
        internal static string S_AUXOUTNAME_XPS_SEARCHABLE {
            get {
                return ResourceManager.GetString("S_AUXOUTNAME_XPS_SEARCHABLE", resourceCulture);
            }
        }
        
        internal static string S_BACK {
            get {
                return ResourceManager.GetString("S_BACK", resourceCulture);
            }
        }
        
        internal static string S_BARCODING_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("S_BARCODING_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string S_BASELINE_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("S_BASELINE_SETTINGS_APPLIED", resourceCulture);
            }
        }
        
        internal static string S_BATCH_COMMENT_1 {
            get {
                return ResourceManager.GetString("S_BATCH_COMMENT_1", resourceCulture);
            }
        }
        
        internal static string S_BATCH_COMPRESSION {
            get {
                return ResourceManager.GetString("S_BATCH_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_BATCH_DECOMPRESSION {
            get {
                return ResourceManager.GetString("S_BATCH_DECOMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_BATCH_DRAGDROP_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("S_BATCH_DRAGDROP_INSTRUCTIONS", resourceCulture);
            }
        }
        
        internal static string S_BATCH_ERROR_LOG_PATH_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_BATCH_ERROR_LOG_PATH_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_BATES_STAMP {
            get {
                return ResourceManager.GetString("S_BATES_STAMP", resourceCulture);
            }
        }
        
        internal static string S_BATES_STAMP_LIST_FORMAT {
            get {
                return ResourceManager.GetString("S_BATES_STAMP_LIST_FORMAT", resourceCulture);
            }
        }
        
        internal static string S_BATES_START_NUMBER_INVALID {
            get {
                return ResourceManager.GetString("S_BATES_START_NUMBER_INVALID", resourceCulture);
            }
        }
        
        internal static string S_BEGIN {
            get {
                return ResourceManager.GetString("S_BEGIN", resourceCulture);
            }
        }
        
        internal static string S_BEGIN_NEW_JOB_Q {
            get {
                return ResourceManager.GetString("S_BEGIN_NEW_JOB_Q", resourceCulture);
            }
        }
        
        internal static string S_BICUBIC {
            get {
                return ResourceManager.GetString("S_BICUBIC", resourceCulture);
            }
        }
        
        internal static string S_BILINEAR {
            get {
                return ResourceManager.GetString("S_BILINEAR", resourceCulture);
            }
        }
        
        internal static string S_BIZMANN_OCR_LANGPACKS_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("S_BIZMANN_OCR_LANGPACKS_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string S_BROWSER_NOT_FOUND {
            get {
                return ResourceManager.GetString("S_BROWSER_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string S_BTN_DEACTIVATE_LICENSE {
            get {
                return ResourceManager.GetString("S_BTN_DEACTIVATE_LICENSE", resourceCulture);
            }
        }
        
        internal static string S_BTN_EMAIL_KEY {
            get {
                return ResourceManager.GetString("S_BTN_EMAIL_KEY", resourceCulture);
            }
        }
        
        internal static string S_BTN_REGISTER_ACTIVATION_CODE {
            get {
                return ResourceManager.GetString("S_BTN_REGISTER_ACTIVATION_CODE", resourceCulture);
            }
        }
        
        internal static string S_BTN_RETURN_LICENSE {
            get {
                return ResourceManager.GetString("S_BTN_RETURN_LICENSE", resourceCulture);
            }
        }
        
        internal static string S_BTNTEXT_BROWSE {
            get {
                return ResourceManager.GetString("S_BTNTEXT_BROWSE", resourceCulture);
            }
        }
        
        internal static string S_BTNTEXT_TEST {
            get {
                return ResourceManager.GetString("S_BTNTEXT_TEST", resourceCulture);
            }
        }
        
        internal static string S_BUSY {
            get {
                return ResourceManager.GetString("S_BUSY", resourceCulture);
            }
        }
        
        internal static string S_CANNOT_AUTO_THRESHOLD_SUPER_ACCURATE {
            get {
                return ResourceManager.GetString("S_CANNOT_AUTO_THRESHOLD_SUPER_ACCURATE", resourceCulture);
            }
        }
        
        internal static string S_CANNOT_CONTACT_UPDATE_SERVER {
            get {
                return ResourceManager.GetString("S_CANNOT_CONTACT_UPDATE_SERVER", resourceCulture);
            }
        }
        
        internal static string S_CANNOT_DELETE_SITE {
            get {
                return ResourceManager.GetString("S_CANNOT_DELETE_SITE", resourceCulture);
            }
        }
        
        internal static string S_CANNOT_EDIT {
            get {
                return ResourceManager.GetString("S_CANNOT_EDIT", resourceCulture);
            }
        }
        
        internal static string S_CANNOT_FIND {
            get {
                return ResourceManager.GetString("S_CANNOT_FIND", resourceCulture);
            }
        }
        
        internal static string S_CBITEM_BITONAL {
            get {
                return ResourceManager.GetString("S_CBITEM_BITONAL", resourceCulture);
            }
        }
        
        internal static string S_CBITEM_BLACK {
            get {
                return ResourceManager.GetString("S_CBITEM_BLACK", resourceCulture);
            }
        }
        
        internal static string S_CBITEM_BLACK_AND_WHITE {
            get {
                return ResourceManager.GetString("S_CBITEM_BLACK_AND_WHITE", resourceCulture);
            }
        }
        
        internal static string S_CBITEM_COLOR {
            get {
                return ResourceManager.GetString("S_CBITEM_COLOR", resourceCulture);
            }
        }
        
        internal static string S_CBITEM_GREYSCALE {
            get {
                return ResourceManager.GetString("S_CBITEM_GREYSCALE", resourceCulture);
            }
        }
        
        internal static string S_CHANE_CONFIGURATION_Q {
            get {
                return ResourceManager.GetString("S_CHANE_CONFIGURATION_Q", resourceCulture);
            }
        }
        
        internal static string S_CHANGE_STARTING_NUMBER {
            get {
                return ResourceManager.GetString("S_CHANGE_STARTING_NUMBER", resourceCulture);
            }
        }
        
        internal static string S_CHECK_INTERNET_CONNECTION {
            get {
                return ResourceManager.GetString("S_CHECK_INTERNET_CONNECTION", resourceCulture);
            }
        }
        
        internal static string S_CHOOSE_LANGUAGES {
            get {
                return ResourceManager.GetString("S_CHOOSE_LANGUAGES", resourceCulture);
            }
        }
        
        internal static string S_CHOOSE_WHAT_TO_COMPRESS {
            get {
                return ResourceManager.GetString("S_CHOOSE_WHAT_TO_COMPRESS", resourceCulture);
            }
        }
        
        internal static string S_CHOOSE_WHAT_TO_DECOMPRESS {
            get {
                return ResourceManager.GetString("S_CHOOSE_WHAT_TO_DECOMPRESS", resourceCulture);
            }
        }
        
        internal static string S_CLEAR_CONFIGURATION_Q {
            get {
                return ResourceManager.GetString("S_CLEAR_CONFIGURATION_Q", resourceCulture);
            }
        }
        
        internal static string S_CLEAR_CURRENT_LIST_Q {
            get {
                return ResourceManager.GetString("S_CLEAR_CURRENT_LIST_Q", resourceCulture);
            }
        }
        
        internal static string S_CLOBBER_ONSUCCESS_NOTICE_FOLDER {
            get {
                return ResourceManager.GetString("S_CLOBBER_ONSUCCESS_NOTICE_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_CLOBBER_ONSUCCESS_NOTICE_GENERAL {
            get {
                return ResourceManager.GetString("S_CLOBBER_ONSUCCESS_NOTICE_GENERAL", resourceCulture);
            }
        }
        
        internal static string S_CLOSING_TAG_DID_NOT_MATCH {
            get {
                return ResourceManager.GetString("S_CLOSING_TAG_DID_NOT_MATCH", resourceCulture);
            }
        }
        
        internal static string S_CM {
            get {
                return ResourceManager.GetString("S_CM", resourceCulture);
            }
        }
        
        internal static string S_COMMIT_CHANGES {
            get {
                return ResourceManager.GetString("S_COMMIT_CHANGES", resourceCulture);
            }
        }
        
        internal static string S_COMPRESS {
            get {
                return ResourceManager.GetString("S_COMPRESS", resourceCulture);
            }
        }
        
        internal static string S_COMPRESSION {
            get {
                return ResourceManager.GetString("S_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_COMPRESSOR_BATTERY {
            get {
                return ResourceManager.GetString("S_COMPRESSOR_BATTERY", resourceCulture);
            }
        }
        
        internal static string S_COMPRESSOR_EXE {
            get {
                return ResourceManager.GetString("S_COMPRESSOR_EXE", resourceCulture);
            }
        }
        
        internal static string S_COMPRESSOR_MANAGER_EXE {
            get {
                return ResourceManager.GetString("S_COMPRESSOR_MANAGER_EXE", resourceCulture);
            }
        }
        
        internal static string S_CONFIG_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("S_CONFIG_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        internal static string S_CONFIG_NAME_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_CONFIG_NAME_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_CONFIGURATION_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("S_CONFIGURATION_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        internal static string S_CONFIGURATION_DATA_FILES {
            get {
                return ResourceManager.GetString("S_CONFIGURATION_DATA_FILES", resourceCulture);
            }
        }
        
        internal static string S_CONFIGURATION_SAVED {
            get {
                return ResourceManager.GetString("S_CONFIGURATION_SAVED", resourceCulture);
            }
        }
        
        internal static string S_CONFIGURATION_UPDATED {
            get {
                return ResourceManager.GetString("S_CONFIGURATION_UPDATED", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_ACTION {
            get {
                return ResourceManager.GetString("S_CONFIRM_ACTION", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_BEGIN_NEW_JOB {
            get {
                return ResourceManager.GetString("S_CONFIRM_BEGIN_NEW_JOB", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_CLEAR_DOCLIST_BATCH {
            get {
                return ResourceManager.GetString("S_CONFIRM_CLEAR_DOCLIST_BATCH", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_CLEAR_NEW_FOLDERS {
            get {
                return ResourceManager.GetString("S_CONFIRM_CLEAR_NEW_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_DELETE_FTP_SITE {
            get {
                return ResourceManager.GetString("S_CONFIRM_DELETE_FTP_SITE", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_LOAD_CONFIGURATION {
            get {
                return ResourceManager.GetString("S_CONFIRM_LOAD_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_REALTIME_DESELECT_LANGUAGES {
            get {
                return ResourceManager.GetString("S_CONFIRM_REALTIME_DESELECT_LANGUAGES", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_REMOVE_FOLDERS {
            get {
                return ResourceManager.GetString("S_CONFIRM_REMOVE_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_REPLACE_EXISTING_FILE {
            get {
                return ResourceManager.GetString("S_CONFIRM_REPLACE_EXISTING_FILE", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_REVERT_TO_FACTORY {
            get {
                return ResourceManager.GetString("S_CONFIRM_REVERT_TO_FACTORY", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_REVERT_TO_SAVED {
            get {
                return ResourceManager.GetString("S_CONFIRM_REVERT_TO_SAVED", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_SAVE_SETTINGS {
            get {
                return ResourceManager.GetString("S_CONFIRM_SAVE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_SWITCH_CONFIG {
            get {
                return ResourceManager.GetString("S_CONFIRM_SWITCH_CONFIG", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_TURNOFF_2D_OCR {
            get {
                return ResourceManager.GetString("S_CONFIRM_TURNOFF_2D_OCR", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_TURNOFF_OCRZONES {
            get {
                return ResourceManager.GetString("S_CONFIRM_TURNOFF_OCRZONES", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_TURNOFF_SUPERACCURATE_2D_OCR {
            get {
                return ResourceManager.GetString("S_CONFIRM_TURNOFF_SUPERACCURATE_2D_OCR", resourceCulture);
            }
        }
        
        internal static string S_CONFIRM_TURNOFF_SUPERACCURATE_OCR {
            get {
                return ResourceManager.GetString("S_CONFIRM_TURNOFF_SUPERACCURATE_OCR", resourceCulture);
            }
        }
        
        internal static string S_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("S_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        internal static string S_CONNECTION_SUCCEEDED {
            get {
                return ResourceManager.GetString("S_CONNECTION_SUCCEEDED", resourceCulture);
            }
        }
        
        internal static string S_COPYRIGHT {
            get {
                return ResourceManager.GetString("S_COPYRIGHT", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_ADD_ITEM {
            get {
                return ResourceManager.GetString("S_COULD_NOT_ADD_ITEM", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_CREATE_BATCH {
            get {
                return ResourceManager.GetString("S_COULD_NOT_CREATE_BATCH", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("S_COULD_NOT_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_DELETE_CONFIG {
            get {
                return ResourceManager.GetString("S_COULD_NOT_DELETE_CONFIG", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_KILL_SERVICE {
            get {
                return ResourceManager.GetString("S_COULD_NOT_KILL_SERVICE", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_OBTAIN_HOSTID {
            get {
                return ResourceManager.GetString("S_COULD_NOT_OBTAIN_HOSTID", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_OPEN_FILE {
            get {
                return ResourceManager.GetString("S_COULD_NOT_OPEN_FILE", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_RENAME_CONFIG {
            get {
                return ResourceManager.GetString("S_COULD_NOT_RENAME_CONFIG", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_RUN_JOB {
            get {
                return ResourceManager.GetString("S_COULD_NOT_RUN_JOB", resourceCulture);
            }
        }
        
        internal static string S_COULD_NOT_SAVE_FILE {
            get {
                return ResourceManager.GetString("S_COULD_NOT_SAVE_FILE", resourceCulture);
            }
        }
        
        internal static string S_CREATE_NEW_FOLDER_Q {
            get {
                return ResourceManager.GetString("S_CREATE_NEW_FOLDER_Q", resourceCulture);
            }
        }
        
        internal static string S_CUSTOM {
            get {
                return ResourceManager.GetString("S_CUSTOM", resourceCulture);
            }
        }
        
        internal static string S_CUSTOM_COMPRESSION_FLAGS_CAPTION {
            get {
                return ResourceManager.GetString("S_CUSTOM_COMPRESSION_FLAGS_CAPTION", resourceCulture);
            }
        }
        
        internal static string S_CUSTOM_STAMP_LIST_FORMAT {
            get {
                return ResourceManager.GetString("S_CUSTOM_STAMP_LIST_FORMAT", resourceCulture);
            }
        }
        
        internal static string S_CUSTOM_TEXT {
            get {
                return ResourceManager.GetString("S_CUSTOM_TEXT", resourceCulture);
            }
        }
        
        internal static string S_CVISTA_LICENSE_ERROR {
            get {
                return ResourceManager.GetString("S_CVISTA_LICENSE_ERROR", resourceCulture);
            }
        }
        
        internal static string S_CVWIN_NOT_FOUND {
            get {
                return ResourceManager.GetString("S_CVWIN_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string S_DAILY_BATTERY {
            get {
                return ResourceManager.GetString("S_DAILY_BATTERY", resourceCulture);
            }
        }
        
        internal static string S_DAILY_LICENSE_COUNTER_CORRUPT {
            get {
                return ResourceManager.GetString("S_DAILY_LICENSE_COUNTER_CORRUPT", resourceCulture);
            }
        }
        
        internal static string S_DATE_STAMP {
            get {
                return ResourceManager.GetString("S_DATE_STAMP", resourceCulture);
            }
        }
        
        internal static string S_DATE_STAMP_LIST_FORMAT {
            get {
                return ResourceManager.GetString("S_DATE_STAMP_LIST_FORMAT", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_D_M_YY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_D_M_YY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_D_M_YYYY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_D_M_YYYY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_DD_MM_YY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_DD_MM_YY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_DD_MM_YYYY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_DD_MM_YYYY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_M_D {
            get {
                return ResourceManager.GetString("S_DATESTYLE_M_D", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_M_D_YY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_M_D_YY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_M_D_YYYY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_M_D_YYYY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_MM_DD_YY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_MM_DD_YY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_MM_DD_YYYY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_MM_DD_YYYY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_MM_YY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_MM_YY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_MM_YYYY {
            get {
                return ResourceManager.GetString("S_DATESTYLE_MM_YYYY", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_YY_MM_DD {
            get {
                return ResourceManager.GetString("S_DATESTYLE_YY_MM_DD", resourceCulture);
            }
        }
        
        internal static string S_DATESTYLE_YYYY_MM_DD {
            get {
                return ResourceManager.GetString("S_DATESTYLE_YYYY_MM_DD", resourceCulture);
            }
        }
        
        internal static string S_DECOMPRESS {
            get {
                return ResourceManager.GetString("S_DECOMPRESS", resourceCulture);
            }
        }
        
        internal static string S_DECOMPRESSION {
            get {
                return ResourceManager.GetString("S_DECOMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_DECOMPRESSOR_EXE {
            get {
                return ResourceManager.GetString("S_DECOMPRESSOR_EXE", resourceCulture);
            }
        }
        
        internal static string S_DECOMPRESSOR_MANAGER_EXE {
            get {
                return ResourceManager.GetString("S_DECOMPRESSOR_MANAGER_EXE", resourceCulture);
            }
        }
        
        internal static string S_DEFAULT {
            get {
                return ResourceManager.GetString("S_DEFAULT", resourceCulture);
            }
        }
        
        internal static string S_DEFINE_NEW_FTP_SITE {
            get {
                return ResourceManager.GetString("S_DEFINE_NEW_FTP_SITE", resourceCulture);
            }
        }
        
        internal static string S_DELETE_SITE {
            get {
                return ResourceManager.GetString("S_DELETE_SITE", resourceCulture);
            }
        }
        
        internal static string S_DESTINATION_CANNOT_BE_CHILD {
            get {
                return ResourceManager.GetString("S_DESTINATION_CANNOT_BE_CHILD", resourceCulture);
            }
        }
        
        internal static string S_DESTINATION_FILE {
            get {
                return ResourceManager.GetString("S_DESTINATION_FILE", resourceCulture);
            }
        }
        
        internal static string S_DESTINATION_FOLDER {
            get {
                return ResourceManager.GetString("S_DESTINATION_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_DESTINATION_FOLDER_MUST_BE_DIFFERENT {
            get {
                return ResourceManager.GetString("S_DESTINATION_FOLDER_MUST_BE_DIFFERENT", resourceCulture);
            }
        }
        
        internal static string S_DESTINATION_PATH_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_DESTINATION_PATH_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_DISABLED_IN_WATCHED_FOLDER_MODE {
            get {
                return ResourceManager.GetString("S_DISABLED_IN_WATCHED_FOLDER_MODE", resourceCulture);
            }
        }
        
        internal static string S_DOCUMENT_SMART_DISABLED {
            get {
                return ResourceManager.GetString("S_DOCUMENT_SMART_DISABLED", resourceCulture);
            }
        }
        
        internal static string S_DOWNLOADING {
            get {
                return ResourceManager.GetString("S_DOWNLOADING", resourceCulture);
            }
        }
        
        internal static string S_DRAG_DROP_ERROR {
            get {
                return ResourceManager.GetString("S_DRAG_DROP_ERROR", resourceCulture);
            }
        }
        
        internal static string S_EDITION {
            get {
                return ResourceManager.GetString("S_EDITION", resourceCulture);
            }
        }
        
        internal static string S_EMPTY_STRING {
            get {
                return ResourceManager.GetString("S_EMPTY_STRING", resourceCulture);
            }
        }
        
        internal static string S_ERRACTION_NONE {
            get {
                return ResourceManager.GetString("S_ERRACTION_NONE", resourceCulture);
            }
        }
        
        internal static string S_ERROR {
            get {
                return ResourceManager.GetString("S_ERROR", resourceCulture);
            }
        }
        
        internal static string S_ERROR_CHECKING_AUTOMATIC_UPDATES {
            get {
                return ResourceManager.GetString("S_ERROR_CHECKING_AUTOMATIC_UPDATES", resourceCulture);
            }
        }
        
        internal static string S_ERROR_CODE {
            get {
                return ResourceManager.GetString("S_ERROR_CODE", resourceCulture);
            }
        }
        
        internal static string S_ERROR_CREATING_TEMP_FOLDER {
            get {
                return ResourceManager.GetString("S_ERROR_CREATING_TEMP_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_ERROR_PATH_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_ERROR_PATH_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_ERROR_PROCESSING_SAMPLE_FILE {
            get {
                return ResourceManager.GetString("S_ERROR_PROCESSING_SAMPLE_FILE", resourceCulture);
            }
        }
        
        internal static string S_ERROR_READING_CONFIG_FILE {
            get {
                return ResourceManager.GetString("S_ERROR_READING_CONFIG_FILE", resourceCulture);
            }
        }
        
        internal static string S_ERROR_WRITING_ANNOTATION_FILE {
            get {
                return ResourceManager.GetString("S_ERROR_WRITING_ANNOTATION_FILE", resourceCulture);
            }
        }
        
        internal static string S_ERROR_WRITING_WF_CONFIG_FILE {
            get {
                return ResourceManager.GetString("S_ERROR_WRITING_WF_CONFIG_FILE", resourceCulture);
            }
        }
        
        internal static string S_ERRORS {
            get {
                return ResourceManager.GetString("S_ERRORS", resourceCulture);
            }
        }
        
        internal static string S_EVAL_EXPIRATION_LABEL1 {
            get {
                return ResourceManager.GetString("S_EVAL_EXPIRATION_LABEL1", resourceCulture);
            }
        }
        
        internal static string S_EVAL_EXPIRATION_LABEL2 {
            get {
                return ResourceManager.GetString("S_EVAL_EXPIRATION_LABEL2", resourceCulture);
            }
        }
        
        internal static string S_EVAL_EXPIRATION_LABEL3 {
            get {
                return ResourceManager.GetString("S_EVAL_EXPIRATION_LABEL3", resourceCulture);
            }
        }
        
        internal static string S_EVAL_EXPIRATION_LABEL4 {
            get {
                return ResourceManager.GetString("S_EVAL_EXPIRATION_LABEL4", resourceCulture);
            }
        }
        
        internal static string S_EVALCOPY_NOTICE {
            get {
                return ResourceManager.GetString("S_EVALCOPY_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_EVALMODE_MONTHLY_PAGE_NOTICE {
            get {
                return ResourceManager.GetString("S_EVALMODE_MONTHLY_PAGE_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_EVALMODE_PAGE_NOTICE {
            get {
                return ResourceManager.GetString("S_EVALMODE_PAGE_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_EVALMODE_SIMPLE_NOTICE {
            get {
                return ResourceManager.GetString("S_EVALMODE_SIMPLE_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_EVALMODE_STANDARD_NOTICE {
            get {
                return ResourceManager.GetString("S_EVALMODE_STANDARD_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_EVEN_PAGES {
            get {
                return ResourceManager.GetString("S_EVEN_PAGES", resourceCulture);
            }
        }
        
        internal static string S_EXISTING {
            get {
                return ResourceManager.GetString("S_EXISTING", resourceCulture);
            }
        }
        
        internal static string S_EXPIRES {
            get {
                return ResourceManager.GetString("S_EXPIRES", resourceCulture);
            }
        }
        
        internal static string S_FACTORY_DEFAULTS {
            get {
                return ResourceManager.GetString("S_FACTORY_DEFAULTS", resourceCulture);
            }
        }
        
        internal static string S_FACTORY_DEFAULTS_RESTORED {
            get {
                return ResourceManager.GetString("S_FACTORY_DEFAULTS_RESTORED", resourceCulture);
            }
        }
        
        internal static string S_FATAL_ERROR {
            get {
                return ResourceManager.GetString("S_FATAL_ERROR", resourceCulture);
            }
        }
        
        internal static string S_FEATURE_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("S_FEATURE_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string S_FILE {
            get {
                return ResourceManager.GetString("S_FILE", resourceCulture);
            }
        }
        
        internal static string S_FILE_ERROR {
            get {
                return ResourceManager.GetString("S_FILE_ERROR", resourceCulture);
            }
        }
        
        internal static string S_FILE_FOLDER {
            get {
                return ResourceManager.GetString("S_FILE_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_FILE_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_FILE_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_FILE_PROPERTIES {
            get {
                return ResourceManager.GetString("S_FILE_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string S_FILE_SAVED_TO {
            get {
                return ResourceManager.GetString("S_FILE_SAVED_TO", resourceCulture);
            }
        }
        
        internal static string S_FILES {
            get {
                return ResourceManager.GetString("S_FILES", resourceCulture);
            }
        }
        
        internal static string S_FLAGS_COPIED {
            get {
                return ResourceManager.GetString("S_FLAGS_COPIED", resourceCulture);
            }
        }
        
        internal static string S_FLAGS_WERE_COPIED {
            get {
                return ResourceManager.GetString("S_FLAGS_WERE_COPIED", resourceCulture);
            }
        }
        
        internal static string S_FOLDER_ALREADY_WATCHED {
            get {
                return ResourceManager.GetString("S_FOLDER_ALREADY_WATCHED", resourceCulture);
            }
        }
        
        internal static string S_FOLDER_COMPRESSION_OPTIONS {
            get {
                return ResourceManager.GetString("S_FOLDER_COMPRESSION_OPTIONS", resourceCulture);
            }
        }
        
        internal static string S_FOLDER_DECOMPRESSION_OPTIONS {
            get {
                return ResourceManager.GetString("S_FOLDER_DECOMPRESSION_OPTIONS", resourceCulture);
            }
        }
        
        internal static string S_FOLDER_LISTITEM {
            get {
                return ResourceManager.GetString("S_FOLDER_LISTITEM", resourceCulture);
            }
        }
        
        internal static string S_FOLDER_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_FOLDER_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_FOLDER_PROPERTIES {
            get {
                return ResourceManager.GetString("S_FOLDER_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string S_FOLDERNAME_ERRORS {
            get {
                return ResourceManager.GetString("S_FOLDERNAME_ERRORS", resourceCulture);
            }
        }
        
        internal static string S_FOLDERNAME_OUT {
            get {
                return ResourceManager.GetString("S_FOLDERNAME_OUT", resourceCulture);
            }
        }
        
        internal static string S_FOLDERNAME_PROCESSED {
            get {
                return ResourceManager.GetString("S_FOLDERNAME_PROCESSED", resourceCulture);
            }
        }
        
        internal static string S_FOLDERS {
            get {
                return ResourceManager.GetString("S_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_FOOTER_ITEM_PROPERTIES {
            get {
                return ResourceManager.GetString("S_FOOTER_ITEM_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string S_FOOTER_LIST {
            get {
                return ResourceManager.GetString("S_FOOTER_LIST", resourceCulture);
            }
        }
        
        internal static string S_FORCE_SERVICE_SHUTDOWN_Q {
            get {
                return ResourceManager.GetString("S_FORCE_SERVICE_SHUTDOWN_Q", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_COMP_DOCLIST_TITLE {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_COMP_DOCLIST_TITLE", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_COMP_EXPLANATION {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_COMP_EXPLANATION", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_COMP_FOLDER_OPTIONS {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_COMP_FOLDER_OPTIONS", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_COMP_HEADING {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_COMP_HEADING", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_DECOMP_DOCLIST_TITLE {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_DECOMP_DOCLIST_TITLE", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_DECOMP_EXPLANATION {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_DECOMP_EXPLANATION", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_DECOMP_FOLDER_OPTIONS {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_DECOMP_FOLDER_OPTIONS", resourceCulture);
            }
        }
        
        internal static string S_FRMEXPLORER_DECOMP_HEADING {
            get {
                return ResourceManager.GetString("S_FRMEXPLORER_DECOMP_HEADING", resourceCulture);
            }
        }
        
        internal static string S_FTP_SITE {
            get {
                return ResourceManager.GetString("S_FTP_SITE", resourceCulture);
            }
        }
        
        internal static string S_FTP_SITE_REF_IN_BATCH {
            get {
                return ResourceManager.GetString("S_FTP_SITE_REF_IN_BATCH", resourceCulture);
            }
        }
        
        internal static string S_FTP_SITE_REF_IN_WF {
            get {
                return ResourceManager.GetString("S_FTP_SITE_REF_IN_WF", resourceCulture);
            }
        }
        
        internal static string S_FTP_SITENAME_EXISTS {
            get {
                return ResourceManager.GetString("S_FTP_SITENAME_EXISTS", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_ALL_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_ALL_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_BITONAL {
            get {
                return ResourceManager.GetString("S_FTYPE_BITONAL", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_BMP_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_BMP_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_COLOR_GREYSCALE {
            get {
                return ResourceManager.GetString("S_FTYPE_COLOR_GREYSCALE", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_CONFIGURATION_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_CONFIGURATION_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_GIF_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_GIF_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_IMAGE_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_IMAGE_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_JPEG_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_JPEG_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_LOG_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_LOG_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_PDF_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_PDF_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_PNG_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_PNG_FILES", resourceCulture);
            }
        }
        
        internal static string S_FTYPE_TIFF_FILES {
            get {
                return ResourceManager.GetString("S_FTYPE_TIFF_FILES", resourceCulture);
            }
        }
        
        internal static string S_GENERIC_FORMAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("S_GENERIC_FORMAT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string S_GUI_LOCALIZATION {
            get {
                return ResourceManager.GetString("S_GUI_LOCALIZATION", resourceCulture);
            }
        }
        
        internal static string S_HEADER_ITEM_PROPERTIES {
            get {
                return ResourceManager.GetString("S_HEADER_ITEM_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string S_HEADER_LIST {
            get {
                return ResourceManager.GetString("S_HEADER_LIST", resourceCulture);
            }
        }
        
        internal static string S_HEIGHT {
            get {
                return ResourceManager.GetString("S_HEIGHT", resourceCulture);
            }
        }
        
        internal static string S_HELP_FILE_PATH {
            get {
                return ResourceManager.GetString("S_HELP_FILE_PATH", resourceCulture);
            }
        }
        
        internal static string S_HELP_FILE_PATH_65 {
            get {
                return ResourceManager.GetString("S_HELP_FILE_PATH_65", resourceCulture);
            }
        }
        
        internal static string S_HIGH_ENCRYPTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("S_HIGH_ENCRYPTION_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string S_HOSTNAME_INVALID {
            get {
                return ResourceManager.GetString("S_HOSTNAME_INVALID", resourceCulture);
            }
        }
        
        internal static string S_ICR_AND_BARCODING_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("S_ICR_AND_BARCODING_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string S_ICR_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("S_ICR_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string S_IDGRABBER_EMAIL {
            get {
                return ResourceManager.GetString("S_IDGRABBER_EMAIL", resourceCulture);
            }
        }
        
        internal static string S_IDGRABBER_NOTICE1 {
            get {
                return ResourceManager.GetString("S_IDGRABBER_NOTICE1", resourceCulture);
            }
        }
        
        internal static string S_IDGRABBER_NOTICE2 {
            get {
                return ResourceManager.GetString("S_IDGRABBER_NOTICE2", resourceCulture);
            }
        }
        
        internal static string S_IDGRABBER_STR1 {
            get {
                return ResourceManager.GetString("S_IDGRABBER_STR1", resourceCulture);
            }
        }
        
        internal static string S_IDGRABBER_STR2 {
            get {
                return ResourceManager.GetString("S_IDGRABBER_STR2", resourceCulture);
            }
        }
        
        internal static string S_IDGRABBER_STR3 {
            get {
                return ResourceManager.GetString("S_IDGRABBER_STR3", resourceCulture);
            }
        }
        
        internal static string S_IDGRABBER_TITLE {
            get {
                return ResourceManager.GetString("S_IDGRABBER_TITLE", resourceCulture);
            }
        }
        
        internal static string S_IMAGE_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("S_IMAGE_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string S_INCHES {
            get {
                return ResourceManager.GetString("S_INCHES", resourceCulture);
            }
        }
        
        internal static string S_INCOMPATIBLE_FEATURES_TITLE {
            get {
                return ResourceManager.GetString("S_INCOMPATIBLE_FEATURES_TITLE", resourceCulture);
            }
        }
        
        internal static string S_INCOMPATIBLE_OPTIONS {
            get {
                return ResourceManager.GetString("S_INCOMPATIBLE_OPTIONS", resourceCulture);
            }
        }
        
        internal static string S_INFORMATION {
            get {
                return ResourceManager.GetString("S_INFORMATION", resourceCulture);
            }
        }
        
        internal static string S_INPUT {
            get {
                return ResourceManager.GetString("S_INPUT", resourceCulture);
            }
        }
        
        internal static string S_INPUT_ERROR {
            get {
                return ResourceManager.GetString("S_INPUT_ERROR", resourceCulture);
            }
        }
        
        internal static string S_INPUT_FILE {
            get {
                return ResourceManager.GetString("S_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string S_INPUT_FOLDER {
            get {
                return ResourceManager.GetString("S_INPUT_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_INSERT_BLANK_ANNOTATION {
            get {
                return ResourceManager.GetString("S_INSERT_BLANK_ANNOTATION", resourceCulture);
            }
        }
        
        internal static string S_INVALID_COLORSPACE_TREATMENT {
            get {
                return ResourceManager.GetString("S_INVALID_COLORSPACE_TREATMENT", resourceCulture);
            }
        }
        
        internal static string S_INVALID_CONFIG_NAME_CHARS {
            get {
                return ResourceManager.GetString("S_INVALID_CONFIG_NAME_CHARS", resourceCulture);
            }
        }
        
        internal static string S_INVALID_DESTINATION_FILE_TYPE {
            get {
                return ResourceManager.GetString("S_INVALID_DESTINATION_FILE_TYPE", resourceCulture);
            }
        }
        
        internal static string S_INVALID_FILE {
            get {
                return ResourceManager.GetString("S_INVALID_FILE", resourceCulture);
            }
        }
        
        internal static string S_INVALID_FILENAME {
            get {
                return ResourceManager.GetString("S_INVALID_FILENAME", resourceCulture);
            }
        }
        
        internal static string S_INVALID_FILENAME_NOTICE {
            get {
                return ResourceManager.GetString("S_INVALID_FILENAME_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_INVALID_FLAGS_DATA {
            get {
                return ResourceManager.GetString("S_INVALID_FLAGS_DATA", resourceCulture);
            }
        }
        
        internal static string S_INVALID_FTP_SITENAME {
            get {
                return ResourceManager.GetString("S_INVALID_FTP_SITENAME", resourceCulture);
            }
        }
        
        internal static string S_INVALID_HELP_TOPIC {
            get {
                return ResourceManager.GetString("S_INVALID_HELP_TOPIC", resourceCulture);
            }
        }
        
        internal static string S_INVALID_INPUT_FILE {
            get {
                return ResourceManager.GetString("S_INVALID_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string S_INVALID_INPUT_TYPES {
            get {
                return ResourceManager.GetString("S_INVALID_INPUT_TYPES", resourceCulture);
            }
        }
        
        internal static string S_INVALID_MERGE_FILENAME {
            get {
                return ResourceManager.GetString("S_INVALID_MERGE_FILENAME", resourceCulture);
            }
        }
        
        internal static string S_INVALID_OPTIONS {
            get {
                return ResourceManager.GetString("S_INVALID_OPTIONS", resourceCulture);
            }
        }
        
        internal static string S_INVALID_OUTPUT_FILE {
            get {
                return ResourceManager.GetString("S_INVALID_OUTPUT_FILE", resourceCulture);
            }
        }
        
        internal static string S_INVALID_PATH {
            get {
                return ResourceManager.GetString("S_INVALID_PATH", resourceCulture);
            }
        }
        
        internal static string S_INVALID_SELECTION {
            get {
                return ResourceManager.GetString("S_INVALID_SELECTION", resourceCulture);
            }
        }
        
        internal static string S_INVALID_SOURCE_FOLDER {
            get {
                return ResourceManager.GetString("S_INVALID_SOURCE_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_JOB_CANNOT_STOP {
            get {
                return ResourceManager.GetString("S_JOB_CANNOT_STOP", resourceCulture);
            }
        }
        
        internal static string S_JOB_COMPLETED_NOTICE {
            get {
                return ResourceManager.GetString("S_JOB_COMPLETED_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_JOB_DURATION_NOTICE {
            get {
                return ResourceManager.GetString("S_JOB_DURATION_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_JOB_FAILED_NOTICE {
            get {
                return ResourceManager.GetString("S_JOB_FAILED_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_JOB_IN_PROGRESS_NOTICE {
            get {
                return ResourceManager.GetString("S_JOB_IN_PROGRESS_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_JOB_OUTPUT_TRUNCATED {
            get {
                return ResourceManager.GetString("S_JOB_OUTPUT_TRUNCATED", resourceCulture);
            }
        }
        
        internal static string S_JOB_STARTED {
            get {
                return ResourceManager.GetString("S_JOB_STARTED", resourceCulture);
            }
        }
        
        internal static string S_JOB_STARTED_NOTICE {
            get {
                return ResourceManager.GetString("S_JOB_STARTED_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_JOB_STOPPED_NOTICE {
            get {
                return ResourceManager.GetString("S_JOB_STOPPED_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_JOB_STOPPING_WAIT {
            get {
                return ResourceManager.GetString("S_JOB_STOPPING_WAIT", resourceCulture);
            }
        }
        
        internal static string S_JOB_TICKET {
            get {
                return ResourceManager.GetString("S_JOB_TICKET", resourceCulture);
            }
        }
        
        internal static string S_JOB_WINDOWS_SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("S_JOB_WINDOWS_SYSTEM_ERROR", resourceCulture);
            }
        }
        
        internal static string S_KEYNAME_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_KEYNAME_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_KEYNAME_CANNOT_CONTAIN_PUNCTUATION {
            get {
                return ResourceManager.GetString("S_KEYNAME_CANNOT_CONTAIN_PUNCTUATION", resourceCulture);
            }
        }
        
        internal static string S_KILL_PROCESS_Q {
            get {
                return ResourceManager.GetString("S_KILL_PROCESS_Q", resourceCulture);
            }
        }
        
        internal static string S_LANG_DEFAULT_CODE {
            get {
                return ResourceManager.GetString("S_LANG_DEFAULT_CODE", resourceCulture);
            }
        }
        
        internal static string S_LANG_DEFAULT_NAME {
            get {
                return ResourceManager.GetString("S_LANG_DEFAULT_NAME", resourceCulture);
            }
        }
        
        internal static string S_LANG_ENGLISH {
            get {
                return ResourceManager.GetString("S_LANG_ENGLISH", resourceCulture);
            }
        }
        
        internal static string S_LANG_FRENCH {
            get {
                return ResourceManager.GetString("S_LANG_FRENCH", resourceCulture);
            }
        }
        
        internal static string S_LANG_GERMAN {
            get {
                return ResourceManager.GetString("S_LANG_GERMAN", resourceCulture);
            }
        }
        
        internal static string S_LANG_ITALIAN {
            get {
                return ResourceManager.GetString("S_LANG_ITALIAN", resourceCulture);
            }
        }
        
        internal static string S_LANG_SPANISH {
            get {
                return ResourceManager.GetString("S_LANG_SPANISH", resourceCulture);
            }
        }
        
        internal static string S_LANGUAGE_DICTIONARY_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_LANGUAGE_DICTIONARY_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_LAST_USED_SETTINGS {
            get {
                return ResourceManager.GetString("S_LAST_USED_SETTINGS", resourceCulture);
            }
        }
        
        internal static string S_LAST_USED_SETTINGS_RESTORED {
            get {
                return ResourceManager.GetString("S_LAST_USED_SETTINGS_RESTORED", resourceCulture);
            }
        }
        
        internal static string S_LEAVE {
            get {
                return ResourceManager.GetString("S_LEAVE", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_INFO_INACCESSIBLE {
            get {
                return ResourceManager.GetString("S_LICENSE_INFO_INACCESSIBLE", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_INFO_UNAVAILABLE {
            get {
                return ResourceManager.GetString("S_LICENSE_INFO_UNAVAILABLE", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_INFORMATION {
            get {
                return ResourceManager.GetString("S_LICENSE_INFORMATION", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_KEY_ACTIVE {
            get {
                return ResourceManager.GetString("S_LICENSE_KEY_ACTIVE", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_MODE {
            get {
                return ResourceManager.GetString("S_LICENSE_MODE", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_NOT_FOUND {
            get {
                return ResourceManager.GetString("S_LICENSE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("S_LICENSE_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string S_LICENSE_READ_ERROR {
            get {
                return ResourceManager.GetString("S_LICENSE_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string S_LICKEY_NOT_ASSIGNED {
            get {
                return ResourceManager.GetString("S_LICKEY_NOT_ASSIGNED", resourceCulture);
            }
        }
        
        internal static string S_LISTVIEW_TOOLTIP_TEXT {
            get {
                return ResourceManager.GetString("S_LISTVIEW_TOOLTIP_TEXT", resourceCulture);
            }
        }
        
        internal static string S_LOAD_CONFIGURATION_FILE {
            get {
                return ResourceManager.GetString("S_LOAD_CONFIGURATION_FILE", resourceCulture);
            }
        }
        
        internal static string S_LOCAL_FILESYSTEM {
            get {
                return ResourceManager.GetString("S_LOCAL_FILESYSTEM", resourceCulture);
            }
        }
        
        internal static string S_LOCALIZED_SCHEDULE {
            get {
                return ResourceManager.GetString("S_LOCALIZED_SCHEDULE", resourceCulture);
            }
        }
        
        internal static string S_LOGFILE_PATH_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_LOGFILE_PATH_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_LOSSLESS_CG_CHANGING_ACROBAT_VERSION {
            get {
                return ResourceManager.GetString("S_LOSSLESS_CG_CHANGING_ACROBAT_VERSION", resourceCulture);
            }
        }
        
        internal static string S_LOSSLESS_CG_SETTINGS_AFFECTED {
            get {
                return ResourceManager.GetString("S_LOSSLESS_CG_SETTINGS_AFFECTED", resourceCulture);
            }
        }
        
        internal static string S_LOSSLESS_SHUT_OFF_REALTIME {
            get {
                return ResourceManager.GetString("S_LOSSLESS_SHUT_OFF_REALTIME", resourceCulture);
            }
        }
        
        internal static string S_LOW_ENCRYPTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("S_LOW_ENCRYPTION_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string S_MAIL_PROGRAM_NOT_FOUND {
            get {
                return ResourceManager.GetString("S_MAIL_PROGRAM_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string S_MANUAL_ACTIVATION {
            get {
                return ResourceManager.GetString("S_MANUAL_ACTIVATION", resourceCulture);
            }
        }
        
        internal static string S_MERGE_FILE_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("S_MERGE_FILE_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        internal static string S_MERGE_INCOMPAT_WITH_ONSUCCESS {
            get {
                return ResourceManager.GetString("S_MERGE_INCOMPAT_WITH_ONSUCCESS", resourceCulture);
            }
        }
        
        internal static string S_MERGE_TURNED_OFF {
            get {
                return ResourceManager.GetString("S_MERGE_TURNED_OFF", resourceCulture);
            }
        }
        
        internal static string S_METHOD_M_OF_N {
            get {
                return ResourceManager.GetString("S_METHOD_M_OF_N", resourceCulture);
            }
        }
        
        internal static string S_MISSING_FOLDERS {
            get {
                return ResourceManager.GetString("S_MISSING_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_MNU_HELP_ABOUT_TEXT {
            get {
                return ResourceManager.GetString("S_MNU_HELP_ABOUT_TEXT", resourceCulture);
            }
        }
        
        internal static string S_MODE_COMMERCIAL {
            get {
                return ResourceManager.GetString("S_MODE_COMMERCIAL", resourceCulture);
            }
        }
        
        internal static string S_MODE_EVALUATION {
            get {
                return ResourceManager.GetString("S_MODE_EVALUATION", resourceCulture);
            }
        }
        
        internal static string S_MODIFY_DESTINATION_FOLDER {
            get {
                return ResourceManager.GetString("S_MODIFY_DESTINATION_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_MODIFY_EXISTING_WF_Q {
            get {
                return ResourceManager.GetString("S_MODIFY_EXISTING_WF_Q", resourceCulture);
            }
        }
        
        internal static string S_MODIFY_ITEM_Q {
            get {
                return ResourceManager.GetString("S_MODIFY_ITEM_Q", resourceCulture);
            }
        }
        
        internal static string S_MODIFY_OLD_WF_HANDLING_ONLY {
            get {
                return ResourceManager.GetString("S_MODIFY_OLD_WF_HANDLING_ONLY", resourceCulture);
            }
        }
        
        internal static string S_MODIFY_WF_SETTINGS {
            get {
                return ResourceManager.GetString("S_MODIFY_WF_SETTINGS", resourceCulture);
            }
        }
        
        internal static string S_MONITOR_PROGRAM {
            get {
                return ResourceManager.GetString("S_MONITOR_PROGRAM", resourceCulture);
            }
        }
        
        internal static string S_MONTHLY_BATTERY {
            get {
                return ResourceManager.GetString("S_MONTHLY_BATTERY", resourceCulture);
            }
        }
        
        internal static string S_MONTHLY_LICENSE_COUNTER_CORRUPT {
            get {
                return ResourceManager.GetString("S_MONTHLY_LICENSE_COUNTER_CORRUPT", resourceCulture);
            }
        }
        
        internal static string S_MRC_APP_TYPE_NAMES {
            get {
                return ResourceManager.GetString("S_MRC_APP_TYPE_NAMES", resourceCulture);
            }
        }
        
        internal static string S_MRC_DOC_TYPE_NAMES {
            get {
                return ResourceManager.GetString("S_MRC_DOC_TYPE_NAMES", resourceCulture);
            }
        }
        
        internal static string S_MULTITHREADING_DISABLED {
            get {
                return ResourceManager.GetString("S_MULTITHREADING_DISABLED", resourceCulture);
            }
        }
        
        internal static string S_MUST_CHOOSE_PDF {
            get {
                return ResourceManager.GetString("S_MUST_CHOOSE_PDF", resourceCulture);
            }
        }
        
        internal static string S_MUST_CREATE_FOLDERS_BATCH {
            get {
                return ResourceManager.GetString("S_MUST_CREATE_FOLDERS_BATCH", resourceCulture);
            }
        }
        
        internal static string S_MUST_CREATE_FOLDERS_WF {
            get {
                return ResourceManager.GetString("S_MUST_CREATE_FOLDERS_WF", resourceCulture);
            }
        }
        
        internal static string S_MUST_INCLUDE_RECOGNITION_TYPE {
            get {
                return ResourceManager.GetString("S_MUST_INCLUDE_RECOGNITION_TYPE", resourceCulture);
            }
        }
        
        internal static string S_MUST_SELECT_A_LANGUAGE {
            get {
                return ResourceManager.GetString("S_MUST_SELECT_A_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string S_MUST_SELECT_FILE_FORMAT {
            get {
                return ResourceManager.GetString("S_MUST_SELECT_FILE_FORMAT", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_DESTINATION_FILE {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_DESTINATION_FILE", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_DESTINATION_FOLDER {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_DESTINATION_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_ERROR_FOLDER {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_ERROR_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_FULL_PATH {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_FULL_PATH", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_HOSTNAME {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_HOSTNAME", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_LOGFILE_PATH {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_LOGFILE_PATH", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_MOVE_TO_FOLDER {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_MOVE_TO_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_PASSWORD {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_PASSWORD", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_PATH {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_PATH", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_PORTNUM {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_PORTNUM", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_SITENAME {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_SITENAME", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_SOURCE_FILE {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_SOURCE_FILE", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_SOURCE_FOLDER {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_SOURCE_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_MUST_SPECIFY_USERNAME {
            get {
                return ResourceManager.GetString("S_MUST_SPECIFY_USERNAME", resourceCulture);
            }
        }
        
        internal static string S_NEAREST_NEIGHBOR {
            get {
                return ResourceManager.GetString("S_NEAREST_NEIGHBOR", resourceCulture);
            }
        }
        
        internal static string S_NEVER {
            get {
                return ResourceManager.GetString("S_NEVER", resourceCulture);
            }
        }
        
        internal static string S_NEW {
            get {
                return ResourceManager.GetString("S_NEW", resourceCulture);
            }
        }
        
        internal static string S_NEW_FTP_SITE {
            get {
                return ResourceManager.GetString("S_NEW_FTP_SITE", resourceCulture);
            }
        }
        
        internal static string S_NEXT {
            get {
                return ResourceManager.GetString("S_NEXT", resourceCulture);
            }
        }
        
        internal static string S_NO {
            get {
                return ResourceManager.GetString("S_NO", resourceCulture);
            }
        }
        
        internal static string S_NO_ACTIVATION_CODE_INSTALLED {
            get {
                return ResourceManager.GetString("S_NO_ACTIVATION_CODE_INSTALLED", resourceCulture);
            }
        }
        
        internal static string S_NO_ADDITIONAL_PDF_FLAGS {
            get {
                return ResourceManager.GetString("S_NO_ADDITIONAL_PDF_FLAGS", resourceCulture);
            }
        }
        
        internal static string S_NO_COMPRESSION_ITEMS_SELECTED {
            get {
                return ResourceManager.GetString("S_NO_COMPRESSION_ITEMS_SELECTED", resourceCulture);
            }
        }
        
        internal static string S_NO_CONFIG_FILE_NECESSARY {
            get {
                return ResourceManager.GetString("S_NO_CONFIG_FILE_NECESSARY", resourceCulture);
            }
        }
        
        internal static string S_NO_DECOMPRESSION_ITEMS_SELECTED {
            get {
                return ResourceManager.GetString("S_NO_DECOMPRESSION_ITEMS_SELECTED", resourceCulture);
            }
        }
        
        internal static string S_NO_FORMATS_SELECTED {
            get {
                return ResourceManager.GetString("S_NO_FORMATS_SELECTED", resourceCulture);
            }
        }
        
        internal static string S_NO_ITEMS_SELECTED {
            get {
                return ResourceManager.GetString("S_NO_ITEMS_SELECTED", resourceCulture);
            }
        }
        
        internal static string S_NO_PDF_BLANK_PAGE_REMOVAL {
            get {
                return ResourceManager.GetString("S_NO_PDF_BLANK_PAGE_REMOVAL", resourceCulture);
            }
        }
        
        internal static string S_NO_SCHEDULE_DEFINED {
            get {
                return ResourceManager.GetString("S_NO_SCHEDULE_DEFINED", resourceCulture);
            }
        }
        
        internal static string S_NO_WF_SELECTED {
            get {
                return ResourceManager.GetString("S_NO_WF_SELECTED", resourceCulture);
            }
        }
        
        internal static string S_NO_WF_SELECTED_CLEARED {
            get {
                return ResourceManager.GetString("S_NO_WF_SELECTED_CLEARED", resourceCulture);
            }
        }
        
        internal static string S_NONE {
            get {
                return ResourceManager.GetString("S_NONE", resourceCulture);
            }
        }
        
        internal static string S_NOT_APPLICABLE {
            get {
                return ResourceManager.GetString("S_NOT_APPLICABLE", resourceCulture);
            }
        }
        
        internal static string S_NOTHING_TO_COMPRESS {
            get {
                return ResourceManager.GetString("S_NOTHING_TO_COMPRESS", resourceCulture);
            }
        }
        
        internal static string S_NOTHING_TO_DECOMPRESS {
            get {
                return ResourceManager.GetString("S_NOTHING_TO_DECOMPRESS", resourceCulture);
            }
        }
        
        internal static string S_NOTHING_TO_PROCESS {
            get {
                return ResourceManager.GetString("S_NOTHING_TO_PROCESS", resourceCulture);
            }
        }
        
        internal static string S_NOTICE_SPLIT_FORCES_RASTERIZE {
            get {
                return ResourceManager.GetString("S_NOTICE_SPLIT_FORCES_RASTERIZE", resourceCulture);
            }
        }
        
        internal static string S_NUM_FOLDERS {
            get {
                return ResourceManager.GetString("S_NUM_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_NUM_FOLDERS_CAPTION {
            get {
                return ResourceManager.GetString("S_NUM_FOLDERS_CAPTION", resourceCulture);
            }
        }
        
        internal static string S_OCR_ASIAN_LANGPACK_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("S_OCR_ASIAN_LANGPACK_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string S_OCR_AUTO_THRESHOLDING_TURNED_OFF {
            get {
                return ResourceManager.GetString("S_OCR_AUTO_THRESHOLDING_TURNED_OFF", resourceCulture);
            }
        }
        
        internal static string S_OCR_LANG_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("S_OCR_LANG_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string S_OCR_LANGPACKS_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("S_OCR_LANGPACKS_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string S_OCR_LANGUAGES_MISSING {
            get {
                return ResourceManager.GetString("S_OCR_LANGUAGES_MISSING", resourceCulture);
            }
        }
        
        internal static string S_OCR_MAIN_LANGPACK_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("S_OCR_MAIN_LANGPACK_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string S_OCR_NOT_INSTALLED_NOTICE {
            get {
                return ResourceManager.GetString("S_OCR_NOT_INSTALLED_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_OCR_OPTION_CONFLICT {
            get {
                return ResourceManager.GetString("S_OCR_OPTION_CONFLICT", resourceCulture);
            }
        }
        
        internal static string S_ODD_PAGES {
            get {
                return ResourceManager.GetString("S_ODD_PAGES", resourceCulture);
            }
        }
        
        internal static string S_OLD_WF_REMOVED {
            get {
                return ResourceManager.GetString("S_OLD_WF_REMOVED", resourceCulture);
            }
        }
        
        internal static string S_ONSUCCESS_TURNED_OFF {
            get {
                return ResourceManager.GetString("S_ONSUCCESS_TURNED_OFF", resourceCulture);
            }
        }
        
        internal static string S_OPTIMIZER_CANCELLED {
            get {
                return ResourceManager.GetString("S_OPTIMIZER_CANCELLED", resourceCulture);
            }
        }
        
        internal static string S_OPTIMIZER_INTERRUPTED {
            get {
                return ResourceManager.GetString("S_OPTIMIZER_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string S_ORDERNUM_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_ORDERNUM_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_ORDERNUM_NOT_ON_MAINTENANCE {
            get {
                return ResourceManager.GetString("S_ORDERNUM_NOT_ON_MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string S_ORDERNUM_NOT_RESOLVED {
            get {
                return ResourceManager.GetString("S_ORDERNUM_NOT_RESOLVED", resourceCulture);
            }
        }
        
        internal static string S_OUTPUT {
            get {
                return ResourceManager.GetString("S_OUTPUT", resourceCulture);
            }
        }
        
        internal static string S_OUTPUT_FILE {
            get {
                return ResourceManager.GetString("S_OUTPUT_FILE", resourceCulture);
            }
        }
        
        internal static string S_OUTPUT_FOLDER {
            get {
                return ResourceManager.GetString("S_OUTPUT_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_OVERALL_FOOTER_SETTINGS {
            get {
                return ResourceManager.GetString("S_OVERALL_FOOTER_SETTINGS", resourceCulture);
            }
        }
        
        internal static string S_OVERALL_HEADER_SETTINGS {
            get {
                return ResourceManager.GetString("S_OVERALL_HEADER_SETTINGS", resourceCulture);
            }
        }
        
        internal static string S_OVERALL_INTRO_TEXT {
            get {
                return ResourceManager.GetString("S_OVERALL_INTRO_TEXT", resourceCulture);
            }
        }
        
        internal static string S_OVERALL_INTRO_TITLE {
            get {
                return ResourceManager.GetString("S_OVERALL_INTRO_TITLE", resourceCulture);
            }
        }
        
        internal static string S_OVERWRITE_CHECK_NOTICE {
            get {
                return ResourceManager.GetString("S_OVERWRITE_CHECK_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_OVERWRITE_UNCHECK_NOTICE {
            get {
                return ResourceManager.GetString("S_OVERWRITE_UNCHECK_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_PAGE_COUNTER_NOTICE_STR1 {
            get {
                return ResourceManager.GetString("S_PAGE_COUNTER_NOTICE_STR1", resourceCulture);
            }
        }
        
        internal static string S_PAGE_COUNTER_NOTICE_STR2 {
            get {
                return ResourceManager.GetString("S_PAGE_COUNTER_NOTICE_STR2", resourceCulture);
            }
        }
        
        internal static string S_PAGE_STAMP_LIST_FORMAT {
            get {
                return ResourceManager.GetString("S_PAGE_STAMP_LIST_FORMAT", resourceCulture);
            }
        }
        
        internal static string S_PAGECOUNTER_CAPTION {
            get {
                return ResourceManager.GetString("S_PAGECOUNTER_CAPTION", resourceCulture);
            }
        }
        
        internal static string S_PAGESTYLE_M_OF_N {
            get {
                return ResourceManager.GetString("S_PAGESTYLE_M_OF_N", resourceCulture);
            }
        }
        
        internal static string S_PAGESTYLE_PAGE_M {
            get {
                return ResourceManager.GetString("S_PAGESTYLE_PAGE_M", resourceCulture);
            }
        }
        
        internal static string S_PAGESTYLE_PAGE_M_OF_N {
            get {
                return ResourceManager.GetString("S_PAGESTYLE_PAGE_M_OF_N", resourceCulture);
            }
        }
        
        internal static string S_PAGESTYLE_PAGE_NUMBER {
            get {
                return ResourceManager.GetString("S_PAGESTYLE_PAGE_NUMBER", resourceCulture);
            }
        }
        
        internal static string S_PANASONIC_OCR_LANGPACKS_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("S_PANASONIC_OCR_LANGPACKS_NOT_INSTALLED", resourceCulture);
            }
        }
        
        internal static string S_PASSWORDS_CANNOT_CONTAIN_SPACES {
            get {
                return ResourceManager.GetString("S_PASSWORDS_CANNOT_CONTAIN_SPACES", resourceCulture);
            }
        }
        
        internal static string S_PDF_VERSION_INCOMPATIBLE_WITH_LOSSLESS {
            get {
                return ResourceManager.GetString("S_PDF_VERSION_INCOMPATIBLE_WITH_LOSSLESS", resourceCulture);
            }
        }
        
        internal static string S_PDFA_DISABLED_IN_EVAL {
            get {
                return ResourceManager.GetString("S_PDFA_DISABLED_IN_EVAL", resourceCulture);
            }
        }
        
        internal static string S_PERMISSIONS_ALL_COPY_EXTRACTION {
            get {
                return ResourceManager.GetString("S_PERMISSIONS_ALL_COPY_EXTRACTION", resourceCulture);
            }
        }
        
        internal static string S_PERMISSIONS_ALLOW_HIRES_PRINTING {
            get {
                return ResourceManager.GetString("S_PERMISSIONS_ALLOW_HIRES_PRINTING", resourceCulture);
            }
        }
        
        internal static string S_PERMISSIONS_ALLOW_LOWRES_PRINTING {
            get {
                return ResourceManager.GetString("S_PERMISSIONS_ALLOW_LOWRES_PRINTING", resourceCulture);
            }
        }
        
        internal static string S_PERMISSIONS_ALLOW_PRINTING {
            get {
                return ResourceManager.GetString("S_PERMISSIONS_ALLOW_PRINTING", resourceCulture);
            }
        }
        
        internal static string S_PERMISSIONS_DISALLOW_PRINTING {
            get {
                return ResourceManager.GetString("S_PERMISSIONS_DISALLOW_PRINTING", resourceCulture);
            }
        }
        
        internal static string S_PERMISSIONS_LIMITED_EXTRACTION {
            get {
                return ResourceManager.GetString("S_PERMISSIONS_LIMITED_EXTRACTION", resourceCulture);
            }
        }
        
        internal static string S_PERMISSIONS_NO_COPY_EXTRACTION {
            get {
                return ResourceManager.GetString("S_PERMISSIONS_NO_COPY_EXTRACTION", resourceCulture);
            }
        }
        
        internal static string S_PORTIONS_COPYRIGHT {
            get {
                return ResourceManager.GetString("S_PORTIONS_COPYRIGHT", resourceCulture);
            }
        }
        
        internal static string S_PREMIEROCR_PRODUCT_NAME {
            get {
                return ResourceManager.GetString("S_PREMIEROCR_PRODUCT_NAME", resourceCulture);
            }
        }
        
        internal static string S_PREMIEROCR_PURCHASE_INFO {
            get {
                return ResourceManager.GetString("S_PREMIEROCR_PURCHASE_INFO", resourceCulture);
            }
        }
        
        internal static string S_PRIORITY_LEXICOGRAPHIC {
            get {
                return ResourceManager.GetString("S_PRIORITY_LEXICOGRAPHIC", resourceCulture);
            }
        }
        
        internal static string S_PRIORITY_NONE_1 {
            get {
                return ResourceManager.GetString("S_PRIORITY_NONE_1", resourceCulture);
            }
        }
        
        internal static string S_PRIORITY_NONE_2 {
            get {
                return ResourceManager.GetString("S_PRIORITY_NONE_2", resourceCulture);
            }
        }
        
        internal static string S_PRIORITY_OLDEST_FIRST {
            get {
                return ResourceManager.GetString("S_PRIORITY_OLDEST_FIRST", resourceCulture);
            }
        }
        
        internal static string S_PRIORITY_REPEAT {
            get {
                return ResourceManager.GetString("S_PRIORITY_REPEAT", resourceCulture);
            }
        }
        
        internal static string S_PRIORITY_SMALLEST_FIRST {
            get {
                return ResourceManager.GetString("S_PRIORITY_SMALLEST_FIRST", resourceCulture);
            }
        }
        
        internal static string S_PRIORITY_STRING_INVALID {
            get {
                return ResourceManager.GetString("S_PRIORITY_STRING_INVALID", resourceCulture);
            }
        }
        
        internal static string S_PROCACTION_DELETE {
            get {
                return ResourceManager.GetString("S_PROCACTION_DELETE", resourceCulture);
            }
        }
        
        internal static string S_PROCESSED {
            get {
                return ResourceManager.GetString("S_PROCESSED", resourceCulture);
            }
        }
        
        internal static string S_PROCESSED_PATH_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_PROCESSED_PATH_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_PRODUCT_NAME {
            get {
                return ResourceManager.GetString("S_PRODUCT_NAME", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_DUTC_LEG {
            get {
                return ResourceManager.GetString("S_PROFDICT_DUTC_LEG", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_DUTC_MED {
            get {
                return ResourceManager.GetString("S_PROFDICT_DUTC_MED", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_ENGL_FIN {
            get {
                return ResourceManager.GetString("S_PROFDICT_ENGL_FIN", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_ENGL_LEG {
            get {
                return ResourceManager.GetString("S_PROFDICT_ENGL_LEG", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_ENGL_MED {
            get {
                return ResourceManager.GetString("S_PROFDICT_ENGL_MED", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_FREN_LEG {
            get {
                return ResourceManager.GetString("S_PROFDICT_FREN_LEG", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_FREN_MED {
            get {
                return ResourceManager.GetString("S_PROFDICT_FREN_MED", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_GERM_LEG {
            get {
                return ResourceManager.GetString("S_PROFDICT_GERM_LEG", resourceCulture);
            }
        }
        
        internal static string S_PROFDICT_GERM_MED {
            get {
                return ResourceManager.GetString("S_PROFDICT_GERM_MED", resourceCulture);
            }
        }
        
        internal static string S_PROGRAM_ERROR {
            get {
                return ResourceManager.GetString("S_PROGRAM_ERROR", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_ADD_NEW_FOLDERS {
            get {
                return ResourceManager.GetString("S_PROMPT_ADD_NEW_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_CREATE_DESTINATION_FOLDER {
            get {
                return ResourceManager.GetString("S_PROMPT_CREATE_DESTINATION_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_CREATE_ERROR_FOLDER {
            get {
                return ResourceManager.GetString("S_PROMPT_CREATE_ERROR_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_CREATE_MOVE_TO_FOLDER {
            get {
                return ResourceManager.GetString("S_PROMPT_CREATE_MOVE_TO_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_DEFINE_SCHEDULE {
            get {
                return ResourceManager.GetString("S_PROMPT_DEFINE_SCHEDULE", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_OVERRIDE_WF_SCHEDULE {
            get {
                return ResourceManager.GetString("S_PROMPT_OVERRIDE_WF_SCHEDULE", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_REMOVE_ITEMS {
            get {
                return ResourceManager.GetString("S_PROMPT_REMOVE_ITEMS", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_REPLACE_EXISTING_METADATA_KEY {
            get {
                return ResourceManager.GetString("S_PROMPT_REPLACE_EXISTING_METADATA_KEY", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_REVERT_FROM_LOSSLESS_COLOR {
            get {
                return ResourceManager.GetString("S_PROMPT_REVERT_FROM_LOSSLESS_COLOR", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_REVERT_FROM_LOSSLESS_GREYSCALE {
            get {
                return ResourceManager.GetString("S_PROMPT_REVERT_FROM_LOSSLESS_GREYSCALE", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_SAVE_SETTINGS {
            get {
                return ResourceManager.GetString("S_PROMPT_SAVE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_SET_LOSSLESS_COLOR_HEADER {
            get {
                return ResourceManager.GetString("S_PROMPT_SET_LOSSLESS_COLOR_HEADER", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_SET_LOSSLESS_GREYSCALE_HEADER {
            get {
                return ResourceManager.GetString("S_PROMPT_SET_LOSSLESS_GREYSCALE_HEADER", resourceCulture);
            }
        }
        
        internal static string S_PROMPT_TURN_ON_RASTER {
            get {
                return ResourceManager.GetString("S_PROMPT_TURN_ON_RASTER", resourceCulture);
            }
        }
        
        internal static string S_QUESTION {
            get {
                return ResourceManager.GetString("S_QUESTION", resourceCulture);
            }
        }
        
        internal static string S_QUICK_JOB_SETUP {
            get {
                return ResourceManager.GetString("S_QUICK_JOB_SETUP", resourceCulture);
            }
        }
        
        internal static string S_QUICK_RUN_SPECIALIZED_HEADER {
            get {
                return ResourceManager.GetString("S_QUICK_RUN_SPECIALIZED_HEADER", resourceCulture);
            }
        }
        
        internal static string S_QUICK_RUN_STARTUP_HEADER {
            get {
                return ResourceManager.GetString("S_QUICK_RUN_STARTUP_HEADER", resourceCulture);
            }
        }
        
        internal static string S_QUICKRUN_LABEL_2 {
            get {
                return ResourceManager.GetString("S_QUICKRUN_LABEL_2", resourceCulture);
            }
        }
        
        internal static string S_QUICKRUN_LABEL_3 {
            get {
                return ResourceManager.GetString("S_QUICKRUN_LABEL_3", resourceCulture);
            }
        }
        
        internal static string S_QUICKRUN_LABEL_4 {
            get {
                return ResourceManager.GetString("S_QUICKRUN_LABEL_4", resourceCulture);
            }
        }
        
        internal static string S_QUICKRUN_LABEL_5 {
            get {
                return ResourceManager.GetString("S_QUICKRUN_LABEL_5", resourceCulture);
            }
        }
        
        internal static string S_QUICKRUN_LABEL_6 {
            get {
                return ResourceManager.GetString("S_QUICKRUN_LABEL_6", resourceCulture);
            }
        }
        
        internal static string S_RANGE {
            get {
                return ResourceManager.GetString("S_RANGE", resourceCulture);
            }
        }
        
        internal static string S_RASTERIZATION_OPTIONS_CHANGED {
            get {
                return ResourceManager.GetString("S_RASTERIZATION_OPTIONS_CHANGED", resourceCulture);
            }
        }
        
        internal static string S_RASTERIZATION_TURNED_ON {
            get {
                return ResourceManager.GetString("S_RASTERIZATION_TURNED_ON", resourceCulture);
            }
        }
        
        internal static string S_REALTIME_OCR_ENGLISH_ONLY {
            get {
                return ResourceManager.GetString("S_REALTIME_OCR_ENGLISH_ONLY", resourceCulture);
            }
        }
        
        internal static string S_REALTIME_SHUT_OFF_LOSSLESS {
            get {
                return ResourceManager.GetString("S_REALTIME_SHUT_OFF_LOSSLESS", resourceCulture);
            }
        }
        
        internal static string S_RECURSIVE_WF_NOTICE {
            get {
                return ResourceManager.GetString("S_RECURSIVE_WF_NOTICE", resourceCulture);
            }
        }
        
        internal static string S_REGISTER_UTIL_NOT_FOUND {
            get {
                return ResourceManager.GetString("S_REGISTER_UTIL_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string S_REGISTRY_CORRUPT {
            get {
                return ResourceManager.GetString("S_REGISTRY_CORRUPT", resourceCulture);
            }
        }
        
        internal static string S_REGISTRY_PRODUCT_NAME {
            get {
                return ResourceManager.GetString("S_REGISTRY_PRODUCT_NAME", resourceCulture);
            }
        }
        
        internal static string S_REMAP_AUTO_THRESHOLD {
            get {
                return ResourceManager.GetString("S_REMAP_AUTO_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string S_REMAP_DITHER {
            get {
                return ResourceManager.GetString("S_REMAP_DITHER", resourceCulture);
            }
        }
        
        internal static string S_REMAP_GREYSCALE {
            get {
                return ResourceManager.GetString("S_REMAP_GREYSCALE", resourceCulture);
            }
        }
        
        internal static string S_REMAP_MANUAL_THRESHOLD {
            get {
                return ResourceManager.GetString("S_REMAP_MANUAL_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string S_REMAP_NONE {
            get {
                return ResourceManager.GetString("S_REMAP_NONE", resourceCulture);
            }
        }
        
        internal static string S_REMOTE_FOLDER {
            get {
                return ResourceManager.GetString("S_REMOTE_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_REMOTE_FOLDER_NOT_FOUND {
            get {
                return ResourceManager.GetString("S_REMOTE_FOLDER_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string S_REMOVE_FOLDERS {
            get {
                return ResourceManager.GetString("S_REMOVE_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_REMOVE_FOLDERS_Q {
            get {
                return ResourceManager.GetString("S_REMOVE_FOLDERS_Q", resourceCulture);
            }
        }
        
        internal static string S_REMOVE_SELECTED_ITEMS {
            get {
                return ResourceManager.GetString("S_REMOVE_SELECTED_ITEMS", resourceCulture);
            }
        }
        
        internal static string S_RENEWING_BATTERY {
            get {
                return ResourceManager.GetString("S_RENEWING_BATTERY", resourceCulture);
            }
        }
        
        internal static string S_REPLACE_CONFIGURATION_Q {
            get {
                return ResourceManager.GetString("S_REPLACE_CONFIGURATION_Q", resourceCulture);
            }
        }
        
        internal static string S_REPLACE_EXISTING_KEY_Q {
            get {
                return ResourceManager.GetString("S_REPLACE_EXISTING_KEY_Q", resourceCulture);
            }
        }
        
        internal static string S_REPLACE_OLD_WF {
            get {
                return ResourceManager.GetString("S_REPLACE_OLD_WF", resourceCulture);
            }
        }
        
        internal static string S_REPLACE_WF_Q {
            get {
                return ResourceManager.GetString("S_REPLACE_WF_Q", resourceCulture);
            }
        }
        
        internal static string S_RESERVE_BATTERY {
            get {
                return ResourceManager.GetString("S_RESERVE_BATTERY", resourceCulture);
            }
        }
        
        internal static string S_RUN_OPTIMIZER {
            get {
                return ResourceManager.GetString("S_RUN_OPTIMIZER", resourceCulture);
            }
        }
        
        internal static string S_RUNJOB_BUSY_TIP {
            get {
                return ResourceManager.GetString("S_RUNJOB_BUSY_TIP", resourceCulture);
            }
        }
        
        internal static string S_RUNJOB_CAPTION_BATCH {
            get {
                return ResourceManager.GetString("S_RUNJOB_CAPTION_BATCH", resourceCulture);
            }
        }
        
        internal static string S_RUNJOB_CAPTION_WF {
            get {
                return ResourceManager.GetString("S_RUNJOB_CAPTION_WF", resourceCulture);
            }
        }
        
        internal static string S_RUNJOB_READY_TIP {
            get {
                return ResourceManager.GetString("S_RUNJOB_READY_TIP", resourceCulture);
            }
        }
        
        internal static string S_RUNNING {
            get {
                return ResourceManager.GetString("S_RUNNING", resourceCulture);
            }
        }
        
        internal static string S_SAVE_CONFIGURATION_FILE {
            get {
                return ResourceManager.GetString("S_SAVE_CONFIGURATION_FILE", resourceCulture);
            }
        }
        
        internal static string S_SAVE_SETTINGS_Q {
            get {
                return ResourceManager.GetString("S_SAVE_SETTINGS_Q", resourceCulture);
            }
        }
        
        internal static string S_SAVED_FILE {
            get {
                return ResourceManager.GetString("S_SAVED_FILE", resourceCulture);
            }
        }
        
        internal static string S_SCREEN_DPI_TOO_LARGE {
            get {
                return ResourceManager.GetString("S_SCREEN_DPI_TOO_LARGE", resourceCulture);
            }
        }
        
        internal static string S_SCREEN_RESOLUTION_WARNING {
            get {
                return ResourceManager.GetString("S_SCREEN_RESOLUTION_WARNING", resourceCulture);
            }
        }
        
        internal static string S_SECURITY_NOTE1 {
            get {
                return ResourceManager.GetString("S_SECURITY_NOTE1", resourceCulture);
            }
        }
        
        internal static string S_SECURITY_NOTE2 {
            get {
                return ResourceManager.GetString("S_SECURITY_NOTE2", resourceCulture);
            }
        }
        
        internal static string S_SECURITY_NOTICE_EVAL {
            get {
                return ResourceManager.GetString("S_SECURITY_NOTICE_EVAL", resourceCulture);
            }
        }
        
        internal static string S_SECURITY_NOTICE_PDFA {
            get {
                return ResourceManager.GetString("S_SECURITY_NOTICE_PDFA", resourceCulture);
            }
        }
        
        internal static string S_SELECT_A_FILE {
            get {
                return ResourceManager.GetString("S_SELECT_A_FILE", resourceCulture);
            }
        }
        
        internal static string S_SELECT_A_FOLDER {
            get {
                return ResourceManager.GetString("S_SELECT_A_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_SELECT_ANOTHER_FOLDER {
            get {
                return ResourceManager.GetString("S_SELECT_ANOTHER_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_SELECT_FOLDER_OPTIONS {
            get {
                return ResourceManager.GetString("S_SELECT_FOLDER_OPTIONS", resourceCulture);
            }
        }
        
        internal static string S_SELECT_IO_FILES {
            get {
                return ResourceManager.GetString("S_SELECT_IO_FILES", resourceCulture);
            }
        }
        
        internal static string S_SELECT_IO_FOLDERS {
            get {
                return ResourceManager.GetString("S_SELECT_IO_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_SELECT_LANGUAGE_DICTIONARY {
            get {
                return ResourceManager.GetString("S_SELECT_LANGUAGE_DICTIONARY", resourceCulture);
            }
        }
        
        internal static string S_SELECT_PATH_COMPRESSED {
            get {
                return ResourceManager.GetString("S_SELECT_PATH_COMPRESSED", resourceCulture);
            }
        }
        
        internal static string S_SELECT_PATH_DECOMPRESSED {
            get {
                return ResourceManager.GetString("S_SELECT_PATH_DECOMPRESSED", resourceCulture);
            }
        }
        
        internal static string S_SELECT_WATERMARK_FILE {
            get {
                return ResourceManager.GetString("S_SELECT_WATERMARK_FILE", resourceCulture);
            }
        }
        
        internal static string S_SELECT_WF_COMPRESSION {
            get {
                return ResourceManager.GetString("S_SELECT_WF_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_SELECT_WF_DECOMPRESSION {
            get {
                return ResourceManager.GetString("S_SELECT_WF_DECOMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_SEND_FILE_TO_SUPPORT {
            get {
                return ResourceManager.GetString("S_SEND_FILE_TO_SUPPORT", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_CANNOT_START {
            get {
                return ResourceManager.GetString("S_SERVICE_CANNOT_START", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_CANNOT_STOP {
            get {
                return ResourceManager.GetString("S_SERVICE_CANNOT_STOP", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_CONTROLLER {
            get {
                return ResourceManager.GetString("S_SERVICE_CONTROLLER", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_RUNNING_NEW_SETTINGS {
            get {
                return ResourceManager.GetString("S_SERVICE_RUNNING_NEW_SETTINGS", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_RUNNING_REMAINING_FOLDERS {
            get {
                return ResourceManager.GetString("S_SERVICE_RUNNING_REMAINING_FOLDERS", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_STILL_PROCESSING {
            get {
                return ResourceManager.GetString("S_SERVICE_STILL_PROCESSING", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_STOP_STILL_PENDING {
            get {
                return ResourceManager.GetString("S_SERVICE_STOP_STILL_PENDING", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_STOP_TIMED_OUT {
            get {
                return ResourceManager.GetString("S_SERVICE_STOP_TIMED_OUT", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_STOPPED {
            get {
                return ResourceManager.GetString("S_SERVICE_STOPPED", resourceCulture);
            }
        }
        
        internal static string S_SERVICE_UNRESPONSIVE {
            get {
                return ResourceManager.GetString("S_SERVICE_UNRESPONSIVE", resourceCulture);
            }
        }
        
        internal static string S_SETTING_NOT_UPDATED {
            get {
                return ResourceManager.GetString("S_SETTING_NOT_UPDATED", resourceCulture);
            }
        }
        
        internal static string S_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("S_SETTINGS_APPLIED", resourceCulture);
            }
        }
        
        internal static string S_SETTINGS_COMMITTED {
            get {
                return ResourceManager.GetString("S_SETTINGS_COMMITTED", resourceCulture);
            }
        }
        
        internal static string S_SETTINGS_CONFIG_EXT {
            get {
                return ResourceManager.GetString("S_SETTINGS_CONFIG_EXT", resourceCulture);
            }
        }
        
        internal static string S_SETTINGS_NOT_RESTORED {
            get {
                return ResourceManager.GetString("S_SETTINGS_NOT_RESTORED", resourceCulture);
            }
        }
        
        internal static string S_SETTINGS_OPTIMIZER {
            get {
                return ResourceManager.GetString("S_SETTINGS_OPTIMIZER", resourceCulture);
            }
        }
        
        internal static string S_SETUP_WIZARD_TITLE {
            get {
                return ResourceManager.GetString("S_SETUP_WIZARD_TITLE", resourceCulture);
            }
        }
        
        internal static string S_SHAREPOINT_LIBRARY {
            get {
                return ResourceManager.GetString("S_SHAREPOINT_LIBRARY", resourceCulture);
            }
        }
        
        internal static string S_SHOW_ALL_FILES {
            get {
                return ResourceManager.GetString("S_SHOW_ALL_FILES", resourceCulture);
            }
        }
        
        internal static string S_SHOW_ONLY_COMPRESSIBLE_TYPES {
            get {
                return ResourceManager.GetString("S_SHOW_ONLY_COMPRESSIBLE_TYPES", resourceCulture);
            }
        }
        
        internal static string S_SHOW_ONLY_SELECTED_TYPES {
            get {
                return ResourceManager.GetString("S_SHOW_ONLY_SELECTED_TYPES", resourceCulture);
            }
        }
        
        internal static string S_SHUTTING_DOWN_NO_LICENSE {
            get {
                return ResourceManager.GetString("S_SHUTTING_DOWN_NO_LICENSE", resourceCulture);
            }
        }
        
        internal static string S_SITE_COMMIT_OR_CANCEL {
            get {
                return ResourceManager.GetString("S_SITE_COMMIT_OR_CANCEL", resourceCulture);
            }
        }
        
        internal static string S_SITE_PROPERTIES_BOX_TITLE {
            get {
                return ResourceManager.GetString("S_SITE_PROPERTIES_BOX_TITLE", resourceCulture);
            }
        }
        
        internal static string S_SITE_SETTINGS_APPLIED {
            get {
                return ResourceManager.GetString("S_SITE_SETTINGS_APPLIED", resourceCulture);
            }
        }
        
        internal static string S_SITENAME_INVALID_CHARS {
            get {
                return ResourceManager.GetString("S_SITENAME_INVALID_CHARS", resourceCulture);
            }
        }
        
        internal static string S_SMART_BICUBIC {
            get {
                return ResourceManager.GetString("S_SMART_BICUBIC", resourceCulture);
            }
        }
        
        internal static string S_SOFTWARE_CORRUPTED {
            get {
                return ResourceManager.GetString("S_SOFTWARE_CORRUPTED", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_AND_DESTINATION_SAME {
            get {
                return ResourceManager.GetString("S_SOURCE_AND_DESTINATION_SAME", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("S_SOURCE_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_FILE {
            get {
                return ResourceManager.GetString("S_SOURCE_FILE", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_FILE_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("S_SOURCE_FILE_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_FILE_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_SOURCE_FILE_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_FOLDER {
            get {
                return ResourceManager.GetString("S_SOURCE_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_FOLDER_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("S_SOURCE_FOLDER_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_ITEM_EXISTS1 {
            get {
                return ResourceManager.GetString("S_SOURCE_ITEM_EXISTS1", resourceCulture);
            }
        }
        
        internal static string S_SOURCE_PATH_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_SOURCE_PATH_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_SPECIFY_FILE_NOT_FOLDER {
            get {
                return ResourceManager.GetString("S_SPECIFY_FILE_NOT_FOLDER", resourceCulture);
            }
        }
        
        internal static string S_SPECIFY_FOLDER_NOT_FILE {
            get {
                return ResourceManager.GetString("S_SPECIFY_FOLDER_NOT_FILE", resourceCulture);
            }
        }
        
        internal static string S_SPECIFY_MERGE_FILENAME {
            get {
                return ResourceManager.GetString("S_SPECIFY_MERGE_FILENAME", resourceCulture);
            }
        }
        
        internal static string S_SPECIFY_OWNER_PASSWORD_ENCRYPT {
            get {
                return ResourceManager.GetString("S_SPECIFY_OWNER_PASSWORD_ENCRYPT", resourceCulture);
            }
        }
        
        internal static string S_SPECIFY_PASSWORD_DECRYPT {
            get {
                return ResourceManager.GetString("S_SPECIFY_PASSWORD_DECRYPT", resourceCulture);
            }
        }
        
        internal static string S_SPECIFY_TEXT_STRING {
            get {
                return ResourceManager.GetString("S_SPECIFY_TEXT_STRING", resourceCulture);
            }
        }
        
        internal static string S_SPECIFY_USER_PASSWORD_ENCRYPT {
            get {
                return ResourceManager.GetString("S_SPECIFY_USER_PASSWORD_ENCRYPT", resourceCulture);
            }
        }
        
        internal static string S_STAMP_REQUIREMENTS_1 {
            get {
                return ResourceManager.GetString("S_STAMP_REQUIREMENTS_1", resourceCulture);
            }
        }
        
        internal static string S_STAMP_REQUIREMENTS_2 {
            get {
                return ResourceManager.GetString("S_STAMP_REQUIREMENTS_2", resourceCulture);
            }
        }
        
        internal static string S_START_OVER {
            get {
                return ResourceManager.GetString("S_START_OVER", resourceCulture);
            }
        }
        
        internal static string S_START_TIME_TOO_LATE {
            get {
                return ResourceManager.GetString("S_START_TIME_TOO_LATE", resourceCulture);
            }
        }
        
        internal static string S_STARTING_SERVICE {
            get {
                return ResourceManager.GetString("S_STARTING_SERVICE", resourceCulture);
            }
        }
        
        internal static string S_STARTUP {
            get {
                return ResourceManager.GetString("S_STARTUP", resourceCulture);
            }
        }
        
        internal static string S_STARTUP_PAGE_PROMPT {
            get {
                return ResourceManager.GetString("S_STARTUP_PAGE_PROMPT", resourceCulture);
            }
        }
        
        internal static string S_STATUS_PAUSED {
            get {
                return ResourceManager.GetString("S_STATUS_PAUSED", resourceCulture);
            }
        }
        
        internal static string S_STATUS_PENDING {
            get {
                return ResourceManager.GetString("S_STATUS_PENDING", resourceCulture);
            }
        }
        
        internal static string S_STATUS_RUNNING {
            get {
                return ResourceManager.GetString("S_STATUS_RUNNING", resourceCulture);
            }
        }
        
        internal static string S_STATUS_STOPPED {
            get {
                return ResourceManager.GetString("S_STATUS_STOPPED", resourceCulture);
            }
        }
        
        internal static string S_STEP_M_OF_N {
            get {
                return ResourceManager.GetString("S_STEP_M_OF_N", resourceCulture);
            }
        }
        
        internal static string S_STOPPING_SERVICE {
            get {
                return ResourceManager.GetString("S_STOPPING_SERVICE", resourceCulture);
            }
        }
        
        internal static string S_SVC_STUCK_STOPPING1 {
            get {
                return ResourceManager.GetString("S_SVC_STUCK_STOPPING1", resourceCulture);
            }
        }
        
        internal static string S_SVC_STUCK_STOPPING2 {
            get {
                return ResourceManager.GetString("S_SVC_STUCK_STOPPING2", resourceCulture);
            }
        }
        
        internal static string S_SVCBTN_RELOADING {
            get {
                return ResourceManager.GetString("S_SVCBTN_RELOADING", resourceCulture);
            }
        }
        
        internal static string S_SVCBTN_RUNNING {
            get {
                return ResourceManager.GetString("S_SVCBTN_RUNNING", resourceCulture);
            }
        }
        
        internal static string S_SVCBTN_STARTING {
            get {
                return ResourceManager.GetString("S_SVCBTN_STARTING", resourceCulture);
            }
        }
        
        internal static string S_SVCBTN_STOPPED {
            get {
                return ResourceManager.GetString("S_SVCBTN_STOPPED", resourceCulture);
            }
        }
        
        internal static string S_SVCBTN_STOPPING {
            get {
                return ResourceManager.GetString("S_SVCBTN_STOPPING", resourceCulture);
            }
        }
        
        internal static string S_SYSTEM_CALL_ERROR {
            get {
                return ResourceManager.GetString("S_SYSTEM_CALL_ERROR", resourceCulture);
            }
        }
        
        internal static string S_TERMINATING {
            get {
                return ResourceManager.GetString("S_TERMINATING", resourceCulture);
            }
        }
        
        internal static string S_THIS_COMPUTER {
            get {
                return ResourceManager.GetString("S_THIS_COMPUTER", resourceCulture);
            }
        }
        
        internal static string S_TIME_RANGE_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("S_TIME_RANGE_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_ACCURATE_OCR {
            get {
                return ResourceManager.GetString("S_TOOLTIP_ACCURATE_OCR", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_AUTO_SMOOTHING {
            get {
                return ResourceManager.GetString("S_TOOLTIP_AUTO_SMOOTHING", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_AUTO_THRESHOLD {
            get {
                return ResourceManager.GetString("S_TOOLTIP_AUTO_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_BACKGROUND_ELIMINATION {
            get {
                return ResourceManager.GetString("S_TOOLTIP_BACKGROUND_ELIMINATION", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_CCITT4_COMPRESSION {
            get {
                return ResourceManager.GetString("S_TOOLTIP_CCITT4_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_DESPECKLING {
            get {
                return ResourceManager.GetString("S_TOOLTIP_DESPECKLING", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_DITHER_BITONAL {
            get {
                return ResourceManager.GetString("S_TOOLTIP_DITHER_BITONAL", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_DOWNSAMPLE_125 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_DOWNSAMPLE_125", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_FAST_OCR {
            get {
                return ResourceManager.GetString("S_TOOLTIP_FAST_OCR", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_GLOBALS_OFF {
            get {
                return ResourceManager.GetString("S_TOOLTIP_GLOBALS_OFF", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_JBIG2_COMPRESSION {
            get {
                return ResourceManager.GetString("S_TOOLTIP_JBIG2_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_JPEG_25 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_JPEG_25", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_JPEG_30 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_JPEG_30", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_JPEG_75 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_JPEG_75", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_JPEG_QUALITY_PREFIX {
            get {
                return ResourceManager.GetString("S_TOOLTIP_JPEG_QUALITY_PREFIX", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_JPEG2000_75 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_JPEG2000_75", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_JPEG2000_HIGH {
            get {
                return ResourceManager.GetString("S_TOOLTIP_JPEG2000_HIGH", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_LOSSLESS {
            get {
                return ResourceManager.GetString("S_TOOLTIP_LOSSLESS", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_MRC_5 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_MRC_5", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_MRC_7 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_MRC_7", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_MRC_8 {
            get {
                return ResourceManager.GetString("S_TOOLTIP_MRC_8", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_MRC_OFF {
            get {
                return ResourceManager.GetString("S_TOOLTIP_MRC_OFF", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_MRC_ON {
            get {
                return ResourceManager.GetString("S_TOOLTIP_MRC_ON", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_MULTIDIRECTIONAL_OCR {
            get {
                return ResourceManager.GetString("S_TOOLTIP_MULTIDIRECTIONAL_OCR", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_OCR_AUTO_THRESHOLD {
            get {
                return ResourceManager.GetString("S_TOOLTIP_OCR_AUTO_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_RASTER_AS_COLOR {
            get {
                return ResourceManager.GetString("S_TOOLTIP_RASTER_AS_COLOR", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_RASTERIZE_MODE {
            get {
                return ResourceManager.GetString("S_TOOLTIP_RASTERIZE_MODE", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_REALTIME_OCR {
            get {
                return ResourceManager.GetString("S_TOOLTIP_REALTIME_OCR", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_RESAMPLING_OFF {
            get {
                return ResourceManager.GetString("S_TOOLTIP_RESAMPLING_OFF", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_STREAM_MODE {
            get {
                return ResourceManager.GetString("S_TOOLTIP_STREAM_MODE", resourceCulture);
            }
        }
        
        internal static string S_TOOLTIP_SUPER_ACCURATE_OCR {
            get {
                return ResourceManager.GetString("S_TOOLTIP_SUPER_ACCURATE_OCR", resourceCulture);
            }
        }
        
        internal static string S_TRY_REBOOTING {
            get {
                return ResourceManager.GetString("S_TRY_REBOOTING", resourceCulture);
            }
        }
        
        internal static string S_UNABLE_TO_STOP {
            get {
                return ResourceManager.GetString("S_UNABLE_TO_STOP", resourceCulture);
            }
        }
        
        internal static string S_UNAVAILABLE_OPTION {
            get {
                return ResourceManager.GetString("S_UNAVAILABLE_OPTION", resourceCulture);
            }
        }
        
        internal static string S_UNKNOWN {
            get {
                return ResourceManager.GetString("S_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string S_UNLIMITED {
            get {
                return ResourceManager.GetString("S_UNLIMITED", resourceCulture);
            }
        }
        
        internal static string S_UNTIMED_BATTERY {
            get {
                return ResourceManager.GetString("S_UNTIMED_BATTERY", resourceCulture);
            }
        }
        
        internal static string S_UPDATE_CHECK_FAILED {
            get {
                return ResourceManager.GetString("S_UPDATE_CHECK_FAILED", resourceCulture);
            }
        }
        
        internal static string S_VALUE_CANNOT_BE_BLANK {
            get {
                return ResourceManager.GetString("S_VALUE_CANNOT_BE_BLANK", resourceCulture);
            }
        }
        
        internal static string S_VALUE_CANNOT_CONTAIN_CARET {
            get {
                return ResourceManager.GetString("S_VALUE_CANNOT_CONTAIN_CARET", resourceCulture);
            }
        }
        
        internal static string S_VERSION {
            get {
                return ResourceManager.GetString("S_VERSION", resourceCulture);
            }
        }
        
        internal static string S_WAIT_FOR_JOB {
            get {
                return ResourceManager.GetString("S_WAIT_FOR_JOB", resourceCulture);
            }
        }
        
        internal static string S_WARNING {
            get {
                return ResourceManager.GetString("S_WARNING", resourceCulture);
            }
        }
        
        internal static string S_WARNING_FILE_LOCKED {
            get {
                return ResourceManager.GetString("S_WARNING_FILE_LOCKED", resourceCulture);
            }
        }
        
        internal static string S_WARNING_LANG_PROFDICT_CONFLICT {
            get {
                return ResourceManager.GetString("S_WARNING_LANG_PROFDICT_CONFLICT", resourceCulture);
            }
        }
        
        internal static string S_WARNING_MERGE_SKIPS_SUBFOLDERS {
            get {
                return ResourceManager.GetString("S_WARNING_MERGE_SKIPS_SUBFOLDERS", resourceCulture);
            }
        }
        
        internal static string S_WARNING_SUBFOLDERS_NOT_INCLUDED {
            get {
                return ResourceManager.GetString("S_WARNING_SUBFOLDERS_NOT_INCLUDED", resourceCulture);
            }
        }
        
        internal static string S_WATCHED_FOLDER_CFG_UPDATED {
            get {
                return ResourceManager.GetString("S_WATCHED_FOLDER_CFG_UPDATED", resourceCulture);
            }
        }
        
        internal static string S_WATCHED_FOLDER_COMPRESSION {
            get {
                return ResourceManager.GetString("S_WATCHED_FOLDER_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_WATCHED_FOLDER_DECOMPRESSION {
            get {
                return ResourceManager.GetString("S_WATCHED_FOLDER_DECOMPRESSION", resourceCulture);
            }
        }
        
        internal static string S_WATCHED_FOLDER_LOG_PATH_NONEXISTENT {
            get {
                return ResourceManager.GetString("S_WATCHED_FOLDER_LOG_PATH_NONEXISTENT", resourceCulture);
            }
        }
        
        internal static string S_WATCHED_FOLDERS_MISSING1 {
            get {
                return ResourceManager.GetString("S_WATCHED_FOLDERS_MISSING1", resourceCulture);
            }
        }
        
        internal static string S_WATCHED_FOLDERS_MISSING2 {
            get {
                return ResourceManager.GetString("S_WATCHED_FOLDERS_MISSING2", resourceCulture);
            }
        }
        
        internal static string S_WATCHED_FOLDERS_UPDATED {
            get {
                return ResourceManager.GetString("S_WATCHED_FOLDERS_UPDATED", resourceCulture);
            }
        }
        
        internal static string S_WATCHEDFOLDER_FILE_EMPTY {
            get {
                return ResourceManager.GetString("S_WATCHEDFOLDER_FILE_EMPTY", resourceCulture);
            }
        }
        
        internal static string S_WATCHEDFOLDER_FILE_MISSING {
            get {
                return ResourceManager.GetString("S_WATCHEDFOLDER_FILE_MISSING", resourceCulture);
            }
        }
        
        internal static string S_WATERMARK_MUST_SPECIFY {
            get {
                return ResourceManager.GetString("S_WATERMARK_MUST_SPECIFY", resourceCulture);
            }
        }
        
        internal static string S_WEB_BROWSER_NOT_FOUND {
            get {
                return ResourceManager.GetString("S_WEB_BROWSER_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string S_WF_CFG_QUEUE_UPDATED {
            get {
                return ResourceManager.GetString("S_WF_CFG_QUEUE_UPDATED", resourceCulture);
            }
        }
        
        internal static string S_WF_CFG_UPGRADE_NOTICE_CAPTION {
            get {
                return ResourceManager.GetString("S_WF_CFG_UPGRADE_NOTICE_CAPTION", resourceCulture);
            }
        }
        
        internal static string S_WF_CFG_UPGRADED {
            get {
                return ResourceManager.GetString("S_WF_CFG_UPGRADED", resourceCulture);
            }
        }
        
        internal static string S_WF_CFG_UPGRADED_OCR_WARNING {
            get {
                return ResourceManager.GetString("S_WF_CFG_UPGRADED_OCR_WARNING", resourceCulture);
            }
        }
        
        internal static string S_WF_CONFIG_FILE_CHANGED {
            get {
                return ResourceManager.GetString("S_WF_CONFIG_FILE_CHANGED", resourceCulture);
            }
        }
        
        internal static string S_WF_ITEM_CREATE {
            get {
                return ResourceManager.GetString("S_WF_ITEM_CREATE", resourceCulture);
            }
        }
        
        internal static string S_WF_ITEM_PROPERTIES {
            get {
                return ResourceManager.GetString("S_WF_ITEM_PROPERTIES", resourceCulture);
            }
        }
        
        internal static string S_WF_QUERY_SHUTDOWN_PROCESSES {
            get {
                return ResourceManager.GetString("S_WF_QUERY_SHUTDOWN_PROCESSES", resourceCulture);
            }
        }
        
        internal static string S_WF_SERVICE_SET {
            get {
                return ResourceManager.GetString("S_WF_SERVICE_SET", resourceCulture);
            }
        }
        
        internal static string S_WF_UPDATE_ACTIVE_SERVICE_PROMPT {
            get {
                return ResourceManager.GetString("S_WF_UPDATE_ACTIVE_SERVICE_PROMPT", resourceCulture);
            }
        }
        
        internal static string S_WF_UPDATE_CFG_FILE_PROMPT {
            get {
                return ResourceManager.GetString("S_WF_UPDATE_CFG_FILE_PROMPT", resourceCulture);
            }
        }
        
        internal static string S_WF_WRONG_EDIT_MODE {
            get {
                return ResourceManager.GetString("S_WF_WRONG_EDIT_MODE", resourceCulture);
            }
        }
        
        internal static string S_WIDTH {
            get {
                return ResourceManager.GetString("S_WIDTH", resourceCulture);
            }
        }
        
        internal static string S_WINDOWS_8_AUX_FORMATS_LIMITED {
            get {
                return ResourceManager.GetString("S_WINDOWS_8_AUX_FORMATS_LIMITED", resourceCulture);
            }
        }
        
        internal static string S_YEARLY_BATTERY {
            get {
                return ResourceManager.GetString("S_YEARLY_BATTERY", resourceCulture);
            }
        }
        
        internal static string S_YEARLY_LICENSE_COUNTER_CORRUPT {
            get {
                return ResourceManager.GetString("S_YEARLY_LICENSE_COUNTER_CORRUPT", resourceCulture);
            }
        }
        
        internal static string S_YES {
            get {
                return ResourceManager.GetString("S_YES", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
