/*
 * Wraps each native compressor entry point in a method that passes the status code to Check, so
 * callers get either a result or a PDFCompException naming the failed function. Handles and job
 * ids flow between the calls. A configuration handle from CreateJobConfigTemplate,
 * LoadJobConfigHandle or GetJobConfigHandle is filled through the Set methods, and CreateJobId
 * turns it into a job id. That id then drives running, state queries, output listing and release.
 * Native int flags become bools, and native UTF-16 string pointers become strings, with a null
 * pointer read as an empty string.
 */
using System;
using System.Runtime.InteropServices;

namespace Evviria.PdfCompressor
{
    /// <summary>
    /// Checked layer over ApiNativeUnmanaged: a status other than success becomes a
    /// PDFCompException, and out-parameters become return values.
    /// </summary>
    static class ApiNative
    {
        /// <summary>
        /// The function name goes into the exception so a failure can be traced to the native call
        /// that reported it. GetJobOutputFiles checks one status itself before it calls this.
        /// </summary>
        internal static void Check(StatusCode status, string function)
        {
            if (status != StatusCode.status_success)
            {
                throw new PDFCompException(status, function);
            }
        }

        static IntPtr CallbackPointer(ProgressCallBack callBack)
        {
            // A null callback becomes a null function pointer. The pointer does not keep the
            // delegate alive, so the caller must hold a reference to it for as long as the native
            // side may call back.
            return callBack == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callBack);
        }

        public static Version GetCompressorVersion()
        {
            // These are passed by ref, so they are set to zero first.
            int major = 0, minor = 0, build = 0, revision = 0;
            Check(ApiNativeUnmanaged.GetCompressorVersion(ref major, ref minor, ref build, ref revision), "GetCompressorVersion");
            return new Version(major, minor, build, revision);
        }

        public static int GetActiveWorkerCount()
        {
            int count = 0;
            Check(ApiNativeUnmanaged.GetActiveWorkerCount(ref count), "GetActiveWorkerCount");
            return count;
        }

        public static IntPtr CreateJobConfigTemplate()
        {
            // The returned handle belongs to the caller, who releases it with
            // DeleteJobConfigHandle, as the parameterless CreateJobId does.
            IntPtr handle;
            Check(ApiNativeUnmanaged.CreateJobConfigTemplate(out handle), "CreateJobConfigTemplate");
            return handle;
        }

        public static IntPtr LoadJobConfigHandle(string path)
        {
            IntPtr handle;
            Check(ApiNativeUnmanaged.LoadJobConfig(out handle, path), "LoadJobConfig");
            return handle;
        }

        public static void SaveJobConfig(IntPtr handle, string path)
        {
            Check(ApiNativeUnmanaged.SaveJobConfig(handle, path), "SaveJobConfig");
        }

        public static void DeleteJobConfigHandle(IntPtr handle)
        {
            Check(ApiNativeUnmanaged.DeleteJobConfig(handle), "DeleteJobConfig");
        }

        public static void SetOcrLanguageByName(IntPtr handle, string language, bool reset)
        {
            // The native side takes the flag as an int: true becomes 1 and false becomes 0.
            Check(ApiNativeUnmanaged.SetLanguageByName(handle, language, reset ? 1 : 0), "SetLanguageByName");
        }

        public static void SetLanguageById(IntPtr handle, int languageId, bool reset)
        {
            Check(ApiNativeUnmanaged.SetLanguageById(handle, languageId, reset ? 1 : 0), "SetLanguageById");
        }

        public static bool GetOcrLanguageByName(IntPtr handle, string language)
        {
            int found;
            Check(ApiNativeUnmanaged.GetLanguageByName(handle, language, out found), "GetLanguageByName");
            // Any nonzero flag counts as found.
            return found != 0;
        }

        public static bool GetOcrLanguageById(IntPtr handle, int languageId)
        {
            int found;
            Check(ApiNativeUnmanaged.GetLanguageById(handle, languageId, out found), "GetLanguageById");
            return found != 0;
        }

        public static void SetIntProperty(IntPtr handle, string key, int val)
        {
            Check(ApiNativeUnmanaged.SetIntProperty(handle, key, val), "SetIntProperty");
        }

        public static void SetLongProperty(IntPtr handle, string key, long val)
        {
            // Long values go to the native 64-bit setter, and the exception names that setter.
            Check(ApiNativeUnmanaged.SetInt64Property(handle, key, val), "SetInt64Property");
        }

        public static void SetBoolProperty(IntPtr handle, string key, bool val)
        {
            Check(ApiNativeUnmanaged.SetBoolProperty(handle, key, val ? 1 : 0), "SetBoolProperty");
        }

        public static void SetStringProperty(IntPtr handle, string key, string val)
        {
            Check(ApiNativeUnmanaged.SetStringProperty(handle, key, val), "SetStringProperty");
        }

        public static void SetPasswd(IntPtr handle, int type, string val)
        {
            Check(ApiNativeUnmanaged.SetPasswd(handle, type, val), "SetPasswd");
        }

        public static int GetIntProperty(IntPtr handle, string key)
        {
            int val;
            Check(ApiNativeUnmanaged.GetIntProperty(handle, key, out val), "GetIntProperty");
            return val;
        }

        public static long GetLongProperty(IntPtr handle, string key)
        {
            long val;
            Check(ApiNativeUnmanaged.GetInt64Property(handle, key, out val), "GetInt64Property");
            return val;
        }

        public static bool GetBoolProperty(IntPtr handle, string key)
        {
            int val;
            Check(ApiNativeUnmanaged.GetBoolProperty(handle, key, out val), "GetBoolProperty");
            return val != 0;
        }

        public static string GetStringProperty(IntPtr handle, string key)
        {
            IntPtr val;
            Check(ApiNativeUnmanaged.GetStringProperty(handle, key, out val), "GetStringProperty");
            // A null pointer becomes an empty string; otherwise the UTF-16 text is read up to its
            // null terminator.
            return val == IntPtr.Zero ? String.Empty : Marshal.PtrToStringUni(val);
        }

        public static string GetPasswd(IntPtr handle, int type)
        {
            IntPtr val;
            Check(ApiNativeUnmanaged.GetPasswd(handle, type, out val), "GetPasswd");
            return val == IntPtr.Zero ? String.Empty : Marshal.PtrToStringUni(val);
        }

        /// <summary>
        /// A job without a configuration of its own is made from a new template, which the job
        /// copies.
        /// </summary>
        public static uint CreateJobId()
        {
            // The template is deleted in finally, after CreateJob has run or failed, so no
            // template handle outlives this call.
            IntPtr template = CreateJobConfigTemplate();
            try
            {
                return CreateJobId(template);
            }
            finally
            {
                DeleteJobConfigHandle(template);
            }
        }

        public static uint CreateJobId(IntPtr handle)
        {
            // The configuration handle is not released here; it stays with the caller.
            uint jobId;
            Check(ApiNativeUnmanaged.CreateJob(handle, out jobId), "CreateJob");
            return jobId;
        }

        public static IntPtr GetJobConfigHandle(uint jobId)
        {
            IntPtr handle;
            Check(ApiNativeUnmanaged.GetJobConfig(out handle, jobId), "GetJobConfig");
            return handle;
        }

        public static void RunJob(uint jobId, ProgressCallBack callBack)
        {
            Check(ApiNativeUnmanaged.RunJob(jobId, CallbackPointer(callBack)), "RunJob");
        }

        public static void BeginJob(uint jobId, ProgressCallBack callBack)
        {
            Check(ApiNativeUnmanaged.BeginJob(jobId, CallbackPointer(callBack)), "BeginJob");
        }

        public static void AbortJob(uint jobId)
        {
            Check(ApiNativeUnmanaged.AbortJob(jobId), "AbortJob");
        }

        public static void ReleaseJob(uint jobId)
        {
            Check(ApiNativeUnmanaged.ReleaseJob(jobId), "ReleaseJob");
        }

        public static int GetJobState(uint jobId)
        {
            // The state comes back as a native integer, which GetJobStateString turns into text.
            int state;
            Check(ApiNativeUnmanaged.GetJobState(jobId, out state), "GetJobState");
            return state;
        }

        public static string GetJobStateString(int state)
        {
            // This entry point returns its string directly, so there is no status to check.
            return ApiNativeUnmanaged.GetJobStateString(state);
        }

        public static string GetJobErrorMessage(uint jobId)
        {
            IntPtr message;
            Check(ApiNativeUnmanaged.GetJobErrorMessage(jobId, out message), "GetJobErrorMessage");
            return message == IntPtr.Zero ? String.Empty : Marshal.PtrToStringUni(message);
        }

        public static string[] GetJobOutputFiles(uint jobId)
        {
            IntPtr files;
            int count;
            // The status is kept rather than checked at once, because one failure code has its own
            // meaning here.
            StatusCode status = ApiNativeUnmanaged.GetJobOutputFiles(jobId, out files, out count);
            // NotFound means the job wrote no output file.
            if (status == StatusCode.status_not_found)
            {
                // Returning an empty array here keeps Check from turning that case into an
                // exception.
                return new string[0];
            }
            Check(status, "GetJobOutputFiles");
            // A count of zero gives an empty array without reading files.
            string[] result = new string[count];
            for (int i = 0; i < count; i++)
            {
                // files points to count consecutive native pointers, one for each file name, and
                // entry i sits at offset i * IntPtr.Size. In a 64-bit process the third name's
                // pointer is therefore at byte 16.
                result[i] = Marshal.PtrToStringUni(Marshal.ReadIntPtr(files, i * IntPtr.Size));
            }
            return result;
        }
    }
}
