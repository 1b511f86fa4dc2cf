
/*
 * Reads installer settings from the registry when constructed, by passing this object and the
 * opened installer key to JobPropertyHelper.LoadProperties. The missing-field members required by
 * IPropertyContainer do nothing, so no field is ever reported missing.
 */
namespace Evviria.PdfCompressor.GUI
{
    public class InstallerParameters : IPropertyContainer
    {
        public bool BornDigitalInstalled = false;
        public bool BornDigitalCallasInstalled = false;

        public InstallerParameters()
        {
            // The boolean result is ignored, so if the key is absent every field keeps its default
            // of false or empty.
            LoadFromRegistry(JobProperties.REG_NAME_KEY_INSTALLER);
        }
        
        public bool LoadFromRegistry(string parentKey)
        {
            RegistryNode key = RegistryNode.OpenRegistryNode(parentKey, false);
            if (key == null)
                return false;

            JobPropertyHelper.LoadProperties(this, key);
            return true;
        }
        
        public void SetMissing(string field, bool missing)
        {
            // Not used here
        }

        public void SetAllMissing(bool missing)
        {
            // Not used here
        }
        
        public bool IsMissing(string field)
        {
            // A constant false tells the property helper that every field is present.
            return false;
        }

        public bool IsBornDigitalInstalled
        {
            get
            {
                // True when either install flag was set by the registry load.
                return BornDigitalInstalled || BornDigitalCallasInstalled;
            }
        }
        
        public string InstallDirectory = string.Empty;  // Where PDF/C Maestro is installed
        public string InstallVersion = string.Empty;    // Version of PDF/C Maestro installed
    }
}
