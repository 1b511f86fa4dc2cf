namespace Evviria.PdfCompressor
{
    /// <summary>
    /// Initializes and releases the native library.
    /// </summary>
    public static class Lib
    {
        /// <summary>
        /// A library that is already initialized is not an error.
        /// </summary>
        public static void InitializeLibrary()
        {
            StatusCode status = ApiNativeUnmanaged.InitializeLibrary();
            if (status != StatusCode.status_library_already_initialized)
            {
                ApiNative.Check(status, "InitializeLibrary");
            }
        }

        /// <summary>
        /// Disposes the jobs and configurations still alive before the library frees them.
        /// </summary>
        public static void ReleaseLibrary()
        {
            ApiObject.DisposeAllRemainingInstances();
            ApiNative.Check(ApiNativeUnmanaged.ReleaseLibrary(), "ReleaseLibrary");
        }
    }

    public static class License
    {
        public static LicenseState CheckLicenseStatus()
        {
            int licenseState;
            ApiNative.Check(ApiNativeUnmanaged.GetLicenseStatus(out licenseState), "GetLicenseStatus");
            return (LicenseState)licenseState;
        }
    }
}
