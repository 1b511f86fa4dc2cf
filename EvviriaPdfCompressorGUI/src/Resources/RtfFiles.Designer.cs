namespace Evviria.PdfCompressor.GUI.Resources {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class RtfFiles {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RtfFiles() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Evviria.PdfCompressor.GUI.Resources.RtfFiles", typeof(RtfFiles).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string copyright_en {
            get {
                return ResourceManager.GetString("copyright_en", resourceCulture);
            }
        }
        
        internal static string cpu_config_help {
            get {
                return ResourceManager.GetString("cpu_config_help", resourceCulture);
            }
        }
        
        internal static string DeactivationPageText {
            get {
                return ResourceManager.GetString("DeactivationPageText", resourceCulture);
            }
        }
        
        internal static string FinishedPageLocalErrorText {
            get {
                return ResourceManager.GetString("FinishedPageLocalErrorText", resourceCulture);
            }
        }
        
        internal static string FinishedPageOnlineErrorText {
            get {
                return ResourceManager.GetString("FinishedPageOnlineErrorText", resourceCulture);
            }
        }
        
        internal static string FinishedPageText {
            get {
                return ResourceManager.GetString("FinishedPageText", resourceCulture);
            }
        }
        
        internal static string import_wizard_batch {
            get {
                return ResourceManager.GetString("import_wizard_batch", resourceCulture);
            }
        }
        
        internal static string import_wizard_default_properties {
            get {
                return ResourceManager.GetString("import_wizard_default_properties", resourceCulture);
            }
        }
        
        internal static string import_wizard_settings {
            get {
                return ResourceManager.GetString("import_wizard_settings", resourceCulture);
            }
        }
        
        internal static string import_wizard_welcome {
            get {
                return ResourceManager.GetString("import_wizard_welcome", resourceCulture);
            }
        }
        
        internal static string LicenseDeactivationWelcomeFormText {
            get {
                return ResourceManager.GetString("LicenseDeactivationWelcomeFormText", resourceCulture);
            }
        }
        
        internal static string OnlineStatusTransferText {
            get {
                return ResourceManager.GetString("OnlineStatusTransferText", resourceCulture);
            }
        }
        
        internal static string out_suffix_help {
            get {
                return ResourceManager.GetString("out_suffix_help", resourceCulture);
            }
        }
        
        internal static string pdf_format_help {
            get {
                return ResourceManager.GetString("pdf_format_help", resourceCulture);
            }
        }
        
        internal static string priority_help {
            get {
                return ResourceManager.GetString("priority_help", resourceCulture);
            }
        }
        
        internal static string rasterize_pdf_help {
            get {
                return ResourceManager.GetString("rasterize_pdf_help", resourceCulture);
            }
        }
        
        internal static string startup {
            get {
                return ResourceManager.GetString("startup", resourceCulture);
            }
        }
        
        internal static string template_help {
            get {
                return ResourceManager.GetString("template_help", resourceCulture);
            }
        }
        
        internal static string time_scheduled_help {
            get {
                return ResourceManager.GetString("time_scheduled_help", resourceCulture);
            }
        }
        
        internal static string wizard_input {
            get {
                return ResourceManager.GetString("wizard_input", resourceCulture);
            }
        }
        
        internal static string wizard_ocr {
            get {
                return ResourceManager.GetString("wizard_ocr", resourceCulture);
            }
        }
        
        internal static string wizard_output {
            get {
                return ResourceManager.GetString("wizard_output", resourceCulture);
            }
        }
        
        internal static string wizard_welcome {
            get {
                return ResourceManager.GetString("wizard_welcome", resourceCulture);
            }
        }
    }
}
