/*
 * Forwards each native compressor call to either the 32-bit binding (ApiNativeUnmanaged32) or the
 * 64-bit binding (ApiNativeUnmanaged64), choosing by IntPtr.Size on every call: 4 bytes selects
 * the 32-bit set, and any other size selects the 64-bit set. Each wrapper passes its parameters
 * through unchanged and returns the binding's StatusCode without inspecting it. Only the two
 * string lookups do more: they turn the returned native pointer into a managed string and turn any
 * failure into an empty string. Out and ref parameters are filled by the chosen binding, not here.
 */
using System;
using System.Runtime.InteropServices;
namespace Evviria.PdfCompressor
{
    /// <summary>
    /// Has no access modifier, so it is internal to the assembly; it has no fields, and every
    /// member is static and keeps no state between calls.
    /// </summary>
    class ApiNativeUnmanaged
    {
        /// <summary>
        /// Turns a process-step code into text: the binding returns a pointer, and PtrToStringUni
        /// copies it into a managed string, reading UTF-16 up to the first null character.
        /// </summary>
        public static string GetProcessStepString(int status)
        {
            // Callers get an empty string on any failure, so the result is never null.
            string stepStr = "";
            try
            {
                IntPtr strPtr;
                // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so this test decides
                // which binding's entry point is called.
                if (IntPtr.Size == 4)
                {
                    strPtr = ApiNativeUnmanaged32.GetProcessStepString(status);
                }
                else
                {
                    strPtr = ApiNativeUnmanaged64.GetProcessStepString(status);
                }
                stepStr = Marshal.PtrToStringUni(strPtr); //.net magic happening
                // If the binding returned IntPtr.Zero, PtrToStringUni yields null and this Replace
                // throws NullReferenceException, which the catch below turns into an empty string.
                stepStr = stepStr.Replace("\0", " ");
            }
            catch
            {
                // Any exception from the binding call or the conversion is swallowed here and
                // reported as an empty string instead of being propagated.
                return "";
            }
            return stepStr;
        }
        /// <summary>
        /// Same steps as GetProcessStepString, applied to a job-state code: UTF-16 read, NULs to
        /// spaces, and an empty string for a null pointer or any exception.
        /// </summary>
        public static string GetJobStateString(int status)
        {
            string stepStr = "";
            try
            {
                IntPtr strPtr;
                if (IntPtr.Size == 4)
                {
                    strPtr = ApiNativeUnmanaged32.GetJobStateString(status);
                }
                else
                {
                    strPtr = ApiNativeUnmanaged64.GetJobStateString(status);
                }
                stepStr = Marshal.PtrToStringUni(strPtr); //.net magic happening
                stepStr = stepStr.Replace("\0", " ");
            }
            catch
            {
                return "";
            }
            return stepStr;
        }
        /// <summary>
        /// Unlike the two string lookups, this wrapper and every one below lets exceptions from the
        /// binding propagate and returns the binding's StatusCode as is, so callers must check it
        /// themselves.
        /// </summary>
        public static StatusCode InitializeLibrary()
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.InitializeLibrary();
            }
            else
            {
                return ApiNativeUnmanaged64.InitializeLibrary();
            }
        }
        /// <summary>
        /// No flag here records whether InitializeLibrary ran, so pairing the two calls is left to
        /// the caller.
        /// </summary>
        public static StatusCode ReleaseLibrary()
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.ReleaseLibrary();
            }
            else
            {
                return ApiNativeUnmanaged64.ReleaseLibrary();
            }
        }
        /// <summary>
        /// The four ints are passed by reference into the binding, which writes the version parts
        /// into the caller's variables; C# requires the caller to initialize ref arguments first.
        /// </summary>
        public static StatusCode GetCompressorVersion(ref int Major, ref int Minor, ref int Build, ref int Revision)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetCompressorVersion(ref Major, ref Minor, ref Build, ref Revision);
            }
            else
            {
                return ApiNativeUnmanaged64.GetCompressorVersion(ref Major, ref Minor, ref Build, ref Revision);
            }
        }
        /// <summary>
        /// Because this is ref rather than out, the value the caller held before the call is also
        /// passed in to the binding.
        /// </summary>
        public static StatusCode GetActiveWorkerCount(ref int activeWorkerCount)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetActiveWorkerCount(ref activeWorkerCount);
            }
            else
            {
                return ApiNativeUnmanaged64.GetActiveWorkerCount(ref activeWorkerCount);
            }
        }
        /// <summary>
        /// Receives an unmanaged configuration pointer through the out parameter; nothing in this
        /// class frees it, and DeleteJobConfig is the wrapper that takes such a pointer back.
        /// </summary>
        public static StatusCode CreateJobConfigTemplate(out IntPtr pJobConfig)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.CreateJobConfigTemplate(out pJobConfig);
            }
            else
            {
                return ApiNativeUnmanaged64.CreateJobConfigTemplate(out pJobConfig);
            }
        }
        /// <summary>
        /// The pointer is passed as given; there is no IntPtr.Zero check here, so whatever the
        /// caller holds reaches the binding.
        /// </summary>
        public static StatusCode DeleteJobConfig(IntPtr pJobConfig)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.DeleteJobConfig(pJobConfig);
            }
            else
            {
                return ApiNativeUnmanaged64.DeleteJobConfig(pJobConfig);
            }
        }
        /// <summary>
        /// The out handle comes first and the path second, which is the reverse of SaveJobConfig's
        /// parameter order.
        /// </summary>
        public static StatusCode LoadJobConfig(out IntPtr pJobConfig, string path)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.LoadJobConfig(out pJobConfig, path);
            }
            else
            {
                return ApiNativeUnmanaged64.LoadJobConfig(out pJobConfig, path);
            }
        }
        public static StatusCode SaveJobConfig(IntPtr jobConfig, string path)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SaveJobConfig(jobConfig, path);
            }
            else
            {
                return ApiNativeUnmanaged64.SaveJobConfig(jobConfig, path);
            }
        }
        /// <summary>
        /// reset is passed as an int, not a bool, so callers holding a bool must convert it before
        /// calling.
        /// </summary>
        public static StatusCode SetLanguageByName(IntPtr jobConfig, string language, int reset)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SetLanguageByName(jobConfig, language, reset);
            }
            else
            {
                return ApiNativeUnmanaged64.SetLanguageByName(jobConfig, language, reset);
            }
        }
        public static StatusCode SetLanguageById(IntPtr jobConfig, int languageId, int reset)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SetLanguageById(jobConfig, languageId, reset);
            }
            else
            {
                return ApiNativeUnmanaged64.SetLanguageById(jobConfig, languageId, reset);
            }
        }
        /// <summary>
        /// found comes back as an int rather than a bool; the caller decides which values count as
        /// found.
        /// </summary>
        public static StatusCode GetLanguageByName(IntPtr jobConfig, string language, out int found)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetLanguageByName(jobConfig, language, out found);
            }
            else
            {
                return ApiNativeUnmanaged64.GetLanguageByName(jobConfig, language, out found);
            }
        }
        public static StatusCode GetLanguageById(IntPtr jobConfig, int languageId, out int found)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetLanguageById(jobConfig, languageId, out found);
            }
            else
            {
                return ApiNativeUnmanaged64.GetLanguageById(jobConfig, languageId, out found);
            }
        }
        /// <summary>
        /// Property setters pick a setting by string key; the key is not validated here before it
        /// reaches the binding.
        /// </summary>
        public static StatusCode SetIntProperty(IntPtr jobConfig, string key, int val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SetIntProperty(jobConfig, key, val);
            }
            else
            {
                return ApiNativeUnmanaged64.SetIntProperty(jobConfig, key, val);
            }
        }
        /// <summary>
        /// Takes a long, which is 64 bits wide in both process widths, unlike IntPtr.
        /// </summary>
        public static StatusCode SetInt64Property(IntPtr jobConfig, string key, long val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SetInt64Property(jobConfig, key, val);
            }
            else
            {
                return ApiNativeUnmanaged64.SetInt64Property(jobConfig, key, val);
            }
        }
        /// <summary>
        /// Booleans are passed as int, the same as the reset flag in SetLanguageByName.
        /// </summary>
        public static StatusCode SetBoolProperty(IntPtr jobConfig, string key, int val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SetBoolProperty(jobConfig, key, val);
            }
            else
            {
                return ApiNativeUnmanaged64.SetBoolProperty(jobConfig, key, val);
            }
        }
        public static StatusCode SetStringProperty(IntPtr jobConfig, string key, string val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SetStringProperty(jobConfig, key, val);
            }
            else
            {
                return ApiNativeUnmanaged64.SetStringProperty(jobConfig, key, val);
            }
        }
        /// <summary>
        /// type is an int code that selects which password is written.
        /// </summary>
        public static StatusCode SetPasswd(IntPtr jobConfig, int type, string val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.SetPasswd(jobConfig, type, val);
            }
            else
            {
                return ApiNativeUnmanaged64.SetPasswd(jobConfig, type, val);
            }
        }
        public static StatusCode GetIntProperty(IntPtr jobConfig, string key, out int val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetIntProperty(jobConfig, key, out val);
            }
            else
            {
                return ApiNativeUnmanaged64.GetIntProperty(jobConfig, key, out val);
            }
        }
        public static StatusCode GetInt64Property(IntPtr jobConfig, string key, out long val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetInt64Property(jobConfig, key, out val);
            }
            else
            {
                return ApiNativeUnmanaged64.GetInt64Property(jobConfig, key, out val);
            }
        }
        /// <summary>
        /// Reads the flag back as an int through the out parameter, mirroring SetBoolProperty.
        /// </summary>
        public static StatusCode GetBoolProperty(IntPtr jobConfig, string key, out int val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetBoolProperty(jobConfig, key, out val);
            }
            else
            {
                return ApiNativeUnmanaged64.GetBoolProperty(jobConfig, key, out val);
            }
        }
        /// <summary>
        /// Returns the string as a native pointer, not a managed string, so the caller must marshal
        /// it, as GetProcessStepString does for its own pointer.
        /// </summary>
        public static StatusCode GetStringProperty(IntPtr jobConfig, string key, out IntPtr val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetStringProperty(jobConfig, key, out val);
            }
            else
            {
                return ApiNativeUnmanaged64.GetStringProperty(jobConfig, key, out val);
            }
        }
        /// <summary>
        /// Like GetStringProperty, the password comes back as a raw pointer that the caller must
        /// convert.
        /// </summary>
        public static StatusCode GetPasswd(IntPtr jobConfig, int type, out IntPtr val)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetPasswd(jobConfig, type, out val);
            }
            else
            {
                return ApiNativeUnmanaged64.GetPasswd(jobConfig, type, out val);
            }
        }
        /// <summary>
        /// Creates a job from a configuration handle and returns its id as an unsigned 32-bit
        /// value; the later job calls in this class take that id instead of a handle.
        /// </summary>
        public static StatusCode CreateJob(IntPtr jobConfig, out uint pJobID)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.CreateJob(jobConfig, out pJobID);
            }
            else
            {
                return ApiNativeUnmanaged64.CreateJob(jobConfig, out pJobID);
            }
        }
        /// <summary>
        /// Out parameter first and id second, like LoadJobConfig; returns the configuration pointer
        /// for the given job id.
        /// </summary>
        public static StatusCode GetJobConfig(out IntPtr jobConfig, uint pJobID)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetJobConfig(out jobConfig, pJobID);
            }
            else
            {
                return ApiNativeUnmanaged64.GetJobConfig(out jobConfig, pJobID);
            }
        }
        /// <summary>
        /// pCallBack is a raw pointer, so the caller must turn any managed delegate into a function
        /// pointer and keep it alive; this class holds no reference to it.
        /// </summary>
        public static StatusCode RunJob(uint pJobID, IntPtr pCallBack)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.RunJob(pJobID, pCallBack);
            }
            else
            {
                return ApiNativeUnmanaged64.RunJob(pJobID, pCallBack);
            }
        }
        /// <summary>
        /// Takes the same arguments as RunJob; the two differ only in which binding entry point
        /// they reach.
        /// </summary>
        public static StatusCode BeginJob(uint pJobID, IntPtr pCallBack)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.BeginJob(pJobID, pCallBack);
            }
            else
            {
                return ApiNativeUnmanaged64.BeginJob(pJobID, pCallBack);
            }
        }
        public static StatusCode AbortJob(uint pJobID)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.AbortJob(pJobID);
            }
            else
            {
                return ApiNativeUnmanaged64.AbortJob(pJobID);
            }
        }
        public static StatusCode ReleaseJob(uint pJobID)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.ReleaseJob(pJobID);
            }
            else
            {
                return ApiNativeUnmanaged64.ReleaseJob(pJobID);
            }
        }
        /// <summary>
        /// jobState comes back as a raw int, with no range check here.
        /// </summary>
        public static StatusCode GetJobState(uint pJobID, out int jobState)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetJobState(pJobID, out jobState);
            }
            else
            {
                return ApiNativeUnmanaged64.GetJobState(pJobID, out jobState);
            }
        }
        /// <summary>
        /// The message arrives as a pointer, like GetStringProperty, and is left for the caller to
        /// convert.
        /// </summary>
        public static StatusCode GetJobErrorMessage(uint pJobID, out IntPtr errorMessagePtr)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetJobErrorMessage(pJobID, out errorMessagePtr);
            }
            else
            {
                return ApiNativeUnmanaged64.GetJobErrorMessage(pJobID, out errorMessagePtr);
            }
        }
        /// <summary>
        /// outputFiles points at native data described by count; reading it is left to the caller.
        /// </summary>
        public static StatusCode GetJobOutputFiles(uint pJobID, out IntPtr outputFiles, out int count)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetJobOutputFiles(pJobID, out outputFiles, out count);
            }
            else
            {
                return ApiNativeUnmanaged64.GetJobOutputFiles(pJobID, out outputFiles, out count);
            }
        }
        public static StatusCode GetLicenseStatus(out int licenseState)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetLicenseStatus(out licenseState);
            }
            else
            {
                return ApiNativeUnmanaged64.GetLicenseStatus(out licenseState);
            }
        }
        public static StatusCode GetLicenseType(out int licenseType)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetLicenseType(out licenseType);
            }
            else
            {
                return ApiNativeUnmanaged64.GetLicenseType(out licenseType);
            }
        }
        /// <summary>
        /// A ulong out value keeps 64 bits in both process widths.
        /// </summary>
        public static StatusCode GetRemainingPages(out ulong pages)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetRemainingPages(out pages);
            }
            else
            {
                return ApiNativeUnmanaged64.GetRemainingPages(out pages);
            }
        }
        /// <summary>
        /// The date comes back as an unsigned 64-bit number, and this wrapper does not interpret
        /// its encoding.
        /// </summary>
        public static StatusCode GetExpirationDate(out ulong date)
        {
            if (IntPtr.Size == 4)
            {
                return ApiNativeUnmanaged32.GetExpirationDate(out date);
            }
            else
            {
                return ApiNativeUnmanaged64.GetExpirationDate(out date);
            }
        }
        /// <summary>
        /// The only wrapper with no result: it returns no StatusCode and catches nothing, so a
        /// failure can surface only as an exception.
        /// </summary>
        public static void EnableDebugLogging(string logpath)
        {
            if (IntPtr.Size == 4)
            {
                ApiNativeUnmanaged32.EnableDebugLogging(logpath);
            }
            else
            {
                ApiNativeUnmanaged64.EnableDebugLogging(logpath);
            }
        }
    }
}
