/*
 * Holds a native job configuration handle and exposes its settings as typed properties. Each
 * property calls a key-based get or set method, which checks for disposal and then forwards the
 * handle to ApiNative. A config made by a public constructor owns its handle and deletes it on
 * Dispose or finalization. A config made by the internal constructor, as Job does, only borrows
 * the job's handle and leaves releasing it to the job. Several properties write more than one key,
 * pairing a path or template with a flag.
 */
using System;
namespace Evviria.PdfCompressor
{
    public class JobConfig : ApiObject, IDisposable
    {
        /// <summary>
        /// True for borrowed handles; Dispose then only marks the object disposed and never deletes
        /// the handle.
        /// </summary>
        bool _doNotDispose = false;
        bool _disposed = false;
        internal IntPtr Handle { get; set; }

        internal JobConfig(IntPtr handle)
        {
            Handle = handle;
            _doNotDispose = true;
            // Removes the new object from the ApiObject registry at once, so
            // DisposeAllRemainingInstances never disposes a borrowed handle; Dispose later skips
            // SetDisposed because the object is already unregistered.
            SetDisposed();
        }

        public JobConfig()
        {
            Handle = ApiNative.CreateJobConfigTemplate();
        }

        public JobConfig(string path)
        {
            // A loaded handle is owned just like a template's and is deleted on Dispose.
            Handle = ApiNative.LoadJobConfigHandle(path);
        }

        ~JobConfig()
        {
            // For an owned handle that was never disposed, the finalizer deletes it.
            Dispose(false);
        }

        public void Save(string path)
        {
            CheckDisposed();
            ApiNative.SaveJobConfig(Handle, path);
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed == false)
            {
                if (_doNotDispose == false)
                {
                    if (Handle != IntPtr.Zero)
                    {
                        try
                        {
                            // A failing delete is ignored; the handle is still zeroed and the
                            // object marked disposed, so a second Dispose does nothing.
                            ApiNative.DeleteJobConfigHandle(Handle);
                        }
                        catch
                        {
                        }
                        Handle = IntPtr.Zero;
                    }
                    SetDisposed();
                }
                // Set for both owned and borrowed handles, so every property and key method
                // afterwards throws through CheckDisposed.
                _disposed = true;
            }
        }

        public bool IsDisposed
        {
            get { return _disposed; }
        }

        private void CheckDisposed()
        {
            if (_disposed == true)
            {
                throw new ObjectDisposedException(ToString());
            }
        }

        /// <summary>
        /// The members take the default values 0 through 4 in declaration order, and SetPasswd and
        /// GetPasswd send that int to native code, so reordering them changes the number sent.
        /// </summary>
        public enum EPassType
        {
            PDF_INPUT_OPEN,
            PDF_INPUT_PERM,
            PDF_OUTPUT_OPEN,
            PDF_OUTPUT_PERM,
            FTP_INPUT_OPEN,
        }

        public String Name
        {
            set { SetStringProperty("name", value); }
            get { return GetStringProperty("name"); }
        }

        public int Priority
        {
            set { SetIntProperty("priority", value); }
            get { return GetIntProperty("priority"); }
        }

        /// <summary>
        /// InputFolder and InputFile share the pathIn key and are told apart by isDir, so setting
        /// one replaces the other; for example, after InputFile = "a.pdf", isDir is false and
        /// InputFolder reads as String.Empty.
        /// </summary>
        public String InputFolder
        {
            set
            {
                SetBoolProperty("isDir", true);
                SetStringProperty("pathIn", value);
            }
            get
            {
                bool isDir = GetBoolProperty("isDir");
                return isDir ? GetStringProperty("pathIn") : String.Empty;
            }
        }

        public String InputFile
        {
            set
            {
                SetBoolProperty("isDir", false);
                SetStringProperty("pathIn", value);
            }
            get
            {
                // Returns pathIn only while isDir reads false.
                bool isDir = GetBoolProperty("isDir");
                return isDir ? String.Empty : GetStringProperty("pathIn");
            }
        }

        public int InputFormats
        {
            set { SetIntProperty("formatsIn", value); }
            get { return GetIntProperty("formatsIn"); }
        }

        public bool IncludeSubfolders
        {
            set { SetBoolProperty("recurse", value); }
            get { return GetBoolProperty("recurse"); }
        }

        public bool MergeInput
        {
            set { SetBoolProperty("merge", value); }
            get { return GetBoolProperty("merge"); }
        }

        public String OutputFolder
        {
            set
            {
                // Null or empty sets outNext to true and stores pathOut as an empty string; for
                // example, null and "" both give outNext = true and pathOut = "".
                bool outputIsNextToInput = String.IsNullOrEmpty(value);
                SetBoolProperty("outNext", outputIsNextToInput);
                // Null is replaced by String.Empty, so this setter never passes a null path on.
                SetStringProperty("pathOut", value == null ? String.Empty : value);
            }
            get { return GetStringProperty("pathOut"); }
        }

        public bool OverwriteOutput
        {
            set { SetBoolProperty("ovwrtOut", value); }
            get { return GetBoolProperty("ovwrtOut"); }
        }

        public int OutputFormat
        {
            set { SetIntProperty("outputFormat", value); }
            get { return GetIntProperty("outputFormat"); }
        }

        public bool SplitOutputByPages
        {
            set { SetBoolProperty("splitOutput", value); }
            get { return GetBoolProperty("splitOutput"); }
        }

        public bool DetectBarcodes
        {
            set { SetBoolProperty("barcode", value); }
            get { return GetBoolProperty("barcode"); }
        }

        public bool SplitOutputByBarcodes
        {
            set { SetBoolProperty("splitBarcode", value); }
            get { return GetBoolProperty("splitBarcode"); }
        }

        public String OutputRenamingTemplate
        {
            set
            {
                // renameOutput follows the template: "" or null turns it off and any other text
                // turns it on; the template itself is stored as given.
                bool renamingAllowed = !String.IsNullOrEmpty(value);
                SetBoolProperty("renameOutput", renamingAllowed);
                SetStringProperty("outputTemplate", value);
            }
            get { return GetStringProperty("outputTemplate"); }
        }

        public bool Ocr
        {
            set { SetBoolProperty("optOcr", value); }
            get { return GetBoolProperty("optOcr"); }
        }

        public int OcrOutputFormats
        {
            set { SetIntProperty("ocrFormats", value); }
            get { return GetIntProperty("ocrFormats"); }
        }

        public bool Deskew
        {
            set { SetBoolProperty("deskew", value); }
            get { return GetBoolProperty("deskew"); }
        }

        public bool AutoDetectOrientation
        {
            set { SetBoolProperty("detectOrient", value); }
            get { return GetBoolProperty("detectOrient"); }
        }

        public int DocumentClass
        {
            set { SetIntProperty("profile", value); }
            get { return GetIntProperty("profile"); }
        }

        public int Quality
        {
            set { SetIntProperty("quality", value); }
            get { return GetIntProperty("quality"); }
        }

        /// <summary>
        /// Each password property reads or writes one EPassType slot through SetPasswd and
        /// GetPasswd instead of a string key.
        /// </summary>
        public String PDFInputOpenPassword
        {
            set { SetPasswd(EPassType.PDF_INPUT_OPEN, value); }
            get { return GetPasswd(EPassType.PDF_INPUT_OPEN); }
        }

        public String PDFInputPermissionPassword
        {
            set { SetPasswd(EPassType.PDF_INPUT_PERM, value); }
            get { return GetPasswd(EPassType.PDF_INPUT_PERM); }
        }

        public String PDFOutputOpenPassword
        {
            set { SetPasswd(EPassType.PDF_OUTPUT_OPEN, value); }
            get { return GetPasswd(EPassType.PDF_OUTPUT_OPEN); }
        }

        public String PDFOutputPermissionPassword
        {
            set { SetPasswd(EPassType.PDF_OUTPUT_PERM, value); }
            get { return GetPasswd(EPassType.PDF_OUTPUT_PERM); }
        }

        public String FTPInputOpenPassword
        {
            set { SetPasswd(EPassType.FTP_INPUT_OPEN, value); }
            get { return GetPasswd(EPassType.FTP_INPUT_OPEN); }
        }

        /// <summary>
        /// Each of the four language methods checks disposal and forwards the handle; the Get forms
        /// return the native answer as a bool.
        /// </summary>
        public void SetOcrLanguageByName(String language, bool reset)
        {
            CheckDisposed();
            ApiNative.SetOcrLanguageByName(Handle, language, reset);
        }

        public void SetOcrLanguageById(int languageId, bool reset)
        {
            CheckDisposed();
            ApiNative.SetLanguageById(Handle, languageId, reset);
        }

        public Boolean GetOcrLanguageByName(String language)
        {
            CheckDisposed();
            return ApiNative.GetOcrLanguageByName(Handle, language);
        }

        public Boolean GetOcrLanguageById(int languageId)
        {
            CheckDisposed();
            return ApiNative.GetOcrLanguageById(Handle, languageId);
        }

        /// <summary>
        /// The key-based methods are public, so callers can reach keys that have no typed property;
        /// each checks disposal first and forwards the key unchecked.
        /// </summary>
        public void SetIntProperty(String key, int val)
        {
            CheckDisposed();
            ApiNative.SetIntProperty(Handle, key, val);
        }

        /// <summary>
        /// The long variants have no typed property in this class.
        /// </summary>
        public void SetLongProperty(String key, long val)
        {
            CheckDisposed();
            ApiNative.SetLongProperty(Handle, key, val);
        }

        public void SetBoolProperty(String key, bool val)
        {
            CheckDisposed();
            ApiNative.SetBoolProperty(Handle, key, val);
        }

        public void SetStringProperty(String key, String val)
        {
            CheckDisposed();
            ApiNative.SetStringProperty(Handle, key, val);
        }

        public void SetPasswd(EPassType type, String passwd)
        {
            CheckDisposed();
            ApiNative.SetPasswd(Handle, (int)type, passwd);
        }

        public int GetIntProperty(String key)
        {
            CheckDisposed();
            return ApiNative.GetIntProperty(Handle, key);
        }

        public long GetLongProperty(String key)
        {
            CheckDisposed();
            return ApiNative.GetLongProperty(Handle, key);
        }

        public Boolean GetBoolProperty(String key)
        {
            CheckDisposed();
            return ApiNative.GetBoolProperty(Handle, key);
        }

        public String GetStringProperty(String key)
        {
            CheckDisposed();
            return ApiNative.GetStringProperty(Handle, key);
        }

        /// <summary>
        /// Returns the password for one slot as a string; every typed password getter above comes
        /// here.
        /// </summary>
        public String GetPasswd(EPassType type)
        {
            CheckDisposed();
            return ApiNative.GetPasswd(Handle, (int)type);
        }
    }
}
