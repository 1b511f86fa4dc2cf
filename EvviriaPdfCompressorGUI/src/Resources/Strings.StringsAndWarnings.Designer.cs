namespace Evviria.PdfCompressor.GUI.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Strings {

        internal static string STR_RIGHT {
            get {
                return ResourceManager.GetString("STR_RIGHT", resourceCulture);
            }
        }
        
        internal static string STR_SUPPORT_SUBJECT {
            get {
                return ResourceManager.GetString("STR_SUPPORT_SUBJECT", resourceCulture);
            }
        }
        
        internal static string STR_TOP {
            get {
                return ResourceManager.GetString("STR_TOP", resourceCulture);
            }
        }
        
        internal static string STR_TOTAL_PAGES_REMAINING {
            get {
                return ResourceManager.GetString("STR_TOTAL_PAGES_REMAINING", resourceCulture);
            }
        }
        
        internal static string STR_TOTAL_PAGE_CAPACITY {
            get {
                return ResourceManager.GetString("STR_TOTAL_PAGE_CAPACITY", resourceCulture);
            }
        }
        
        internal static string STR_WARNING_INACTIVE {
            get {
                return ResourceManager.GetString("STR_WARNING_INACTIVE", resourceCulture);
            }
        }
        
        internal static string STR_WARNING_LICENSE_EXPIRY {
            get {
                return ResourceManager.GetString("STR_WARNING_LICENSE_EXPIRY", resourceCulture);
            }
        }
        
        internal static string STR_WARNING_LICENSE_PAGES {
            get {
                return ResourceManager.GetString("STR_WARNING_LICENSE_PAGES", resourceCulture);
            }
        }
        
        internal static string STR_WARNING_LICENSE_PERCENT {
            get {
                return ResourceManager.GetString("STR_WARNING_LICENSE_PERCENT", resourceCulture);
            }
        }
        
        internal static string WARN_NOT_VALID_VALUE {
            get {
                return ResourceManager.GetString("WARN_NOT_VALID_VALUE", resourceCulture);
            }
        }
    }
}
