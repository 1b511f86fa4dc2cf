using System;
using System.Runtime.InteropServices;

namespace Evviria.PdfCompressor
{
    class ApiNativeUnmanaged32
    {
        
        #region Get StepString and JobState String 
        /// <summary>
        /// Returns the step text as a raw IntPtr rather than as a string. If the return type were
        /// string, the marshaller would treat the buffer as its own and free it with CoTaskMemFree
        /// after copying. That would release memory the native side may still own. Keeping IntPtr
        /// leaves ownership untouched, so the caller must convert the pointer itself, for example
        /// with Marshal.PtrToStringUni to match the Unicode charset used by the other imports. The
        /// caller should not free it unless the native API says to. A zero pointer must be checked
        /// before conversion, because reading a null pointer gives no text. CharSet has no effect
        /// here, since the signature carries no string parameter. The int argument is a step code
        /// reported by the engine. The meaning of each code is defined natively and is not mirrored
        /// in this class.
        /// </summary>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern System.IntPtr GetProcessStepString(int status);

        /// <summary>
        /// Returns the job state text as a raw IntPtr, for the same ownership reason as the step
        /// string. A string return type would make the marshaller free a buffer it did not
        /// allocate. The int passed in is meant to be the jobState value produced by GetJobState,
        /// so the text matches the state that was just polled. Convert the pointer only after
        /// checking it is not zero, and do not keep the pointer after ReleaseLibrary, because the
        /// library may have freed or reused the memory by then. As with the step string, the
        /// CharSet setting has no effect on an IntPtr-only signature. The encoding used to read the
        /// result is the caller's choice and must match what the native side writes.
        /// </summary>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern System.IntPtr GetJobStateString(int status);

        #endregion

        #region Library

        /// <summary>
        /// Initializes the Compressor Library.
        /// This function must be called before any other function. 
        /// You should check the returned value. 
        /// If <see cref="StatusCode.LibraryAlreadyInitialized"/> is returned, the Library has already been initialized.
        /// </summary>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>,
        /// <see cref="StatusCode.LibraryAlreadyInitialized"/>.
        /// </returns>
		[DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode InitializeLibrary();

        /// <summary>
        /// Releases the Compressor Library.
        /// </summary>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>,
        /// <see cref="StatusCode.UnknownError"/>,
        /// <see cref="StatusCode.LibraryNotInitialized"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode ReleaseLibrary();

        #endregion

        #region Version

        /// <summary>
        /// Gets the version of the Compressor Lbrary.
        /// </summary>
        /// <param name="Major">Out parameter, receives major version.</param>
        /// <param name="Minor">Out parameter, receives minor version.</param>
        /// <param name="Build">Out parameter, receives build version.</param>
        /// <param name="Revision">Out parameter, receives revision version.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode GetCompressorVersion(ref int Major, ref int Minor, ref int Build, ref int Revision);

        #endregion

        #region Worker Count

        /// <summary>
        /// Gets the active worker count of the Compressor Library.
        /// </summary>
        /// <param name="activeWorkerCount">The count of active worker.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode GetActiveWorkerCount(ref int activeWorkerCount);

        #endregion

        #region JobConfig

        /// <summary>
        /// Creates a JobConfig.
        /// </summary>
        /// <param name="pJobConfig">Out parameter, receives the created JobConfig.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidParam"/>, 
        /// <see cref="StatusCode.InternalError"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode CreateJobConfigTemplate(out System.IntPtr pJobConfig);
		
		/// <summary>
        /// Destroys a JobConfig.
        /// </summary>
        /// <param name="pJobConfig">The handle of JobConfig.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode DeleteJobConfig(System.IntPtr pJobConfig);

        /// <summary>
        /// Loads the JobConfig from a file.
        /// </summary>
        /// <param name="jobConfig">Out parameter, receives the created JobConfig.</param>
        /// <param name="path">The file path.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidParam"/>, 
        /// <see cref="StatusCode.Internalerror"/>, 
        /// <see cref="StatusCode.NoPermission"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode LoadJobConfig(out IntPtr jobConfig, string path);
 
        /// <summary>
        /// Saves the JobConfig to a file.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="path">The file path.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidParam"/>, 
        /// <see cref="StatusCode.Internalerror"/>, 
        /// <see cref="StatusCode.NoPermission"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SaveJobConfig(IntPtr jobConfig, string path);

        #region SetProperty

        /// <summary>
        /// Sets language of a JobConfig by the language name.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="language">Language name.</param>
        /// <param name="reset">Whether to restore the factory language settings.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SetLanguageByName(IntPtr jobConfig, string language, Int32 reset);

        /// <summary>
        /// Sets language of a JobConfig by the language id.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="languageId">Language id.</param>
        /// <param name="reset">Whether to restore the factory language settings.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SetLanguageById(IntPtr jobConfig, Int32 languageId, Int32 reset);

        /// <summary>
        /// Gets the language in language list of a JobConfig by the language name.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param> 
        /// <param name="language">Language name.</param>
        /// <param name="found">Whether to find.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetLanguageByName(IntPtr jobConfig, string language, out int found);

        /// <summary>
        /// Gets the language in language list of a JobConfig by the language id.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="languageId">Language id.</param>
        /// <param name="found">Whether to find.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>,
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetLanguageById(IntPtr jobConfig, Int32 languageId, out Int32 found);

        
        /// <summary>
        /// Sets integer property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property</param>
        /// <param name="val">Value of integer property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>,
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SetIntProperty(IntPtr jobConfig, string key, Int32 val);

        /// <summary>
        /// Sets 64bit integer property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property.</param>
        /// <param name="val">Value of 64bit integer property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SetInt64Property(IntPtr jobConfig, string key, Int64 val);

        /// <summary>
        /// Sets Boolean property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property.</param>
        /// <param name="val">Value of Boolean property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SetBoolProperty(IntPtr jobConfig, string key, Int32 val);

        /// <summary>
        /// Sets string property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property.</param>
        /// <param name="val">Value of string property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SetStringProperty(IntPtr jobConfig, string key, string val);

        /// <summary>
        /// Sets password property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="passType">Property type.</param>
        /// <param name="val">Value of string property</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>,
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode SetPasswd(IntPtr jobConfig, Int32 passType, string val);

        #endregion
        
        #region GetProperty

        /// <summary>
        /// Gets integer property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property.</param>
        /// <param name="val">Value of integer property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetIntProperty(IntPtr jobConfig, string key, out Int32 val);

        /// <summary>
        /// Gets 64bit integer property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property.</param>
        /// <param name="val">Value of 64bit integer property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetInt64Property(IntPtr jobConfig, string key, out Int64 val);

        /// <summary>
        /// Gets Boolean property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property.</param>
        /// <param name="val">Value of Boolean property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>,
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetBoolProperty(IntPtr jobConfig, string key, out Int32 val);

        /// <summary>
        /// Gets string property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="key">Name of property.</param>
        /// <param name="val">Value of string property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>,
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetStringProperty(IntPtr jobConfig, string key, out IntPtr val);

        /// <summary>
        /// Gets password property.
        /// </summary>
        /// <param name="jobConfig">The handle of JobConfig.</param>
        /// <param name="passType">Property type.</param>
        /// <param name="val">Value of password property.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>,
        /// <see cref="StatusCode.UnknownError"/>,
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidParam"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetPasswd(IntPtr jobConfig, Int32 passType, out IntPtr val);

        #endregion

        #endregion
        
        #region Job
    
        /// <summary>
        /// Create a Job instance and sets the job data.
        /// </summary>
        /// <param name="jobConfig">JobConfig handle.</param>
        /// <param name="pJobID">Receives job ID.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.OutOfMemory"/>, 
        /// <see cref="StatusCode.InvalidParam"/>,  
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InternalError"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode CreateJob(IntPtr jobConfig, out UInt32 pJobID);

        /// <summary>
        /// Gets job config by a existing job instance.
        /// </summary>
        /// <param name="jobConfig">Receives JobConfig handle.</param>
        /// <param name="pJobID">Job ID.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidParam"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InternalError"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode GetJobConfig(out IntPtr jobConfig, UInt32 pJobID);
	
		/// <summary>
		/// Run a Job. 
		/// This function blocks until the job complete, that is,  the job state is set to Finished, Canceled or Failed.
		/// </summary>
		/// <param name="pJobID">Job ID.</param>
        /// <param name="pCallBack">Delegate or Function pointer for Progress Callback. It can be null. </param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidParam"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode RunJob(UInt32 pJobID, IntPtr pCallBack);

        /// <summary>
        /// Begin a Job.
        /// This function doesn't block , it returns immediately, you should use the GetJobState method to check the job 
        /// exit status until the job has finished.
        /// </summary>
        /// <param name="pJobID">Job ID.</param>
        /// <param name="pCallBack">Delegate or Function pointer for progress callback, It can be null.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.JobOutOfScheduling"/>, 
        /// <see cref="StatusCode.InvalidParam"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode BeginJob(UInt32 pJobID, IntPtr pCallBack);

        /// <summary>
        /// Abort a Job.
        /// This interface is only valid for the job of state Running.
        /// </summary>
        /// <param name="pJobID">Job ID.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode AbortJob(UInt32 pJobID);

        /// <summary>
        /// Release a Job.
        /// This interface only valid for the job instance whose state is not running.
        /// </summary>
        /// <param name="pJobID">Job ID.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.InvalidOperation"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode ReleaseJob(UInt32 pJobID);

        /// <summary>
        /// Gets the job state.
        /// </summary>
        /// <param name="pJobID">Job ID.</param>
        /// <param name="jobState">Out parameter, receives the job state.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>,
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
		public static extern StatusCode GetJobState(UInt32 pJobID, out int jobState);

        /// <summary>
        /// Gets the job error message.
        /// </summary>
        /// <param name="pJobID">Job ID.</param>
        /// <param name="errorMessagePtr">Out parameter, receives the job error message.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>,
        /// <see cref="StatusCode.UnknownError"/>,
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>,
        /// <see cref="StatusCode.Busy"/>, Job is still running. 
        /// You should call the function when the job state is not <b>Running</b>.
        /// <see cref="StatusCode.NotFound"/>, Failure message wasn't found.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
        public static extern StatusCode GetJobErrorMessage(UInt32 pJobID,out IntPtr errorMessagePtr);

        /// <summary>
        /// Gets the job output file paths.
        /// </summary>
        /// <param name="pJobID">Job ID.</param>
        /// <param name="outputFiles">Out parameter, receives the job output files.</param>
        /// <param name="count">Out parameter, receives the count of job output files.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>,
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>, 
        /// <see cref="StatusCode.InvalidHandle"/>, 
        /// <see cref="StatusCode.Busy"/>, Job is still running. 
        /// You should call the function when job state is not <b>Running</b>.
        /// <see cref="StatusCode.NotFound"/>, Output file wasn't found.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", SetLastError = true)]
        public static extern StatusCode GetJobOutputFiles(UInt32 pJobID,out IntPtr outputFiles, out Int32 count);

        #endregion

        #region License

		/// <summary>
        /// Gets the license state of the Compressor Library.
        /// </summary>
        /// <param name="licenseState">Out parameter, reveives the license state.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetLicenseStatus(out Int32 licenseState);

        /// <summary>
        /// Gets the license type of the Compressor Library.
        /// </summary>
        /// <param name="licenseType">Out parameter, receives the license type.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>.
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetLicenseType(out int licenseType);

		/// <summary>
        /// Gets the remaining pages of the Compressor Library.
        /// </summary>
        /// <param name="pages">Out parameter, receives the remaining pages.</param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern StatusCode GetRemainingPages(out ulong pages);

        /// <summary>
        /// Gets the expiration date of the Compressor Library.
        /// </summary>
        /// <param name="date">Out parameter, receives the expiration date as a UInt64 in yyyymmddhhmmss </param>
        /// <returns>
        /// One of the following values:
        /// <see cref="StatusCode.Success"/>, 
        /// <see cref="StatusCode.UnknownError"/>, 
        /// <see cref="StatusCode.LibraryNotInitialized"/>
        /// </returns>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern StatusCode GetExpirationDate(out ulong date);

		#endregion

        #region Debug Log

        /// <summary>
        /// Enables debug logging.
        /// Debug logging is disabled by default.
        /// </summary>
        /// <param name="logpath">Where to record logs.</param>
        [DllImport("PDF_CompApi_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern void EnableDebugLogging([MarshalAs(UnmanagedType.LPWStr)]string logpath);
        #endregion
    }
}
