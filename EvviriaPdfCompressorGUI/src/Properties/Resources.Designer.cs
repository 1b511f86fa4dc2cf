#pragma warning disable 1591

namespace Evviria.PdfCompressor.GUI.Properties {


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Evviria.PdfCompressor.GUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap ArrowDown_16x16 {
            get {
                object obj = ResourceManager.GetObject("ArrowDown_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ArrowUp_16x16 {
            get {
                object obj = ResourceManager.GetObject("ArrowUp_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ButtonPause_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonPause_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ButtonPauseAll_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonPauseAll_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ButtonStart_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonStart_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ButtonStartAll_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonStartAll_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ButtonStop_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonStop_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ButtonStopAll_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonStopAll_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ColorPicker {
            get {
                object obj = ResourceManager.GetObject("ColorPicker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap CreateJob_16x16 {
            get {
                object obj = ResourceManager.GetObject("CreateJob_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap CreateJobWizard_16x16 {
            get {
                object obj = ResourceManager.GetObject("CreateJobWizard_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Error {
            get {
                object obj = ResourceManager.GetObject("Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Help_16x16 {
            get {
                object obj = ResourceManager.GetObject("Help_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap InfoButton_16x16 {
            get {
                object obj = ResourceManager.GetObject("InfoButton_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap JobDefaultProperties_16x16 {
            get {
                object obj = ResourceManager.GetObject("JobDefaultProperties_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap JobProperties_16x16 {
            get {
                object obj = ResourceManager.GetObject("JobProperties_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap List_NumberedHS {
            get {
                object obj = ResourceManager.GetObject("List_NumberedHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon Maestro {
            get {
                object obj = ResourceManager.GetObject("Maestro", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Maestro_16x16 {
            get {
                object obj = ResourceManager.GetObject("Maestro_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MaestroGreen_16x16 {
            get {
                object obj = ResourceManager.GetObject("MaestroGreen_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MaestroGrey_16x16 {
            get {
                object obj = ResourceManager.GetObject("MaestroGrey_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MaestroLogoBanner {
            get {
                object obj = ResourceManager.GetObject("MaestroLogoBanner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon OCE {
            get {
                object obj = ResourceManager.GetObject("OCE", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OCE_green16x16 {
            get {
                object obj = ResourceManager.GetObject("OCE_green16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OCE_grey16x16 {
            get {
                object obj = ResourceManager.GetObject("OCE_grey16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap OpenFolder {
            get {
                object obj = ResourceManager.GetObject("OpenFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon PdfCompressor_16x16 {
            get {
                object obj = ResourceManager.GetObject("PdfCompressor_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PdfCompressorGreen_16x16 {
            get {
                object obj = ResourceManager.GetObject("PdfCompressorGreen_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PdfCompressorGrey_16x16 {
            get {
                object obj = ResourceManager.GetObject("PdfCompressorGrey_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PdfCompressorLogo {
            get {
                object obj = ResourceManager.GetObject("PdfCompressorLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PdfCompressorLogo_CN {
            get {
                object obj = ResourceManager.GetObject("PdfCompressorLogo_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playback_play_icon_16 {
            get {
                object obj = ResourceManager.GetObject("playback_play_icon_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playback_stop_icon_16 {
            get {
                object obj = ResourceManager.GetObject("playback_stop_icon_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon PremierCOMP {
            get {
                object obj = ResourceManager.GetObject("PremierCOMP", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PremierCOMP_16x16 {
            get {
                object obj = ResourceManager.GetObject("PremierCOMP_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PremierCOMPGreen_16x16 {
            get {
                object obj = ResourceManager.GetObject("PremierCOMPGreen_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PremierCOMPGrey_16x16 {
            get {
                object obj = ResourceManager.GetObject("PremierCOMPGrey_16x16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PremierCOMPLogoBanner {
            get {
                object obj = ResourceManager.GetObject("PremierCOMPLogoBanner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap restart_icon_16 {
            get {
                object obj = ResourceManager.GetObject("restart_icon_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap StartApiMode {
            get {
                object obj = ResourceManager.GetObject("StartApiMode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap StartJoblist {
            get {
                object obj = ResourceManager.GetObject("StartJoblist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap StopApiMode {
            get {
                object obj = ResourceManager.GetObject("StopApiMode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap StopJoblist {
            get {
                object obj = ResourceManager.GetObject("StopJoblist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Trashcan_16x16 {
            get {
                object obj = ResourceManager.GetObject("Trashcan_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap WarningTriangle_16x16 {
            get {
                object obj = ResourceManager.GetObject("WarningTriangle_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap WatermarkLogoEvviria_150 {
            get {
                object obj = ResourceManager.GetObject("WatermarkLogoEvviria_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap WatermarkLogoPremierCOMP_150 {
            get {
                object obj = ResourceManager.GetObject("WatermarkLogoPremierCOMP_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
#pragma warning restore 1591
