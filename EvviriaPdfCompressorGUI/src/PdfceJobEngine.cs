namespace Evviria.PdfCompressor.GUI
{
    using Evviria.SolneLin;
    using Evviria.PdfcUtils;
    using Evviria.PdfCompressor.GUI.Dialogs;
    using Evviria.PdfCompressor.GUI.Resources;
    using Evviria.PdfCompressor.GUI.Utils;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceProcess;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Job status engine. is responsible for coordinating all the functionalities of PDF compressor server to provide job service.
    /// It implements <see cref="IPdfCeJobEngine"/> interface to provide detail job control action.
    /// This class also provides some important event for job status such as <see cref="JobProgressChanged"/>,  <see cref="JobListReloading"/>.
    /// It will raise event when a job's progress status changed or job list is reloading.
    /// </summary>
    public class PdfCeJobEngine : IPdfCeJobEngine
    {
        #region service commands
        /// <summary>
        /// Update Command. it is used for updating all the job and settings of product.
        /// </summary>
        public const int PDF_CMD_UPDATE = 140;

        /// <summary>
        /// Trigger command.it is used to trigger a job.
        /// </summary>
        private const int PDF_CMD_TRIGGER = 141;

        /// <summary>
        /// Request license. it is used to send license request to service.
        /// </summary>
        public const int PDF_CMD_REQUEST = 143;

        /// <summary>
        /// Import license. it is used to send license file to service to import.
        /// </summary>
        private const int PDF_CMD_IMPORT = 144;

        /// <summary>
        /// Start OCR job
        /// </summary>
        public const int PDF_CMD_OCR = 145;

        /// <summary>
        /// Test email command.it is used to send test email after configuring the email.
        /// </summary>
        private const int PDF_CMD_EMAIL = 146;

        /// <summary>
        /// Deactivate
        /// </summary>
        private const int PDF_CMD_DEACTIVATE = 147;

        /// <summary>
        /// A constant string representing the name of Feoxit PDF Compressor service. "EvviriaMaestroService".
        /// </summary>
        public const string SERVICENAME = "EvviriaMaestroService";

        #endregion service commands

        #region core requrired private field

        /// <summary>
        /// A timer tick
        /// </summary>
        private uint _ticks;

        /// <summary>
        /// A <see cref="JobEntryList"/> manager all the job entry added in the system.
        /// </summary>
        private JobEntryList _jobEntryList;

        /// <summary>
        /// A main form instance.
        /// </summary>
        private MainForm _mainForm;

        /// <summary>
        /// When the job status engine initialize this flag preventing to write inserted job to registry.
        /// </summary>
        private bool _dontSaveInsertedJobToRegistry;

        /// <summary>
        /// A flag preventing re-entrance into the last error check.
        /// </summary>
        private bool _insideCheckLastError;

        /// <summary>
        /// A flag indicating whether an error dialog is open.
        /// </summary>
        private bool _errorModalOpen;

        /// <summary>
        /// A flag indicating whether the license alert modal is open.
        /// </summary>
        private bool _licenseModalOpen;

        /// <summary>
        /// The engine timer.
        /// </summary>
        private System.Windows.Forms.Timer _timer;

        /// <summary>
        /// An event set when the license request has been written.
        /// </summary>
        private AutoResetEvent LicenseRequestWritten;

        /// <summary>
        /// The host licensing api.
        /// </summary>
        private HostLicenseApi hostLicenseApi;

        /// <summary>
        /// The last displayed error timestamp used for new jobs.
        /// </summary>
        private long _defaultErrorTimeStamp;

        /// <summary>
        /// The timestamp of the last processed command.
        /// </summary>
        private long _cmdTimeStamp;

        /// <summary>
        /// The timestamp of the last processed second command.
        /// </summary>
        private long _cmd2TimeStamp;

        /// <summary>
        /// The last displayed error timestamps per job id.
        /// </summary>
        private Dictionary<int, long> _jobsErrorTimeStamp;
        #endregion core requrired private field

        #region events
        /// <summary>
        /// A handler event that rised when job progress has been changed.
        /// <see cref="JobProgressChangedHandler"/>
        /// </summary>
        public event JobProgressChangedHandler JobProgressChanged;

        /// <summary>
        /// A handler event that rised when job list reloading.
        /// <see cref="JobListReloadHandler"/>
        /// </summary>
        public event JobListReloadHandler JobListReloading;

        /// <summary>
        /// A handler event that rised when job list reloaded.
        /// <see cref="JobListReloadHandler"/>
        /// </summary>
        public event JobListReloadHandler JobListReloaded;

        /// <summary>
        /// A handler event that rised when license has been activated.
        /// <see cref="LicenseUpdateHandler"/>
        /// </summary>
        public event LicenseUpdateHandler LicenseActivated;

        /// <summary>
        /// A handler event that rised when license has been updated.
        /// <see cref="LicenseUpdateHandler"/>
        /// </summary>
        public event LicenseUpdateHandler LicenseUpdated;

        /// <summary>
        /// A handler rises when priority order changed.
        /// <see cref="PriorityOrderChangedHandler"/>
        /// </summary>
        public event PriorityOrderChangedHandler PriorityOrderChanged;

        /// <summary>
        /// A handler event that rised when engine updated a job status
        /// <see cref="UpdateJobStatusHandler"/>
        /// </summary>
        public event UpdateJobStatusHandler UpdatingJobStatus;

        /// <summary>
        /// A handler event that rised when engine updated the license status.
        /// <see cref="UpdateLicenseStatusHandler"/>
        /// </summary>
        public event UpdateLicenseStatusHandler UpdatingLicenseStatus;

        /// <summary>
        /// A handler event that rised when alert email sent.
        /// <seealso cref="TestEmailSentHandler"/>
        /// </summary>
        public event TestEmailSentHandler TestEmailSent;

        /// <summary>
        /// Rise progree change event.
        /// <seealso cref="JobProgressChanged"/>
        /// </summary>
        /// <param name="args">a <see cref="JobProgressEventArgs"/> about job progress information.</param>
        private void RaiseJobProgressChanged(JobProgressEventArgs args)
        {
            if (this.JobProgressChanged != null)
            {
                this.JobProgressChanged(args);
            }
        }

        /// <summary>
        /// The role of this method is same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaiseJobListReloading()
        {
            if (this.JobListReloading != null)
            {
                this.JobListReloading();
            }
        }

        /// <summary>
        /// The role of this method is same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaiseJobListReloaded()
        {
            if (this.JobListReloaded != null)
            {
                this.JobListReloaded();
            }
        }

        /// <summary>
        /// The role of this method is same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaiseLicenseActivated()
        {
            if (this.LicenseActivated != null)
            {
                this.LicenseActivated();
            }
        }

        /// <summary>
        /// The role of this method is the same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaiseLicenseUpdated()
        {
            if (this.LicenseUpdated != null)
            {
                this.LicenseUpdated();
            }
        }

        /// <summary>
        /// The role of this method is same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaisePriorityOrderChanged(bool newPriorityOrder)
        {
            if (this.PriorityOrderChanged != null)
            {
                this.PriorityOrderChanged(newPriorityOrder);
            }
        }

        /// <summary>
        /// The role of this method is same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaiseUpdatingJobStatus()
        {
            if (this.UpdatingJobStatus != null)
            {
                this.UpdatingJobStatus();
            }
        }

        /// <summary>
        /// The role of this method is same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaiseUpdatingLicenseStatus()
        {
            if (this.UpdatingLicenseStatus != null)
            {
                this.UpdatingLicenseStatus();
            }
        }
        /// <summary>
        /// The role of this method is the same as <see cref="RaiseJobProgressChanged(JobProgressEventArgs)"/>.
        /// </summary>
        private void RaiseTestEmailSent()
        {
            if (this.TestEmailSent != null)
            {
                this.TestEmailSent();
            }
        }
        #endregion events

        #region local variables

        /// <summary>
        /// A flag indicating whether language set changed.
        /// </summary>
        private bool _languageSetChanged = true;

        #endregion local variables

        #region constructor

        /// <summary>
        /// Initializes a new instance of <see cref="PdfCeJobEngine"/> class.
        /// </summary>
        /// <param name="mainForm">A main form instance.</param>
        /// <param name="jobEntryList">A job entry list.</param>
        /// <param name="licenseProxy">A license proxy.</param>
        public PdfCeJobEngine(MainForm mainForm, JobEntryList jobEntryList, LocalProxy licenseProxy)
        {
            this._jobEntryList = jobEntryList;
            this._mainForm = mainForm;
            this.LicenseProxy = licenseProxy;
        }

        #endregion constructor

        #region Public methods

        /// <summary>
        /// The delegate of timer_Tick function.
        /// </summary>
        /// <param name="sender">a sender instance.</param>
        /// <param name="e">a <see cref="EventArgs"/> isntance</param>
        public delegate void timer_TickFunc(object sender, System.EventArgs e);

        /// <summary>
        /// Initializes the job status engine.
        /// </summary>
        /// <param name="jobManager">A <see cref="IJobManager"/> instance.</param>
        /// <seealso cref="IPdfCeJobEngine.Initialize(IJobManager)"/>
        public void Initialize(IJobManager jobManager)
        {
            this.Settings = new PdfCompressorParameters(this);
            this.InstallerInfo = new InstallerParameters();
            this.JobManager = jobManager;
            this.UpdateTitle();
            this.CheckServiceRunning();

            RegistryNode.SetRegistryPermissions(null, JobProperties.REG_NAME_KEY, true);
            this._jobsErrorTimeStamp = new Dictionary<int, long>();
            try
            {
                string regKey = JobProperties.REG_NAME_KEY;
                RegistryNode node = RegistryNode.OpenRegistryNode(regKey, true);
                if (node != null)
                {
                    object val = node.Read("lastErrorDisplayed", typeof(System.Int64));
                    if (val != null)
                    {
                        this._defaultErrorTimeStamp = (long)val;
                    }
                }

                // Loading here must not save back to the registry. The flag is reset in the
                // finally block even if loading throws.
                this._dontSaveInsertedJobToRegistry = true;
                this.LoadJobsFromRegistry();
                this.UpdateJobStatesFromRegistry(true);
                this.RaiseJobListReloaded();
            }
            finally
            {
                this._dontSaveInsertedJobToRegistry = false;
            }

            // The license API is created last. Errors handled before this point would find
            // hostLicenseApi still null.
            this.hostLicenseApi = new HostLicenseApi(this);
        }

        /// <summary>
        /// Update language flag.
        /// </summary>
        public void UpdateLanguageFlag()
        {
            this._languageSetChanged = true;
        }

        /// <summary>
        /// Reset language flag.
        /// </summary>
        public void ResetLanguageFlag()
        {
            this._languageSetChanged = false;
        }

        /// <summary>
        /// Check whether the language has changed.
        /// </summary>
        /// <returns>true when language has changed else returns false.</returns>
        public bool LanguageUpdated()
        {
            return this._languageSetChanged;
        }

        /// <summary>
        /// Start job status engine timer. This is triggered by a specified interval.
        /// </summary>
        /// <param name="interval">a interval to iterate timer tick operation. In each timer tick engine will check and update job status condition.</param>
        public void StartTimer(int interval)
        {
            if (this._timer == null)
            {
                this._timer = new System.Windows.Forms.Timer();
            }

            //If the timer hasn't started, we start it.
            if (!this._timer.Enabled)
            {
                // The handler is attached only when the timer is started and removed in StopTimer,
                // so a restart does not add a second handler.
                this._timer.Tick += new EventHandler(this.timer_Tick);
                this._timer.Interval = interval;
                this._timer.Start();
            }
        }

        /// <summary>
        /// Stop job status engine timer if it started.
        /// </summary>
        public void StopTimer()
        {
            if ((this._timer != null) && this._timer.Enabled)
            {
                this._timer.Stop();
                this._timer.Tick -= new EventHandler(this.timer_Tick);
            }
        }

        /// <summary>
        /// Get or set a flag indicating license alert modal is open or not.
        /// </summary>
        public bool IsLicenseAlertModalOpen
        {
            get
            {
                return this._licenseModalOpen;
            }

            set
            {
                this._licenseModalOpen = value;
            }
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Check for a last error.
        /// </summary>
        private void CheckLastError()
        {
            // The global node is checked both before and after the per-job pass. This picks up a
            // global error that was written while the jobs were being checked.
            this.CheckSingleLastError(null);

            // The loop runs over a copy, because showing a dialog or raising an event can change
            // _jobEntryList during the iteration.
            List<JobData> jobEntryIterateList = new List<JobData>(this._jobEntryList);
            foreach (JobData jd in jobEntryIterateList)
            {
                this.CheckSingleLastError(jd);
            }

            this.CheckSingleLastError(null);
        }

        /// <summary>
        /// Check last error of single job.
        /// </summary>
        /// <param name="jobData">a <see cref="JobData"/> instance.</param>
        /// <returns>true if the job has last error, else returns false.</returns>
        private bool CheckSingleLastError(JobData jobData)
        {
            // This guard stops nested entry, for example when a message box pumps messages and a
            // timer tick fires inside it. A re-entered call reports no error.
            if (this._insideCheckLastError)
            {
                return false;
            }

            this._insideCheckLastError = true;

            bool res = false;
            try
            {
                RegistryNode node = this.CheckErrorTimeStamp(jobData);
                if (node == null)
                {
                    return false;
                }

                String lastError = null;
                String serviceLicenseReq = null;
                int infoNumber = -1;
                bool infoNumberExisting = false;

                node.GetValue("lastError", ref lastError);
                if (!String.IsNullOrEmpty(lastError))
                {
                    res = true;

                    // A lastError of the form "Info:<n>" is a status notice from the service, not
                    // an error. It is only handled as a notice when tmpData also exists; otherwise
                    // it falls through to the error dialog.
                    if (lastError.StartsWith("Info:") && int.TryParse(lastError.Substring(5), out infoNumber))
                    {
                        infoNumberExisting = node.GetValue("tmpData", ref serviceLicenseReq);
                    }

                    // A value of n that is not in the switch below is ignored silently.
                    if (infoNumber >= 0 && infoNumberExisting)
                    {
                        switch (infoNumber)
                        {
                            case 0:
                                {
                                    this.OnServiceCreatedLicenseRequestSuccessful(serviceLicenseReq);
                                    break;
                                }

                            case 1:
                                {
                                    this.RaiseLicenseActivated();
                                    this.RaiseLicenseUpdated();
                                    break;
                                }
                            case 2:
                                {
                                    this.RaiseLicenseUpdated();
                                    System.Windows.Forms.MessageBox.Show(Resources.Strings.MSG_LIC_IMPORT_OCR_NOTINIT, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    break;
                                }
                            case 5:
                                {
                                    this.RaiseLicenseUpdated();
                                    break;
                                }

                            case 3:
                                break;
                            case 4:
                                {
                                    this.RaiseLicenseUpdated();
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // Only one error dialog is shown at a time. While it is open, further
                        // errors are skipped, but their timestamps have already been consumed by
                        // CheckErrorTimeStamp, so those errors are not shown later.
                        if (this._errorModalOpen)
                        {
                            return false;
                        }

                        this._errorModalOpen = true;

                        // The host license API is told about every displayed error, not only
                        // errors about licensing.
                        this.hostLicenseApi.OnLicenseRequestFailed(new Exception(lastError));

                        ErrorDialog errDialog = new ErrorDialog(this._mainForm, this.Settings.logfile);
                        string title = Resources.Strings.CAP_ERRORS_OCCURRED;
                        if (jobData != null)
                        {
                            errDialog.SetJob(jobData);
                            title = string.Format(Resources.Strings.FMT_ERRORS_IN_JOB, jobData.Name);

                            string advicePostposition = "";
                            if (DetailedErrors.CheckNetworkPathVsLocalSystem(jobData, lastError, out advicePostposition))
                            {
                                lastError = lastError + " \r\n \r\n" + advicePostposition;
                            }
                        }

                        // The dialog is queued to the thread pool and then marshalled back through
                        // Invoke. This lets the current tick return before the modal dialog
                        // blocks. _errorModalOpen is cleared only after the dialog closes.
                        System.Threading.ThreadPool.QueueUserWorkItem(
                            new WaitCallback((s) =>
                            {
                                try
                                {
                                    Action showErrorShow = () =>
                                    {
                                        // Jobs in auto mode never show the dialog. The flag is
                                        // still cleared in the finally block.
                                        if (jobData?.IsAutoModeJob != true)
                                        {
                                            errDialog.ShowDialog(this._mainForm, title, lastError);

                                            if (errDialog.OkToAll)
                                            {
                                                // "OK to all" moves the baseline to now, which
                                                // suppresses every error that was logged up to this
                                                // moment.
                                                this.ResetAllLastError();
                                            }
                                        }
                                    };

                                    if (this._mainForm.InvokeRequired)
                                    {
                                        this._mainForm.Invoke(showErrorShow);
                                    }
                                    else
                                    {
                                        showErrorShow();
                                    }
                                }
                                finally
                                {
                                    this._errorModalOpen = false;
                                }
                            })
                        );
                    }
                }
            }
            finally
            {
                this._insideCheckLastError = false;
            }

            return res;
        }

        /// <summary>
        /// Check error time stamp.
        /// </summary>
        /// <param name="jobData">a <see cref="JobData"/> instance.</param>
        /// <returns>a <see cref="RegistryNode"/> instance.</returns>
        private RegistryNode CheckErrorTimeStamp(JobData jobData)
        {
            string regKey = JobProperties.REG_NAME_KEY;
            if (jobData != null)
            {
                regKey = jobData.RegistryKey;
            }

            RegistryNode node = RegistryNode.OpenRegistryNode(regKey, true);
            if (node == null)
            {
                return node;
            }

            long tempTimestamp = 0;
            bool timestampExists = node.GetValue("lastErrorTimestamp", ref tempTimestamp);
            // An error is new when the node's lastErrorTimestamp is greater than the last one
            // shown, either for that job id or for the default. Returning null means "nothing new
            // to show".
            if (timestampExists)
            {
                long errorTimestamp = 0;
                if (jobData != null)
                {
                    // The error timestamps are keyed by the registry id of the job, not by its
                    // list position. Positions outside the id map fall back to the raw index.
                    int id = GetMapIndexForJobEntry(jobData.Index);

                    // A job id that has not been seen yet falls back to the default timestamp.
                    // This keeps a newly added job from replaying errors that were already
                    // acknowledged.
                    if (!this._jobsErrorTimeStamp.TryGetValue(id, out errorTimestamp))
                    {
                        errorTimestamp = this._defaultErrorTimeStamp;
                    }

                    if (errorTimestamp >= tempTimestamp)
                    {
                        return null;
                    }

                    // else new error occurred..SHOW it!
                    this._jobsErrorTimeStamp[id] = tempTimestamp; // Set timestamp
                    // The default timestamp advances as well, so jobs created later start from
                    // this point.
                    this._defaultErrorTimeStamp = tempTimestamp;  // 4 new jobs

                    this.SetLastErrorDisplayed(JobProperties.LocalDateTimeToEpochSeconds(DateTime.Now));
                }
                else
                {
                    if (this._defaultErrorTimeStamp >= tempTimestamp)
                    {
                        return null;
                    }

                    // else new error occurred..SHOW it!
                    this._defaultErrorTimeStamp = tempTimestamp;

                    this.SetLastErrorDisplayed(JobProperties.LocalDateTimeToEpochSeconds(DateTime.Now));
                }
            }
            else
            {
                // When the node has no timestamp, it is seeded with the current baseline. The node
                // is still returned, so its lastError is inspected anyway.
                node.SetValue("lastErrorTimestamp", this._defaultErrorTimeStamp);
            }

            return node;
        }

        /// <summary>
        /// Set last error displayed.
        /// </summary>
        private void SetLastErrorDisplayed(long lastErrorTimestamp)
        {
            try
            {
                RegistryNode node = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, true);
                if (node != null)
                {
                    node.SetValue("lastErrorDisplayed", lastErrorTimestamp);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reset all last errors
        /// </summary>
        private void ResetAllLastError()
        {
            this._defaultErrorTimeStamp = JobProperties.LocalDateTimeToEpochSeconds(DateTime.Now);

            this.SetLastErrorDisplayed(this._defaultErrorTimeStamp);

            this._jobsErrorTimeStamp.Clear();
        }

        /// <summary>
        /// Handle action when the service created legal license request successfully.
        /// </summary>
        /// <param name="serviceLicenseReq">The retrieved license request from the service.</param>
        private void OnServiceCreatedLicenseRequestSuccessful(String serviceLicenseReq)
        {
            bool writeLicenseFile = true;

            // When no licRequest path is configured, the request goes in memory to the host
            // license API. When a path is configured, it is written to that file.
            if (String.IsNullOrEmpty(RegistryNode.GetPathFromRegistrySettings("licRequest")))
            {
                writeLicenseFile = false;
            }

            if (writeLicenseFile == false)
            {
                try
                {
                    byte[] licRequest;
                    using (MemoryStream stream = new MemoryStream())
                    {
                        this.WriteLicenceRequestToStream(serviceLicenseReq, stream);

                        licRequest = stream.ToArray();
                    }

                    this.hostLicenseApi.OnLicenseRequest(licRequest);
                }
                catch (Exception err)
                {
                    this.hostLicenseApi.OnLicenseRequestFailed(err);
                }
            }
            else
            {
                try
                {
                    this.WriteLicenseFile(serviceLicenseReq);

                    if (this.LicenseRequestWritten == null)
                    {
                        MessageBox.Show(Strings.MSG_LIC_REQUEST_SUCCEEDED, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The waiting caller is signalled once and the event is then dropped.
                        // Later requests without an event show a message box instead.
                        this.LicenseRequestWritten.Set();
                        this.LicenseRequestWritten = null;
                    }
                }
                catch (Exception err)
                {
                    var registryLicReq = RegistryNode.GetPathFromRegistrySettings("licRequest");
                    MessageBox.Show(String.Format(Strings.MSG_LIC_REQUEST_FAIL, registryLicReq, err.Message), Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Write license file to the specified path.
        /// </summary>
        /// <param name="serviceLicenseReq">The license body.</param>
        private void WriteLicenseFile(String serviceLicenseReq)
        {
            String registryLicReq = RegistryNode.GetPathFromRegistrySettings("licRequest");

            using (FileStream licenseStream = new System.IO.FileStream(registryLicReq, FileMode.Create))
            {
                this.WriteLicenceRequestToStream(serviceLicenseReq, licenseStream);
            }
        }

        /// <summary>
        /// Write license request body to stream.
        /// </summary>
        /// <param name="serviceLicenseReq">The license content string.</param>
        /// <param name="licenseStream">The output stream.</param>
        private void WriteLicenceRequestToStream(String serviceLicenseReq, Stream licenseStream)
        {
            // The writer is never disposed, so the caller's stream is not closed. Flushing before
            // the SolneLin section makes sure the request text is on the stream before GetRequestId
            // rewinds and reads it.
            TextWriter writer = new StreamWriter(licenseStream, Encoding.UTF8);

            writer.Write(serviceLicenseReq);
            writer.WriteLine("GUI User:   {0}", Environment.UserName);
            writer.WriteLine("Logfile:    {0}", String.IsNullOrEmpty(this.Settings.logfile) ? "<empty>" : this.Settings.logfile);
            writer.WriteLine("----------------------------------------------------------------------------");
            writer.Flush();

            try
            {
                //write CV10 License Data
                this.WriteSolneLinLicenseData(writer, licenseStream);
            }
            catch (Exception err)
            {
                throw new Exception(String.Format(Strings.MSG_SOLNELIN_LIC_READ_FAIL, err.Message));
            }

            writer.Flush();
        }

        /// <summary>
        /// Grep the request id found in a stream.
        /// Stream must carry UTF8 encoded text.
        /// </summary>
        /// <param name="stream">The function searches within.</param>
        /// <returns>String with the new request id.</returns>
        private String GetRequestId(Stream stream)
        {
            String requestId = String.Empty;
            using (MemoryStream memStream = new MemoryStream())
            {
                // The stream is rewound and copied, so this needs a seekable stream. It returns an
                // empty string when no line starts with "ID:".
                stream.Seek(0, SeekOrigin.Begin);
                stream.CopyTo(memStream);
                memStream.Seek(0, SeekOrigin.Begin);
                String line = null;
                using (StreamReader reader = new StreamReader(memStream))
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.StartsWith("ID:"))
                        {
                            requestId = line.Substring(line.IndexOf(":") + 1).Trim();
                            break;
                        }
                    }
                }
            }

            return requestId;
        }

        /// <summary>
        /// Write SolneLin license data to the license request file.
        /// </summary>
        /// <param name="writer">The text stream the call writes to.</param>
        /// <param name="stream">The stream the call reads the request id from.</param>
        /// <returns>True, if SolneLin license data has been written.</returns>
        private Boolean WriteSolneLinLicenseData(TextWriter writer, Stream stream)
        {
            // With no SolneLin handler set, nothing extra is written and the request still
            // succeeds.
            if (this.CvLicense == null)
            {
                return false;
            }

            this.CvLicense.RequestId = this.GetRequestId(stream);
            this.CvLicense.WriteLicData(writer);
            return true;
        }

        #endregion

        #region properties
        /// <summary>
        /// Gets a value indiciating whether the service has been running or not
        /// </summary>
        public bool IsServiceRunning { get; private set; }

        /// <summary>
        /// Gets or sets the SolneLin license handler.
        /// </summary>
        public LicenseHandler CvLicense { get; set; }
        #endregion properties

        #region IPdfCeJobEngine Members

        /// <summary>
        /// Check whether the service is running or not
        /// </summary>
        /// <returns>True if the service is running, else returns false.</returns>
        /// <seealso cref="IPdfCeJobEngine.CheckServiceRunning"/>
        public bool CheckServiceRunning()
        {
            using (ServiceController serviceCtlr = new ServiceController(SERVICENAME))
            {
                if (serviceCtlr != null)
                {
                    try
                    {
                        ServiceControllerStatus status = serviceCtlr.Status;
                        this.IsServiceRunning = status == ServiceControllerStatus.Running;
                        return this.IsServiceRunning;
                    }
                    catch
                    {
                    }
                }

                this.IsServiceRunning = false;
            }

            return this.IsServiceRunning;
        }

        /// <summary>
        /// Send service command out
        /// </summary>
        /// <param name="command">a service command code defined in service.</param>
        /// <returns>true if successfully sent service command.</returns>
        public bool SendServiceCommand(int command)
        {
            using (ServiceController serviceCtlr = new ServiceController(SERVICENAME))
            {
                if (serviceCtlr != null)
                {
                    try
                    {
                        serviceCtlr.ExecuteCommand(command);
                        return true;
                    }
                    catch
                    {
                    }
                }

                this.IsServiceRunning = false;
            }

            return false;
        }

        /// <summary>
        /// Get and set PDF compressor settings parameters.<see cref="PdfCompressorParameters"/> instance.
        /// </summary>
        public PdfCompressorParameters Settings { get; set; }

        /// <summary>
        /// Get intaller informatin. <see cref="InstallerParameters"/> instance.
        /// </summary>
        public InstallerParameters InstallerInfo { get; private set; }

        /// <summary>
        /// Get license proxy. <see cref="LocalProxy"/> instance.
        /// </summary>
        public LocalProxy LicenseProxy { get; private set; }

        /// <summary>
        /// Gets job manager.<see cref="IJobManager"/> instance.
        /// </summary>
        /// <seealso cref="IPdfCeJobEngine.JobManager"/>
        public IJobManager JobManager
        {
            get;
            private set;
        }

        /// <summary>
        /// Get or set priority order status.
        /// </summary>
        /// <seealso cref="IPdfCeJobEngine.PriorityOrder"/>
        public bool PriorityOrder
        {
            get
            {
                if (this.Settings == null)
                {
                    return false;
                }

                return this.Settings.IsPriorityOrder;
            }

            set
            {
                if ((this.Settings != null) && (this.Settings.IsPriorityOrder != value))
                {
                    this.Settings.IsPriorityOrder = value;

                    if (this.PriorityOrderChanged != null)
                    {
                        this.PriorityOrderChanged(value);
                    }
                }
            }
        }

        /// <summary>
        /// Get convention for host licensing with base64 encoding.<see cref="Services.IHostLicenseService"/> instance.
        /// </summary>
        /// <seealso cref="IPdfCeJobEngine.HostLicenseApi"/>
        public Services.IHostLicenseService HostLicenseApi
        {
            get { return this.hostLicenseApi; }
        }

        /// <summary>
        /// Runs optimize job.
        /// </summary>
        /// <param name="jobData">optimize job entry. <see cref="JobData"/> instance.</param>
        /// <seealso cref="IPdfCeJobEngine.StartJob(JobData)"/>
        public void StartJob(JobData jobData)
        {
            if (!this.CheckJobStartable(jobData))
            {
                return;
            }

            // Ready and Waiting are the not-started states the list shows as stopped.
            if ((jobData.DisplayStatus == JobDisplayStatus.Stopped || jobData.DisplayStatus == JobDisplayStatus.Ready || jobData.DisplayStatus == JobDisplayStatus.Waiting) && this.CheckServiceRunning())
            {
                string regKey = jobData.RegistryKey;
                if (String.IsNullOrEmpty(regKey))
                {
                    return;
                }

                RegistryNode regNode = this.SafeOpenRegistryNode(regKey, true);
                if (regNode == null)
                {
                    return;
                }

                // The status value is cast directly, so a missing status value throws here. The
                // registry status is 1 for started and 0 for stopped.
                int regStatus = (int)regNode.Read("status", typeof(int));

                if (regStatus != 1)
                {
                    regNode.SetValue("status", 1);

                    bool result = this.SendServiceCommand(PDF_CMD_UPDATE);
                    // The result of the commands is not checked. The job is marked Starting even
                    // when the service did not accept the command.
                    result |= this.SendServiceCommand(PDF_CMD_TRIGGER);

                    jobData.Properties.status = 1;

                    jobData.DisplayStatus = JobDisplayStatus.Starting;
                }

                this._jobEntryList.UpdateJobStatus(jobData, jobData.DisplayStatus, true);
            }
        }

        /// <summary>
        /// Check whether a job could be started or not.
        /// </summary>
        /// <param name="jobData">a <see cref="JobData"/> instance.</param>
        /// <returns>true if the job could be started else returns false.</returns>
        private bool CheckJobStartable(JobData jobData)
        {
            // With priority order off, every job can be started.
            if (this.Settings.IsPriorityOrder)
            {
                int jobPriority = jobData.Properties.Priority;

                // When priority order is on, a job may start only if some active core accepts its
                // priority. AtLeast accepts a job priority up to the core's value, Exactly accepts
                // only that value, and Unrestricted accepts any. For example, a job with priority
                // 2 is accepted by an AtLeast 3 core but not by an Exactly 3 core.
                for (int coreNr = 0; coreNr < this.Settings.useCpu; coreNr++)
                {
                    CpuConfigRangeOperator coreOp = this.Settings.CpuConfig.GetOperator(coreNr);
                    int corePrioValue = this.Settings.CpuConfig.GetPriorityValue(coreNr);

                    switch (coreOp)
                    {
                        case CpuConfigRangeOperator.AtLeast:
                            if (jobPriority <= corePrioValue)
                            {
                                return true;
                            }

                            break;

                        case CpuConfigRangeOperator.Exactly:
                            if (jobPriority == corePrioValue)
                            {
                                return true;
                            }

                            break;

                        case CpuConfigRangeOperator.Unrestricted:
                            return true;
                    }
                }

                String cmdAbortMessage = String.Format(
                    Strings.FMT_CANNOT_START_JOB,
                    jobData.Name,
                    String.Format(
                        Strings.MSG_JOB_PRIO_NO_CORE,
                        jobPriority));
                MessageBox.Show(
                    cmdAbortMessage,
                    Res.PRODUCTNAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);

                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Stop a job.
        /// </summary>
        /// <param name="jobData">a <see cref="JobData"/> instance. The job data to stop.</param>
        /// <param name="forceInstantAbort">true to stop a job forcely.</param>
        /// <seealso cref="IPdfCeJobEngine.StopJob(JobData)"/>
        public void StopJob(JobData jobData, bool forceInstantAbort)
        {
            if ((jobData.DisplayStatus != JobDisplayStatus.Stopped) && this.CheckServiceRunning())
            {
                string regKey = jobData.RegistryKey;
                if (String.IsNullOrEmpty(regKey))
                {
                    return;
                }

                RegistryNode regNode = this.SafeOpenRegistryNode(regKey, true);
                if (regNode == null)
                {
                    return;
                }

                if ((int)regNode.Read("status", typeof(int)) != 0)
                {
                    regNode.SetValue("status", 0);

                    bool result = this.SendServiceCommand(PDF_CMD_UPDATE);

                    jobData.DisplayStatus = JobDisplayStatus.Stopping;
                }

                this._jobEntryList.UpdateJobStatus(jobData, jobData.DisplayStatus, true);
            }
        }

        /// <summary>
        /// Check whether some job is running or not.
        /// </summary>
        /// <returns>true if any job is running, else returns false.</returns>
        public bool AreJobsRunning()
        {
            if (!this.CheckServiceRunning())
            {
                return false;
            }

            foreach (JobData jobData in this._jobEntryList)
            {

                // A job in the NoService state makes the answer false at once, even if jobs
                // earlier in the list were checked first.
                if (jobData.DisplayStatus == JobDisplayStatus.NoService)
                {
                    return false;
                }

                if ((jobData.IsStopable == true))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Email alert. This function will send an alert email to user.
        /// </summary>
        public void EmailAlert()
        {
            try
            {
                this.SendEmailAlertCommand();
            }
            catch (Exception err)
            {
                MessageBox.Show(
                    String.Format(Strings.MSG_COULDNT_SEND_EMAIL, err.Message),
                    Res.PRODUCTNAME);
            }
        }

        /// <summary>
        /// Send email alert out.
        /// </summary>
        public void SendEmailAlertCommand()
        {
            if (!this.SendServiceCommand(PDF_CMD_EMAIL))
            {
                throw new Exception(
                    Strings.MSG_CANNOT_ACCESS_SERVICE);
            }
        }

        /// <summary>
        /// Request a license with specified seiral number.
        /// </summary>
        /// <param name="fileName">a file name to save license request.</param>
        /// <param name="serialNumber">Serial number of a commercial license.</param>
        public void RequestLicenseWithSerial(String fileName, String serialNumber)
        {
            try
            {
                if (String.IsNullOrEmpty(fileName))
                {
                    throw new Exception(
                        Strings.MSG_WARN_FILE_NAME_EMPTY);
                }

                // An empty serial passes this check; only null is rejected.
                if (serialNumber == null)
                {
                    throw new Exception(Strings.MSG_LIC_ERR_SERIAL_INVALID);
                }

                this.Settings.serialNumber = serialNumber;
                this.Settings.licRequest = fileName;
                this.Settings.SaveToRegistry();

                // The command result is ignored here, unlike SendRequestLicenseCommand, which
                // throws on failure.
                this.SendServiceCommand(PDF_CMD_REQUEST);
            }
            catch (Exception err)
            {
                MessageBox.Show(
                    String.Format(Strings.MSG_LIC_REQUEST_FAIL, fileName, err.Message),
                    Res.PRODUCTNAME);
            }
        }

        /// <summary>
        /// Request a license file.
        /// </summary>
        /// <param name="fileName">a file name to save license request.</param>
        /// <param name="writtenevent">AutoResetEvent</param>
        public void RequestLicense(String fileName, AutoResetEvent writtenevent = null)
        {
            try
            {
                if (String.IsNullOrEmpty(fileName))
                {
                    throw new Exception(
                        Strings.MSG_WARN_FILE_NAME_EMPTY);
                }

                // The event is stored before the command is sent, so the reply handled in
                // CheckSingleLastError can signal it. On failure it is set right away, so the
                // waiting caller never blocks.
                this.LicenseRequestWritten = writtenevent;

                this.SendRequestLicenseCommand(fileName, null);
            }
            catch (Exception err)
            {
                if (writtenevent != null)
                {
                    writtenevent.Set();
                }

                MessageBox.Show(
                    String.Format(Strings.MSG_LIC_REQUEST_FAIL, fileName, err.Message),
                    Res.PRODUCTNAME);
            }
        }

        /// <summary>
        /// Save the license request settings and send the request command to the service.
        /// </summary>
        /// <param name="fileName">a file name to save license request.</param>
        /// <param name="serialNumber">Serial number of a license.</param>
        public void SendRequestLicenseCommand(string fileName, string serialNumber)
        {
            RegistryNode regNode = this.SafeOpenRegistryNode(JobProperties.REG_NAME_KEY, true);
            if (regNode == null)
            {
                throw new Exception(
                String.Format(Strings.MSG_REGISTRY_READ_ACCESS_FAILED));
            }

            if (!String.IsNullOrEmpty(fileName))
            {
                this.Settings.licRequest = fileName;
            }
            else
            {
                this.Settings.licRequest = String.Empty;
            }

            if (!String.IsNullOrEmpty(serialNumber))
            {
                this.Settings.serialNumber = serialNumber;
            }
            else
            {
                this.Settings.serialNumber = String.Empty;
            }

            this.Settings.SaveToRegistry();

            if (!this.SendServiceCommand(PDF_CMD_REQUEST))
            {
                throw new Exception(
                   Strings.MSG_CANNOT_ACCESS_SERVICE);
            }
        }

        /// <summary>
        /// Register a license.
        /// </summary>
        /// <param name="fileName">a license text file.</param>
        public void RegisterLicense(String fileName)
        {
            try
            {
                if (String.IsNullOrEmpty(fileName))
                {
                    throw new Exception(
                        Strings.MSG_WARN_FILE_NAME_EMPTY);
                }

                RegistryNode regNode = this.SafeOpenRegistryNode(JobProperties.REG_NAME_KEY, true);
                if (regNode == null)
                {
                    throw new Exception(
                        String.Format(Strings.MSG_REGISTRY_READ_ACCESS_FAILED));
                }

                // The license text goes into tmpData before the import command is sent, because
                // the service reads it from there.
                using (StreamReader reader = new StreamReader(fileName))
                {
                    string lic = reader.ReadToEnd();
                    regNode.SetValue("tmpData", lic);
                }

                regNode = this.SafeOpenRegistryNode(JobProperties.REG_NAME_KEY, true);
                if (regNode == null)
                {
                    throw new Exception(
                        String.Format(Strings.MSG_REGISTRY_READ_ACCESS_FAILED));
                }

                regNode.SetValue("lic", fileName);

                this.Settings.lic = fileName;

                this.SendServiceCommand(PDF_CMD_IMPORT);
            }
            catch (Exception err)
            {
                MessageBox.Show(
                    String.Format(Strings.MSG_LIC_IMPORT_FAIL, fileName, err.Message),
                    Res.PRODUCTNAME);
            }
        }

        /// <summary>
        /// The task always completes synchronously. SendServiceCommand catches its own errors, so
        /// the fault branch is reached only by exceptions outside that call.
        /// </summary>
        public Task DeactivateLicenseAsync()
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            try
            {
                this.SendServiceCommand(PDF_CMD_DEACTIVATE);
                tcs.SetResult(true);
            }
            catch (Exception err)
            {
                tcs.SetException(err);
            }

            return tcs.Task;
        }

        /// <summary>
        /// Create new job.
        /// </summary>
        /// <param name="index">New index.</param>
        /// <param name="inputPath">input path the preset target.</param>
        public void CreateNewJob(int index, string inputPath)
        {

            JobData newJob = this._jobEntryList.CreateNewJob(
                    index,
                    inputPath,
                    false);
        }

        /// <summary>
        /// Insert new job. 
        /// </summary>
        /// <param name="index">Job data will be inserted for this index.</param>
        /// <param name="job">Job data to be inserted.</param>
        public void InsertJob(int index, JobData job)
        {
            this._jobEntryList.InsertJob(index, job, job.Name);
        }

        /// <summary>
        /// Move job in registry
        /// </summary>
        /// <param name="jobData">Job data to move.</param>
        /// <param name="oldIndex">Source index.</param>
        public void MoveJobInRegistry(JobData jobData, int oldIndex)
        {
            using (IdMap idMap = new IdMap(false))
            {
                int id = idMap[oldIndex];

                idMap.MoveEntry(id, jobData.Index);
            }
        }

        /// <summary>
        /// Update job.
        /// </summary>
        /// <param name="newJobData">The job required updating.</param>
        public void UpdateJobData(JobData newJobData)
        {
            JobData oldJobData = null;

            if (newJobData != null)
            {
                oldJobData = this._jobEntryList.FindJob(newJobData.JobId);
            }

            // A job that is not found, or the default job id, updates the default job template
            // instead of a list entry.
            if ((oldJobData != null) && (Identifier)newJobData.JobId != (Identifier)JobEntryList.DefaultJobData.JobId)
            {
                this._jobEntryList.UpdateJobData(oldJobData, newJobData);

                this.SaveJobToRegistry(oldJobData);
            }
            else
            {
                JobEntryList.UpdateDefaultJobData(newJobData);

                this.SaveJobToRegistry(JobEntryList.DefaultJobData);
            }
        }

        /// <summary>
        /// Load jobs from registry.
        /// </summary>
        public void LoadJobsFromRegistry()
        {
            JobProperties jobProperties = new JobProperties(
                JobEntryList.DefaultJobData.Properties);
            string regKey = JobProperties.REG_NAME_KEY + "\\" + JobProperties.DEFAULT_ENTRY_NAME;

            // When the default entry cannot be loaded, its key is created and the in-memory
            // defaults are then saved to it.
            if (!jobProperties.LoadFromRegistry(regKey))
            {
                RegistryNode regNode = this.SafeOpenRegistryNode(JobProperties.REG_NAME_KEY, false);
                if (regNode == null)
                {
                    return;
                }

                if (!regNode.Exists(regKey))
                {
                    if (!regNode.Create(regKey))
                    {
                        return;
                    }
                }
            }

            JobData jobData = new JobData(jobProperties);

            jobData.RegistryKey = regKey;

            this.SaveJobToRegistry(jobData);

            JobEntryList.UpdateDefaultJobData(jobData);

            using (IdMap idMap = new IdMap(true))
            {
                for (int i = 0; i < idMap.Count; i++)
                {
                    try
                    {
                        JobProperties jp = new JobProperties(
                            JobEntryList.DefaultJobData.Properties);
                        // The guid is cleared so that a job which does not store its own guid does
                        // not inherit the guid of the default entry.
                        jp.guid = String.Empty;
                        string key = JobProperties.REG_NAME_KEY + "\\" + JobProperties.REG_NAME_ENTRY + " " + idMap[i];
                        if (jp.LoadFromRegistry(key))
                        {
                            JobData jd = new JobData(jp);
                            jd.RegistryKey = key;

                            this.UpdateSingleJobStateFromRegistry(jd);

                            this._jobEntryList.Add(jd);
                        }
                        else
                        {
                            // A job that fails to load is skipped silently. The loop continues, so
                            // the list can end up shorter than the id map, which triggers another
                            // reload on the next tick.
                            throw new Exception(key);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Update job status following the registry.
        /// </summary>
        /// <param name="forceUpdate">True to forcely update status.</param>
        public void UpdateJobStatesFromRegistry(bool forceUpdate)
        {
            using (IdMap idMap = new IdMap(true))
            {
                if (forceUpdate)
                {
                    for (int idIndex = 0; idIndex < idMap.Count; idIndex++)
                    {
                        JobData jd = null;

                        // Registry ids are matched to list entries by position. This assumes the
                        // list order follows the id map order.
                        if (idIndex < this._jobEntryList.Count)
                        {
                            jd = this._jobEntryList[idIndex];
                        }

                        if (jd != null)
                        {
                            jd.RegistryKey = JobProperties.REG_NAME_KEY + "\\" + JobProperties.REG_NAME_ENTRY + " " + idMap[idIndex];
                            this.UpdateSingleJobStateFromRegistry(jd);
                        }
                    }
                }

                if ((this._mainForm != null) && (idMap.Count == 0))
                {
                    this._mainForm.EnableViewToolbarAndMenuItems();
                }
            }

            this.RaiseUpdatingJobStatus();
        }

        /// <summary>
        /// Update each single job's status following the registry.
        /// </summary>
        /// <param name="jobData">a <see cref="JobData"/> instance.</param>
        public void UpdateSingleJobStateFromRegistry(JobData jobData)
        {
            int maxPriority = 0;
            JobProperties props = jobData.Properties;

            jobData.Engine = this;

            RegistryNode jobNode = RegistryNode.OpenRegistryNode(jobData.RegistryKey, false);
            if (jobNode != null)
            {
                object val = jobNode.Read("status", typeof(int));
                int rstatus = (int)val;

                val = jobNode.Read("srvStat", typeof(int));
                int rsrvstatus = val != null ? (int)val : 0;

                // A service status of 1 or 2 counts the job toward maxPriority. maxPriority starts
                // at 0 for each call, so it only reflects this one job.
                if (rsrvstatus == 1 || rsrvstatus == 2)
                {
                    if (props.priority > maxPriority)
                    {
                        maxPriority = props.priority;
                    }
                }

                this._jobEntryList.UpdateJobStatus(jobData, rstatus, rsrvstatus, true, maxPriority);

                // A job that is shown as stopped but still has a nonzero status in the registry
                // gets status 0 written back, so the service and the GUI agree.
                if ((jobData.DisplayStatus == JobDisplayStatus.Stopped) && (rstatus != 0))
                {
                    jobData.Properties.status = 0;
                    jobNode.SetValue("status", 0);
                }

                val = jobNode.Read("status", typeof(int));
                if (val != null)
                {
                    jobData.Properties.status = (int)val;
                }
            }
        }

        /// <summary>
        /// Save job to registry when a job added in job list.
        /// </summary>
        /// <param name="jobData">a new job data .</param>
        /// <returns>true if save job data to register successfully.</returns>
        public bool SaveJobToRegistry(JobData jobData)
        {
            // This flag is set while jobs are being loaded from the registry, so reloading does
            // not write the same jobs back.
            if (this._dontSaveInsertedJobToRegistry)
            {
                return false;
            }

            // These fixed compression values overwrite whatever the job carried before every save.
            this.PrepareJobForSaving(ref jobData);

            string regKey = jobData.RegistryKey;

            try
            {
                RegistryNode regNode = this.SafeOpenRegistryNode(JobProperties.REG_NAME_KEY, true);
                if (regNode == null)
                {
                    return false;
                }

                // The default entry is recognised by a negative index together with the default
                // name. A new job gets a fresh id from the id map; any other job is saved to its
                // existing key.
                if ((jobData.Index < 0) && (jobData.Properties.name == JobProperties.DEFAULT_ENTRY_NAME))
                {
                    regKey = JobProperties.REG_NAME_KEY + "\\" + JobProperties.DEFAULT_ENTRY_NAME;

                    if (!regNode.Exists(regKey))
                    {
                        if (!regNode.Create(regKey))
                        {
                            return false;
                        }
                    }

                    jobData.Properties.SaveToRegistry(regKey);
                    jobData.RegistryKey = regKey;
                }
                else
                {
                    if (jobData.DisplayStatus == JobDisplayStatus.New)
                    {
                        using (IdMap idMap = new IdMap(false))
                        {
                            int id = idMap.AddEntry(jobData.Index);

                            regKey = JobProperties.REG_NAME_KEY + "\\" + JobProperties.REG_NAME_ENTRY + " " + id;

                            if ((regNode.Exists(regKey) || regNode.Create(regKey)))
                            {
                                jobData.Properties.SaveToRegistry(regKey);

                                jobData.Properties.ResetJobStatus(regKey);

                                // A new job is marked Stopped only once its key exists. Its
                                // RegistryKey is set even when creating the key failed.
                                jobData.DisplayStatus = JobDisplayStatus.Stopped;
                            }

                            jobData.RegistryKey = regKey;
                        }
                    }
                    else
                    {
                        jobData.Properties.SaveToRegistry(jobData.RegistryKey);
                    }
                }

                this.SendServiceCommand(PDF_CMD_UPDATE);
            }
            catch (Exception ex)
            {
                string errMsg = String.Format(
                    Strings.MSG_REGISTRY_WRITE_ACCESS_FAILED,
                    regKey);
                MessageBox.Show(String.Format(Strings.FMT_EXCEPTION, errMsg, ex.Message),
                    Res.PRODUCTNAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prepare needed operations for saving a job to registry
        /// </summary>
        /// <param name="jobData">a <see cref="JobData"/> instance</param>
        private void PrepareJobForSaving(ref JobData jobData)
        {
            jobData.Properties.quality = 6;
            jobData.Properties.profile = 3;
            jobData.Properties.optBitonal = false;
            jobData.Properties.optColor = false;
            jobData.Properties.bilevel = 1;
            jobData.Properties.imgCoder = 2;
        }

        /// <summary>
        /// Delete a job from registry.
        /// </summary>
        /// <param name="jobData">the job to be deleted</param>
        public void DeleteJobFromRegistry(JobData jobData)
        {
            // This removes the entry using the list index, while CheckErrorTimeStamp adds entries
            // keyed by the registry id. The two only match when the index and the id are the same.
            this._jobsErrorTimeStamp.Remove(jobData.Index);

            using (IdMap idMap = new IdMap(false))
            {
                if ((jobData.Index >= 0) && (jobData.Index < idMap.Count))
                {
                    int id = idMap[jobData.Index];
                    idMap.DeleteEntry(id);

                    using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(
                        JobProperties.REG_NAME_KEY, true))
                    {
                        if (regKey != null)
                        {
                            regKey.DeleteSubKeyTree(JobProperties.REG_NAME_ENTRY + " " + id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears all the job data from registry.
        /// </summary>
        public void ClearAllJobsFromRegistry()
        {
            using (IdMap idMap = new IdMap(false))
            {
                using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(
                    JobProperties.REG_NAME_KEY, true))
                {
                    if (regKey != null)
                    {
                        // The subkeys are deleted before the map is cleared, because the map
                        // supplies their names. A failure on one key does not stop the rest.
                        for (int i = 0; i < idMap.Count; i++)
                        {
                            try
                            {
                                regKey.DeleteSubKeyTree(JobProperties.REG_NAME_ENTRY + " " + idMap[i]);
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                idMap.Clear();
            }

            this.ResetAllLastError();
        }

        /// <summary>
        /// Update title of main form.
        /// </summary>
        public void UpdateTitle()
        {
            this._mainForm.Text = Res.PRODUCTNAME + this.LimitedDemoTitle;
        }

        #endregion

        #region Local helper

        /// <summary>
        /// The limited demo title to tell trail version remaining time.
        /// </summary>
        private string LimitedDemoTitle
        {
            get
            {
                string title = "";

                if ((this.LicenseProxy != null) && this.LicenseProxy.IsLimitedDemo)
                {
                    try
                    {
                        this.LicenseProxy.UpdateLicenseData();
                        DateTime DFS = this.LicenseProxy.DateFirstStart();
                        // The trial lasts 30 days from the first start. For example, a first start
                        // on day 1 ends on day 31. Once fewer than one whole day remains, the
                        // hours message is shown.
                        DFS += TimeSpan.FromDays(30);

                        if (this.LicenseProxy.IsDemoTimedOut)
                        {
                            title = String.Format(Strings.MSG_LDEMO_EXPIRED, DFS.ToString());
                        }
                        else
                        {
                            TimeSpan ts = DFS - DateTime.Now;

                            int days = ts.Days;

                            if (days > 0)
                            {
                                title = String.Format(Strings.MSG_LDEMO_COUNTDOWN_DAYS, days);
                            }
                            else
                            {
                                title = String.Format(Strings.MSG_LDEMO_COUNTDOWN_HAURS);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                return title;
            }
        }

        /// <summary>
        /// Get map index for job entry
        /// </summary>
        /// <param name="index">a input identfication.</param>
        /// <returns>a identification corresponding to the input.</returns>
        private static int GetMapIndexForJobEntry(int index)
        {
            using (IdMap idMap = new IdMap(true))
            {
                if ((index < 0) || (index >= idMap.Count))
                {
                    return index;
                }

                return idMap[index];
            }
        }

        /// <summary>
        /// Safely open registry method.
        /// </summary>
        /// <param name="key">a registry key.</param>
        /// <param name="writable">true for rw, false for ro.</param>
        /// <returns>a <see cref="RegistryNode"/> instance</returns>
        internal RegistryNode SafeOpenRegistryNode(String key, bool writable)
        {
            RegistryNode regNode = null;

            try
            {
                regNode = RegistryNode.OpenRegistryNode(key, writable);
            }
            catch (Exception ex)
            {
                String errorMessage = String.Format(
                    writable ? Strings.MSG_REGISTRY_WRITE_ACCESS_FAILED
                        : Strings.MSG_REGISTRY_READ_ACCESS_FAILED,
                    key);
                MessageBox.Show(
                    String.Format(Strings.FMT_EXCEPTION, errorMessage, ex.Message),
                    Res.PRODUCTNAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // When open fails or returns null, one or two error boxes are shown and null is
            // returned. Callers must handle null.
            if (regNode == null)
            {
                String errorMessage = String.Format(
                    writable ? Strings.MSG_REGISTRY_WRITE_ACCESS_FAILED
                        : Strings.MSG_REGISTRY_READ_ACCESS_FAILED,
                    key);
                MessageBox.Show(
                    errorMessage,
                    Res.PRODUCTNAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            return regNode;
        }

        /// <summary>
        /// Switch auto mode always state
        /// </summary>
        /// <param name="autoModeActive">true if automode is active else returns false.</param>
        public void SwitchAutoModeStatus(bool autoModeActive)
        {
            RegistryNode regNode = this.SafeOpenRegistryNode(JobProperties.REG_NAME_KEY, false);
            if (regNode == null)
            {
                return;
            }

            object val = regNode.Read("autoModeType", typeof(int));
            val = regNode.Read("autoModeStatus", typeof(int));

            if (val != null)
            {
                // Status 1 is requested only if the stored status is not already 2, and 3 only if
                // it is not already 0.
                if (autoModeActive && ((int)val != 2))
                {
                    this.Settings.autoModeStatus = 1;
                }
                else
                {
                    if (!autoModeActive && ((int)val != 0))
                    {
                        this.Settings.autoModeStatus = 3;
                    }
                }
            }

            regNode.SetValue("autoModeType", this.Settings.autoModeType);
            regNode.SetValue("autoModeStatus", this.Settings.autoModeStatus);

            bool result = this.SendServiceCommand(PDF_CMD_UPDATE);
            result |= this.SendServiceCommand(PDF_CMD_TRIGGER);
        }

        /// <summary>
        /// Handle engine timer tick
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">a <see cref="EventArgs"/> instance</param>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            // Every failure inside a tick is swallowed, so a single bad registry value never stops
            // the timer. It also means errors here stay silent.
            try
            {
                bool serviceRunning = this.IsServiceRunning;

                bool updateJobList = true;
                long regTimestamp = 0;
                bool settingsUpdate = true;
                bool processEventArgInitialized = false;

                this.Settings.cmd = 0;
                this.Settings.cmd2 = 0;

                RegistryNode regNode = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, true);
                if (regNode == null)
                {
                    return; // NOTE: This application should not run without registry-based setup
                }

                // The post-increment means the check runs on ticks 0, 5, 10 and so on, so the
                // service status is polled every fifth tick rather than on every tick. With a 1000
                // ms interval that is once every five seconds.
                if (this._ticks++ % 5 == 0)
                {
                    this.CheckServiceRunning();

                    if (!this.IsServiceRunning)
                    {
                        // When the service is down, cmd is forced to 1 and written back to the
                        // registry. This drives the settings-reload branch below on the same tick.
                        this.Settings.cmd = 1;
                        regNode.SetValue("cmd", this.Settings.cmd);

                        this.IsServiceRunning = false;
                    }
                }

                // A command is taken only when its registry timestamp is newer than the last one
                // processed, so the same cmd is never acted on twice. If the timestamp value is
                // absent, regTimestamp stays 0 and nothing is read.
                regNode.GetValue("cmdTimestamp", ref regTimestamp);
                if (this._cmdTimeStamp < regTimestamp)
                {
                    processEventArgInitialized = regNode.GetValue("cmd", ref this.Settings.cmd);

                    this._cmdTimeStamp = regTimestamp;
                }

                // This is reset before the second read so that a missing cmd2Timestamp cannot
                // reuse the cmdTimestamp value read just above.
                regTimestamp = 0;
                regNode.GetValue("cmd2Timestamp", ref regTimestamp);
                if (this._cmd2TimeStamp < regTimestamp)
                {
                    regNode.GetValue("cmd2", ref this.Settings.cmd2);
                    this._cmd2TimeStamp = regTimestamp;
                }

                // Because && binds tighter than ||, this reads as "(cmd was set but not freshly
                // read from the registry) or e is null". settingsUpdate is already true here, so
                // the branch changes nothing; only the LicenseStatusChanged check below ever
                // clears it.
                if (!processEventArgInitialized && (this.Settings.cmd != 0) || e == null)
                {
                    settingsUpdate = true;
                }

                if ((this.Settings.cmd == (int)HostControlCommand.Initialize) || (this.Settings.cmd == (int)HostControlCommand.InvalidLicense) || (this.IsServiceRunning == false))
                {
                    if (!this.IsLicenseAlertModalOpen)
                    {
                        // Settings are not reloaded while the license alert dialog is open. This
                        // keeps values being edited in that dialog from being overwritten by the
                        // registry.
                        this.Settings.LoadFromRegistry(JobProperties.REG_NAME_KEY);
                    }

                    this.UpdateLanguageFlag();
                }

                if (this.Settings.cmd == (int)HostControlCommand.LicenseStatusChanged)
                {
                    this.RaiseLicenseUpdated();
                    // A license status change suppresses the job list reload on this tick, so no
                    // reload happens together with the license update event.
                    settingsUpdate = false;
                }

                if (this.Settings.cmd == (int)HostControlCommand.TestEmailSent)
                {
                    this.RaiseTestEmailSent();
                }

                regNode.GetValue("autoModeStatus", ref this.Settings.autoModeStatus);

                if (settingsUpdate)
                {
                    using (IdMap idMap = new IdMap(true))
                    {
                        // The list is reloaded when the registry id count differs from the
                        // in-memory list, or when the service asks for it through cmd2. After a
                        // reload the per-job state refresh below is not forced, because
                        // LoadJobsFromRegistry has just read every job.
                        if ((idMap.Count != this._jobEntryList.Count) || (this.Settings.cmd2 == (int)HostControlCommand2.ReloadJobList))
                        {
                            this.ReloadJobList();

                            updateJobList = false;
                        }
                    }
                }

                // Progress text is read once per configured core from the values progress0 to
                // progress(useCpu-1). A core with no value raises an event with an empty message.
                for (int core = 0; core < this.Settings.useCpu; core++)
                {
                    string progresKey = "progress" + core;
                    string msg = String.Empty;

                    regNode.GetValue(progresKey, ref msg);

                    JobProgressEventArgs jobProgArgs = new JobProgressEventArgs();
                    jobProgArgs.Message = msg;
                    jobProgArgs.Core = core;
                    this.RaiseJobProgressChanged(jobProgArgs);
                }

                this.UpdateJobStatesFromRegistry(updateJobList);

                this.CheckLastError();

                if (this.Settings.updates)
                {
                    // The update check runs on the first tick after startup and then whenever
                    // _ticks is a multiple of 3600. With a 1000 ms interval that is about once an
                    // hour.
                    if (this.Settings.firstCheck || (this._ticks % (60 * 60) == 0))
                    {
                        this.Settings.firstCheck = false;
                        this.Settings.LoadFromRegistry();
                        DateTime dtres = JobProperties.EpochSecondsToLocalDateTime(this.Settings.updateNext);
                        if (DateTime.Now > dtres)
                        {
                            TimeSpan ts = DateTime.Now.Subtract(dtres);
                            // If the scheduled check is overdue by 24 hours or more,
                            // startAutoCheckForUpdate gets false, otherwise true. For example, an
                            // updateNext 30 hours in the past passes false.
                            if (ts.TotalHours >= 24)
                            {
                                this._mainForm.startAutoCheckForUpdate(false);
                            }
                            else
                            {
                                this._mainForm.startAutoCheckForUpdate(true);
                            }
                        }

                        this.UpdateTitle();
                    }
                }

                this.Settings.ReadLicenseAlertStatusFromRegistry();

                this.RaiseUpdatingLicenseStatus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reload job list.
        /// </summary>
        private void ReloadJobList()
        {
            this.RaiseJobListReloading();

            try
            {
                this._dontSaveInsertedJobToRegistry = true;

                this._jobEntryList.Clear();
                this.LoadJobsFromRegistry();
            }
            finally
            {
                this._dontSaveInsertedJobToRegistry = false;
            }

            this.RaiseJobListReloaded();
        }

        #endregion
    }
}
